/*
 * Declares a SqliteModelBase record implementing ILabelBase, with twenty-six string fields, two
 * label lists and no logic of its own.
 */
using CalsaLia.Model;

namespace MainProduct.Model
{
    public class EmsManifestCm : SqliteModelBase, ILabelBase
    {
        string _column01;
        string _column02;
        string _column03;
        string _column04;
        string _column05;
        string _column06;
        string _column07;
        string _column08;
        string _column09;
        string _column10;
        string _column11;
        string _column12;
        string _column13;
        string _column14;
        string _column15;
        string _column16;
        string _column17;
        string _column18;
        string _column19;
        string _column20;
        string _column21;
        string _column22;
        string _column23;
        string _column24;
        /// <summary>
        /// Label ids are Guids and label names are strings. Neither list is created here, so both
        /// start null.
        /// </summary>
        System.Collections.Generic.List<System.Guid> _labelIds;
        System.Collections.Generic.List<string> _labelNames;
        string _column25;
        string _column26;
    }
}
