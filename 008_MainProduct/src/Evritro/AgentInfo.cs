/*
 * Session of the running client: the company code and token from the command line, the agent code
 * from the SSO object, and the names and versions frmMain looks up on load.
 */
namespace MainProduct.Evritro
{
    public static class AgentInfo
    {
        public static string Cpcode { get; set; }
        public static string Token { get; set; }
        public static string AgentCode { get; set; }
        public static string Cpname { get; set; }
        public static string CpTableName { get; set; }
        public static string ProgramName { get; set; }
        public static string ProgramVersion { get; set; }
    }
}
