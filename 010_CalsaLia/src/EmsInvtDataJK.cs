/*
 * Same layout as EmsInvtDataCK, but with the JK head, ext, dec-head and dec-item types.
 * EmsInvtData holds one instance in _importData.
 */
using System.Collections.Generic;

namespace CalsaLia
{
	public class EmsInvtDataJK
	{
		private EmsInvtHeadJK _head;

		private List<EmsInvtExtJK> _extList;

		private List<EmsInvtWarehouse> _warehouseList;

		private List<EmsInvtGoods> _goodsList;

		private EmsInvtDecHeadJK _decHead;

		private List<EmsInvtDecItemJK> _decItemList;

		private List<EmsInvtCbecBill> _cbecBillList;

		private List<EmsInvtAcmp> _acmpList;

		private string _text;
	}
}
