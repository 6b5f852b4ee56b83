/*
 * Data records for a customs-clearance query. QueryResultSet holds a list of RowResult rows. Each
 * row keeps seqNo, taxyRgNo, okFlag, daysSFlag, checkFlag and taxId as strings in private fields
 * behind read-write properties. The read-only status and jhStatus properties return null for every
 * row.
 */
using System.Collections.Generic;

namespace BgdOperate
{
    public class QueryResultSet
    {
        public QueryResultSet()
        {
        }

        /// <summary>
        /// The constructor never creates the list, so result is null until it is assigned and must
        /// be checked before it is iterated.
        /// </summary>
        public List<RowResult> result
        {
            get { return ha; }
            set { ha = value; }
        }

        private List<RowResult> ha;
    }

    public class RowResult
    {
        public string seqNo
        {
            get { return hb; }
            set { hb = value; }
        }

        public string taxyRgNo
        {
            get { return hc; }
            set { hc = value; }
        }

        public string okFlag
        {
            get { return hd; }
            set { hd = value; }
        }

        public string daysSFlag
        {
            get { return he; }
            set { he = value; }
        }

        public string checkFlag
        {
            get { return hf; }
            set { hf = value; }
        }

        public string taxId
        {
            get { return hg; }
            set { hg = value; }
        }

        /// <summary>
        /// This property has no setter and no backing field, so it returns null whatever the row's
        /// flag fields hold.
        /// </summary>
        public string status
        {
            get { return null; }
        }

        /// <summary>
        /// Like status, this property returns null for every row and cannot be set.
        /// </summary>
        public string jhStatus
        {
            get { return null; }
        }

        private string hb;

        private string hc;

        private string hd;

        private string he;

        private string hf;

        private string hg;
    }
}
