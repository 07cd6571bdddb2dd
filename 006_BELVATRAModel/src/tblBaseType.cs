/*
 * Plain data holder for a typed entry: an ID, a name, a parent ID, a note, a user ID, a nullable
 * sort number, an update flag, a tag and the three sync fields. Every property simply reads or
 * writes its backing field, with no checks or derived values.
 */
using System;

namespace BELVATRA.Model
{
    [Serializable]
    public class tblBaseType
    {
        public tblBaseType()
        { }
        #region Model
        private string _ftypeid;
        private string _ftypename;
        /// <summary>
        /// fPID is stored as any string. No check here stops it from equalling fTypeID or from
        /// pointing to a missing entry.
        /// </summary>
        private string _fpid;
        private string _ftxt;
        private string _fuserid;
        /// <summary>
        /// int? with no initializer, so fSort is null on a new object. Reading fSort.Value before
        /// it is set throws InvalidOperationException; code must test HasValue or use a fallback.
        /// </summary>
        private int? _fsort;
        /// <summary>
        /// String flag; its allowed values are neither defined nor checked in this class.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// fTag is a free string with no fixed set of values here.
        /// </summary>
        private string _ftag;
        private string _fsynclastmodifydate;
        /// <summary>
        /// Defaults to 0, unlike tblAttachType, where the same field starts at 1.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        public string fTypeID
        {
            set { _ftypeid = value; }
            get { return _ftypeid; }
        }
        public string fTypeName
        {
            set { _ftypename = value; }
            get { return _ftypename; }
        }
        public string fPID
        {
            set { _fpid = value; }
            get { return _fpid; }
        }
        public string fTxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        public string fUserID
        {
            set { _fuserid = value; }
            get { return _fuserid; }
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
        /// <summary>
        /// 系统标志
        /// </summary>
        public string fTag
        {
            set { _ftag = value; }
            get { return _ftag; }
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
