/*
 * Enumerations whose members carry display text through DescriptionAttribute, plus ReportType and
 * SqlAttribute metadata that other code has to read by reflection to title reports or run lookup
 * queries. A statistics choice combines a period (TjType), a comparison kind (TjFsType) and a
 * report kind (TjReportType), and the report kind's numbering mirrors the comparison kind. The
 * file also holds module codes, a value struct for a computed rate, exchange-rate date options,
 * small option switches and the ILabelBase contract, which exposes a record ID, its label IDs and
 * its label text.
 */
using System;

using System.Collections.Generic;

using System.Linq;


using System.ComponentModel;

namespace BgdDown
{
    /// <summary>
    /// Period of a statistics query; values 0 to 2 run from the shortest period to the longest.
    /// </summary>
    public enum TjType
    {
        [Description("月度")]
        Month=0,
        [Description("季度")]
        Quarter=1,
        [Description("年度")]
        Year=2
    }

    /// <summary>
    /// Comparison kind: TB is year-on-year, HB is period-on-period and ZB is share of total; its
    /// values 0, 1 and 2 equal the units digit of TjReportType.
    /// </summary>
    public enum TjFsType
    {
        [Description("同比")]
        TB=0,
        [Description("环比")]
        HB=1,
        [Description("占比")]
        ZB=2,
        /// <summary>
        /// 子窗口
        /// </summary>
        [Description("子窗口")]
        Window=3,
    }
 
    /// <summary>
    /// The tens digit groups a dimension (1 export value, 2 transaction mode, 3 port, up to 10
    /// currency) and the units digit is the TjFsType value, so CkkaZbTj = 32 gives 32 % 10 = 2 =
    /// ZB. Every value is explicit, so declaration order does not matter and CkeHbTj = 11 may come
    /// before CkeTbTj = 10.
    /// </summary>
    public enum TjReportType
    {
        [Description("图表和报表")]
        None = 0,
        [Description("图表")]
        Chart = 1,
        [Description("报表")]
        Report = 2,

        /// <summary>
        /// The two export-value kinds carry no ReportType, so a lookup of that attribute finds none
        /// for them.
        /// </summary>
        [Description("出口额环比统计")]
        CkeHbTj = 11,
        [Description("出口额同比统计")]
        CkeTbTj = 10,

        /// <summary>
        /// Year-on-year and period-on-period titles have two placeholders, {0} and {1}, while share
        /// titles are fixed text; the second and third arguments give the dimension's short code
        /// and its caption.
        /// </summary>
        [Description("成交方式同比统计")]
        [ReportType("成交方式（{0}）{1}出口额（美元）同比统计", "cjfs", "成交方式")]
        CjfsTbTj = 20,

        [Description("成交方式环比统计")]
        [ReportType("成交方式（{0}）{1}出口额（美元）环比统计", "cjfs", "成交方式")]
        CjfsHbTj = 21,

        [Description("成交方式占比统计")]
        [ReportType("成交方式占比统计", "cjfs", "成交方式")]
        CjfsZbTj = 22,

        [Description("出口口岸同比统计")]
        [ReportType("出口口岸（{0}）{1}出口额（美元）同比统计", "ckka", "出口口岸")]
        CkkaTbTj = 30,
        [ReportType("出口口岸（{0}）{1}出口额（美元）环比统计", "ckka", "出口口岸")]
        [Description("出口口岸环比统计")]
        CkkaHbTj = 31,

        /// <summary>
        /// Some members also pass a number (5, 10 or -1) and a true flag; members without them get
        /// whatever the attribute constructor supplies.
        /// </summary>
        [Description("出口口岸占比统计")]
        [ReportType("出口口岸占比统计", "ckka", "出口口岸",5)]
        CkkaZbTj = 32,

        [ReportType("出口国家（{0}）{1}出口额（美元）同比统计", "mdd", "出口国家",-1,true)]
        [Description("出口国家同比统计")]
        CkgjTbTj = 40,
        [ReportType("出口国家（{0}）{1}出口额（美元）环比统计", "mdd", "出口国家",-1,true)]
        [Description("出口国家环比统计")]
        CkgjHbTj = 41,
        [ReportType("出口国家占比统计", "mdd", "出口国家", 5, true)]
        [Description("出口国家占比统计")]
        CkgjZbTj = 42,

