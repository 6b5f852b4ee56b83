/*
 * Holds one authorised trade code entry as a single etpsNo string, stored and returned without
 * checks.
 */
namespace CalsaLia
{
    public partial class EmlAuthTradeCode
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
