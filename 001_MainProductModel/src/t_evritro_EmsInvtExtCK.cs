/*
 * Models one outbound inventory line as a flat record. Each public property marked [Column] is
 * persisted through the SqliteModelBase base type, and each property with an ExportExcel heading
 * is written to Excel under that heading. Every value, including prices, quantities, weights and
 * scale factors, is held as a string, so any arithmetic or comparison has to parse it first and
 * decide how to treat empty or malformed text. Several coded fields have a companion property
 * ending in Name that carries the identical heading, so an export shows both under the same column
 * title.
 */
using System.Data.SqlClient;
namespace MainProduct.Model
{
    /// <summary>
    /// 实体类t_evritro_EmsInvtExtCK 。(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    public partial class t_evritro_EmsInvtExtCK : SqliteModelBase
    {
        /// <summary>
        /// ID is persisted like the other columns but carries no export heading, so it is one of
        /// the few stored values kept out of the spreadsheet layout.
        /// </summary>
        [Column]
        public string ID{ get; set; }

        
        /// <summary>
        /// From here on, most properties carry both attributes. Adding, removing or renaming one
        /// here therefore changes the stored column set and the exported sheet together, and the
        /// heading text is the only thing a reader of the export sees.
        /// </summary>
        [Column]
        [ExportExcel("预录入统一编号", 1)]
        public string seqNo  { get; set; } 
                
        //序号

        [ExportExcel("序号", 1)]
        [Column]
        public string gdsSeqno { get; set; }
        
        //备案序号
        [Column]
        [ExportExcel("备案序号", 1)]
        public string putrecSeqno  { get; set; }
        
        //商品料号

        [ExportExcel("商品料号", 1)]
        [Column]
        public string gdsMtno { get; set; }
        //商品编号

        [ExportExcel("商品编码", 1)]
        [Column]
        public string gdecd { get; set; }
        
        //商品名称
        [Column]
        [ExportExcel("商品名称", 1)]
        public string gdsNm  { get; set; }
      
        //规格型号

        [ExportExcel("规格型号", 1)]
        [Column]
        public string gdsSpcfModelDesc { get; set; }
       
        //申报计量单位
        [ExportExcel("申报计量单位", 1)]
        [Column]
        public string dclUnitcd{ get; set; }
        //法定计量单位
        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcd  { get; set; }
       
        //原产国(地区)

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natcd{ get; set; }
       
        //最终目的国

        [ExportExcel("最终目的国(地区)", 1)]
        [Column]
        public string destinationNatcd{ get; set; }
       
        //企业申报单价

        [Column]
        [ExportExcel("企业申报单价", 1)]
        public string dclUprcAmt{ get; set; }
       
        //企业申报总价

        [ExportExcel("企业申报总价", 1)]
        [Column]
        public string dclTotalAmt{ get; set; }
       
        //币制

        [ExportExcel("币制", 1)]
        [Column]
        public string dclCurrcd{ get; set; }
       
        //法定数量
        [Column]
        [ExportExcel("法定数量", 1)]
        public string lawfQty  { get; set; }
       
        //申报数量
        [ExportExcel("申报数量", 1)]
        [Column]
        public string dclQty { get; set; }
        
        //征免方式
        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfModecd  { get; set; }
        
        //报关单商品序号
        [Column]
        [ExportExcel("报关单商品序号", 1)]
        public string entryGdsSeqno  { get; set; }
        

        /// <summary>
        /// addTime is stored without an export heading, and as a plain string it keeps whatever
        /// format the caller writes into it; nothing here checks or normalises that format.
        /// </summary>
        [Column]
        public string addTime  { get; set; }
        
        /// <summary>
        /// modfMarkcd is likewise stored but not given an export heading.
        /// </summary>
        [Column]
        public string modfMarkcd  { get; set; }
        
        //申报币制

        [Column]
        [ExportExcel("币制", 1)]
        public string dclCurrcdName { get; set; }
        
        //申报单位

        [Column]
        [ExportExcel("申报计量单位", 1)]
        public string dclUnitcdName { get; set; }
        
        //第一法定单位

        [Column]
        [ExportExcel("法定计量单位", 1)]
        public string lawfUnitcdName { get; set; }
        
        //原产国

        [Column]
        [ExportExcel("原产国(地区)", 1)]
        public string natcdName { get; set; }
        
        //最终目的国

        [Column]
        [ExportExcel("最终目的国(地区)", 1)]
        public string destinationNatcdName { get; set; }
        
        //征免方式

        [Column]
        [ExportExcel("征免方式", 1)]
        public string lvyrlfModecdName { get; set; }
        
        //流转申请表序号

        [Column]
        [ExportExcel("流转申报表序号", 1)]
        public string applyTbSeqno { get; set; }

        
        //法定第二计量单位

        [ExportExcel("法定第二计量单位", 1)]
        [Column]
        public string secdLawfUnitcdName { get; set; }

        //第二法定数量

        [ExportExcel("第二法定数量", 1)]
        [Column]
        public string secdLawfQty { get; set; }

        //重量比例因子

        [Column]
        [ExportExcel("重量比例因子", 1)]
        public string wtSfVal { get; set; }

        //第一比例因子

        [Column]
        [ExportExcel("第一比例因子", 1)]
        public string fstSfVal { get; set; }

        //第二比例因子

        [Column]
        [ExportExcel("第二比例因子", 1)]
        public string secdSfVal { get; set; }
        
        /// <summary>
        /// 毛重（千克）
        /// </summary>
        [Column]
        [ExportExcel("毛重", 1)]
        public string grossWt { get; set; }

        //净重（千克）

        [ExportExcel("净重", 1)]
        [Column]
        public string netWt { get; set; }

        //单耗版本号

        [ExportExcel("单耗版本号", 1)]
        [Column]
        public string ucnsVerno { get; set; }

        //归类标志

        [ExportExcel("归类标志", 1)]
        [Column]
        public string clyMarkcdName { get; set; }

        //自动备案序号

        [Column]
        [ExportExcel("自动备案序号", 1)]
        public string param3
        {
            // param3 is an ordinary auto-property like the others, and it defaults to null until
            // set. Its meaning is stated only by the heading on the attribute above, so anyone
            // mapping it to a column or sheet should go by that heading rather than the property
            // name.
            get;
            set;
        }
    }
}
