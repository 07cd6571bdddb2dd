/*
 * Plain data holder for a folder entry: its ID, name, an int type, creator ID and name, a date
 * string, parent ID and parent name, and the three sync fields. Parent ID and parent name are
 * separate fields, so this class does not keep a child's fFolderPName in step with the parent's
 * fFolderName. All properties are pass-through, with no checks.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 系统文件夹表
    /// </summary>
    [Serializable]
    public class tblFolderInfo
    {
        public tblFolderInfo()
        { }
        #region Model
        /// <summary>
        /// The folder ID is a string with no generation or uniqueness check here.
        /// </summary>
        private string _ffolderid;
        private string _ffoldername;
        /// <summary>
        /// int, so 0 on a new object. The class attaches no meaning to any particular value.
        /// </summary>
        private int _ffoldertype;
        /// <summary>
        /// Creator ID and name are stored separately and can disagree if only one is updated.
        /// </summary>
        private string _ffoldercreaterid;
        private string _ffoldercreatertname;
        /// <summary>
        /// Backing field for the property spelled fFloderDate. The value is a string with no
        /// date-format check.
        /// </summary>
        private string _ffloderdate;
        /// <summary>
        /// No check ensures that this ID differs from fFolderID or that following parents ever
        /// reaches an end.
        /// </summary>
        private string _ffolderpid;
        private string _ffolderpname;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// 表ID
        /// </summary>
        public string fFolderID
        {
            set { _ffolderid = value; }
            get { return _ffolderid; }
        }
        /// <summary>
        /// 文件夹名称
        /// </summary>
        public string fFolderName
        {
            set { _ffoldername = value; }
            get { return _ffoldername; }
        }
        /// <summary>
        /// 文件夹类型
        /// </summary>
        public int fFolderType
        {
            set { _ffoldertype = value; }
            get { return _ffoldertype; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string fFolderCreaterID
        {
            set { _ffoldercreaterid = value; }
            get { return _ffoldercreaterid; }
        }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string fFolderCreatertName
        {
            set { _ffoldercreatertname = value; }
            get { return _ffoldercreatertname; }
        }
        /// <summary>
        /// 创建日期
        /// </summary>
        public string fFloderDate
        {
            set { _ffloderdate = value; }
            get { return _ffloderdate; }
        }
        /// <summary>
        /// 父表ID
        /// </summary>
        public string fFolderPID
        {
            set { _ffolderpid = value; }
            get { return _ffolderpid; }
        }
        /// <summary>
        /// 父文件夹名称
        /// </summary>
        public string fFolderPName
        {
            set { _ffolderpname = value; }
            get { return _ffolderpname; }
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
