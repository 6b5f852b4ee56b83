using Newtonsoft.Json;

namespace CalsaLia
{
	/**
	 * 概要:备案仓库实体 对应表CK_ems_invt_warehouse
	 */
	public class EmsInvtWarehouse
	{
		/**备案编号*/
		private string emsNo;
		/**用出入库表头表尾流水号关联*/
		private string serialNo;
		/** 归类序号 **/
		public string gNo { get; set; }
		/** 库存表流水号 **/
		public string sasStockNo { get; set; }
	}
}
