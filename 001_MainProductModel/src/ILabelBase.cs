/*
 * Records expose a read-only string key plus settable label Guids and label text.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial interface ILabelBase
    {
        string Yw_ID { get; }
        List<Guid> LabelIDList { get; set; }
        string LabelStr { get; set; }
    }
}
