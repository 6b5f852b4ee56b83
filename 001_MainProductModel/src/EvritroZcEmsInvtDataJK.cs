/*
 * Bundles every part of one electronic-ledger change request into a single object, so the whole
 * request can be passed between layers as one unit. Each part is a private field exposed through a
 * get/set property that does no checks and has no side effects, and the property names differ from
 * the field names. No field is initialized, so every header and list is null until a caller
 * assigns it. A caller must assign a new list before adding items to it.
 */
using System.Collections.Generic;
using MainProduct;

namespace MainProduct.Model
{
    public partial class EvritroZcEmsInvtDataJK
    {

        /// <summary>
        /// There is one header per request, and the fields below hold line-level collections. The
        /// lists are tied to this header only by sitting in the same object, so keeping them
        /// consistent is up to whoever fills it.
        /// </summary>
        private t_evritro_ZcEmsInvtHeadJK invtHead;
        private List<t_evritro_ZcEmsInvtExtJK> invtList;
        private List<t_evritro_ZcEmsInvtWarehouse> WarehouseList;
        private List<t_evritro_ZcEmsInvtGoods> GoodList;
        private t_evritro_ZcEmsInvtDecHeadJK decHead;
        private List<t_evritro_ZcEmsInvtDecItemJK> decList;
        private List<t_evritro_ZcEmsInvtCbecBill> cbecBtList;
        private List<t_evritro_ZcEmsInvtAcmp> acmpList;
        /// <summary>
        /// This is a plain string with no allowed set of values enforced here, and listStat returns
        /// whatever was stored, unchanged.
        /// </summary>
        private string _listStat;

        /// <summary>
        /// 电子账册change单主单
        /// </summary>
        public t_evritro_ZcEmsInvtHeadJK invtHeadType
        {
            get { return invtHead; }
            set { invtHead = value; }
        }

        /// <summary>
        /// 电子账册change单明细
        /// </summary>
        public List<t_evritro_ZcEmsInvtExtJK> invtListType
        {
            get { return invtList; }
            set { invtList = value; }
        }


        /// <summary>
        /// 电子账册change单仓库
        /// </summary>
        public List<t_evritro_ZcEmsInvtWarehouse> invtWarehouseType
        {
            get { return WarehouseList; }
            set { WarehouseList = value; }
        }


        /// <summary>
        /// 电子账册change单商品
        /// </summary>
        public List<t_evritro_ZcEmsInvtGoods> invtGoodsType
        {
            get { return GoodList; }
            set { GoodList = value; }
        }

        /// <summary>
        /// 电子账册change单报关清单主单
        /// </summary>
        public t_evritro_ZcEmsInvtDecHeadJK invtDecHeadType
        {
            get { return decHead; }
            set { decHead = value; }
        }


        /// <summary>
        /// 电子账册change单报关清单明细
        /// </summary>
        public List<t_evritro_ZcEmsInvtDecItemJK> invtDecListType
        {
            get { return decList; }
            set { decList = value; }
        }


        /// <summary>
        /// 账册经营范围和企业经营范围的对应关系
        /// </summary>
        public List<t_evritro_ZcEmsInvtCbecBill> invtCbecBill
        {
            get { return cbecBtList; }
            set { cbecBtList = value; }
        }

        /// <summary>
        /// Holds the attached documents for the request; like the other lists it is null until
        /// assigned.
        /// </summary>
        public List<t_evritro_ZcEmsInvtAcmp> AcmpList
        {
            get { return acmpList; }
            set { acmpList = value; }
        }
        /// <summary>
        /// 运行状态
        /// </summary>
        public string listStat
        {
            get { return _listStat; }
            set { _listStat = value; }
        }

    }
}
