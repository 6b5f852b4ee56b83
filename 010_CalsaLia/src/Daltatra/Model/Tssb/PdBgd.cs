namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// This record holds one string and nothing more.
    /// </summary>
    public partial class PdBgd
    {
        /// <summary>
        /// 事件编号
        /// </summary>
        private string _eventNo;
    }
}
