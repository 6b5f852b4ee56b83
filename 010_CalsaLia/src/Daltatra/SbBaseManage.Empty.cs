using Dapper;
using DapperExtensions;
using CalsaLia.LogUtil;
using CalsaLia.Daltatra.Entity;

namespace CalsaLia.Daltatra
{
    /// <summary>
    /// Holds its own PrintManage alongside what it inherits from TsManage.
    /// </summary>
    public partial class SbBaseManage:TsManage
    {
    }
}
