/*
 * Declares the state of a partial SqliteModelBase class implementing ILabelBase: two label lists,
 * a DateTime and seventy-three string fields, with no initializers or logic. The counts and types
 * match t_evritro_EmsInvtHeadCK, but here the timestamp sits after the third string field instead
 * of at the end.
 */
using System;

namespace MainProduct.Model
{
   

    public partial class t_evritro_EmsInvtHeadJK : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// The generic list types are fully qualified because only System is imported. Both lists
        /// are null until assigned.
        /// </summary>
        System.Collections.Generic.List<Guid> _labelIds;
        System.Collections.Generic.List<string> _labelNames;
        /// <summary>
        /// String here and string in the sibling classes are the same System.String type, so these
        /// fields hold the same kind of value as theirs.
        /// </summary>
        String _column01;
        String _column02;
        String _column03;
        /// <summary>
        /// This is a value-type field. It is never null and holds default(DateTime) when unset, so
        /// it cannot signal absence the way the null string fields can.
        /// </summary>
        DateTime _timestamp;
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
        String _column34;
        String _column35;
        String _column36;
        String _column37;
        String _column38;
        String _column39;
        String _column40;
        String _column41;
        String _column42;
        String _column43;
        String _column44;
        String _column45;
        String _column46;
        String _column47;
        String _column48;
        String _column49;
        String _column50;
        String _column51;
        String _column52;
        String _column53;
        String _column54;
        String _column55;
        String _column56;
        String _column57;
        String _column58;
        String _column59;
        String _column60;
        String _column61;
        String _column62;
        String _column63;
        String _column64;
        String _column65;
        String _column66;
        String _column67;
        String _column68;
        String _column69;
        String _column70;
        String _column71;
        String _column72;
        String _column73;

    }
}
