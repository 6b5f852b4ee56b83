/*
 * Plain holders with no logic of their own: PrintInfoItem keeps every field of a goods line as a
 * string, while JkBgdJoinBgdSub and BgdJoinBgdSub each carry one header object and one detail
 * object through public properties. Neither pair class links or checks its two parts, so callers
 * must keep a header and its detail consistent themselves.
 */
namespace BgdOperate
{
    /// <summary>
    /// 报关主单和明细类
    /// </summary>
    public class PrintInfoItem
    {
        #region 主单属性
        /// <summary>
        /// 序号
        /// </summary>
        public string Xh { get; set; }
        /// <summary>
        /// xh_BAN表外键
        /// </summary>
        public string Baxh { get; set; }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string Spbh { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string Spmc { get; set; }
        /// <summary>
        /// 规格型号
        /// </summary>
        public string Ggxh { get; set; }
        /// <summary>
        /// 申报单位
        /// </summary>
        public string Sldw { get; set; }
        /// <summary>
        /// 申报单位2
        /// </summary>
        public string Sldw_2 { get; set; }

        /// <summary>
        /// 措施申报单位
        /// </summary>
        public string Cjsldw { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public string Dj { get; set; }
        /// <summary>
        /// 总价
        /// </summary>
        public string Zj { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Bz { get; set; }

        /// <summary>
        /// 原产国/地区
        /// </summary>
        public string Ycg_Name { get; set; }
        /// <summary>
        /// 原产国/地区代码
        /// </summary>
        public string Ycg_Code { get; set; }

        /// <summary>
        /// 最终目的地
        /// </summary>
        public string Zzmdd_Name { get; set; }
        /// <summary>
        /// 最终目的地代码
        /// </summary>
        public string Zzmdd_Code { get; set; }

        /// <summary>
        /// 境内货源地
        /// </summary>
        public string Jnhyd_Code { get; set; }
        /// <summary>
        /// 境内货源地名称
        /// </summary>
        public string Jnhyd_Name { get; set; }

        /// <summary>
        /// 征免
        /// </summary>
        public string Zm_Code { get; set; }
        /// <summary>
        /// 征免名称
        /// </summary>
        public string Zm_Name { get; set; }

        /// <summary>
        /// 关税率
        /// </summary>
        public string Tsl { get; set; }
        #endregion
        /// <summary>
        /// Every property starts null. Prices and the duty rate are held as text, so any arithmetic
        /// on Dj, Zj or Tsl must first parse them and deal with null or non-numeric values.
        /// </summary>
        public PrintInfoItem() { }

    }

    public class JkBgdJoinBgdSub
    {
        /// <summary>
        /// Created when the holder is built, so jkbgd returns a usable header until a caller
        /// assigns null.
        /// </summary>
        T_jkbgd_info _jkbgd = new T_jkbgd_info();

        /// <summary>
        /// Created eagerly as well, so jkbgdSub is not null on a freshly built holder.
        /// </summary>
        T_jkbgdSub_info _jkbgdSub = new T_jkbgdSub_info();

        public T_jkbgd_info jkbgd
        {
            get { return _jkbgd; }
            set { _jkbgd = value; }
        }

        public T_jkbgdSub_info jkbgdSub
        {
            get { return _jkbgdSub; }
            set { _jkbgdSub = value; }
        }

        /// <summary>
        /// Needs no body, because the field initialisers already give each instance its own new
        /// header and detail objects.
        /// </summary>
        public JkBgdJoinBgdSub() { }

    }

    public class BgdJoinBgdSub
    {
        /// <summary>
        /// Created when the holder is built, so ckbgd is not null until a caller assigns null.
        /// </summary>
        T_ckbgd_info _ckbgd = new T_ckbgd_info();

        /// <summary>
        /// Filled eagerly for the same reason, so ckbgdSub starts with a usable detail object.
        /// </summary>
        T_ckbgdSub_info _ckbgdSub = new T_ckbgdSub_info();

        public T_ckbgd_info ckbgd
        {
            get { return _ckbgd; }
            set { _ckbgd = value; }
        }

        public T_ckbgdSub_info ckbgdSub
        {
            get { return _ckbgdSub; }
            set { _ckbgdSub = value; }
        }
        /// <summary>
        /// The field initialisers already run here, so each new pair starts with its own header and
        /// detail.
        /// </summary>
        public BgdJoinBgdSub() { }

    }
}