        [ReportType("运输方式（{0}）{1}出口额（美元）同比统计", "ysfs", "运输方式")]
        [Description("运输方式同比统计")]
        YsfsTbTj = 50,
        [ReportType("运输方式（{0}）{1}出口额（美元）环比统计", "ysfs", "运输方式")]
        [Description("运输方式环比统计")]
        YsfsHbTj = 51,

        [Description("运输方式占比统计")]
        [ReportType("运输方式占比统计", "ysfs", "运输方式")]
        YsfsZbTj = 52,

        [ReportType("结汇方式（{0}）{1}出口额（美元）同比统计", "jhfs", "结汇方式")]
        [Description("结汇方式同比统计")]
        JhfsTbTj = 60,
        [ReportType("结汇方式（{0}）{1}出口额（美元）环比统计", "jhfs", "结汇方式")]
        [Description("结汇方式环比统计")]
        JhfsHbTj = 61,

        [Description("结汇方式占比统计")]
        [ReportType("结汇方式占比统计", "jhfs", "结汇方式")]
        JhfsZbTj = 62,

        [ReportType("境内货源地（{0}）{1}出口额（美元）同比统计", "jnhyd", "境内货源地")]
        [Description("境内货源地同比统计")]
        JnhydTbTj = 70,

        [Description("境内货源地环比统计")]
        [ReportType("境内货源地（{0}）{1}出口额（美元）环比统计", "jnhyd", "境内货源地")]
        JnhydHbTj = 71,

        [ReportType("境内货源地占比统计", "jnhyd", "境内货源地")]
        [Description("境内货源地占比统计")]
        JnhydZbTj = 72,

        /// <summary>
        /// The commodity-code comparisons pass 10, while the commodity-code share report passes 5.
        /// </summary>
        [Description("商品编号同比统计")]
        [ReportType("商品编号（{0}）{1}出口额（美元）同比统计", "spbh", "商品编号",10,true)]
        SpbhTbTj = 80,

        [Description("商品编号环比统计")]
        [ReportType("商品编号（{0}）{1}出口额（美元）环比统计", "spbh", "商品编号", 10, true)]
        SpbhHbTj = 81,

        [Description("商品编号占比统计")]
        [ReportType("商品编号占比统计", "spbh", "商品编号", 5, true)]
        SpbhZbTj = 82,

        [ReportType("贸易方式（{0}）{1}出口额（美元）同比统计", "myfs", "贸易方式")]
        [Description("贸易方式同比统计")]
        MyfsTbTj = 90,

       [Description("贸易方式环比统计")]
       [ReportType("贸易方式（{0}）{1}出口额（美元）环比统计", "myfs", "贸易方式")]
        MyfsHbTj = 91,

        [ReportType("贸易方式占比统计", "myfs", "贸易方式")]
        [Description("贸易方式占比统计")]
        MyfsZbTj = 92,

        [Description("成交币值同比统计")]
        [ReportType("成交币值（{0}）{1}出口额（美元）同比统计", "bz", "成交币值",-1,true)]
        CjbzTbTj = 100,

        [ReportType("成交币值（{0}）{1}出口额（美元）环比统计", "bz", "成交币值",-1, true)]
        [Description("成交币值环比统计")]
        CjbzHbTj = 101,

        [ReportType("成交币值占比统计", "bz", "成交币值", -1, true)]
        [Description("成交币值占比统计")]
        CjbzZbTj = 102,

    }

    /// <summary>
    /// 模块枚举
    /// </summary>
    public enum Moduel
    {

        /// <summary>
        /// 出口报关单
        /// </summary>
        [Description("出口报关单")]
        CkBgd = 10,
        /// <summary>
        /// 进口报关单
        /// </summary>
        [Description("进口报关单")]
        JkBgd = 11,

        /// <summary>
        /// 增值税发票
        /// </summary>
        [Description("增值税发票")]
        ZzsFp = 13,

        /// <summary>
        /// 开具出口发票
        /// </summary>
        [Description("开具出口发票")]
        KjCkfp = 15,

        /// <summary>
        /// Values are not declared in order: 16 follows 17 and 18, and 12, 14 and 22 are unused, so
        /// stored codes must be matched by value rather than by position.
        /// </summary>
        [Description("收汇数据管理")]
        Shsjgl = 17,

        [Description("付汇数据管理")]
        Fhsjgl = 18,

