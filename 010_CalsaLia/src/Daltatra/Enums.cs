/*
 * Declares the enumerations the rebate client uses to choose a commodity code lookup, a printable
 * report, a filing step, and two two-way options. The PrintTypeEnum attribute puts a label and
 * template path strings on each PrintType member.
 */
using System;
using CalsaLia.Common.Helper;
using Newtonsoft.Json;

namespace CalsaLia.Daltatra
{
    namespace Model
    {
        /// <summary>
        /// Type
        /// </summary>
        public enum AddYwhType
        {
            /// <summary>
            /// Type0 is 0, so it is also the value of default(AddYwhType) and of any unset field of
            /// this type.
            /// </summary>
            Type0 = 0,
            Type1 = 1,
        }

        /// <summary>
        /// CmCodeType 
        /// </summary>
        public enum CmCodeType
        {
            /// <summary>
            /// 获取海关商品编码
            /// </summary>
            HgCmcodeInfo = 1,

            /// <summary>
            /// Numbering starts at 1, so default(CmCodeType), which is 0, matches none of these
            /// lookups.
            /// </summary>
            LmyclCmcode = 2,
            JgwCmcode = 3,
            BymsCodeForPage = 4,
            queryCfhwCodeforPage = 5,
            queryZsspcode = 6,
            queryJybsyclCode = 7,
        }

        /// <summary>
        /// 打印类型
        /// </summary>
        public enum PrintType
        {
            /// <summary>
            /// The arguments are a label, a path under /sb and a path under /ysb, and some reports
            /// add two more short keys. The first two reports leave the /ysb path empty.
            /// </summary>
            [PrintTypeEnum("疑点概述", "/sb/ysydgs.cpt", "")]
            YsbYdgs = 1,
            [PrintTypeEnum("疑点反馈", "/sb/ysyd.cpt", "")]
            YsbYdfk = 2,
            [PrintTypeEnum("汇总表", "/sb/wmhz.cpt", "/ysb/wmhz.cpt", "tshz", "sb_tshz")]
            TsHz = 3,
            [PrintTypeEnum("封面", "/sb/cover.cpt", "/ysb/ysb_cover.cpt", "cover", "sb_cover")]
            Cover = 4,
            [PrintTypeEnum("出口明细申报表", "/sb/wmckmx.cpt", "/ysb/wmckmx.cpt", "tssb", "sb_tssb")]
            TssbData = 5,
            [PrintTypeEnum("进货明细申报表", "/sb/wmjhmx.cpt", "/ysb/wmjhmx.cpt", "tsjh", "sb_tsjh")]
            TsjhData = 6,
            [PrintTypeEnum("海关商品码调整申报表", "/sb/ysb_cmdy_sb.cpt", "/ysb/ysb_cmdy_sb.cpt", "cmdy", "sb_cmdy")]
            CmCodeTz = 7,
            [PrintTypeEnum("出口企业情况说明表", "/sb/qksm.cpt", "/ysb/qksm.cpt", "qksm", "sb_qksm")]
            Qksm=8,
            /// <summary>
            /// Hwba, Cksh and Bnsh leave the /sb path empty, and only Hwba passes the two extra
            /// keys.
            /// </summary>
            [PrintTypeEnum("出口货物备案单证目录", "", "/ysb/hwba_sb.cpt", "hwba", "hwba")]
            Hwba=9,
            [PrintTypeEnum("出口收汇", "", "/ysb/hwsh.cpt")]
            Cksh=10,
            [PrintTypeEnum("不能收汇", "", "/ysb/hwbnsh.cpt")]
            Bnsh=11,
        }

        /// <summary>
        /// 退税申报步骤
        /// </summary>
        public enum TssbStep
        {
            /// <summary>
            /// Steps start at 1, so 0 is not a declared step.
            /// </summary>
            Jc = 1,
            Dsb = 2,
            Sb = 3,
            Ysb = 4,
        }

        /// <summary>
        /// Type
        /// </summary>
        public enum XhSortType
        {

            /// <summary>
            /// Type0 = 0 makes it the default value of XhSortType.
            /// </summary>
            Type0 = 0,

            Type1 = 1,


        }
    }
}
