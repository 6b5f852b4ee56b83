/*
 * Holds 20 string fields of one entry, which EmlData keeps in its emsAcmps list and EmlAcmpData in
 * its emsAcmp list.
 */
namespace CalsaLia
{
    public class EmlAcmp
    {
        private string acmpCusNo;
        private string acmpAuthNo;
        private string iEFlag;
        private string acmpDecCode;
        private string dyManNo;
        private string acmpDeclSeqNo;
        private string hsCodeCopCustSeqNo;
        private string copTaxNo;
        private string hscodeYnAsgn;
        /// <summary>
        /// These eight warningCheck...Yn flags are strings, not bool, so this type does not check
        /// which values they hold.
        /// </summary>
        private string warningCheckPriceYn;
        private string warningCheckCompyYn;
        private string warningCheckHeadRltYn;
        private string warningCheckGoodsQtyYn;
        private string warningCheckGoodsWeightYn;
        private string warningCheckLabelYn;
        private string warningCheckDocYn;
        private string warningCheckOtherYn;
        private string declDate;
        private string declTime;
        private string acmpRmk;
    }

}