        [Description("延期收汇数据管理")]
        YqShsjgl = 16,

        [Description("延期付汇数据管理")]
        YqFhsjgl = 19,

        [Description("未申报报关单")]
        WsbBgd = 20,

        [Description("已申报报关单")]
        YsbBgd = 21,

        [Description("视同出口自产货物")]
        Stckzchw = 23,
    }

    /// <summary>
    /// Each member's SqlAttribute holds a complete query whose column aliases serve as Chinese
    /// display headers. The declaration queries sort by contract number, but the receipt and
    /// payment queries have no ORDER BY, so their row order is left to the database.
    /// </summary>
    public enum FindType
    {
        [SqlAttribute("select bgd_no as '出口报关单号',htxyh as '合同协议号' from t_ckbgd_info order by htxyh")]
        [Description("出口报关单")]
        CkBgd=0,
        [Description("进口报关单")]
        [SqlAttribute("select bgd_no as '进口报关单号',htxyh as '合同协议号' from t_jkbgd_info order by htxyh")]
        JkBgd=1,
        [SqlAttribute("select rptNo as '申报单号',custName as '付汇人名称',txRem as '交易附言' from t_ShData_info")]
        [Description("收汇数据")]
        Sh=2,
        [SqlAttribute("select rptNo as '申报单号',custName as '收汇人名称',contractNo as '合同号' from  t_FhData_info")]
        [Description("付汇数据")]
        Fh=3
    }

    /// <summary>
    /// Mutable value type: copies are independent, and default(Result) has Rate 0, Difference 0 and
    /// both string fields null.
    /// </summary>
    public struct Result
    {
        public decimal Rate;
        public string ComputeTimes;
        public string UseTime;
        public int Difference;

    }

    public enum BgdType
    { 
        /// <summary>
        /// 进料
        /// </summary>
        Jg=0,
        /// <summary>
        /// 来料
        /// </summary>
        Bs=1
    }

    /// <summary>
    /// 海关汇率设置方式
    /// </summary>
    public enum HlConfigType
    {

        [Description("当月一号")]
        FirstDay=0,

        [Description("当月第一个工作日")]
        FirstWorkingDay=1,

        [Description("海关标准设置")]
        HgWay=2,

        [Description("美元报价")]
        美元报价=3,

        [Description("港币报价")]
        港币报价=4,

    }

    /// <summary>
    /// Zero is the default value, so an unset AreaType reads as New.
    /// </summary>
    public enum AreaType
    { 
        New = 0,
        Old = 1,
        /// <summary>
        /// 验证码地址取自登录页
        /// </summary>
        Zj = 2,
        /// <summary>
        /// 济南口岸
        /// </summary>
        JN = 3,
        /// <summary>
        /// 青岛口岸
        /// </summary>
        QD = 4
    }


    public enum Tssbtype
    {
        SC = 0,
        WM = 1
    }

    /// <summary>
    /// Member names are lowercase, and a case-sensitive Enum.Parse accepts only these exact
    /// spellings.
    /// </summary>
    public enum ValidationType
    {
        common = 0,
        count = 1,
        wssb = 2
    }

    /// <summary>
    /// None is -1, so default(SbSysType) and an unset field are LongTu (0), not None.
    /// </summary>
    public enum SbSysType
    {
        None=-1,
        LongTu=0,
        QingTian=1,
    }

    /// <summary>
    /// 标签类型
    /// </summary>
    public enum LabelType
    {
        /// <summary>
        /// 增加
        /// </summary>
        Add = 0,
        /// <summary>
        /// 移除
        /// </summary>
        Remove = 1,
        /// <summary>
        /// 管理
        /// </summary>
        Manager=2,
        /// <summary>
        /// 自定义
        /// </summary>
        Customize = 3
    }



    /// <summary>
    /// 标签操作接口
    /// </summary>
    public interface ILabelBase
    {
        /// <summary>
        /// 业务ID
        /// </summary>
        string Yw_ID { get;}

        /// <summary>
        /// 标签ID集合
        /// </summary>
        List<Guid> LabelIDList { get; set; }

        /// <summary>
        /// 标签内容
        /// </summary>
        string LabelStr { get; set; }

        /// <summary>
        /// 对应的标签
        /// </summary>
        Guid label_info_map_item { get; set; }
    }
}
