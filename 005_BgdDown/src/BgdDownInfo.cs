/*
 * Holds one download count for a year and a record type. It has no JsonProperty attributes, so
 * Newtonsoft.Json binds the keys count, year and BgdType by property name.
 */
using Newtonsoft.Json;
namespace BgdDown
{
    public class BgdDownInfo
    {
        private int _count;
        public int count
        {
            get
            {
                return _count;
            }
            set
            {
                _count = value;
            }
        }
        /// <summary>
        /// The year is held as text, so a JSON number here is stored as its digits in a string.
        /// </summary>
        private string _year;
        public string year
        {
            get
            {
                return _year;
            }
            set
            {
                _year = value;
            }
        }
        private int _bgdType;
        public int BgdType
        {
            get
            {
                return _bgdType;
            }
            set
            {
                _bgdType = value;
            }
        }
    }
}
