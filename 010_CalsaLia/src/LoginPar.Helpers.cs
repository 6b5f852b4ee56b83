namespace CalsaLia
{
    /// <summary>
    /// Login values the portal helpers read besides the card data: the e-invoice account
    /// (EmlHelper) and where and how EmsInvtHelper writes what it downloads.
    /// </summary>
    public partial class LoginPar
    {
        public string username { get; set; }
        public string password { get; set; }

        /// <summary>
        /// 操作员名（打印会话按它命名）
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 输出数据类型，决定数据文件的扩展名（如 json）
        /// </summary>
        public string MyDataType { get; set; }

        /// <summary>
        /// 输出数据文件路径；数据与图片写在它所在的目录
        /// </summary>
        public string OutDataPath { get; set; }

        /// <summary>
        /// 进出口标志（I 进口 / E 出口）
        /// </summary>
        public string IEFlag { get; set; }
    }
}
