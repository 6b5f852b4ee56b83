using System;

namespace MainProduct.Model
{
    /// <summary>
    /// A note attached to a printed label. _labelId and _headId are Guids that tie the note to a
    /// label and a declaration.
    /// </summary>
    public partial class t_labelMemo_info:SqliteModelBase
    {
        /// <summary>
        /// 标签ID
        /// </summary>
        private Guid _labelId;
        /// <summary>
        /// 类型
        /// </summary>
        private int _type;
        /// <summary>
        /// 单据ID
        /// </summary>
        private Guid _headId;
        /// <summary>
        /// 备注内容
        /// </summary>
        private string _memoInfo;
    }
}
