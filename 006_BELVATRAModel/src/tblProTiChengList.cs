/*
 * Holds one tblProTiChengList row as a serializable object with plain get and set properties over
 * private fields. The ID fields link the row to a user, client, project, salary and item only by
 * value, with nothing here checking that those records exist. Decimals start at 0 and strings
 * start as null.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblProTiChengList
    /// </summary>
    [Serializable]
    public class tblProTiChengList
    {
        #region Model

        private string _fid;

        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private string _fuserid;

        public string fUserID
        {
            get { return _fuserid; }
            set { _fuserid = value; }
        }

        private string _fclientid;

        public string fClientID
        {
            get { return _fclientid; }
            set { _fclientid = value; }
        }

        /// <summary>
        /// fPrjState is free text. No set of allowed states is checked, so any string, including
        /// empty, is stored.
        /// </summary>
        private string _fprjid;

        public string fPrjID
        {
            get { return _fprjid; }
            set { _fprjid = value; }
        }

        private string _fprjstate;

        public string fPrjState
        {
            get { return _fprjstate; }
            set { _fprjstate = value; }
        }

        private string _fsalaryid;

        public string fSalaryID
        {
            get { return _fsalaryid; }
            set { _fsalaryid = value; }
        }

        private string _fitemid;

        public string fItemID
        {
            get { return _fitemid; }
            set { _fitemid = value; }
        }

        private string _fitemname;

        public string fItemName
        {
            get { return _fitemname; }
            set { _fitemname = value; }
        }

        /// <summary>
        /// fYJ, fRatio and fTCRMB are three separate decimals. With fYJ 1000 and fRatio 0.05,
        /// fTCRMB stays 0 rather than becoming 50 until a caller assigns it, and later changes to
        /// fYJ or fRatio do not recompute it.
        /// </summary>
        private decimal _fyj;

        public decimal fYJ
        {
            get { return _fyj; }
            set { _fyj = value; }
        }

        private decimal _fratio;

        public decimal fRatio
        {
            get { return _fratio; }
            set { _fratio = value; }
        }

        private decimal _ftcrmb;

        public decimal fTCRMB
        {
            get { return _ftcrmb; }
            set { _ftcrmb = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        /// <summary>
        /// fTag is an open string. Its content is decided only by callers.
        /// </summary>
        private string _ftag;

        public string fTag
        {
            get { return _ftag; }
            set { _ftag = value; }
        }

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
