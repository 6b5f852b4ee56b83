/*
 * Declares the state of a partial SqliteModelBase class that implements ILabelBase: two label
 * lists, seventy-three string fields and one DateTime, none with an initializer.
 * t_evritro_EmsInvtHeadJK has the same counts and types in a different declaration order, so the
 * two match in content but not in layout.
 */
using System;

namespace MainProduct.Model
{
    

    public partial class t_evritro_EmsInvtHeadCK : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// The generic list type is written out in full because only System is imported. Both lists
        /// start null.
        /// </summary>
        System.Collections.Generic.List<Guid> _labelIds;
        System.Collections.Generic.List<string> _labelNames;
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
        string _column25;
        string _column26;
        string _column27;
        string _column28;
        string _column29;
        string _column30;
        string _column31;
        string _column32;
        string _column33;
        string _column34;
        string _column35;

        /// <summary>
        /// A blank line separates the last thirty-eight string fields from the first thirty-five,
        /// with no other marker between them.
        /// </summary>
        string _column36;
        string _column37;
        string _column38;
        string _column39;
        string _column40;
        string _column41;
        string _column42;
        string _column43;
        string _column44;
        string _column45;
        string _column46;
        string _column47;
        string _column48;
        string _column49;
        string _column50;
        string _column51;
        string _column52;
        string _column53;
        string _column54;
        string _column55;
        string _column56;
        string _column57;
        string _column58;
        string _column59;
        string _column60;
        string _column61;
        string _column62;
        string _column63;
        string _column64;
        string _column65;
        string _column66;
        string _column67;
        string _column68;
        string _column69;
        string _column70;
        string _column71;
        string _column72;
        string _column73;
        /// <summary>
        /// As a struct, the timestamp can never be null. When unset it holds default(DateTime),
        /// i.e. DateTime.MinValue with Kind Unspecified, and that value, not null, is what an unset
        /// timestamp reads as.
        /// </summary>
        DateTime _timestamp;


    }
}
