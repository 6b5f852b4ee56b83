/*
 * Bundles one head, one declaration head, six lists of related t_evritro_EmsInvt records and a key
 * string.
 */
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    public class EvritroEmsInvtDataCK
    {
        private t_evritro_EmsInvtHeadCK head;

        private List<t_evritro_EmsInvtExtCK> extList;

        /// <summary>
        /// The Warehouse, Goods, CbecBill and Acmp element types are shared with
        /// EvritroEmsInvtDataJK; the other types carry a CK suffix.
        /// </summary>
        private List<t_evritro_EmsInvtWarehouse> warehouseList;

        private List<t_evritro_EmsInvtGoods> goodsList;

        private t_evritro_EmsInvtDecHeadCK decHead;

        private List<t_evritro_EmsInvtDecItemCK> decItemList;

        private List<t_evritro_EmsInvtCbecBill> cbecBillList;

        private List<t_evritro_EmsInvtAcmp> acmpList;

        private string key;
    }
}
