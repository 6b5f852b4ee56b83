/*
 * Defines several result shapes that callers fill in and return. Two classes derive from
 * MsgResult: one carries an object payload and the other a rows string. The declaration check
 * result stands alone and holds two parallel pairs of error type and grid data. PageInfo holds
 * paging settings and works out the page count from them.
 */
using CalsaLia.Daltatra.Model.Hl;
using System.Web;

namespace CalsaLia.Daltatra.Model
{
    /// <summary>
    /// 返回信息结果（用于普通查询时返回信息)
    /// </summary>
    public partial class MsgDataResult : MsgResult
    {
        //返回数据
        private object _data;

        /// <summary>
        /// Typed as object, so any payload fits, and a consumer must know the actual type and cast
        /// it.
        /// </summary>
        public object data
        {
            get
            {
                return _data;
            }

            set
            {
                _data = value;
            }
        }


    }

    /// <summary>
    /// 返回信息结果（用于普通查询时返回信息)
    /// </summary>
    public class MsgRowsResult : MsgResult
    {
        private string _rows;

        /// <summary>
        /// Held as a single string, unlike the typed list in MsgListResult.
        /// </summary>
        public string rows
        {
            get
            {
                return _rows;
            }

            set
            {
                _rows = value;
            }
        }
    }

    /// <summary>
    /// 报关校验结果类
    /// </summary>
    public partial class BgdCheckResult
    {
        /// <summary>
        /// Does not derive from MsgResult, so it has its own key and info fields but no message
        /// type.
        /// </summary>
        private string _msgKey;

        public string msgKey
        {
            get
            {
                return _msgKey;
            }

            set
            {
                _msgKey = value;
            }
        }
        private string _msgInfo;

        public string msgInfo
        {
            get
            {
                return _msgInfo;
            }

            set
            {
                _msgInfo = value;
            }
        }
        /// <summary>
        /// The Hl and Sp pairs of error type and grid data are set and read independently of each
        /// other.
        /// </summary>
        private string _errTypeHl;

        public string errTypeHl
        {
            get
            {
                return _errTypeHl;
            }

            set
            {
                _errTypeHl = value;
            }
        }

        private string _gridDataHl;

        public string gridDataHl
        {
            get
            {
                return _gridDataHl;
            }

            set
            {
                _gridDataHl = value;
            }
        }
        private string _errTypeSp;

        public string errTypeSp
        {
            get
            {
                return _errTypeSp;
            }

            set
            {
                _errTypeSp = value;
            }
        }

        private string _gridDataSp;

        public string gridDataSp
        {
            get
            {
                return _gridDataSp;
            }

            set
            {
                _gridDataSp = value;
            }
        }

    }

    /// <summary>
    /// 分页实体类
    /// </summary>
    public partial class PageInfo
    {
        private int total;

        public int Total
        {
            get { return total; }
            set { total = value; }
        }
        /// <summary>
        /// Defaults to 15 rows per page. If it is set to zero, reading PageCount throws
        /// DivideByZeroException.
        /// </summary>
        private int pageSize = 15;

        public int PageSize
        {
            get { return pageSize; }
            set { pageSize = value; }
        }

        private int currentPage = 1;
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }
        /// <summary>
        /// Recomputed on every read rather than stored, so it follows any later change to Total or
        /// PageSize.
        /// </summary>
        public int PageCount
        {
            get
            {
                return calculatePageCount();
            }
        }



        /// <summary>
        /// Rounds up by adding a page when there is a remainder. Total 31 with PageSize 15 gives 31
        /// / 15 = 2, remainder 1, so 3. Total 30 gives exactly 2, and Total 0 gives 0.
        /// </summary>
        private int calculatePageCount() {
            int result = Total / PageSize;
            if (Total % PageSize > 0)
            {
                result += 1;
            }
            return result;
        }
    }
}
