/*
 * Carries one workflow task row as a serializable object whose properties each wrap a private
 * field with a plain get and set. Task, step and flow numbers are independent strings, and nothing
 * here checks that they refer to existing rows or to each other. The acceptance flag, user and
 * times are also separate values, so setting fIsAccept does not fill fAcceptUserId, fAcceptTime or
 * fDealTime.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// TWFTask:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class TWFTask
    {
        /// <summary>
        /// With the empty constructor, all string members start as null, and fSort and
        /// fSyncRecordStatus start at 0.
        /// </summary>
        public TWFTask()
        { }
        #region Model
        private string _ftasknb;

        /// <summary>
        /// 任务编号
        /// </summary>
        public string fTaskNb
        {
            set { _ftasknb = value; }
            get { return _ftasknb; }
        }
        private string _fstepnb;

        /// <summary>
        /// 步骤编号
        /// </summary>
        public string fStepNb
        {
            set { _fstepnb = value; }
            get { return _fstepnb; }
        }
        private string _fworkflownb;

        /// <summary>
        /// 流程编号
        /// </summary>
        public string fWorkFlowNb
        {
            set { _fworkflownb = value; }
            get { return _fworkflownb; }
        }
        /// <summary>
        /// fIsAccept is a string, not a bool, so the 0/1 values in its comment are text, and any
        /// other string, or null, is stored as well.
        /// </summary>
        private string _fisaccept;

        /// <summary>
        /// 是否接收(0否1是)
        /// </summary>
        public string fIsAccept
        {
            set { _fisaccept = value; }
            get { return _fisaccept; }
        }
        private string _facceptuserid;

        /// <summary>
        /// 接收人编号
        /// </summary>
        public string fAcceptUserId
        {
            set { _facceptuserid = value; }
            get { return _facceptuserid; }
        }
        private string _facceptusername;

        /// <summary>
        /// 接收人姓名
        /// </summary>
        public string fAcceptUserName
        {
            set { _facceptusername = value; }
            get { return _facceptusername; }
        }
        /// <summary>
        /// Acceptance and handling times are plain strings and are never parsed, so their format is
        /// whatever the writer used, and comparing two of them compares text.
        /// </summary>
        private string _faccepttime;

        /// <summary>
        /// 接收日期
        /// </summary>
        public string fAcceptTime
        {
            set { _faccepttime = value; }
            get { return _faccepttime; }
        }
        private string _fdealtime;

        /// <summary>
        /// 处理日期
        /// </summary>
        public string fDealTime
        {
            set { _fdealtime = value; }
            get { return _fdealtime; }
        }
        private int _fsort;

        /// <summary>
        /// 排序号
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        private string _fsynclastmodifydate;

        /// <summary>
        /// 同步修改日期
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// A new instance reads 0 here, the value the status comment calls deleted, until it is
        /// set.
        /// </summary>
        private int _fsyncrecordstatus;

        /// <summary>
        /// 同步状态(0已删除、1未修改、2已修改)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        private string _fsyncdate;

        /// <summary>
        /// 同步日期
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        #endregion Model

    }
}
