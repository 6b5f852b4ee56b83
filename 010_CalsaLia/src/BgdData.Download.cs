/*
 * The members of the single-window declaration replies that the declaration download reads: the
 * customs number of a list row, and a declaration's head values and goods lines (the detail reply
 * preDecHeadVo.mainData), under the portal's field names.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public partial class queryDecBusi
    {
        /// <summary>
        /// 海关编号
        /// </summary>
        public string entryId { get; set; }
    }

    public partial class BgdData
    {
        public string cusCiqNo { get; set; }     //统一编号
        public string entryId { get; set; }      //海关编号
        public string ieFlag { get; set; }       //进出口标志 I/E
        public string iEDate { get; set; }       //进出口日期 yyyyMMdd
        public string declDate { get; set; }     //申报日期
        public string tradeCode { get; set; }    //境内收发货人代码
        public string tradeName { get; set; }    //境内收发货人名称
        public string ownerCode { get; set; }    //生产销售/消费使用单位代码
        public string ownerName { get; set; }
        public string agentCode { get; set; }    //申报单位
        public string agentName { get; set; }
        public string tradeMode { get; set; }    //监管方式
        public string trafMode { get; set; }     //运输方式
        public string tradeCountry { get; set; } //贸易国（地区）
        public string contrNo { get; set; }      //合同协议号
        public string billNo { get; set; }       //提运单号
        public string packNo { get; set; }       //件数
        public string grossWet { get; set; }     //毛重
        public string netWt { get; set; }        //净重
        public string cusDecStatus { get; set; }
        public string cusDecStatusName { get; set; }

        /// <summary>
        /// 商品信息（回复中的 goodsList）
        /// </summary>
        public List<BgdGoodsData> GoodsList { get { return goodsList; } set { goodsList = value; } }
    }

    public partial class BgdGoodsData
    {
        public string gnum { get; set; }          //项号
        public string codeTs { get; set; }        //商品编号
        public string gname { get; set; }         //商品名称
        public string gmodel { get; set; }        //规格型号
        public string qty1 { get; set; }          //成交数量
        public string unit { get; set; }          //成交单位
        public string declPrice { get; set; }     //单价
        public string totalPrice { get; set; }    //总价
        public string tradeCurr { get; set; }     //币制
        public string originCountry { get; set; }
        public string destCountry { get; set; }
    }
}
