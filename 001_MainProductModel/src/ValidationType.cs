namespace MainProduct.Model
{
    /// <summary>
    /// 验证类型
    /// </summary>
    public enum ValidationType
    {
        /// <summary>
        /// 普通字段验证
        /// </summary>
        common,
        /// <summary>
        /// 数量字段验证
        /// </summary>
        count,
        /// <summary>
        /// 未申报报关单字段验证
        /// </summary>
        wssb
    }
    
}
