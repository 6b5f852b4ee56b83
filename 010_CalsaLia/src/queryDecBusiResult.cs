/*
 * Pairs a reported count with returned queryDecBusi rows; both are plain stored values with no
 * link between them.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
namespace CalsaLia
{
    public partial class queryDecBusiResult
    {
        /// <summary>
        /// 返回总数量
        /// </summary>
        private String mTotal;

        /// <summary>
        /// 返回记录
        /// </summary>
        private List<queryDecBusi> mRows;
        /// <summary>
        /// Text, not a number: parse it (for example "120" to 120) before comparing; nothing keeps
        /// it equal to rows.Count.
        /// </summary>
        public String total
        {
            get
            {
                return mTotal;
            }
            set
            {
                this.mTotal = value;
            }
        }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public List<queryDecBusi> rows
        {
            get
            {
                return mRows;
            }
            set
            {
                this.mRows = value;
            }
        }
    }
}
