/*
 * One goods line of tax data. Every field is a string, including quantities, prices and rates, so
 * any arithmetic needs parsing first, and empty or malformed values arrive unchecked.
 */
namespace CalsaLia
{
    public partial class TaxGoodsData
    {
        public string gNo { get; set; }
        public string codeTs { get; set; }
        public string gName { get; set; }
        public string gModel { get; set; }
        public string gQty { get; set; }
        public string gUnit { get; set; }
        public string declPrice { get; set; }
        public string declTotal { get; set; }
        public string dutyRate { get; set; }
        public string taxRate { get; set; }
        public string taxValue { get; set; }
        public string originCountry { get; set; }
        public string taxBase { get; set; }
        public string remark { get; set; }
    }
}
