/*
 * Runs Business.UpdateData from the Generate assembly by reflection against a Python server on
 * port 18181, then counts rows in CustomsCredit.db in the test output directory. StartServer
 * writes the directory, lostcredit and abnormal lists as JSON to a temporary file and passes its
 * path in CUSTOMS_CREDIT_DATA. Each test kills its server in a finally block, so StandIn can start
 * the next one on the same port.
 */
using System;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using MainProduct.Model;
using ValbeRex.Common;
using Xunit;

namespace Tests.CustomsCreditGenerate
{
    /// <summary>Runs 014's Business.UpdateData against stubs/CustomsCreditServer on the port of tests/App.config.</summary>
    [Collection("CustomsCredit")]
    public class UpdateDataTests
    {

        static bool UpdateData()
        {
            // Business is created with nonPublic set to true, so a non-public parameterless
            // constructor also works. UpdateData is then invoked with no arguments and its result
            // is unboxed to bool.
            Type business = Assembly.Load("MainProduct.CustomsCredit.Generate").GetType("MainProduct.CustomsCredit.Generate.Business");
            return (bool)business.GetMethod("UpdateData").Invoke(Activator.CreateInstance(business, true), null);
        }

        static long Count(string table)
        {
            string pwd1 = new DESEncrypt().DecryptString(Global.Pwd), pwd2 = new DESEncrypt().DecryptString(Global.Pwd2);
            // The password is built the same way as for the helper's data file. BaseDirectory ends
            // in a separator, so plain concatenation gives the path.
            string conn = string.Format(Global.MainProductDBConnectionRule, AppDomain.CurrentDomain.BaseDirectory + "CustomsCredit.db", pwd1.Substring(0, pwd1.Length / 2) + pwd2.Substring(pwd2.Length / 2));
            using (var c = new SQLiteConnection(conn))
            {
                c.Open();
                // The table text goes straight into the SQL, which lets a caller append a where
                // clause, as the versions check does.
                using (var cmd = new SQLiteCommand("select count(*) from " + table, c))
                    return (long)cmd.ExecuteScalar();
            }
        }

        static Process StartServer(int directoryRows, string directory = null)
        {
            string data = Path.GetTempFileName();
            // For 3 rows this makes the objects S1/公司1, S2/公司2 and S3/公司3. A given directory text
            // replaces the whole array as it stands.
            string rows = string.Join(",", Enumerable.Range(1, directoryRows).Select(i => "{\"socialCreditCode\":\"S" + i + "\",\"nameSaic\":\"公司" + i + "\"}"));
            File.WriteAllText(data, "{\"directory\":" + (directory ?? "[" + rows + "]") + ",\"lostcredit\":[{\"socialCreditCode\":\"L1\"}],\"abnormal\":[{\"socialCreditCode\":\"A1\"},{\"socialCreditCode\":\"A2\"}]}");
            return StandIn.Start("stubs/CustomsCreditServer/server.py", 18181, "CUSTOMS_CREDIT_DATA", data);
        }

        [Fact]
        public void EveryPageOfEachListIsStored()
        {
            using (Process server = StartServer(250))
            {
                try { Assert.True(UpdateData()); }
                finally { server.Kill(); }
            }
            // All 250 directory rows must arrive, along with the one lostcredit row and the two
            // abnormal rows of the fixed JSON.
            Assert.Equal(250, Count("T_CustomsCredit_Directory"));
            Assert.Equal(1, Count("T_CustomsCredit_Lostcredit"));
            Assert.Equal(2, Count("T_CustomsCredit_AbnormalCompany"));
            Assert.Equal(1, Count("T_CustomsCredit_Config where key='versions'"));
        }

        [Fact]
        public void AListThatComesBackAsTextFailsAloneAndTheOthersAreStored()
        {
            // Here the directory list is a JSON string rather than an array. UpdateData still
            // reports true, and the lostcredit list is stored regardless.
            using (Process server = StartServer(0, "\"系统维护中\""))
            {
                try { Assert.True(UpdateData()); }
                finally { server.Kill(); }
            }
            Assert.Equal(0, Count("T_CustomsCredit_Directory"));
            Assert.Equal(1, Count("T_CustomsCredit_Lostcredit"));
        }

        [Fact]
        public void WithoutTheServerTheFailureIsLoggedAndNoRowsAreWritten()
        {
            // No server is started, so the call's result is ignored. Only the empty table and the
            // logged message are checked.
            UpdateData();
            Assert.Equal(0, Count("T_CustomsCredit_Directory"));
            string log = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "日志/Err" + DateTime.Now.ToString("yyyyMMdd") + ".log");
            Assert.Contains("更新高级认证企业名录失败", log);
        }
    }
}
