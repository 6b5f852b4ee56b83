/*
 * Holds one goods line as plain string properties: each is marked Column for storage through
 * SqliteModelBase, and most also carry an ExportExcel heading. The class has no logic of its own.
 * Coded values such as units, currency, country and flags sit beside matching Name properties that
 * hold display text, and callers must set both.
 */

namespace MainProduct.Model
{
    /// <summary>
    /// t_evritro_Eml:实体类
    /// </summary>
    public partial class t_evritro_EmlExt : SqliteModelBase
    {
        /// <summary>
        /// Assigns nothing, so every property starts as null until it is set.
        /// </summary>
        public t_evritro_EmlExt()
        {

        }

        /// <summary>
        /// This property has no ExportExcel heading, unlike most others. The same is true of
        /// mtpckEndprdTypecd, chgTmsCnt, adjmtrMarkcd, gdsSceneUrdf and addTime.
        /// </summary>
        [Column]
        public string ID { get; set; }
        // 预录入统一编号
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo { get; set; }

        // 序号
        [ExportExcel("序号", 1)]
        [Column]
        public string gdsSeqno { get; set; }



        [Column]
        public string mtpckEndprdTypecd { get; set; }


        [Column]
        public string chgTmsCnt { get; set; }


        [ExportExcel("料号", 1)]
        [Column]
        public string gdsMtno { get; set; }

        [ExportExcel("商品编码", 1)]
        [Column]
        public string gdecd { get; set; }

        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsNm { get; set; }

        [Column]
        [ExportExcel("规格型号", 1)]
        public string endprdGdsSpcfModelDesc { get; set; }

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcd { get; set; }

        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcd { get; set; }


        [Column]
        [ExportExcel("法定第二计量单位", 1)]
        public string secdLawfUnitcd { get; set; }

        /// <summary>
        /// The price is kept as a string, and nothing in this class checks that it parses as a
        /// number.
        /// </summary>
        [ExportExcel("申报单价", 1)]
        [Column]
        public string dclUprcAmt { get; set; }

        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrcd { get; set; }


        [Column]
        [ExportExcel("申报数量", 1)]
        public string dclQty { get; set; }


        /// <summary>
        /// The total is stored as given. This class does not derive it from dclUprcAmt and dclQty,
        /// so changing either one leaves it unchanged.
        /// </summary>
        [ExportExcel("申报总价", 1)]
        [Column]
        public string dclTotalAmt { get; set; }

        [ExportExcel("产销国（地区）", 1)]
        [Column]
        public string natcd { get; set; }

        [ExportExcel("征免方式", 1)]
        [Column]
        public string lvyrlfModecd { get; set; }





        [Column]
        public string adjmtrMarkcd { get; set; }
        // 修改标志

        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfMarkcd { get; set; }
        // 商品属性

        [ExportExcel("商品属性", 1)]
        [Column]
        public string gdsAtrcd { get; set; }
        // 海关执行标志

        [ExportExcel("海关执行标志", 1)]
        [Column]
        public string cusmExeMarkcd { get; set; }

        [Column]
        public string gdsSceneUrdf { get; set; }
        // 单耗质疑标志

        [Column]
        [ExportExcel("单耗质疑标志", 1)]
        public string ucnsTqsnFlag { get; set; }
        // 磋商标志

        [Column]
        [ExportExcel("磋商标志", 1)]
        public string csttnFlag { get; set; }
        [Column]
        [ExportExcel("备注", 1)]
        public string rmk { get; set; }
        [Column]
        public string addTime { get; set; }



        // 页面显示字段（申报计量单位名称 币制名称 产销国（地区）名称 征免方式名称 商品属性名称 修改标志名称 海关执行标准名称 磋商标志名称 单耗质疑标志名称 法定计量单位名称 法定第二计量单位名称）
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcdName { get; set; }
        /// <summary>
        /// Each Name property uses the same export heading as its code property; for example,
        /// dclCurrcd is also labelled 币制. The heading text alone therefore does not tell a code
        /// column from its name column.
        /// </summary>
        [Column]
        [ExportExcel("币制", 1)]
        public string dclCurrcdName { get; set; }
        [Column]
        [ExportExcel("产销国（地区）", 1)]
        public string natcdName { get; set; }
        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfModecdName { get; set; }
        [Column]
        [ExportExcel("商品属性", 1)]
        public string gdsAtrcdName { get; set; }
        // 修改标志

        [ExportExcel("修改标志", 1)]
        [Column]
        public string modfMarkcdName { get; set; }
        // 海关执行标志
        [ExportExcel("海关执行标志", 1)]
        [Column]
        public string cusmExeMarkcdName { get; set; }
        [ExportExcel("磋商标志", 1)]
        [Column]
        public string csttnFlagName { get; set; }
        // 单耗质疑标志
        [ExportExcel("单耗质疑标志", 1)]
        [Column]
        public string ucnsTqsnFlagName { get; set; }
        [ExportExcel("法定计量单位", 1)]
        [Column]
        public string lawfUnitcdName { get; set; }

        /// <summary>
        /// Nothing in this class fills this property from secdLawfUnitcd, so the code and the name
        /// can disagree if only one of them is updated.
        /// </summary>
        [Column]
        [ExportExcel("法定第二计量单位", 1)]
        public string secdLawfUnitcdName { get; set; }
    }
}
