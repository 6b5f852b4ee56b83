/*
 * Describes one privilege body row: the form and control it covers, how access is checked, whether
 * access is granted, and the message to show when the check fails. Stored values sit behind
 * [Column] properties, while ControlName, ValidationValueList and Tag have no [Column] mark and
 * are either derived or free-form.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MainProduct.Model
{
    /// <summary>
    /// 权限表体
    /// </summary>
    public partial class t_privilege_Sub : SqliteModelBase
    {
        //表头ID
        private string _ID;
        [Column]
        public string ID { get { return _ID; } set { _ID = value; } }

        //权限类型
        private int _privilegeType;
        [Column]
        public int privilegeType { get { return _privilegeType; } set { _privilegeType = value; } }

        //窗体名称
        private string _FormName;
        [Column]
        public string FormName { get { return _FormName; } set { _FormName = value; } }

        //控件名称
        private string _FormControlName;
        [Column]
        public string FormControlName { get { return _FormControlName; } set { _FormControlName = value; } }

        //验证方式  0 无需验证  1验证控件是否存在  2 查询列表值  3 查一个字段
        private int _ValidationType;
        [Column]
        public int ValidationType { get { return _ValidationType; } set { _ValidationType = value; } }

        //是否有权限 0 无权限  1 有权限
        private bool _IsPrivilege;
        [Column]
        public bool IsPrivilege { get { return _IsPrivilege; } set { _IsPrivilege = value; } }

        //列表类型：要验证的控件  表名
        private string _ValidationControlName;
        [Column]
        public string ValidationControlName { get { return _ValidationControlName; } set { _ValidationControlName = value; } }

        //可忽略
        private string _ValidationControlValue;
        [Column]
        public string ValidationControlValue { get { return _ValidationControlValue; } set { _ValidationControlValue = value; } }

        //验证失败
        private string _Msg;
        [Column]
        public string Msg { get { return _Msg; } set { _Msg = value; } }

        /// <summary>
        /// ControlName is a read-only alias that always returns ValidationControlName, so setting
        /// that property changes this one as well.
        /// </summary>
        public string ControlName
        {
            get
            {
                return ValidationControlName;
            }
        }

        public List<string> ValidationValueList
        {
            get
            {
                // Splits on commas with no trimming and no removal of empty entries, so "a,b"
                // gives ["a","b"], "a, b" gives ["a"," b"], and an empty string gives one empty
                // entry. A new list is built on every read, and ValidationControlValue must not be
                // null here.
                return ValidationControlValue.Split(',').ToList();
            }
        }

        private object _Tag;
        public object Tag { get { return _Tag; } set { _Tag = value; } }
    }
}
