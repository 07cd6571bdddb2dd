/*
 * Holds one work-task record as plain settable properties: theme and content, type, rating, state,
 * planned and actual times, the executing person, the writer, the department-head reviewer and
 * sync bookkeeping. Each property only reads or writes its private backing field, with no
 * validation, conversion or cross-field checks, so keeping the fields consistent is up to whoever
 * fills the object. The class is marked Serializable, so its private fields are what serialization
 * captures, and renaming or retyping one changes that serialized shape.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblFPWork对应表tblFPWork
    /// </summary>
     [Serializable]
    public class tblFPWork
    {
          #region Models

        /// <summary>
        /// Each backing field is the lowercase form of its property name. On a new instance the
        /// string fields start as null and the decimal and int fields start at zero.
        /// </summary>
        private string _fid;
        /// <summary>
        /// ID
        /// </summary>
        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }
        private string _ftheme;
        /// <summary>
        /// 任务主题
        /// </summary>
        public string fTheme
        {
            get { return _ftheme; }
            set { _ftheme = value; }
        }
        private string _fcontent;
        /// <summary>
        /// 任务内容
        /// </summary>
        public string fContent
        {
            get { return _fcontent; }
            set { _fcontent = value; }
        }
        private string _ftype;
        /// <summary>
        /// 类型—关联DataInfo数据实体中WorkType值
        /// </summary>
        public string fType
        {
            get { return _ftype; }
            set { _ftype = value; }
        }
        /// <summary>
        /// The rating is a decimal, so a fresh instance reports 0 rather than "not rated", and code
        /// that must tell the two apart needs some other signal.
        /// </summary>
        private decimal _frate;
        /// <summary>
        /// 评分
        /// </summary>
        public decimal fRate
        {
            get { return _frate; }
            set { _frate = value; }
        }
        /// <summary>
        /// State is carried twice, as an ID and as a display name. Setting one does not update the
        /// other, so callers should assign both together.
        /// </summary>
        private string _fstateid;
        /// <summary>
        /// 状态ID
        /// </summary>
        public string fStateID
        {
            get { return _fstateid; }
            set { _fstateid = value; }
        }
        private string _fstatename;
        /// <summary>
        /// 状态名称
        /// </summary>
        public string fStateName
        {
            get { return _fstatename; }
            set { _fstatename = value; }
        }
        /// <summary>
        /// All four task times are plain strings, so nothing here parses them or checks that a
        /// start comes before its end. Comparing them as strings orders them correctly only if
        /// every writer uses the same fixed-width format.
        /// </summary>
        private string _fplanstarttime;
        /// <summary>
        /// 计划开始时间
        /// </summary>
        public string fPlanStartTime
        {
            get { return _fplanstarttime; }
            set { _fplanstarttime = value; }
        }
        private string _fplanendtime;
        /// <summary>
        /// 计划完成时间
        /// </summary>
        public string fPlanEndTime
        {
            get { return _fplanendtime; }
            set { _fplanendtime = value; }
        }
        private string _fstarttime;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string fStartTime
        {
            get { return _fstarttime; }
            set { _fstarttime = value; }
        }
        private string _fendtime;
        /// <summary>
        /// 完成时间
        /// </summary>
        public string fEndTime
        {
            get { return _fendtime; }
            set { _fendtime = value; }
        }
        /// <summary>
        /// The executor, the writer and the reviewer each come as an ID plus a name, stored
        /// independently with no lookup tying the two together.
        /// </summary>
        private string _fpersonid;
        /// <summary>
        /// 执行人ID
        /// </summary>
        public string fPersonID
        {
            get { return _fpersonid; }
            set { _fpersonid = value; }
        }
        private string _fpersonname;
        /// <summary>
        /// 执行人
        /// </summary>
        public string fPersonName
        {
            get { return _fpersonname; }
            set { _fpersonname = value; }
        }

        private string _fwriterid;
        /// <summary>
        /// 操作人ID
        /// </summary>
        public string fWriterID
        {
            get { return _fwriterid; }
            set { _fwriterid = value; }
        }
        private string _fwritername;
        /// <summary>
        /// 操作人名称
        /// </summary>
        public string fWriterName
        {
            get { return _fwritername; }
            set { _fwritername = value; }
        }
        private string _fwriterdata;
        /// <summary>
        /// 任务操作时间
        /// </summary>
        public string fWriterData
        {
            get { return _fwriterdata; }
            set { _fwriterdata = value; }
        }
        private string _ftxt;
        /// <summary>
        /// 备注
        /// </summary>
        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }
        private string _fpartid;
        /// <summary>
        /// 科主任审核ID
        /// </summary>
        public string fPartID
        {
            get { return _fpartid; }
            set { _fpartid = value; }
        }
        private string _fpartname;
        /// <summary>
        /// 科主任审核名称
        /// </summary>
        public string fPartName
        {
            get { return _fpartname; }
            set { _fpartname = value; }
        }
        
        /// <summary>
        /// Both sync timestamps are strings like the task times, and this class never fills them
        /// in; they hold whatever the sync code assigns.
        /// </summary>
        private string _fsynclastmodifydate;
        /// <summary>
        /// 同步数据时间
        /// </summary>
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }

        /// <summary>
        /// Because an int defaults to 0, a newly constructed record already counts as not deleted
        /// under the 0/1 meaning in its summary, so marking a deletion means setting 1 explicitly.
        /// </summary>
        private int _fsyncrecordstatus;
        /// <summary>
        /// 同步记录状态 0未删除，1已删除
        /// </summary>
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }

        private string _fsyncdate;
        /// <summary>
        /// 记录插入或更新同步数据时间
        /// </summary>
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Models
    }
}
