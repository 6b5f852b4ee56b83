/*
 * Keeps the state of a partial SQLite row type that derives from SqliteModelBase and implements
 * ILabelBase. It has seventy-seven string fields named column01 to column77, plus a received time
 * and two label lists. Every string and both lists start as null, and receivedTime starts as
 * DateTime.MinValue, until something assigns them. Code that reads a row built without these
 * values must treat null and that minimum date as "not set".
 */
using System;

namespace MainProduct.Model
{
    public partial class t_evritro_EmlHead : MainProduct.Model.SqliteModelBase, ILabelBase
    {
        private string column01;
        private string column02;
        private string column03;
        private string column04;
        private string column05;
        private string column06;
        private string column07;
        private string column08;
        private string column09;
        private string column10;
        private string column11;
        private string column12;
        private string column13;
        private string column14;
        private string column15;
        private string column16;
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
        private string column36;
        private string column37;
        private string column38;
        private string column39;
        private string column40;
        private string column41;
        private string column42;
        private string column43;
        private string column44;
        private string column45;
        private string column46;
        private string column47;
        private string column48;
        private string column49;
        private string column50;
        private string column51;
        private string column52;
        private string column53;
        private string column54;
        private string column55;
        private string column56;
        private string column57;
        private string column58;
        private string column59;
        private string column60;
        private string column61;
        private string column62;
        private string column63;
        private string column64;
        private string column65;
        private string column66;
        private string column67;
        private string column68;
        private string column69;
        private string column70;
        private string column71;
        private string column72;
        private string column73;
        private string column74;
        private string column75;
        /// <summary>
        /// A DateTime is a value type, so an unset receivedTime is DateTime.MinValue rather than
        /// null; comparisons or sorts by time put unset rows first.
        /// </summary>
        private System.DateTime receivedTime;
        /// <summary>
        /// Label ids and label names are kept in two separate lists. Nothing here ties their
        /// lengths or order together, so code that pairs an id with a name by index must check that
        /// both lists exist and have the same count.
        /// </summary>
        private System.Collections.Generic.List<System.Guid> labelIds;
        private System.Collections.Generic.List<string> labelNames;
        /// <summary>
        /// The numbering carries on from column75 after the time and label fields, so declaration
        /// order differs from plain numeric order.
        /// </summary>
        private string column76;
        private string column77;
    }
}
