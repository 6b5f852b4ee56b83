/*
 * Holds a code and name pair with a checked flag defaulting to false.
 */
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class YwCode
    {
        public string ywlxcode { get; set; }

        public string ywlxname { get; set; }

        public bool IsChecked { get; set; }
    }
}
