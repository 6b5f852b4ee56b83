/*
 * Holds one entry in a company's key goods list: a Guid key, the goods name and a free-text note,
 * with plain get/set properties and no validation.
 */
using System;

namespace BgdDown
{
    public class t_qyzysp_info
    {
        private Guid _qyzysp_ID;

        public Guid qyzysp_ID
        {
            get { return _qyzysp_ID; }
            set { _qyzysp_ID = value; }
        }
        private string _spname;

        /// <summary>
        /// 品名
        /// </summary>
        public string spname
        {
            get { return _spname; }
            set { _spname = value; }
        }
        private string _memo;

        /// <summary>
        /// 备注
        /// </summary>
        public string memo
        {
            get { return _memo; }
            set { _memo = value; }
        }

        public Guid id { get; set; }
        /// <summary>
        /// 企业代码
        /// </summary>
        public string qycode { get; set; }
        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string nsrshbm { get; set; }
        /// <summary>
        /// 商品编号
        /// </summary>
        public string spbh { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>
        public string czr { get; set; }
        public string insertTime { get; set; }
        public string xh { get; set; }
    }
}
