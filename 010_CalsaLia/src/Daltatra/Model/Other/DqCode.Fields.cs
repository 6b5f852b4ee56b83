/*
 * Partial class part holding two string fields, each null until set.
 */
using System;
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class DqCode
    {
        private String _text1;
        private String _text2;
    }
}
