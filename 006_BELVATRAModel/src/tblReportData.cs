/*
 * Holds one tblReportData record as a serializable object whose properties read and write private
 * fields directly. Report bytes, SQL text fragments and tag strings are stored exactly as given.
 * Nothing here runs, combines or validates the SQL text. Only fSort and fSyncRecordStatus are ints
 * and start at 0; everything else starts as null.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblReportData
    /// </summary>
    [Serializable]
    public class tblReportData
    {
        #region Model

        private string _fid;

        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private string _freportname;

        public string fReportName
        {
            get { return _freportname; }
            set { _freportname = value; }
        }

        private string _fprinttitle;

        public string fPrintTitle
        {
            get { return _fprinttitle; }
            set { _fprinttitle = value; }
        }

        private string _fisreport;

        public string fIsReport
        {
            get { return _fisreport; }
            set { _fisreport = value; }
        }

        /// <summary>
        /// fPID is a plain string. Nothing here checks it against any other record's fID.
        /// </summary>
        private string _fpid;

        public string fPID
        {
            get { return _fpid; }
            set { _fpid = value; }
        }

        /// <summary>
        /// The getter returns the stored array itself rather than a copy. Modifying the returned
        /// bytes alters this record's report data, and assigning null clears it.
        /// </summary>
        private byte[] _freportdata;

        public byte[] fReportData
        {
            get { return _freportdata; }
            set { _freportdata = value; }
        }

        private string _freporttypenb;

        public string fReportTypeNb
        {
            get { return _freporttypenb; }
            set { _freporttypenb = value; }
        }

        private int _fsort;

        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        /// <summary>
        /// fIsEdit and fIsReport are string flags, not bools. Any text is accepted and nothing maps
        /// it to true or false.
        /// </summary>
        private string _fisedit;

        public string fIsEdit
        {
            get { return _fisedit; }
            set { _fisedit = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        /// <summary>
        /// fSql1, fSqlOrderBy1, fSql2 and fSqlOrderBy2 are held as raw text. This class neither
        /// joins a query with its order-by string nor checks either one.
        /// </summary>
        private string _fsql1;

        public string fSql1
        {
            get { return _fsql1; }
            set { _fsql1 = value; }
        }

        private string _fsqlorderby1;

        public string fSqlOrderBy1
        {
            get { return _fsqlorderby1; }
            set { _fsqlorderby1 = value; }
        }

        private string _fsql2;

        public string fSql2
        {
            get { return _fsql2; }
            set { _fsql2 = value; }
        }

        private string _fsqlorderby2;

        public string fSqlOrderBy2
        {
            get { return _fsqlorderby2; }
            set { _fsqlorderby2 = value; }
        }

        /// <summary>
        /// fTag, fTag_1 and fTag_2 are three unrelated string slots. Setting one does not touch the
        /// others.
        /// </summary>
        private string _ftag;

        public string fTag
        {
            get { return _ftag; }
            set { _ftag = value; }
        }

        private string _ftag_1;

        public string fTag_1
        {
            get { return _ftag_1; }
            set { _ftag_1 = value; }
        }

        private string _ftag_2;

        public string fTag_2
        {
            get { return _ftag_2; }
            set { _ftag_2 = value; }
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
