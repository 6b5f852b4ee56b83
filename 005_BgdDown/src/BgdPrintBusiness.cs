/*
 * Singleton entry point for building the data needed to print a declaration from its XML string,
 * in portrait (two or four copies) or landscape layout, for both plain and JkBgd input. Every
 * method as written returns null, so callers get no print data from it.
 */
using BgdOperate;
using System.Data.SQLite;


namespace BgdDown
{
    public class BgdPrintBusiness
    {
        /// <summary>
        /// Created when the class is first used; because the constructor is private, this field is
        /// the only way to get an instance.
        /// </summary>
        public static BgdPrintBusiness instance = new BgdPrintBusiness();

        BgdOperate.BgdPrintHelper bgdprinthelper;

        private BgdPrintBusiness()
        {
        }

        /// <summary>
        /// 获取竖版报关单(两联或四联)页面打印需要的信息
        /// </summary>
        /// <param name="bgdStr">bgd联网版报关单xml信息字符串</param>
        /// <param name="BgdPrintType">报关单打印类型,2,4</param>
        /// <returns>报关单打印需要的信息</returns>
        public BgdPrintInfo GetBgdPrintInfo(string bgdStr, int BgdPrintType)
        {
            return null;
            
        }

        /// <summary>
        /// 获取横版打印信息
        /// </summary>
        /// <param name="bgdStr"></param>
        /// <returns></returns>
        public BgdPrintInfo_20180801 GetBgdPrintInfo_hengban(string bgdStr)
        {
            return null;
        }

        /// <summary>
        /// 页面打印实体，还未打印出报关单
        /// </summary>
        /// <param name="bgdStr">报关单联网版实体字符串</param>
        /// <returns>页面打印时的实体类</returns>
        public BgdPrintInfo GetbgdPrintInfoByJkBgd(string bgdStr, int BgdPrintType)
        {
            return null;
        }

        /// <summary>
        /// 根据出口报关单获取横版打印信息
        /// </summary>
        /// <param name="bgdStr">xml形式的字符串</param>
        /// <returns>横版打印信息实体类</returns>
        public BgdPrintInfo_20180801 GetJkBgdPrintInfo_HengBan(string bgdStr)
        {
            return null;
        }

        private string GetTipWatermark()
        {
            return null;
        }

    }
}
