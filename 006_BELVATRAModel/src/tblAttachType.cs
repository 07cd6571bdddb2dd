/*
 * Plain data holder for an attachment-type entry. Each property reads and writes its own private
 * field with no checks, so any string, including null, is kept exactly as given. Unlike the other
 * classes shown, two fields start with non-zero defaults. A new object therefore reports fSort ==
 * 100 and fSyncRecordStatus == 1 before anything is assigned.
 */
using System;

namespace BELVATRA.Model
{
        [Serializable]
    public class tblAttachType
    {
        public tblAttachType()
        { }
        #region Model
        /// <summary>
        /// String IDs are stored as given; nothing here generates them or checks that they are
        /// unique or non-empty.
        /// </summary>
        private string _fatid;
        private string _fatname;
        /// <summary>
        /// fPID is an independent string; nothing here checks that it differs from fATID or names
        /// an existing entry.
        /// </summary>
        private string _fpid;
        private string _fwriteuserid;
        private string _fwriteusername;
        /// <summary>
        /// Creation time is kept as a string, so no date parsing or format check happens on set.
        /// </summary>
        private string _fwritetime;
        /// <summary>
        /// Starts at 100 rather than null. Because the type is int?, assigning null is still
        /// allowed, and reading fSort.Value afterwards would throw InvalidOperationException.
        /// </summary>
        private int? _fsort=100;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        /// <summary>
        /// Starts at 1, whereas the same field in the other classes shown starts at 0, so code that
        /// relies on the default sees different values per class.
        /// </summary>
        private int _fsyncrecordstatus=1;
        private string _fsyncdate;
        /// <summary>
        /// 表ID
        /// </summary>
        public string fATID
        {
            set { _fatid = value; }
            get { return _fatid; }
        }
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string fATName
        {
            set { _fatname = value; }
            get { return _fatname; }
        }
        /// <summary>
        /// 父表ID
        /// </summary>
        public string fPID
        {
            set { _fpid = value; }
            get { return _fpid; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        /// <summary>
        /// 排序号
        /// </summary>
        public int? fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Model

    }
}
