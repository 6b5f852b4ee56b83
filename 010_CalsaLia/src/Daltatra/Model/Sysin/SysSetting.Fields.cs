/*
 * Partial class part with seven string fields, each null until other code assigns them.
 */
using System;
namespace CalsaLia.Daltatra.Model.Sysin
{
    public partial class SysSetting
    {
        private String _text1;
        private String _text2;
        private String _text3;
        private String _text4;
        private String _text5;
        private String _text6;
        private String _text7;
    }
}
