/*
 * Describes one accompanying-document row as string properties that SqliteModelBase persists
 * through the Column marks, with ExportExcel supplying each exported column's header text and the
 * value 1. No method runs here: other code sets and reads the values, and every field, counts and
 * sequence numbers included, is held as text.
 */
using MainProduct.Model;

namespace MainProduct.Model
{
    /// <summary>
    /// 表体 随附单据
    /// </summary>
    public partial class t_evritro_ZcEmsInvtAcmp : SqliteModelBase
    {
        /// <summary>
        /// ID carries only Column, so it is stored but given no export header.
        /// </summary>
        [Column]
        public string ID { get; set; }

        [ExportExcel("预录入统一编号", 1)]      //电子账册(E260/E261),多个表头通用(E260/E261,EXPP/EXPH,ITG/ITB)
        [Column]
        public string seqNo { get; set; }

        [Column]
        [ExportExcel("随附单据存储名", 1)]
        public string fileName { get; set; }


        [ExportExcel("业务单证统一编号", 1)]
        [Column]
        public string blsNo { get; set; }
                /// <summary>
        /// 变更/修改次数
        /// </summary>
        [ExportExcel("变更/修改次数", 1)]
        [Column]
        public string chgTmsCnt { get; set; }

        [ExportExcel("随附单据格式", 1)]
        [Column]
        public string acmpFormFmt { get; set; }

        [ExportExcel("业务单证类型", 1)]
        [Column]
        public string blsType { get; set; }

        /// <summary>
        /// The sequence number is a string, so a text sort puts "10" before "2".
        /// </summary>
        [Column]
        [ExportExcel("随附单据序号", 1)]
        public string acmpFormSeqNo { get; set; }

        [Column]
        [ExportExcel("随附单据类型", 1)]
        public string acmpFormTypeCD { get; set; }

        [ExportExcel("随附单据编号", 1)]
        [Column]
        public string acmpFormNo { get; set; }

        [Column]
        [ExportExcel("随附单据文件名称", 1)]
        public string acmpFormFileNm { get; set; }

        [ExportExcel("清单商品序号", 1)]
        [Column]
        public string invtGdsSeqNo { get; set; }
        
        [Column]
        [ExportExcel("上传人IC卡号", 1)]
        public string icCardNo{get;set;}
        [ExportExcel("随附单据所属单位", 1)]      //电子账册(E260/E261),多个表头通用(E260/E261,EXPP/EXPH,ITG/ITB)
        [Column]
        public string transferTradeCode { get; set; }
        [Column]
        [ExportExcel("随附单据状态", 1)]      //电子账册(E260/E261),多个表头通用(E260/E261,EXPP/EXPH,ITG/ITB)
        public string acmpBlsStatus { get; set; }
        /// <summary>
        /// 修改标记代码
        /// </summary>
        [ExportExcel("修改标记代码", 1)]
        [Column]
        public string modfMarkCd { get; set; }

        /// <summary>
        ///入库时间
        /// </summary>
        [Column]
        public string indbTime { get; set; }
	
	    /// <summary>
        /// 备注
        /// </summary>
        [ExportExcel("备注", 1)]
        [Column]
        public string rmk { get; set; }

        /// <summary>
        /// This field reuses the header of acmpFormTypeCD, so an export shows the code and this
        /// companion value under identical header text. The two fields below pair with
        /// acmpBlsStatus and acmpFormFmt in the same way.
        /// </summary>
        [Column]
        [ExportExcel("随附单据类型", 1)]
        public string acmpFormTypeCDname { get; set; }
        [Column]
        [ExportExcel("随附单据状态", 1)]
        public string acmpBlsStatusname { get; set; }
        [Column]
        [ExportExcel("随附单据格式", 1)]
        public string acmpFormFmtname { get; set; }


    }
}
