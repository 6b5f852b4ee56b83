namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// sbWindowsEnabled defaults to false until it is set.
    /// </summary>
    public partial class DaltatraOptions
    {

        /// <summary>
        /// 打印模板
        /// </summary>
        public string printServerName { get; set; }
        

        /// <summary>
        /// 申报窗口是否已经启用
        /// </summary>
        public bool sbWindowsEnabled { get; set; } = false;
    }
}
