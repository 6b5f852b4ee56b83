using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    /// <summary>
    /// 暂存单单据明细 Model
    /// </summary>
    public partial class t_evritro_ZcEmsItem:SqliteModelBase ,ILabelBase
    {
        /// <summary>
        /// 标签号码
        /// </summary>
        private string _labelInfo;
        /// <summary>
        /// 电子单据是否已经推送
        /// </summary>
        private string _st_pushEle;
        /// <summary>
        /// 实体单据是否已经推送
        /// </summary>
        private string _st_pushEntity;
        /// <summary>
        /// 即时库存货物是否已经推送
        /// </summary>
        private string _st_pushJSKC;
        /// <summary>
        /// 库位
        /// </summary>
        private string _LOC;
        /// <summary>
        /// 托盘号
        /// </summary>
        private string _palletno;
        /// <summary>
        /// 货物消费使用标注
        /// </summary>
        private string _CusFiled;
        /// <summary>
        /// 备案料件序号
        /// </summary>
        private string _filePlantGdsSeqno;
        /// <summary>
        /// 账册编号
        /// </summary>
        private string _putrecNo;
        /// <summary>
        /// 出入库预处理序号
        /// </summary>
        private string _PreRownum;
        /// <summary>
        /// 境内收发货人
        /// </summary>
        private string _fdfr;
        /// <summary>
        /// 品名
        /// </summary>
        private string _GdsNm;
        /// <summary>
        /// 商品编码
        /// </summary>
        private string _GdsMtno;
        /// <summary>
        /// 法定数量
        /// </summary>
        private string _DclUomLqty;
        /// <summary>
        /// 法定单位
        /// </summary>
        private string _DclUomCod;
        /// <summary>
        /// 计量单位
        /// </summary>
        private string _RunUomCod;
        /// <summary>
        /// 申报数量
        /// </summary>
        private string _DclUomLqty1;
        /// <summary>
        /// 申报计量单位
        /// </summary>
        private string _RunUomCod1;
        /// <summary>
        /// 起源国(地区)
        /// </summary>
        private string _OriginCountry;
        /// <summary>
        /// 件数
        /// </summary>
        private string _Pcount;
        /// <summary>
        /// 包装种类
        /// </summary>
        private string _WrapType;
        /// <summary>
        /// 毛重
        /// </summary>
        private string _GW;
        /// <summary>
        /// 打印的标签集合ID
        /// </summary>
        private List<Guid> _listLabel;
        /// <summary>
        /// 打印的标签集合的名称
        /// </summary>
        private List<string> _listLabelName;
        /// <summary>
        /// 拼箱号（CFSLoadNo）
        /// </summary>
        private string _strCFSLoadNo;
        /// <summary>
        /// 自编号
        /// </summary>
        private string _customsSelfNo;
    }
}
