/*
 * Wraps a code, a description and a list of BgdRet records. It adds success and message views over
 * the code and the description.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class BgdRetResult
    {
        private string code;
        private string desc;
        private List<BgdRet> data;

        /// <summary>
        /// 回执查询结果：code 为 "0" 时成功，desc 为说明
        /// </summary>
        public string Code { get { return code; } set { code = value; } }
        public string Desc { get { return desc; } set { desc = value; } }
        public List<BgdRet> Data { get { return data; } set { data = value; } }

        /// <summary>
        /// Uses exact string equality, so "0" gives true, while null, "00" or " 0" give false.
        /// </summary>
        public bool success { get { return code == "0"; } }
        public string message { get { return desc; } }
    }

}
