/*
 * Displays one t_evritro_EmsInvtAcmp record by copying its fields into the text editors that the
 * designer partial lays out. The form keeps no reference to the record afterwards.
 */
using System.Windows.Forms;

namespace MainProduct.Evritro
{
    /// <summary>
    /// 联网核查-企业内部申报单据明细
    /// </summary>
    public partial class frmEmsInvtAcmp_Detail : MainProduct.FormCommon.frmWinBase
    {
        #region 构造函数
        /// <summary>
        /// A null obj throws NullReferenceException at the first field assignment.
        /// </summary>
        public frmEmsInvtAcmp_Detail(MainProduct.Model.t_evritro_EmsInvtAcmp obj)
        {
            // Must run first, because it creates the editors; setting Text before this would
            // throw.
            InitializeComponent();

            #region MyRegion

            this.textEdit_blsNo.Text = obj.blsNo;
            this.textEdit_chgTmsCnt.Text = obj.chgTmsCnt;
            this.textEdit_blsType.Text = obj.blsType;
            this.textEdit_acmpFormSeqNo.Text = obj.acmpFormSeqNo;
            this.textEdit_acmpFormNo.Text = obj.acmpFormNo;
            this.textEdit_acmpFormFileNm.Text = obj.acmpFormFileNm;
            this.textEdit_invtGdsSeqNo.Text = obj.invtGdsSeqNo;
            this.textEdit_icCardNo.Text = obj.icCardNo;
            this.textEdit_transferTradeCode.Text = obj.transferTradeCode;
            this.textEdit_rmk.Text = obj.rmk;
            // These three editors receive the stored values as they are, with no lookup.
            this.textEdit_acmpFormTypeCDname.Text = obj.acmpFormTypeCD;
            this.textEdit_acmpBlsStatusname.Text = obj.acmpBlsStatus;
            this.textEdit_acmpFormFmtname.Text = obj.acmpFormFmt;

            #endregion
        }
        #endregion
    }
}
