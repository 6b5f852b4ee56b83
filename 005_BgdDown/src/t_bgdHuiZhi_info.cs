/*
 * Holds one customs receipt row for a declaration as a SqliteModelBase subclass. Each stored value
 * sits in a private backing field behind a [Column]-marked property, and the getter and setter
 * pass it through unchanged. Nearly every value is a string, so dates, weights and codes are
 * stored exactly as given, with no parsing or checking here; only add_time is a DateTime. The
 * attachment name in filePath carries no [Column] attribute. OpenFile turns that name into a full
 * local path by asking the current login for the active robot's folder each time it is read.
 */
using System;
using BgdOperate;
using DBOperate;
using ToolsManage;
using System.Windows.Forms;
using Operate;
namespace BgdDown
{
    /// <summary>
    /// 报关单-回执信息-sqllite类
    /// </summary>
   public class t_bgdHuiZhi_info:SqliteModelBase
    {

        /// <summary>
        /// Backing field for ID. Like every field below, it starts null and the class never assigns
        /// it itself, so any value comes from whoever fills the record.
        /// </summary>
        private string m_ID;

        [Column]
        public string ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        private string m_bgd_no;

        [Column]
        public string bgd_no
        {
            get { return m_bgd_no; }
            set { m_bgd_no = value; }
        }
        /// <summary>
        /// add_time is the only DateTime column, so an unset instance holds DateTime.MinValue
        /// rather than null, unlike the string columns.
        /// </summary>
        private DateTime m_add_time;

        [Column]
        public DateTime add_time
        {
            get { return m_add_time; }
            set { m_add_time = value; }
        }
        /// <summary>
        /// cusRetSeqNo and cusRetSeqNos further down are separate columns, and setting one never
        /// changes the other.
        /// </summary>
        private string m_cusRetSeqNo;

        [Column]
        public string cusRetSeqNo
        {
            get { return m_cusRetSeqNo; }
            set { m_cusRetSeqNo = value; }
        }
        private string m_spDecSeqNo;

        [Column]
        public string spDecSeqNo
        {
            get { return m_spDecSeqNo; }
            set { m_spDecSeqNo = value; }
        }
        private string m_entryId;

        [Column]
        public string entryId
        {
            get { return m_entryId; }
            set { m_entryId = value; }
        }
        private string m_cusCiqNo;

        [Column]
        public string cusCiqNo
        {
            get { return m_cusCiqNo; }
            set { m_cusCiqNo = value; }
        }
        /// <summary>
        /// noticeDate is kept as text, unlike add_time, so whatever format the caller supplies is
        /// stored and returned unchanged.
        /// </summary>
        private string m_noticeDate;

        [Column]
        public string noticeDate
        {
            get { return m_noticeDate; }
            set { m_noticeDate = value; }
        }
        private string m_channel;

        [Column]
        public string channel
        {
            get { return m_channel; }
            set { m_channel = value; }
        }
        private string m_note;

        [Column]
        public string note
        {
            get { return m_note; }
            set { m_note = value; }
        }
        private string m_procReason;

        [Column]
        public string procReason
        {
            get { return m_procReason; }
            set { m_procReason = value; }
        }
        private string m_customMaster;

        [Column]
        public string customMaster
        {
            get { return m_customMaster; }
            set { m_customMaster = value; }
        }
        private string m_agentName;

        [Column]
        public string agentName
        {
            get { return m_agentName; }
            set { m_agentName = value; }
        }
        private string m_dclrNo;

     [Column]
        public string dclrNo
        {
            get { return m_dclrNo; }
            set { m_dclrNo = value; }
        }
        private string m_tradeCo;

          [Column]
        public string tradeCo
        {
            get { return m_tradeCo; }
            set { m_tradeCo = value; }
        }
        private string m_customsField;

          [Column]
        public string customsField
        {
            get { return m_customsField; }
            set { m_customsField = value; }
        }
        private string m_bonNo;

          [Column]
        public string bonNo
        {
            get { return m_bonNo; }
            set { m_bonNo = value; }
        }
        private string m_iEDate;

          [Column]
        public string iEDate
        {
            get { return m_iEDate; }
            set { m_iEDate = value; }
        }
        private string m_packNo;

          [Column]
        public string packNo
        {
            get { return m_packNo; }
            set { m_packNo = value; }
        }
        private string m_billNo;

         [Column]
        public string billNo
        {
            get { return m_billNo; }
            set { m_billNo = value; }
        }
        private string m_cusTrafMode;

