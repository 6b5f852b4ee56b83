/*
 * Holds one container record as mutable string properties with no logic of its own.
 */
namespace CalsaLia
{
    public class BgdContainer
    {
        public string cntnrModeCode { get; set; }
        public string contSeqNo { get; set; }
        public string updateTime { get; set; }
        /// <summary>
        /// Code and name fields are set separately, so nothing keeps a name matching its code.
        /// </summary>
        public string cntnrModeCodeName { get; set; }
        public string goodsNo { get; set; }
        public string containerMdCodeName { get; set; }
        public string containerNo { get; set; }
        public string createUser { get; set; }
        public string cusCiqNo { get; set; }
        public string containerMdCode { get; set; }
        public string indbTime { get; set; }
        public string updateUser { get; set; }
    }
}
