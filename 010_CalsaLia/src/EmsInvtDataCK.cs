/*
 * Bundles an EmsInvtHeadCK, an EmsInvtDecHeadCK, six entry lists and a text. EmsInvtData holds one
 * instance in _exportData.
 */
using System.Collections.Generic;

namespace CalsaLia
{
	public class EmsInvtDataCK
	{
		private EmsInvtHeadCK _head;

		private List<EmsInvtExtCK> _extList;

		private List<EmsInvtWarehouse> _warehouseList;

		private List<EmsInvtGoods> _goodsList;

		private EmsInvtDecHeadCK _decHead;

		private List<EmsInvtDecItemCK> _decItemList;

		private List<EmsInvtCbecBill> _cbecBillList;

		private List<EmsInvtAcmp> _acmpList;

		private string _text;
	}
}
