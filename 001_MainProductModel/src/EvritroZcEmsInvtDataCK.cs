using System.Collections.Generic; 
using System.Runtime.CompilerServices; 

#nullable enable 
namespace MainProduct.Model 
{
    /// <summary>
    /// Outbound bundle built from t_evritro_ZcEms types. None of its element types are shared with
    /// EvritroEmsInvtDataCK.
    /// </summary>
    public class EvritroZcEmsInvtDataCK
    {
        private t_evritro_ZcEmsInvtHeadCK head;

        private List<t_evritro_ZcEmsInvtExtCK> extList;

        private List<t_evritro_ZcEmsInvtWarehouse> warehouseList;

        private List<t_evritro_ZcEmsInvtGoods> goodsList;

        private t_evritro_ZcEmsInvtDecHeadCK decHead;

        private List<t_evritro_ZcEmsInvtDecItemCK> decItemList;

        private List<t_evritro_ZcEmsInvtCbecBill> cbecBillList;

        private List<t_evritro_ZcEmsInvtAcmp> acmpList;

        private string key;
    }
}
