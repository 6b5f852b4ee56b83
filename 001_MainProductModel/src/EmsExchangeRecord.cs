/*
 * Declares the state of a record type deriving from SqliteModelBase and implementing ILabelBase:
 * thirty-five string fields and a pair of label lists, with no methods, properties or initializers
 * of its own.
 */
using CalsaLia.Model;
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public class EmsExchangeRecord : SqliteModelBase, ILabelBase
    {
        String _column01;
        String _column02;
        String _column03;
        String _column04;
        String _column05;
        String _column06;
        String _column07;
        String _column08;
        String _column09;
        String _column10;
        String _column11;
        String _column12;
        String _column13;
        String _column14;
        String _column15;
        String _column16;
        String _column17;
        String _column18;
        String _column19;
        String _column20;
        String _column21;
        String _column22;
        String _column23;
        String _column24;
        String _column25;
        String _column26;
        String _column27;
        String _column28;
        String _column29;
        String _column30;
        String _column31;
        String _column32;
        String _column33;
        /// <summary>
        /// Neither label list has an initializer, so both are null until assigned, as are all the
        /// string fields. Readers must allocate or null-check them before use.
        /// </summary>
        List<Guid> _labelIds;
        List<String> _labelNames;
        String _column34;
        String _column35;
    }
}
