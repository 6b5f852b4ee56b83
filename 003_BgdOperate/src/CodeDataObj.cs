/*
 * Converts between a code and its name in either direction by searching a CodeInfo list.
 */
using System.Collections.Generic;

namespace BgdOperate
{
   public  class CodeDataObj
    {

        //根据码值取名称
        public string getName(List<CodeInfo> list, string code)
        {
            // Empty input returns "" at once, and no match also returns "". Find returns the first
            // match, so for entries ("01","A") and ("01","B") the code "01" gives "A".
            if (code == "")
                return "";
            string codeName="";
            if (list.Exists(c => c.Code == code))
                codeName = list.Find(c => c.Code == code).CodeName;
            return codeName;
            
        }

          //根据名称取码值
        public string getCode(List<CodeInfo> list, string codeName)
        {
            // Follows the same rules by name: an empty name or no match gives "", and duplicate
            // names return the first entry's code.
            if (codeName == "")
                return "";
            string code = "";
            if (list.Exists(c => c.CodeName == codeName))
                code = list.Find(c => c.CodeName == codeName).Code;
            return code;
        }

        //运输方式
        public string GetYsfsNameByCode(string code)
        {
            return getName(CodeData.YsfsList, code);
        }

        //交货方式
        public string GetJhfsNameByCode(string code)
        {
            return getName(CodeData.JhfsList, code);
        }

        //境内货源地
        public string GetJnhydNameByCode(string code)
        {
            return getName(CodeData.JnhydList, code);
        }

        //运抵国
        public string GetYdgNameByCode(string code)
        {
            return getName(CodeData.GbList, code);
        }

        //贸易方式
        public string GetMyfsNameByCode(string code)
        {
            return getName(CodeData.MyfsList, code);
        }

        //指运港
        public string GetZygNameByCode(string code)
        {
            return getName(CodeData.GjgkList, code);
        }

        //成交方式
        public string GetCjfsNameByCode(string code)
        {
            return getName(CodeData.CjfsList, code);
        }

        //征免性质
        public string GetZmxzNameByCode(string code)
        {
            return getName(CodeData.TaxNatureList, code);
        }

        //币制
        public string GetBzNameByCode(string code)
        {
            return getName(CodeData.BzList, code);
        }

        //包装种类
        public string GetBzzlNameByCode(string code)
        {
            return getName(CodeData.BzzlList, code);
        }
    }
}
