/*
 * Generic response envelope: total and rows carry a paged listing, code, message and detail carry
 * the status, and data carries a single payload of type T. The class constraint lets data be null.
 * CalculatePage reads none of these fields and only turns an item count into a page count.
 */
using System.Collections.Generic;

namespace CalsaLia
{
    public class EmsRequestResult<T> where T : class
    {
        private int totalField;

        private List<T> rowsField;

        private int codeField;

        private string messageField;

        private string detailField;

        private T dataField;

        public int total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }

        public List<T> rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }

        public int code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string message
        {
            get
            {
                return this.messageField;
            }
            set
            {
                this.messageField = value;
            }
        }

        public string detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }

        public T data
        {
            get
            {
                return this.dataField;
            }
            set
            {
                this.dataField = value;
            }
        }

        /// <summary>
        /// 计算页数
        /// </summary>
        /// <param name="maxSeqNo">最大的序号</param>
        /// <param name="pageSize">页面大小</param>
        public int CalculatePage(int maxSeqNo, int pageSize)
        {
            double pageTmp = (double)maxSeqNo / (double)pageSize;
            int calculatePage;
            // Ceiling division: 25 items at 10 per page gives 25/10 + 1 = 3, and 20 gives exactly
            // 2. The pageTmp >= 1 test matters only when maxSeqNo is 0, so an empty result still
            // reports one page (0/10 + 1). A pageSize of 0 throws DivideByZeroException from the
            // integer % or /.
            if (pageTmp >= 1 && maxSeqNo % pageSize == 0)
            {
                calculatePage = maxSeqNo / pageSize;
            }
            else
            {
                calculatePage = maxSeqNo / pageSize + 1;
            }
            return calculatePage;
        }
    }
}
