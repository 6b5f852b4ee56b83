namespace CalsaLia
{
    /// <summary>
    /// 报关单货物
    /// </summary>
    public partial class EmsInvtGoods
    {
        /// <summary>
        /// 备案清单内部序号
        /// </summary>
        public string seqNo { get; set; }

        /// <summary>
        /// 进境货物备案清单项号
        /// </summary>
        public string gdsSeqno { get; set; }

        /// <summary>
        /// 进境货物预归类序号
        /// </summary>
        public string putrecSeqno { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string gdsMtno { get; set; }

        /// <summary>
        /// 进境通关单货物项序号
        /// </summary>
        public string entryGdsSeqno { get; set; }

        /// <summary>
        /// 报关单申报序号
        /// </summary>
        public string applyTbSeqno { get; set; }

        /// <summary>
        /// 补充海关商品编码
        /// </summary>
        public string gdecd { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string gdsNm { get; set; }

        /// <summary>
        /// 规格型号
        /// </summary>
        public string gdsSpcfModelDesc { get; set; }

        /// <summary>
        /// 申报计量单位
        /// </summary>
        public string dclUnitcdName { get; set; }

        /// <summary>
        /// 法定计量单位
        /// </summary>
        public string lawfUnitcdName { get; set; }

        /// <summary>
        /// 第二法定计量单位
        /// </summary>
        public string secdLawfUnitcdName { get; set; }

        /// <summary>
        /// 货物原产国(地区)
        /// </summary>
        public string natcdName { get; set; }

        /// <summary>
        /// 最终目的国(地区)
        /// </summary>
        public string destinationNatcdName { get; set; }

        /// <summary>
        /// 申报单价
        /// </summary>
        public string dclUprcAmt { get; set; }

        /// <summary>
        /// 申报总价
        /// </summary>
        public string dclTotalAmt { get; set; }

        /// <summary>
        /// 币制
        /// </summary>
        public string dclCurrcdName { get; set; }

        /// <summary>
        /// 法定数量
        /// </summary>
        public string lawfQty { get; set; }

        /// <summary>
        /// 第二法定数量
        /// </summary>
        public string secdLawfQty { get; set; }

        /// <summary>
        /// 重量比例因子值
        /// </summary>
        public string wtSfVal { get; set; }

        /// <summary>
        /// 第一比例因子值
        /// </summary>
        public string fstSfVal { get; set; }

        /// <summary>
        /// 第二比例因子值
        /// </summary>
        public string secdSfVal { get; set; }

        /// <summary>
        /// 申报数量
        /// </summary>
        public string dclQty { get; set; }

        /// <summary>
        /// 毛重
        /// </summary>
        public string grossWt { get; set; }

        /// <summary>
        /// 净重
        /// </summary>
        public string netWt { get; set; }

        /// <summary>
        /// 用途
        /// </summary>
        public string useCdName { get; set; }

        /// <summary>
        /// 征免
        /// </summary>
        public string lvyrlfModecdName { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public string ucnsVerno { get; set; }

        /// <summary>
        /// 唛头及备注
        /// </summary>
        public string clyMarkcdName { get; set; }

        /// <summary>
        /// 备用字段3
        /// </summary>
        public string param3 { get; set; }
    }
}
