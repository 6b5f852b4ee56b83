/*
 * Holds one row of export goods data as flat string properties, each a plain get and set over its
 * own private field, with no checks, conversion or change notice. Each code property, such as
 * dclunitcd, and its matching Name property are stored independently. Whoever fills a row must set
 * both, because nothing here keeps them in step. A new instance starts with every field null.
 */
namespace CalsaLia.Model.Ems
{
    /// <summary>
    /// Only the compiler-supplied parameterless constructor exists, so instances start empty and
    /// are filled property by property. Reflection-based serializers such as Newtonsoft.Json match
    /// these exact lowercase property names by default, so renaming a property changes which input
    /// value lands in it.
    /// </summary>
    public partial class EmsExg
    {
        /// <summary>
        /// Every backing field is a string, including those that carry quantities, prices or times.
        /// Values are kept exactly as given, so null, an empty string or non-numeric text all pass
        /// through unchanged.
        /// </summary>
        private string _seqNo;
        private string _gdsseqno;
        private string _gdsmtno;
        private string _gdecd;
        private string _cusmexemarkcd;
        private string _etpsexemarkcd;
        private string _gdsnm;
        private string _endprdgdsspcfmodeldesc;
        private string _dclunitcd;
        private string _lawfunitcd;
        private string _dcluprcamt;
        private string _dclcurrcd;
        private string _dclqty;
        private string _vclrpridinitqty;
        private string _modfmarkcd;
        private string _qtycntrmarkcd;
        private string _lvyrlfmodecd;
        private string _indbtime;
        private string _csttnflag;
        private string _ucnstqsnflag;
        private string _apprmaxsurpqty;
        private string _dclunitcdName;
        private string _lvyrlfmodecdName;
        private string _dclcurrcdName;
        private string _etpsexemarkcdName;
        private string _modfmarkcdName;
        private string _lawfunitcdName;
        private string _cusmexemarkcdName;
        private string _ucnstqsnflagName;
        private string _csttnflagName;
        private string _qtycntrmarkcdName;

        /// <summary>
        /// seqNo and gdsseqno are separate values with no link between them, and setting one never
        /// changes the other.
        /// </summary>
        public string seqNo
        {
            get
            {
                return _seqNo;
            }
            set
            {
                _seqNo = value;
            }
        }

        public string gdsseqno
        {
            get
            {
                return _gdsseqno;
            }
            set
            {
                _gdsseqno = value;
            }
        }

        public string gdsmtno
        {
            get
            {
                return _gdsmtno;
            }
            set
            {
                _gdsmtno = value;
            }
        }

        public string gdecd
        {
            get
            {
                return _gdecd;
            }
            set
            {
                _gdecd = value;
            }
        }

        public string cusmexemarkcd
        {
            get
            {
                return _cusmexemarkcd;
            }
            set
            {
                _cusmexemarkcd = value;
            }
        }

        public string etpsexemarkcd
        {
            get
            {
                return _etpsexemarkcd;
            }
            set
            {
                _etpsexemarkcd = value;
            }
        }

        public string gdsnm
        {
            get
            {
                return _gdsnm;
            }
            set
            {
                _gdsnm = value;
            }
        }

        public string endprdgdsspcfmodeldesc
        {
            get
            {
                return _endprdgdsspcfmodeldesc;
            }
            set
            {
                _endprdgdsspcfmodeldesc = value;
            }
        }

        /// <summary>
        /// dclunitcd and lawfunitcd are independent. Nothing converts a quantity between the two
        /// units or checks that they differ.
        /// </summary>
        public string dclunitcd
        {
            get
            {
                return _dclunitcd;
            }
            set
            {
                _dclunitcd = value;
            }
        }

        public string lawfunitcd
        {
            get
            {
                return _lawfunitcd;
            }
            set
            {
                _lawfunitcd = value;
            }
        }

        /// <summary>
        /// Held as text, not a number. The setter neither parses nor rounds, so "12.50" and "12.5"
        /// stay distinct strings. Any price arithmetic must convert first and handle null or
        /// malformed text.
        /// </summary>
        public string dcluprcamt
        {
            get
            {
                return _dcluprcamt;
            }
            set
            {
                _dcluprcamt = value;
            }
        }

