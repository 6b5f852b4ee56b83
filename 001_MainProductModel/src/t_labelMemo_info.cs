/*
 * Holds one link row: a business record's Yw_ID string paired with a label's Guid Label_ID and a
 * Moduel number, each a [Column] property over a plain field.
 */
using System;


namespace MainProduct.Model
{
    /// <summary>
    /// 关联表
    /// </summary>
    public partial class t_labelMemo_info : SqliteModelBase
    {
        public t_labelMemo_info()
            : base()
        { }

        Guid _ID;

        string _Yw_ID;

        Guid _Label_ID;

        int _Moduel;

        [Column]
        public Guid ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        [Column]
        public int Moduel
        {
            get { return _Moduel; }
            set { _Moduel = value; }
        }

        [Column]
        public Guid Label_ID
        {
            get { return _Label_ID; }
            set { _Label_ID = value; }
        }

        [Column]
        public string Yw_ID
        {
            get { return _Yw_ID; }
            set { _Yw_ID = value; }
        }

        /// <summary>
        /// The runtime runs this once, before the first instance or static member use, so
        /// registration always precedes any use of the class.
        /// </summary>
        static t_labelMemo_info()
        {
            SqliteAttrHelper.Register<t_labelMemo_info>();
        }
    }
}
