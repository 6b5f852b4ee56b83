/*
 * Holds 34 string fields of one entry, which EmlData keeps in its emsImgs list. Numeric-looking
 * values such as gWt, dclUnitPrc, cvattxRt and cvattxAmt are stored as text.
 */
namespace CalsaLia
{
    public partial class EmlImg
    {
        private string impType;
        private string imgDcl;
        private string ntNo;
        private string rsvClrNo;
        private string rsvClrName;
        private string rsvClrAt;
        private string grsProfitTax;
        private string taxOrgNo;
        private string taxOrgNm;
        private string orgTaxNo;
        private string factEntNo;
        private string factEntNm;
        private string factEntCciqCo;
        /// <summary>
        /// copName and copNm are separate fields, so setting one leaves the other unchanged.
        /// </summary>
        private string copName;
        private string copNm;
        private string copGname;
        private string copColAdd;
        private string commCode;
        private string invtNo;
        private string gNo;
        private string thisUseNum;
        /// <summary>
        /// CIQImpTypeCode is the only field here whose name does not start with a lowercase letter.
        /// </summary>
        private string CIQImpTypeCode;
        private string gdsMdlCo;
        private string gdsSpcfctPrmntCo;
        private string gdsFldCiqSpcfctCo;
        private string gWt;
        private string cusCurr;
        private string dclUnitPrc;
        private string cvattxRt;
        private string maktg;
        private string cvattxAmt;
        private string id;
        private string createUser;
        private string createDate;
    }

}
