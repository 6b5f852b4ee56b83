/*
 * Holds one t_evritro_ZcEmsImg record as private state: thirty-five numbered string fields and two
 * ID lists, one of Guid values for body data and one of string IDs for the matching sub-table
 * records. It derives from SqliteModelBase and implements ILabelBase, with the same layout of
 * fields and lists as t_evritro_ZcEmsHead.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsImg : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// Each numbered field is a string with no initializer, so it reads as null until it is
        /// assigned.
        /// </summary>
        private string field01;
        private string field02;
        private string field03;
        private string field04;
        private string field05;
        private string field06;
        private string field07;
        private string field08;
        private string field09;
        private string field10;
        private string field11;
        private string field12;
        private string field13;
        private string field14;
        private string field15;
        private string field16;
        private string field17;
        private string field18;
        private string field19;
        private string field20;
        private string field21;
        private string field22;
        private string field23;
        private string field24;
        private string field25;
        private string field26;
        private string field27;
        private string field28;
        private string field29;
        private string field30;
        private string field31;
        private string field32;
        private string field33;
        //表体数据List
        private List<Guid> bodyDataIds;
        //区内外贸核注清单对应子表记录IDList
        private List<String> subRecordIds;
        /// <summary>
        /// The two lists above also have no initializers, and numbering resumes at field34 after
        /// them.
        /// </summary>
        private string field34;
        private string field35;
    }
}
