/*
 * Lists the printable reports as numbered PrintType values, each tagged with a
 * PrintTypeEnumAttribute that carries a caption, two .cpt template paths and, on most members, two
 * data-source names.
 */
using System;

namespace CalsaLia.Daltatra.Model
{
    public enum PrintType
    {
        /// <summary>
        /// YsbYdgs and YsbYdfk give an empty third argument and no source names, while Hwba, Cksh
        /// and Bnsh give an empty second argument, so a template path can be an empty string.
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
        Qksm = 8,
        [PrintTypeEnum("出口货物备案单证目录", "", "/ysb/hwba_sb.cpt", "hwba", "hwba")]
        Hwba = 9,
        [PrintTypeEnum("出口收汇", "", "/ysb/hwsh.cpt")]
        Cksh = 10,
        [PrintTypeEnum("不能收汇", "", "/ysb/hwbnsh.cpt")]
        Bnsh = 11,
    }

    public sealed partial class PrintTypeEnumAttribute : Attribute
    {
        /// <summary>
        /// Each property reads and writes a private field of the partial attribute class: Url and
        /// UrlBgd hold separate template paths, and DataSource and DataSourceServer hold separate
        /// source names.
        /// </summary>
        public string Caption { get => _name; set => _name = value; }

        public string Url { get => _sbReportlet; set => _sbReportlet = value; }

        public string UrlBgd { get => _ysbReportlet; set => _ysbReportlet = value; }

        public string DataSource { get => _ysbtype; set => _ysbtype = value; }

        public string DataSourceServer { get => _sbtype; set => _sbtype = value; }
    }
}
