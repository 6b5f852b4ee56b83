/*
 * Pairs a code with its display name, for use in the lookup lists and in the code/name
 * conversions.
 */
namespace BgdOperate
{
   public  class CodeInfo
    {
       public CodeInfo(string _code, string _codeName)
        {
            Code = _code;
            CodeName = _codeName;
        }

       public CodeInfo()
        {
        }
        private string _code;
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                _code = value;
            }
        }


        private string _codeName;
        public string CodeName
        {
            get
            {
                return _codeName;
            }
            set
            {
                _codeName = value;
            }
        }

        /// <summary>
        /// 代码类型
        /// </summary>
        public string code_type { get; set; }

        /// <summary>
        /// 代码，同Code
        /// </summary>
        public string code
        {
            get { return Code; }
            set { Code = value; }
        }

        /// <summary>
        /// 名称，同CodeName
        /// </summary>
        public string text
        {
            get { return CodeName; }
            set { CodeName = value; }
        }

        public string memo { get; set; }

        /// <summary>
        /// Joins code and name with two dashes: Code "01" and CodeName "X" give "01--X". A null
        /// part adds nothing, because string concatenation treats null as empty.
        /// </summary>
        public override string ToString()
        {
            return Code + "--" + CodeName;
        }
    }
}
