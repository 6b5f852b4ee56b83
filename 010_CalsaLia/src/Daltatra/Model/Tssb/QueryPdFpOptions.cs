/*
 * Id is a non-nullable Int32, so an unset Id reads as 0 and cannot be told from an explicit 0.
 */
using System;

namespace CalsaLia.Daltatra.Model.Tssb
{
    public class QueryPdFpOptions
    {
        public Int32 Id { get; set; }
        public string Fphm { get; set; }
        public PageOptions Page { get; set; }
    }
}
