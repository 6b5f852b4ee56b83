/*
 * Stores one row as thirty-five positional column fields, numbered 01 to 35, most of them text and
 * five of them optional decimal amounts.
 */
using System;
using System.Xml.Serialization;

namespace CalsaLia.Belbevan.Model
{
    public class JkFhRowItem
    {
        /// <summary>
        /// Text columns stay null until something assigns them, so null and an empty string remain
        /// separate states.
        /// </summary>
        private string column01;
        private string column02;
        private string column03;
        private string column04;
        private string column05;
        private string column06;
        private string column07;
        /// <summary>
        /// A nullable decimal lets this column hold null for "no value", which stays separate from
        /// a real zero; columns 10, 12, 15 and 16 work the same way.
        /// </summary>
        private System.Nullable<decimal> column08;
        private string column09;
        private System.Nullable<decimal> column10;
        private string column11;
        private System.Nullable<decimal> column12;
        private string column13;
        private string column14;
        private System.Nullable<decimal> column15;
        private System.Nullable<decimal> column16;
        private string column17;
        private string column18;
        private string column19;
        private string column20;
        private string column21;
        private string column22;
        private string column23;
        private string column24;
        private string column25;
        private string column26;
        private string column27;
        private string column28;
        private string column29;
        private string column30;
        private string column31;
        private string column32;
        private string column33;
        private string column34;
        private string column35;
    }
}