        /// <summary>
        /// dclcurrcd is not checked against any list of codes, and dcluprcamt is not adjusted when
        /// it changes.
        /// </summary>
        public string dclcurrcd
        {
            get
            {
                return _dclcurrcd;
            }
            set
            {
                _dclcurrcd = value;
            }
        }

        /// <summary>
        /// Same text-only storage as the price. A line total needs both values parsed first: for
        /// "3" and "12.5" that gives 37.5, while a null or empty quantity fails to parse.
        /// </summary>
        public string dclqty
        {
            get
            {
                return _dclqty;
            }
            set
            {
                _dclqty = value;
            }
        }

        /// <summary>
        /// This quantity is also plain text and is not compared with dclqty or apprmaxsurpqty
        /// anywhere in this class.
        /// </summary>
        public string vclrpridinitqty
        {
            get
            {
                return _vclrpridinitqty;
            }
            set
            {
                _vclrpridinitqty = value;
            }
        }

        public string modfmarkcd
        {
            get
            {
                return _modfmarkcd;
            }
            set
            {
                _modfmarkcd = value;
            }
        }

        public string qtycntrmarkcd
        {
            get
            {
                return _qtycntrmarkcd;
            }
            set
            {
                _qtycntrmarkcd = value;
            }
        }

        public string lvyrlfmodecd
        {
            get
            {
                return _lvyrlfmodecd;
            }
            set
            {
                _lvyrlfmodecd = value;
            }
        }

        /// <summary>
        /// No date parsing or format check happens here. Sorting by this value as a string only
        /// matches time order when every value uses the same fixed-width format.
        /// </summary>
        public string indbtime
        {
            get
            {
                return _indbtime;
            }
            set
            {
                _indbtime = value;
            }
        }

        /// <summary>
        /// Flags are free text too. No set of allowed values is enforced, so callers decide what
        /// counts as set or unset, including for null.
        /// </summary>
        public string csttnflag
        {
            get
            {
                return _csttnflag;
            }
            set
            {
                _csttnflag = value;
            }
        }

        public string ucnstqsnflag
        {
            get
            {
                return _ucnstqsnflag;
            }
            set
            {
                _ucnstqsnflag = value;
            }
        }

        public string apprmaxsurpqty
        {
            get
            {
                return _apprmaxsurpqty;
            }
            set
            {
                _apprmaxsurpqty = value;
            }
        }

        /// <summary>
        /// This is the first of the Name properties. Each one mirrors a code property above but is
        /// assigned separately, so changing dclunitcd leaves dclunitcdName holding its old text
        /// until it is set too.
        /// </summary>
        public string dclunitcdName
        {
            get
            {
                return _dclunitcdName;
            }
            set
            {
                _dclunitcdName = value;
            }
        }

        public string lvyrlfmodecdName
        {
            get
            {
                return _lvyrlfmodecdName;
            }
            set
            {
                _lvyrlfmodecdName = value;
            }
        }

        public string dclcurrcdName
        {
            get
            {
                return _dclcurrcdName;
            }
            set
            {
                _dclcurrcdName = value;
            }
        }

        public string etpsexemarkcdName
        {
            get
            {
                return _etpsexemarkcdName;
            }
            set
            {
                _etpsexemarkcdName = value;
            }
        }

        public string modfmarkcdName
        {
            get
            {
                return _modfmarkcdName;
            }
            set
            {
                _modfmarkcdName = value;
            }
        }

        public string lawfunitcdName
        {
            get
            {
                return _lawfunitcdName;
            }
            set
            {
                _lawfunitcdName = value;
            }
        }

        public string cusmexemarkcdName
        {
            get
            {
                return _cusmexemarkcdName;
            }
            set
            {
                _cusmexemarkcdName = value;
            }
        }

        public string ucnstqsnflagName
        {
            get
            {
                return _ucnstqsnflagName;
            }
            set
            {
                _ucnstqsnflagName = value;
            }
        }

        public string csttnflagName
        {
            get
            {
                return _csttnflagName;
            }
            set
            {
                _csttnflagName = value;
            }
        }

        /// <summary>
        /// This is the last display property. Like the others, it is not derived from qtycntrmarkcd
        /// and stays null unless assigned.
        /// </summary>
        public string qtycntrmarkcdName
        {
            get
            {
                return _qtycntrmarkcdName;
            }
            set
            {
                _qtycntrmarkcdName = value;
            }
        }
    }
}
