/*
 * Extends a tax record with client-side data: when the record reached this machine, an id, flags
 * for whether its two document files exist, and label links. It also exposes read-only values
 * derived from the inherited swapInfos and taxhead. Yw_ID, traAmtJe and printStatusZT are
 * recomputed on every read and return null or 0 when the inherited data is missing.
 */
using CalsaLia;
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial class TaxDataPri: CalsaLia.TaxData, ILabelBase
    {
        //下发到本地日期时间
        private DateTime _downloadTime;
        public DateTime downloadTime { get { return _downloadTime; } set { _downloadTime = value; } }

        private string _id;

        public string id { get { return _id; } set { _id = value; } }

        //是否存在汇单单文件 表体  0不存在   1 存在
        private int _IsExsitHdd = 0;
        public int IsExsitHdd { get { return _IsExsitHdd; } set { _IsExsitHdd = value; } }


        //是否存在报关单文件 表体  0不存在   1 存在
        private int _IsExsitJks = 0;
        public int IsExsitJks { get { return _IsExsitJks; } set { _IsExsitJks = value; } }



        public string Yw_ID
        {
            get
            {
                // Only the first swap entry is used, so Yw_ID is that entry's viewNetTrackSeqNo,
                // or null when the list is null or empty.
                if (this.swapInfos != null && this.swapInfos.Count > 0)
                {

                    return this.swapInfos[0].viewNetTrackSeqNo;

                }
                return null;
            }
        }

        //报关单金额
        public decimal traAmtJe
        {
            get
            {
                if (this.taxhead != null)
                {
                    return this.taxhead.TaxPayAmt;
                }
                return 0;
            }
        }


        private List<Guid> _LabelIDList;

        public List<Guid> LabelIDList { get { return _LabelIDList; } set { _LabelIDList = value; } }

        private string _LabelStr;
        public string LabelStr { get { return _LabelStr; } set { _LabelStr = value; } }

        //打印状态 0 未打印 1 部分缴纳打印 2全部缴纳打印
        public int printStatusZT
        {
            get
            {
                // The status stays 0 unless some entry has noTax false and some entry has
                // viewStatus or governStatus "2". It then becomes 2 if every entry, including
                // noTax ones, has taxStatus "2", or 1 if only some do; for example, taxStatus
                // values "2", "2", "1" give 1.
                int printStatus = 0;

                if (swapInfos != null && swapInfos.Exists(a => a.noTax == false))
                {
                    //"2-已生成" : 其他
                    if (swapInfos.Exists(a => a.viewStatus == "2") || swapInfos.Exists(a => a.governStatus == "2"))
                    {
                        if (swapInfos.Exists(a => a.taxStatus == "2"))
                        {
                            if (swapInfos.TrueForAll(a => a.taxStatus == "2"))
                            {
                                printStatus = 2;
                            }
                            else
                            {
                                printStatus = 1;
                            }
                        }
                    }


                }

                return printStatus;

            }
        }

    }
}
