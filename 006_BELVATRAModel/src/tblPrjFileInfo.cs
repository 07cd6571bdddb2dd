/*
 * Plain data holder for a file tied to a project ID. It holds the file ID, name, a URL string, an
 * int type, upload time and uploader, the project ID, the three sync fields, an extra int ftype
 * and five spare strings. Each property passes straight to its field with no checks, and both int
 * type fields start at 0.
 */
using System;

namespace BELVATRA.Model
{
    [Serializable]
    public class tblPrjFileInfo
    {
        public tblPrjFileInfo()
        { }
        #region Model
        /// <summary>
        /// The file ID is a string with no generation or uniqueness check here.
        /// </summary>
        private string _fprjfileid;
        private string _fprjfilename;
        /// <summary>
        /// The URL is kept as a string and is not parsed or validated, so relative or malformed
        /// values are stored as given.
        /// </summary>
        private string _fprjfileurl;
        /// <summary>
        /// int, 0 on a new object, so an unset type cannot be told apart from an explicit 0.
        /// </summary>
        private int _fprjfiletype;
        /// <summary>
        /// Upload time is stored as a string under the name fPrjFileUpData, with no date format
        /// enforced.
        /// </summary>
        private string _fprjfileupdata;
        /// <summary>
        /// Uploader ID and name are separate strings that are not kept in step here.
        /// </summary>
        private string _fprjfileuppersonid;
        private string _fprjfileuppersonname;
        /// <summary>
        /// fPrjID is a plain string with no check that the referenced project exists.
        /// </summary>
        private string _fprjid;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// ftype is a separate int from fPrjFileType. Neither is updated when the other changes,
        /// and both start at 0.
        /// </summary>
        private int _ftype;
        /// <summary>
        /// Spare strings start null and have no meaning defined in this class.
        /// </summary>
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;
        /// <summary>
        /// 工程文件ID
        /// </summary>
        public string fPrjFileID
        {
            set { _fprjfileid = value; }
            get { return _fprjfileid; }
        }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string fPrjFileName
        {
            set { _fprjfilename = value; }
            get { return _fprjfilename; }
        }
        /// <summary>
        /// 文件地址
        /// </summary>
        public string fPrjFileURL
        {
            set { _fprjfileurl = value; }
            get { return _fprjfileurl; }
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        public int fPrjFileType
        {
            set { _fprjfiletype = value; }
            get { return _fprjfiletype; }
        }
        /// <summary>
        /// 上传时间
        /// </summary>
        public string fPrjFileUpData
        {
            set { _fprjfileupdata = value; }
            get { return _fprjfileupdata; }
        }
        /// <summary>
        /// 上传人id
        /// </summary>
        public string fPrjFileUpPersonID
        {
            set { _fprjfileuppersonid = value; }
            get { return _fprjfileuppersonid; }
        }
        /// <summary>
        /// 上传人
        /// </summary>
        public string fPrjFileUpPersonName
        {
            set { _fprjfileuppersonname = value; }
            get { return _fprjfileuppersonname; }
        }
        /// <summary>
        /// 工程ID
        /// </summary>
        public string fPrjID
        {
            set { _fprjid = value; }
            get { return _fprjid; }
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
        /// <summary>
        /// fPrjFileType的1里，文件类型改为材料清单和批复扩展表的ID
        /// </summary>
        public int ftype
        {
            set { _ftype = value; }
            get { return _ftype; }
        }
        public string fSpare1
        {
            set { _fspare1 = value; }
            get { return _fspare1; }
        }
        public string fSpare2
        {
            set { _fspare2 = value; }
            get { return _fspare2; }
        }
        public string fSpare3
        {
            set { _fspare3 = value; }
            get { return _fspare3; }
        }
        public string fSpare4
        {
            set { _fspare4 = value; }
            get { return _fspare4; }
        }
        public string fSpare5
        {
            set { _fspare5 = value; }
            get { return _fspare5; }
        }
        #endregion Model

    }
}
