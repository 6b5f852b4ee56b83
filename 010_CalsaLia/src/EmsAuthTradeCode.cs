/*
 * A distinct type with the same single etpsNo string field as EmlAuthTradeCode, used by
 * EmsAuthTradeCodeData.
 */
namespace CalsaLia
{
    public class EmsAuthTradeCode
    {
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
