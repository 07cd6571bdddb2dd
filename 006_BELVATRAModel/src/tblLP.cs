/*
 * Carries one tblLP record as a serializable object whose properties each wrap one private field
 * with a plain get and set. Nothing is computed, validated or kept consistent between fields. An
 * ID and the name beside it, such as fAreaListID with fAreaListName or fMgrUserID with
 * fMgrUserName, are set independently and can disagree. Strings and fLPPhoto start as null, while
 * fSort and fSyncRecordStatus start at 0.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblLP
    /// </summary>
    [Serializable]
    public class tblLP
    {
        #region Model

        private string _flpid;

        public string fLPID
        {
            get { return _flpid; }
            set { _flpid = value; }
        }

        private string _flpname;

        public string fLPName
        {
            get { return _flpname; }
            set { _flpname = value; }
        }

        /// <summary>
        /// fJM, like the other text fields, accepts any string including empty or null. No trimming
        /// or length limit is applied, so a length rule must be enforced by whoever assigns it.
        /// </summary>
        private string _fjm;

        public string fJM
        {
            get { return _fjm; }
            set { _fjm = value; }
        }

        private string _farealistid;

        public string fAreaListID
        {
            get { return _farealistid; }
            set { _farealistid = value; }
        }

        private string _farealistname;

        public string fAreaListName
        {
            get { return _farealistname; }
            set { _farealistname = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        private string _fadd;

        public string fAdd
        {
            get { return _fadd; }
            set { _fadd = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself, not a copy. Changing a byte through a
        /// reference obtained from fLPPhoto changes this record's photo as well.
        /// </summary>
        private byte[] _flpphoto;

        public byte[] fLPPhoto
        {
            get { return _flpphoto; }
            set { _flpphoto = value; }
        }

        private string _fkfslistid;

        public string fKFSListID
        {
            get { return _fkfslistid; }
            set { _fkfslistid = value; }
        }

        private string _fkfslistname;

        public string fKFSListName
        {
            get { return _fkfslistname; }
            set { _fkfslistname = value; }
        }

        /// <summary>
        /// fJiaoFangDate is kept as text with no date parsing. Null and an empty string are both
        /// accepted and remain distinct values.
        /// </summary>
        private string _fjiaofangdate;

        public string fJiaoFangDate
        {
            get { return _fjiaofangdate; }
            set { _fjiaofangdate = value; }
        }

        /// <summary>
        /// fSort defaults to 0, so records left unset all share 0 and tie under any ordering by it.
        /// Nothing here makes the value unique.
        /// </summary>
        private int _fsort;

        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        private string _fmgruserid;

        public string fMgrUserID
        {
            get { return _fmgruserid; }
            set { _fmgruserid = value; }
        }

        private string _fmgrusername;

        public string fMgrUserName
        {
            get { return _fmgrusername; }
            set { _fmgrusername = value; }
        }

        private string _fmgrpartid;

        public string fMgrPartID
        {
            get { return _fmgrpartid; }
            set { _fmgrpartid = value; }
        }

        /// <summary>
        /// Assigning fFPUserID does not fill fFPUserName or fFPTime. Each of the three must be set
        /// by the caller, or it stays null.
        /// </summary>
        private string _ffpuserid;

        public string fFPUserID
        {
            get { return _ffpuserid; }
            set { _ffpuserid = value; }
        }

        private string _ffpusername;

        public string fFPUserName
        {
            get { return _ffpusername; }
            set { _ffpusername = value; }
        }

        private string _ffptime;

        public string fFPTime
        {
            get { return _ffptime; }
            set { _ffptime = value; }
        }

        private string _fwriteuserid;

        public string fWriteUserID
        {
            get { return _fwriteuserid; }
            set { _fwriteuserid = value; }
        }

        private string _fwriteusername;

        public string fWriteUserName
        {
            get { return _fwriteusername; }
            set { _fwriteusername = value; }
        }

        private string _fwritetime;

        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        /// <summary>
        /// The three sync fields are independent of one another. No code here updates
        /// fSyncLastModifyDate or fSyncDate when fSyncRecordStatus changes.
        /// </summary>
        private string _fsynclastmodifydate;

        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }

        private int _fsyncrecordstatus;

        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }

        private string _fsyncdate;

        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }

        #endregion Model
    }
}
