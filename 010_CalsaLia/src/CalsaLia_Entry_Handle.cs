/*
 * Defines four event payloads for the customs-declaration flow: one declaration's details with its
 * number, the number of a declaration about to be downloaded, the list of downloaded declarations,
 * and one downloaded PDF notice. Each constructor only stores its arguments in properties with
 * private setters, so listeners can read the values but cannot reassign them.
 */
using System;
using System.Collections.Generic;

namespace CalsaLia
{
    /// <summary>
    /// 报关单详细信息
    /// </summary>
    public partial class BgdDetailArgs : EventArgs
    {
        /// <summary>
        /// 报关单号
        /// </summary>
        public string CusCiqNo { get; private set; }
        /// <summary>
        /// 报关单详细信息
        /// </summary>
        public BgdData BgdData { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_bgdData"></param>
        /// <param name="_cusCiqNo"></param>
        public BgdDetailArgs(BgdData _bgdData, string _cusCiqNo)
        {
            // Arguments are stored as passed, with no null or format check, and BgdData is held by
            // reference, so the listener gets the same object the sender holds.
            this.BgdData = _bgdData;
            this.CusCiqNo = _cusCiqNo;
        }
    }


    /// <summary>
    /// 下载报关单前事件参数
    /// </summary>
    public partial class DownLoadBeforeArgs : EventArgs
    {
        /// <summary>
        /// 报关单号
        /// </summary>
        public string bgdNo { get; private set; }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_bgdNo"></param>
        public DownLoadBeforeArgs(string _bgdNo)
        {
            // The number is kept unchanged, so an empty or null value reaches listeners as it is.
            this.bgdNo = _bgdNo;
        }
    }
    /// <summary>
    /// 下载报关单成功事件参数
    /// </summary>
    public partial class DownLoadFinishArgs : EventArgs
    {
        /// <summary>
        /// 报关单数据
        /// </summary>
        public List<BgdData> BgdDataList { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_bgddata"></param>
        public DownLoadFinishArgs(List<BgdData> _bgddata)
        {
            // The list reference is kept rather than copied, so later changes the sender makes to
            // the list show through, and the private setter stops only reassignment, not edits to
            // the list's contents.
            this.BgdDataList = _bgddata;
        }
    }

    /// <summary>
    /// 已下载报关单Pdf
    /// </summary>
    public partial class BgdPdfArgs : EventArgs
    {
        /// <summary>
        /// 回执数据
        /// </summary>
        public BgdNoticePdfFile BgdPdf { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="_pdf"></param>
        public BgdPdfArgs(BgdNoticePdfFile _pdf)
        {
            this.BgdPdf = _pdf;
        }
    }
}
