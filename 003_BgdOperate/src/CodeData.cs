/*
 * Exposes eleven static code lists of CodeInfo pairs for lookups such as those in CodeDataObj. Each
 * list has its own private field and its own lock object. Each getter returns the shared list
 * reference itself, so every caller sees, and can alter, the same instance. The fields start as
 * empty lists, which a caller fills with the codes to look up.
 */
using System.Collections.Generic;

namespace BgdOperate
{
    public class CodeData
    {
        /// <summary>
        /// Each list has its own lock object, so one list's getter never waits on another list's
        /// lock.
        /// </summary>
        private readonly static object thread_Lock_MyfsList = new object();
        private static List<CodeInfo> _MyfsList = new List<CodeInfo>();
        public static List<CodeInfo> MyfsList
        {
            get
            {
                lock (CodeData.thread_Lock_MyfsList)
                {
                     

                }
                // The caller receives the list itself, not a copy, so adding or removing entries
                // changes it for every later reader.
                return _MyfsList;
            }
        }

        private readonly static object thread_Lock_CkkaList = new object();
        private static List<CodeInfo> _CkkaList = new List<CodeInfo>();
        public static List<CodeInfo> CkkaList
        {
            get
            {
                lock (CodeData.thread_Lock_CkkaList)
                {
                     
                }
                return _CkkaList;
            }
        }

        private readonly static object thread_Lock_GbList = new object();
        private static List<CodeInfo> _GbList = new List<CodeInfo>();
        public static List<CodeInfo> GbList
        {
            get
            {
                lock (CodeData.thread_Lock_GbList)
                {
                     
                }
                return _GbList;
            }
        }

        private readonly static object thread_Lock_JnhydList = new object();
        private static List<CodeInfo> _JnhydList = new List<CodeInfo>();
        public static List<CodeInfo> JnhydList
        {
            get
            {
                lock (CodeData.thread_Lock_JnhydList)
                {
                     
                }
                // Follows the same pattern as MyfsList: a separate lock object, with the shared
                // reference returned.
                return _JnhydList;
            }
        }

        private readonly static object thread_Lock_GjgkList = new object();
        private static List<CodeInfo> _GjgkList = new List<CodeInfo>();
        public static List<CodeInfo> GjgkList
        {
            get
            {
                lock (CodeData.thread_Lock_GjgkList)
                {
                     

                }
                return _GjgkList;
            }
        }


        private readonly static object thread_Lock_CjfsList = new object();
        private static List<CodeInfo> _CjfsList = new List<CodeInfo>();
        public static List<CodeInfo> CjfsList
        {
            get
            {
                lock (CodeData.thread_Lock_CjfsList)
                {

                }
                return _CjfsList;
            }
        }

        private readonly static object thread_Lock_JhfsList = new object();
        private static List<CodeInfo> _JhfsList = new List<CodeInfo>();
        public static List<CodeInfo> JhfsList
        {
            get
            {
                lock (CodeData.thread_Lock_JhfsList)
                {

                }
                return _JhfsList;
            }
        }

        private readonly static object thread_Lock_ZmxzList = new object();
        private static List<CodeInfo> _ZmxzList = new List<CodeInfo>();
        /// <summary>
        /// The public name TaxNatureList differs from its field and lock, which use Zmxz; all three
        /// names refer to this one list.
        /// </summary>
        public static List<CodeInfo> TaxNatureList
        {
            get
            {
                lock (CodeData.thread_Lock_ZmxzList)
                {

                }
                return _ZmxzList;
            }
        }

        private readonly static object thread_Lock_YsfsList = new object();
        private static List<CodeInfo> _YsfsList = new List<CodeInfo>();
        public static List<CodeInfo> YsfsList
        {
            get
            {
                lock (CodeData.thread_Lock_YsfsList)
                {

                }
                return _YsfsList;
            }
        }

        private readonly static object thread_Lock_BzList = new object();
        private static List<CodeInfo> _BzList = new List<CodeInfo>();
        public static List<CodeInfo> BzList
        {
            get
            {
                lock (CodeData.thread_Lock_BzList)
                {

                }
                return _BzList;
            }
        }

        private readonly static object thread_Lock_BzzlList = new object();
        private static List<CodeInfo> _BzzlList = new List<CodeInfo>();
        public static List<CodeInfo> BzzlList
        {
            get
            {
                lock (CodeData.thread_Lock_BzzlList)
                {

                }
                return _BzzlList;
            }
        }
    }
}
