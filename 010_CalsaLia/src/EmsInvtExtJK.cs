/*
 * Carries one goods line as a plain data holder with no behaviour: every member is a public string
 * auto-property that any code may read or overwrite in any order. Nothing is parsed, converted or
 * checked, so numbers, codes and times keep exactly the text they were given. A member that is
 * never set stays null.
 */
namespace CalsaLia
{
    /// <summary>
    /// No constructor or validation exists, so an instance can hold any mix of empty, null or
    /// contradictory values, and code that reads it must handle each case.
    /// </summary>
    public partial class EmsInvtExtJK
    {
        public string seqNo
        {
            get;
            set;
        }
        public string gdsSeqno
        {
            get;
            set;
        }
        public string putrecSeqno
        {
            get;
            set;
        }
        public string gdsMtno
        {
            get;
            set;
        }
        public string gdecd
        {
            get;
            set;
        }
        public string gdsNm
        {
            get;
            set;
        }
        public string gdsSpcfModelDesc
        {
            get;
            set;
        }
        public string dclUnitcd
        {
            get;
            set;
        }
        public string lawfUnitcd
        {
            get;
            set;
        }
        public string natcd
        {
            get;
            set;
        }
        /// <summary>
        /// Amounts are kept as text, so arithmetic needs parsing first. No link is enforced between
        /// price, quantity and total; for example, 2.5 and 4 may sit beside a total of 9.
        /// </summary>
        public string dclUprcAmt
        {
            get;
            set;
        }
        public string dclTotalAmt
        {
            get;
            set;
        }
        public string usdStatTotalAmt
        {
            get;
            set;
        }
        public string dclCurrcd
        {
            get;
            set;
        }
        /// <summary>
        /// Quantities are independent strings, and nothing ties them to each other or to their unit
        /// codes.
        /// </summary>
        public string lawfQty
        {
            get;
            set;
        }
        public string dclQty
        {
            get;
            set;
        }
        public string useCd
        {
            get;
            set;
        }
        public string lvyrlfModecd
        {
            get;
            set;
        }
        public string entryGdsSeqno
        {
            get;
            set;
        }
        /// <summary>
        /// No date or time format is imposed on this value.
        /// </summary>
        public string addTime
        {
            get;
            set;
        }
        public string passportUsedQty
        {
            get;
            set;
        }
        public string modfMarkcd
        {
            get;
            set;
        }
        /// <summary>
        /// Each name member is stored apart from its code, so changing a code leaves the matching
        /// name unchanged.
        /// </summary>
        public string dclCurrcdName
        {
            get;
            set;
        }
        public string dclUnitcdName
        {
            get;
            set;
        }
        public string lawfUnitcdName
        {
            get;
            set;
        }
        public string natcdName
        {
            get;
            set;
        }
        public string useCdName
        {
            get;
            set;
        }
        public string lvyrlfModecdName
        {
            get;
            set;
        }
        public string applyTbSeqno
        {
            get;
            set;
        }
        public string secdLawfUnitcdName
        {
            get;
            set;
        }
        public string secdLawfQty
        {
            get;
            set;
        }
        public string wtSfVal
        {
            get;
            set;
        }
        public string fstSfVal
        {
            get;
            set;
        }
        public string secdSfVal
        {
            get;
            set;
        }
        /// <summary>
        /// Gross and net weight are not compared, so net may exceed gross.
        /// </summary>
        public string grossWt
        {
            get;
            set;
        }
        public string netWt
        {
            get;
            set;
        }
        public string ucnsVerno
        {
            get;
            set;
        }
        public string clyMarkcdName
        {
            get;
            set;
        }
        public string param3
        {
            get;
            set;
        }
    }
}
