namespace CalsaLia.Daltatra.Model.Tssb
{
    /// <summary>
    /// 商品编码查询条件
    /// </summary>
    public partial class CmcodeInTssbDcp
    {
        /// <summary>
        /// 存储代码表的表名，如：BICODE,CMCODE
        /// </summary>
        private string _tableName;
        /// <summary>
        /// 存储代码表的表对应的Model类型
        /// </summary>
        private string _modelType;
        /// <summary>
        /// This field has no description and stays null until assigned.
        /// </summary>
        private string _value;
        /// <summary>
        /// 业务标识，该条件一般在BI_CODE表进行查询时使用
        /// </summary>
        private string _businessFlag;
        /// <summary>
        /// 0-全称匹配 1-like匹配（后面跟%） 2-id排序查询 非0，1，2为复合查询，例如查询所有商品编码前2位匹配或者商品名称前1位匹配的（PZ字段:商品编码1位匹推进.所有整数,比如PZ=1,就是1位匹配;如果0位匹配则PZ\=0另：数组参数必须等于两个）
        /// </summary>
        private string _matchMode;
        /// <summary>
        /// 开始匹配的条件数据
        /// </summary>
        private CalsaLia.Daltatra.Model.Other.CmCode _startCondition;
    }
}