         [Column]
        public string cusTrafMode
        {
            get { return m_cusTrafMode; }
            set { m_cusTrafMode = value; }
        }
        private string m_trafName;

         [Column]
        public string trafName
        {
            get { return m_trafName; }
            set { m_trafName = value; }
        }
        private string m_cusVoyageNo;

          [Column]
        public string cusVoyageNo
        {
            get { return m_cusVoyageNo; }
            set { m_cusVoyageNo = value; }
        }
        /// <summary>
        /// netWt and grossWt are strings, so no numeric conversion or range check happens in this
        /// class, and an empty or non-numeric weight is stored as it is.
        /// </summary>
        private string m_netWt;

          [Column]
        public string netWt
        {
            get { return m_netWt; }
            set { m_netWt = value; }
        }
        private string m_grossWt;

          [Column]
        public string grossWt
        {
            get { return m_grossWt; }
            set { m_grossWt = value; }
        }
        private string m_dDate;

          [Column]
        public string dDate
        {
            get { return m_dDate; }
            set { m_dDate = value; }
        }
        /// <summary>
        /// rcptDspsStuCode and rcptDspsStuCodeName further down are independent columns, as are
        /// channel/channelName and customMaster/customMasterName. Nothing in this class derives the
        /// name from the code or keeps each pair in step.
        /// </summary>
        private string m_rcptDspsStuCode;

          [Column]
        public string rcptDspsStuCode
        {
            get { return m_rcptDspsStuCode; }
            set { m_rcptDspsStuCode = value; }
        }
        private string m_rcptDspsDtldDesc;

          [Column]
        public string rcptDspsDtldDesc
        {
            get { return m_rcptDspsDtldDesc; }
            set { m_rcptDspsDtldDesc = value; }
        }
        private string m_createUser;

          [Column]
        public string createUser
        {
            get { return m_createUser; }
            set { m_createUser = value; }
        }
        /// <summary>
        /// indbTime and updateTime are text, and they are filled only by callers, together with
        /// createUser and updateUser; nothing here stamps them automatically.
        /// </summary>
        private string m_indbTime;

          [Column]
        public string indbTime
        {
            get { return m_indbTime; }
            set { m_indbTime = value; }
        }
        private string m_updateUser;

          [Column]
        public string updateUser
        {
            get { return m_updateUser; }
            set { m_updateUser = value; }
        }
        private string m_updateTime;
     [Column]
        public string updateTime
        {
            get { return m_updateTime; }
            set { m_updateTime = value; }
        }
        private string m_isudMark;

          [Column]
        public string isudMark
        {
            get { return m_isudMark; }
            set { m_isudMark = value; }
        }
        private string m_rcptDspsStuCodeName;

          [Column]
        public string rcptDspsStuCodeName
        {
            get { return m_rcptDspsStuCodeName; }
            set { m_rcptDspsStuCodeName = value; }
        }
        private string m_channelName;

          [Column]
        public string channelName
        {
            get { return m_channelName; }
            set { m_channelName = value; }
        }
        private string m_customMasterName;

          [Column]
        public string customMasterName
        {
            get { return m_customMasterName; }
            set { m_customMasterName = value; }
        }
        private string m_cusRegNo;

          [Column]
        public string cusRegNo
        {
            get { return m_cusRegNo; }
            set { m_cusRegNo = value; }
        }
        private string m_cusRetSeqNos;

          [Column]
        public string cusRetSeqNos
        {
            get { return m_cusRetSeqNos; }
            set { m_cusRetSeqNos = value; }
        }

        /// <summary>
        /// 附件路径
        /// </summary>
        public string filePath { get; set; }

        /// <summary>
        /// 打开文件路径
        /// </summary>
        public string OpenFile
        {
            get
            {
                // Builds the path by plain concatenation with backslashes: Robot.RobotPath, then
                // the Robot_Name returned by a new CenterLogIn's ReadCurFunRobot(), then the fixed
                // UploadedFiles\HuiZhi folder, then filePath. For example, RobotPath C:\R, robot
                // name A and filePath r1.pdf give C:\R\A\UploadedFiles\HuiZhi\r1.pdf. A null
                // filePath concatenates as empty, leaving a path that ends at the HuiZhi folder.
                // Because the lookup runs on every read, the result follows whichever robot is
                // current at that moment.
                return Robot.RobotPath + "\\" + (new CenterLogIn()).ReadCurFunRobot().Robot_Name + "\\UploadedFiles\\HuiZhi\\" + filePath;
            }
        }

    }
}
