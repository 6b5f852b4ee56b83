/*
 * Two strings plus a Boolean flag that defaults to false when unset.
 */
using System;
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class YwCode
    {
        private String _text1;
        private String _text2;
        private Boolean _flag;
    }
}
