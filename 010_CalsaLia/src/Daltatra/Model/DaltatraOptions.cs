using System;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 进出口基础数据
    /// </summary>
    public partial class DaltatraOptions
    {
        /// <summary>
        /// 手持IC卡编号
        /// </summary>
        public String icCard { get; set; }

        /// <summary>
        /// 登陆后是否直接返回用户数据
        /// </summary>
        public Boolean loaginAfter { get; set; } = true;
    }
}
