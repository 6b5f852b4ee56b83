/*
 * Describes one permission rule. It names a form and a control on that form, and carries an
 * integer validation type and a boolean flag. It also names a second control with an expected
 * value, and holds a message string and an untyped object. Every member is a private field behind
 * a get/set property with inlining disabled. No property validates or transforms its value, so the
 * class itself enforces no relation between its fields.
 */
namespace BgdDown
{
    public partial class Privilege
    {
        /// <summary>
        /// String fields stay null, not empty, until assigned, so comparisons on them must allow
        /// for null.
        /// </summary>
        private string formName;
        private string formControlName;
        /// <summary>
        /// Defaults to zero. The shown code attaches no meaning to any value, so how a number is
        /// read rests entirely with the code that consumes it.
        /// </summary>
        private int validationType;
        /// <summary>
        /// Defaults to false when never set, which a reader cannot tell apart from an explicit
        /// false.
        /// </summary>
        private bool isPrivilege;
        private string validationControlName;
        private string validationControlValue;
        /// <summary>
        /// Holds text paired with the rule; it may be null when none was supplied.
        /// </summary>
        private string msg;
        /// <summary>
        /// Untyped slot: readers must cast on each read, and a cast to the wrong type throws
        /// InvalidCastException at that point.
        /// </summary>
        private object tag;

        public string FormName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return formName;
            }
            // Stores the value exactly as given, including null or an empty string; nothing checks
            // that a form of this name exists.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                formName = value;
            }
        }

        public string FormControlName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return formControlName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                formControlName = value;
            }
        }

        public int ValidationType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return validationType;
            }
            // Accepts any integer, negative ones included, since no range is enforced.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                validationType = value;
            }
        }

        public bool IsPrivilege
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return isPrivilege;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                isPrivilege = value;
            }
        }

        public string ValidationControlName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return validationControlName;
            }
            // Like the other setters, this keeps the value unchecked, so this name need not match
            // any real control.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                validationControlName = value;
            }
        }

        public string ValidationControlValue
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return validationControlValue;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                validationControlValue = value;
            }
        }

        public string Msg
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return msg;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                msg = value;
            }
        }

        public object Tag
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] get
            {
                return tag;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)] set
            {
                tag = value;
            }
        }
    }
}
