/*
 * Enums choosing download kind, mode and type; only BgdDownType members carry Description codes.
 */
using System.ComponentModel;

namespace BgdOperate
{
    #region 下载文件参数类

    public enum BgdDownType
    {
        [Description("rtx")]
        合格清单,
        [Description("fec")]
        Shadow,
        [Description("gpi")]
        Alternate
    }

    public enum BgdDownMode
    {
        /// <summary>
        /// Numbering starts at 1, so default(BgdDownMode), which is zero, names no member.
        /// </summary>
        Available = 1,
        DYCK = 2
    }

    public enum BgdType
    {
        Standard = 0,
        Fallback = 1
    }


        #endregion
}
