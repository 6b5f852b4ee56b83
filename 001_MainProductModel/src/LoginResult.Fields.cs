#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Agent, TaxReg and EvritroReg may be null. The other members are not annotated nullable.
    /// </summary>
    public partial class LoginResult
    {

        private string text;

        private Agent? agent;

        private PrivilegeReturn privilegeReturn;

        private TaxReg? taxReg;

        private EvritroReg? evritroReg;
    }
}
