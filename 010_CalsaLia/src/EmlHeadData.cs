/*
 * Holds a message header object together with three strings: signature, status and customs
 * registration code. Each property reads and writes its own backing field with no checks, so
 * callers may set the parts in any order, and null or empty values pass through unchanged.
 */
using System.Runtime.CompilerServices;

namespace CalsaLia
{
    public partial class EmlHeadData
    {
        private EmlHead _emlHead;
        private string _sign;
        private string _status;
        private string _operCusRegCode;
        /// <summary>
        /// The constructor sets nothing, so every field stays null until a caller assigns it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EmlHeadData()
        {
        }
        public EmlHead nptsEmlHead
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _emlHead;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _emlHead = value;
            }
        }
        public string nptsSign
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _sign;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _sign = value;
            }
        }
        /// <summary>
        /// Status is free text, and no set of allowed values is enforced here.
        /// </summary>
        public string status
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _status;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _status = value;
            }
        }
        public string operCusRegCode
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return _operCusRegCode;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                _operCusRegCode = value;
            }
        }
    }
}
