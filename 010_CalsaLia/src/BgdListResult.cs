/*
 * Paged list result holding a total string and BgdMaster rows; both getters always return null and
 * both setters discard their value.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class BgdListResult
    {
        private string _total;
        private List<BgdMaster> _rows;

        public string total
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
        public List<BgdMaster> rows
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
