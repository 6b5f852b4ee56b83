/*
 * Code-table lookups the declaration models and extensions call, answered from 003's code lists
 * (CodeData, CodeDataObj): package kinds and currencies (BD09), currencies, transport modes and duty
 * kinds (DownLoadJsonResult), and a name or position looked up by table key (BgdCommon).
 */
using System.Collections.Generic;
using BgdOperate;

namespace BgdDown
{
    public class BD09
    {
        /// <summary>
        /// 包装种类名称
        /// </summary>
        public static string BD09_Bzzl(string code)
        {
            return new CodeDataObj().GetBzzlNameByCode(code);
        }

        /// <summary>
        /// 币制名称（币制代码为三位数字）
        /// </summary>
        public static string BD09_HB(int code, int type)
        {
            return new CodeDataObj().GetBzNameByCode(code.ToString("000"));
        }
    }

    public class DownLoadJsonResult
    {
        public static string GetBiCodeByBiCodeNo(string biName)
        {
            return new CodeDataObj().getCode(CodeData.BzList, biName);
        }

        public static string GetBiNameByBiCode(string biCode)
        {
            return new CodeDataObj().GetBzNameByCode(biCode);
        }

        public static string GetYsNameByYsCode(string ysfs)
        {
            return new CodeDataObj().GetYsfsNameByCode(ysfs);
        }

        public static string GetzmNameByzmCode(string zm)
        {
            return new CodeDataObj().GetZmxzNameByCode(zm);
        }

        public static string GetzmxzNameByzmxzCode(string zmxz)
        {
            return new CodeDataObj().GetZmxzNameByCode(zmxz);
        }

        public static string GetBiCode(string biName)
        {
            return new CodeDataObj().getCode(CodeData.BzList, biName);
        }
    }

    /// <summary>
    /// 按代码表键取名称或位置：trade_ly 贸易方式，trade_gequ 口岸，guobie 国别
    /// </summary>
    public class BgdCommon
    {
        private static List<CodeInfo> Table(string table)
        {
            switch (table)
            {
                case "trade_ly": return CodeData.MyfsList;
                case "trade_gequ": return CodeData.CkkaList;
                case "guobie": return CodeData.GbList;
                default: return new List<CodeInfo>();
            }
        }

        public static string GetCodeName(CodeDataObj obj, string table, string code)
        {
            return obj.getName(Table(table), code ?? "");
        }

        public static int GetCodeIndex(CodeDataObj obj, string table, string code)
        {
            return Table(table).FindIndex(c => c.Code == code);
        }
    }
}
