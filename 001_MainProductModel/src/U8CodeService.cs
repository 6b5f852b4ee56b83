namespace MainProduct.Model
{
    /// <summary>
    /// 代码 → 名称转换
    /// </summary>
    public static class U8CodeService
    {
        /// <summary>
        /// 主料标志代码 → 名称：1 主料，0 非主料；其他代码原样返回
        /// </summary>
        public static string GetMainMaterialFlagName(string code)
        {
            switch (code)
            {
                case "1": return "主料";
                case "0": return "非主料";
                default: return code;
            }
        }
    }
}
