/*
 * Mirrors EvritroEmsInvtDataCK field for field: one head, one declaration head, six lists and a
 * key string, with JK-suffixed types wherever the two bundles differ.
 */
using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Inbound counterpart of EvritroEmsInvtDataCK. Only the head, ext and declaration types differ.
    /// </summary>
    public class EvritroEmsInvtDataJK
    {
        private t_evritro_EmsInvtHeadJK head;

        private List<t_evritro_EmsInvtExtJK> extList;

        /// <summary>
        /// These four list element types match the CK bundle, so the same element instances can be
        /// placed in either bundle's lists.
        /// </summary>
        private List<t_evritro_EmsInvtWarehouse> warehouseList;

        private List<t_evritro_EmsInvtGoods> goodsList;

        private t_evritro_EmsInvtDecHeadJK decHead;

        private List<t_evritro_EmsInvtDecItemJK> decItemList;

        private List<t_evritro_EmsInvtCbecBill> cbecBillList;

        private List<t_evritro_EmsInvtAcmp> acmpList;

        private string key;
    }
}
