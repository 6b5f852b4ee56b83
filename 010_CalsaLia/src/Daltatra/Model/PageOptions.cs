/*
 * Carries the paging input passed to CreatePageBuilder. It defaults to page 1 with 20 rows per
 * page, and the constructors override one or both values through the properties.
 */
using System.Runtime.CompilerServices;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 分页数据参数
    /// </summary>
    public partial class PageOptions
    {
        /// <summary>
        /// 页号
        /// </summary>
        private int _defaultPageIndex = 1;

        /// <summary>
        /// 页大小
        /// </summary>
        private int _defaultPageSize = 20;

        /// <summary>
        /// 页号
        /// </summary>
        public int PageIndex
        {
            //基于默认值生产
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _defaultPageIndex; }
            // No range check is made, so zero or negative values are stored as given.
            [MethodImpl(MethodImplOptions.NoInlining)] set { _defaultPageIndex = value; }
        }
        /// <summary>
        /// 页大小
        /// </summary>
        public int PageSize
        {
            [MethodImpl(MethodImplOptions.NoInlining)] get { return _defaultPageSize; }
            [MethodImpl(MethodImplOptions.NoInlining)] set { _defaultPageSize = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public PageOptions() 
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public PageOptions(int _PageIndex) 
        {
            // Only the page number changes here; the page size stays at 20.
            PageIndex = _PageIndex;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] public PageOptions(int _PageIndex,int _PageSize) 
        {
            // Both values are set through the properties, so they go unchecked, the same as
            // through the setters.
            PageIndex = _PageIndex;
            PageSize = _PageSize;
        }
    }
}
