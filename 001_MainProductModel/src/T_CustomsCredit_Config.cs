/*
 * Stores one setting as a string key and a string value, plus a string ID, derived from
 * SqliteModelBase. Nothing here enforces unique keys or converts the value to another type.
 */
namespace MainProduct.Model
{
    public partial class T_CustomsCredit_Config : SqliteModelBase
    {
        private string id;
        private string _key;
        private string _value;

        [Column]
        public string ID
        {
            get { return this.id; }
            set { this.id = value; }
        }

        [Column]
        public string key
        {
            get { return this._key; }
            set { this._key = value; }
        }

        [Column]
        public string value
        {
            get { return this._value; }
            set { this._value = value; }
        }
	}
}
