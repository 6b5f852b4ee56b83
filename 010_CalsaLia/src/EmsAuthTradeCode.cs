/*
 * A distinct type with the same single etpsNo string field as EmlAuthTradeCode, used by
 * EmsAuthTradeCodeData.
 */
namespace CalsaLia
{
    public partial class EmsAuthTradeCode
    {
        /// <summary>
        /// 进出口类型（syType.json 的每一项）
        /// </summary>
        public string IEType { get; set; }

        private string etpsNoField;

        public string etpsNo
        {
            get
            {
                return this.etpsNoField;
            }
            set
            {
                this.etpsNoField = value;
            }
        }
    }
}
