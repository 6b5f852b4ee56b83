/*
 * Pairs a business number with the officer's name as two plain strings with no checks, so either
 * may stay null or empty.
 */
namespace CalsaLia.Daltatra.Model.Tssb
{
    public class Ywh
    {
        /**
         * 业务号
         */
        private string _id;

        /**
         * 业务专员名称
         */
        private string _name;

        public string id
        {
            get { return _id; }
            set { this._id = value; }
        }
        public string name
        {
            get { return _name; }
            set { this._name = value; }
        }
    }
}
