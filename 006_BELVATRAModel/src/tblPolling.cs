/*
 * Records one inspection entry for a project: when it happened, the standard text, the reason, who
 * inspected, who registered it, a handled flag and sync data. Each property is a direct get and
 * set over its own private field, with no validation and no derived value. The class is
 * [Serializable], so its private fields are what the runtime serializers capture.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// tblPolling:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tblPolling
    {
        /// <summary>
        /// Construction assigns nothing, so strings start null and fSort and fSyncRecordStatus
        /// start at 0.
        /// </summary>
        public tblPolling()
        { }
        #region Model
        /// <summary>
        /// fID can be any string: the class neither creates a GUID nor rejects a null or repeated
        /// ID.
        /// </summary>
        private string _fid;

        /// <summary>
        /// GUID编号是主键
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        /// <summary>
        /// fTime and fWriteTime are strings, so the inspection time and the register time are never
        /// compared or parsed.
        /// </summary>
        private string _ftime;

        /// <summary>
        /// 巡检时间
        /// </summary>
        public string fTime
        {
            set { _ftime = value; }
            get { return _ftime; }
        }
        private string _fcontent;

        /// <summary>
        /// 标准描述
        /// </summary>
        public string fContent
        {
            set { _fcontent = value; }
            get { return _fcontent; }
        }
        private string _fprjid;

        /// <summary>
        /// 项目编号
        /// </summary>
        public string fPrjID
        {
            set { _fprjid = value; }
            get { return _fprjid; }
        }
        private string _fprjname;

        /// <summary>
        /// 项目名称
        /// </summary>
        public string fPrjName
        {
            set { _fprjname = value; }
            get { return _fprjname; }
        }
        /// <summary>
        /// fISEnd has an uppercase S, unlike fIsUpdate, so code that refers to it by property name
        /// must use that spelling. Its value is text, so 0 and 1 are strings and null is possible.
        /// </summary>
        private string _fisend;

        /// <summary>
        /// 是否已处理(0否1是)
        /// </summary>
        public string fISEnd
        {
            set { _fisend = value; }
            get { return _fisend; }
        }
        private string _freason;

        /// <summary>
        /// 发起原因
        /// </summary>
        public string fReason
        {
            set { _freason = value; }
            get { return _freason; }
        }
        /// <summary>
        /// The inspector pair and the registrar pair are each an ID plus a name set independently,
        /// so a name can disagree with its ID.
        /// </summary>
        private string _fuserid;

        /// <summary>
        /// 巡检员
        /// </summary>
        public string fUserID
        {
            set { _fuserid = value; }
            get { return _fuserid; }
        }
        private string _fusername;

        /// <summary>
        /// 巡检员名字
        /// </summary>
        public string fUserName
        {
            set { _fusername = value; }
            get { return _fusername; }
        }
        private string _fwriteuserid;

        /// <summary>
        /// 登记员
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        private string _fwriteusername;

        /// <summary>
        /// 登记员姓名
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        private string _fwritetime;

        /// <summary>
        /// 登记时间
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        /// <summary>
        /// fIsUpdate stores any string, and nothing here changes it when another property changes.
        /// </summary>
        private string _fisupdate;

        /// <summary>
        /// 是否更新(0否1是)
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// Every new record has fSort 0 until it is assigned.
        /// </summary>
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
        /// 0 is both the int default and the listed deleted status, so an unset status reads as
        /// deleted.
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
