/*
 * Defines a SQLite row type derived from SqliteModelBase, with thirteen public string properties
 * that each carry an ExportExcel attribute holding a Chinese header text and a parameterless
 * Column attribute. It also declares twenty-one private string fields, column01 to column21. The
 * class is not partial, so every member it has appears here.
 */
namespace MainProduct.Model
{
    public class t_evritro_EmsInvtAcmp : MainProduct.Model.SqliteModelBase
    {
        private string column01;
        private string column02;
        private string column03;
        private string column04;
        private string column05;
        private string column06;
        private string column07;
        private string column08;
        private string column09;
        private string column10;
        private string column11;
        private string column12;
        private string column13;
        private string column14;
        private string column15;
        private string column16;
        private string column17;
        private string column18;
        private string column19;
        private string column20;
        private string column21;

        /// <summary>
        /// Every property uses the same pair of attributes: ExportExcel with a header text and the
        /// second argument 1, then Column with no arguments. All values are strings, so counts and
        /// sequence numbers are stored and compared as text.
        /// </summary>
        [ExportExcel("业务单证统一编号", 1)]
        [Column]
        public string blsNo { get; set; }

        /// <summary>
        /// Because this count is a string, ordering is textual: "10" sorts before "9", so numeric
        /// comparisons must parse it first.
        /// </summary>
        [ExportExcel("变更/修改次数", 1)]
        [Column]
        public string chgTmsCnt { get; set; }

        [ExportExcel("业务单证类型", 1)]
        [Column]
        public string blsType { get; set; }

        [ExportExcel("随附单据序号", 1)]
        [Column]
        public string acmpFormSeqNo { get; set; }

        [ExportExcel("随附单据编号", 1)]
        [Column]
        public string acmpFormNo { get; set; }

        [ExportExcel("随附单据文件名称", 1)]
        [Column]
        public string acmpFormFileNm { get; set; }

        [ExportExcel("清单商品序号", 1)]
        [Column]
        public string invtGdsSeqNo { get; set; }

        [ExportExcel("上传人IC卡号", 1)]
        [Column]
        public string icCardNo { get; set; }

        [ExportExcel("随附单据所属单位", 1)]
        [Column]
        public string transferTradeCode { get; set; }

        [ExportExcel("备注", 1)]
        [Column]
        public string rmk { get; set; }

        [ExportExcel("随附单据类型", 1)]
        [Column]
        public string acmpFormTypeCD { get; set; }

        [ExportExcel("随附单据状态", 1)]
        [Column]
        public string acmpBlsStatus { get; set; }

        [ExportExcel("随附单据格式", 1)]
        [Column]
        public string acmpFormFmt { get; set; }
    }
}
