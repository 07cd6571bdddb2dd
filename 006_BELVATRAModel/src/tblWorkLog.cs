/*
 * Carries one work-log entry as a serializable plain object. It holds a date, title, content,
 * summary, a nullable completion figure, a reviewer, a help flag, a writer, a department, a
 * receiver and sync fields. Each property stores and returns its private field unchanged, and the
 * empty constructor leaves strings null, ints 0 and fDoing null. Nothing here records when an
 * entry is read or reviewed, so the receiver and reviewer fields change only when a caller assigns
 * them.
 */
using System;
namespace BELVATRA.Model
{
    /// <summary>
    /// With field-based serializers the private fields are the stored form, so their names and
    /// types, including decimal? for _fdoing, must stay stable for saved entries to load.
    /// </summary>
    [Serializable]
    public class tblWorkLog
    {
        public tblWorkLog()
        { }
        #region Model
        private string _fid;
        /// <summary>
        /// fDate, fWriteTime and fAcceptTime are strings with no format check, so comparing them
        /// compares text.
        /// </summary>
        private string _fdate;
        private string _ftitle;
        private string _ftxt;
        private string _fsummarize;
        /// <summary>
        /// _fdoing is decimal? unlike the other numeric fields, so an entry with no completion
        /// value reads null instead of 0, and no range is enforced, so 150 or -1 is stored. Callers
        /// reading it need HasValue or GetValueOrDefault(), since casting a null value to decimal
        /// throws InvalidOperationException.
        /// </summary>
        private decimal? _fdoing;
        /// <summary>
        /// Each person appears as an ID and a name (reviewer, writer, receiver) in separate fields,
        /// and setting an ID does not fill in the name.
        /// </summary>
        private string _fcommentid;
        private string _fcommentname;
        /// <summary>
        /// fIsHelp is text rather than bool, so any string or null is accepted, and no values are
        /// defined here.
        /// </summary>
        private string _fishelp;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        /// <summary>
        /// fPartID and fPartName are likewise independent, and neither is checked against any
        /// department list.
        /// </summary>
        private string _fpartid;
        private string _fpartname;
        private string _facceptuserid;
        private string _facceptusername;
        private string _faccepttime;
        /// <summary>
        /// fSort defaults to 0, so entries never given a position tie at 0.
        /// </summary>
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        /// <summary>
        /// fSyncRecordStatus is an int whose values this class does not define.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// ID
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        /// <summary>
        /// 日志日期
        /// </summary>
        public string fDate
        {
            set { _fdate = value; }
            get { return _fdate; }
        }
        /// <summary>
        /// 日志标题
        /// </summary>
        public string fTitle
        {
            set { _ftitle = value; }
            get { return _ftitle; }
        }
        /// <summary>
        /// 内容
        /// </summary>
        public string fTxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        /// <summary>
        /// 概况
        /// </summary>
        public string fSummarize
        {
            set { _fsummarize = value; }
            get { return _fsummarize; }
        }
        /// <summary>
        /// 完成度
        /// </summary>
        public decimal? fDoing
        {
            set { _fdoing = value; }
            get { return _fdoing; }
        }
        /// <summary>
        /// 工作点评人ID
        /// </summary>
        public string fCommentID
        {
            set { _fcommentid = value; }
            get { return _fcommentid; }
        }
        /// <summary>
        /// 工作点评人
        /// </summary>
        public string fCommentName
        {
            set { _fcommentname = value; }
            get { return _fcommentname; }
        }
        /// <summary>
        /// 需要帮助
        /// </summary>
        public string fIsHelp
        {
            set { _fishelp = value; }
            get { return _fishelp; }
        }
        /// <summary>
        /// 操作者ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        /// <summary>
        /// 操作者
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        /// <summary>
        /// 部门ID
        /// </summary>
        public string fPartID
        {
            set { _fpartid = value; }
            get { return _fpartid; }
        }
        /// <summary>
        /// 部门
        /// </summary>
        public string fPartName
        {
            set { _fpartname = value; }
            get { return _fpartname; }
        }
        /// <summary>
        /// 日志接收人ID
        /// </summary>
        public string fAcceptUserID
        {
            set { _facceptuserid = value; }
            get { return _facceptuserid; }
        }
        /// <summary>
        /// 日志接收人
        /// </summary>
        public string fAcceptUserName
        {
            set { _facceptusername = value; }
            get { return _facceptusername; }
        }
        /// <summary>
        /// 日志接收时间
        /// </summary>
        public string fAcceptTime
        {
            set { _faccepttime = value; }
            get { return _faccepttime; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// 表记录是否更新
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// 最后修改日期(系统)
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// 记录状态(系统)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        /// <summary>
        /// 记录产生日期(系统)
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        #endregion Model

    }
}
