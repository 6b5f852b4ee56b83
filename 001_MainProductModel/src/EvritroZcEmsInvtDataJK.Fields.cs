using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Inbound counterpart of EvritroZcEmsInvtDataCK. Only the head, ext and declaration types differ.
    /// </summary>
    public partial class EvritroZcEmsInvtDataJK
    {
        private t_evritro_ZcEmsInvtHeadJK head;

        private List<t_evritro_ZcEmsInvtExtJK> extList;

        private List<t_evritro_ZcEmsInvtWarehouse> warehouseList;

        private List<t_evritro_ZcEmsInvtGoods> goodsList;

        private List<t_evritro_ZcEmsInvtDecItemJK> decItemList;

        private List<t_evritro_ZcEmsInvtCbecBill> cbecBillList;

        private string key;
    }
}
