/*
 * Partial class part holding two strings, both null until assigned.
 */
using System;
namespace CalsaLia.Daltatra.Model.Other
{
    public partial class ComboxData
    {
        private String _text1;
        private String _text2;
    }
}
