/*
 * Partial class part declaring two string fields, both null until assigned.
 */
using System;
namespace CalsaLia.Daltatra.Model.Fp
{
    public partial class FpHmDm
    {
        private String _text1;
        private String _text2;
    }
}
