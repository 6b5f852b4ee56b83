using System;

namespace MainProduct.Model
{
    /// <summary>
    /// _isSplit and _state are ints, and no allowed range is enforced here. Both default to 0 when
    /// not set.
    /// </summary>
    public partial class t_label_info : SqliteModelBase
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        private Guid _LabelId;
        /// <summary>
        /// 标签号码
        /// </summary>
        private string _labelInfo;
        /// <summary>
        /// 状态号码
        /// </summary>
        private string _stateInfo;
        /// <summary>
        /// 是否拆分
        /// </summary>
        private int _isSplit;
        /// <summary>
        /// 状态编号
        /// </summary>
        private int _state;
    }
}
