/*
 * Pairs a month string, hlYm, with a uuid and the DateTime tzDate. DateTime is a value type, so an
 * unset tzDate holds DateTime.MinValue, not null.
 */
using System;
using System.Web;

namespace CalsaLia.Daltatra.Model.Hl
{
    public partial class HlYm
    {
        private string _uuid;

        public string uuid
        {
            get { return _uuid; }
            set { _uuid = value; }
        }
        private DateTime _tzDate;

        public DateTime tzDate
        {
            get { return _tzDate; }
            set { _tzDate = value; }
        }
        private string _hlYm;

        public string hlYm
        {
            get { return _hlYm; }
            set { _hlYm = value; }
        }
    }
}
