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
            get { return _result; }
            set { _result = value; }
        }

        private List<RowResult> _result;
    }

    public class RowResult
    {
        public string seqNo
        {
            get { return _seqNo; }
            set { _seqNo = value; }
        }

        public string taxyRgNo
        {
            get { return _taxyRgNo; }
            set { _taxyRgNo = value; }
        }

        public string okFlag
        {
            get { return _okFlag; }
            set { _okFlag = value; }
        }

        public string daysSFlag
        {
            get { return _daysSFlag; }
            set { _daysSFlag = value; }
        }

        public string checkFlag
        {
            get { return _checkFlag; }
            set { _checkFlag = value; }
        }

        public string taxId
        {
            get { return _taxId; }
            set { _taxId = value; }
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

        private string _seqNo;

        private string _taxyRgNo;

        private string _okFlag;

        private string _daysSFlag;

        private string _checkFlag;

        private string _taxId;
    }
}
