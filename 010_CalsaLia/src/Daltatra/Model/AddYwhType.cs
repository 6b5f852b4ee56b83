using System.ComponentModel;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// Type1 limits the selection to the start and end range of business numbers.
    /// </summary>
    public enum AddYwhType
    {
        /// <summary>
        /// 所有
        /// </summary>
        [Description("所有")]
        Type0,

        /// <summary>
        /// 介于起始业务号和结束业务号之间
        /// </summary>
        [Description("起止业务号")]
        Type1,

    }
}
