/*
 * Holds one t_evritro_ZcEmsHead record as private state: fifty-five numbered string fields and two
 * ID lists, one of Guid values for body data and one of string IDs for the matching sub-table
 * records. The class derives from SqliteModelBase and implements ILabelBase. Neither list has an
 * initializer, so both stay null until they are assigned.
 */
using System;
using System.Collections.Generic;

namespace MainProduct.Model
{
    public partial class t_evritro_ZcEmsHead : SqliteModelBase, ILabelBase
    {
        /// <summary>
        /// Every numbered field is a plain string with no initializer, so each one reads as null
        /// until it is set, and no format, length or range is enforced here.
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
        private string field34;
        private string field35;
        private string field36;
        private string field37;
        private string field38;
        private string field39;
        private string field40;
        private string field41;
        private string field42;
        private string field43;
        private string field44;
        private string field45;
        private string field46;
        private string field47;
        private string field48;
        private string field49;
        private string field50;
        private string field51;
        private string field52;
        private string field53;
        //表体数据List
        private List<Guid> bodyDataIds;
        //区内外贸核注清单对应子表记录IDList
        private List<String> subRecordIds;
        /// <summary>
        /// Numbering resumes after the two lists, so the string fields do not form one unbroken
        /// block in declaration order.
        /// </summary>
        private string field54;
        private string field55;
    }
}
