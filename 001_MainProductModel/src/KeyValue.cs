/*
 * Holds a mutable string key and value, both starting as empty strings rather than null.
 */
namespace MainProduct.Model
{
    public partial class KeyValue
    {
        private string key = "";

        public string Key
        {
            get { return key; }
            set { key = value; }
        }

        private string value = "";

        public string Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
    }
}
