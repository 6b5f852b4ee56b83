namespace MainProduct.Model.Evritro
{
    /// <summary>
    /// Vehicle plate recognition record. It has room for up to three plates but only two image
    /// references, so the third plate has no matching image field.
    /// </summary>
    public class evritroOcrImg : SqliteModelBase
    {
        /// <summary>
        /// 交易编号
        /// </summary>
        private string _strSn;
        /// <summary>
        /// 第一车牌号
        /// </summary>
        private string _strPlateNo1;
        /// <summary>
        /// 抓拍图1编号
        /// </summary>
        private string _strPath1;
        /// <summary>
        /// 类型
        /// </summary>
        private int _nType;
        /// <summary>
        /// 第二车牌号
        /// </summary>
        private string _strPlateNo2;
        /// <summary>
        /// 抓拍图2编号
        /// </summary>
        private string _strPath2;
        /// <summary>
        /// 第三车牌号
        /// </summary>
        private string _strPlateNo3;
    }

}
