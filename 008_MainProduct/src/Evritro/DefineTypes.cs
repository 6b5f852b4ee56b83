/*
 * The declaration types the ribbon buttons choose and the two static fields they are written to
 * before a list window is opened; the list window reads them as its scope.
 */
namespace MainProduct.Evritro
{
    public static class DefineTypes
    {
        public const string EML = "EML";
        public const string EMS = "EMS";
        public const string JGMYZC = "JGMYZC";
        public const string BSHZCK = "BSHZCK";
        public const string BSHZJK = "BSHZJK";
        /// <summary>出口</summary>
        public const string M = "M";
        /// <summary>进口</summary>
        public const string I = "I";
    }

    public partial class frmMain
    {
        /// <summary>
        /// 单证类型 (EML, EMS, JGMYZC, BSHZCK)
        /// </summary>
        public static string _declarationType;
        /// <summary>
        /// 申报类型 (M, I, JGMYZC, BSHZCK, BSHZJK)
        /// </summary>
        public static string _declareType;
    }
}
