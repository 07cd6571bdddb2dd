/*
 * Holds one tblSystemLog entry as a serializable object with plain get and set properties over
 * private fields. Every value, including the write time and fWrireIP, is stored as given, with no
 * format checks or defaults beyond null for strings and 0 for the two ints. The two relevance IDs
 * and two tags are independent slots whose content is decided by the code that writes the entry.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblSystemLog
    /// </summary>
    [Serializable]
    public class tblSystemLog
    {
        #region Model

        private string _fid;

        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private string _ffromid;

        public string fFromID
        {
            get { return _ffromid; }
            set { _ffromid = value; }
        }

        private string _ffromname;

        public string fFromName
        {
            get { return _ffromname; }
            set { _ffromname = value; }
        }

        /// <summary>
        /// fRelevanceID1 and fRelevanceID2 are free strings. Nothing checks them against any
        /// record, and either may be null.
        /// </summary>
        private string _frelevanceid1;

        public string fRelevanceID1
        {
            get { return _frelevanceid1; }
            set { _frelevanceid1 = value; }
        }

        private string _frelevanceid2;

        public string fRelevanceID2
        {
            get { return _frelevanceid2; }
            set { _frelevanceid2 = value; }
        }

        private string _foperate;

        public string fOperate
        {
            get { return _foperate; }
            set { _foperate = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        private int _fsort;

        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        /// <summary>
        /// fTag_1 and fTag_2 are unrelated string slots. Setting one leaves the other untouched.
        /// </summary>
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

        /// <summary>
        /// fWriteTime is text, not a DateTime, so entries compared on it are compared as strings,
        /// not as dates.
        /// </summary>
        private string _fwritetime;

        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }

        /// <summary>
        /// fWrireIP accepts any string. No address parsing is done, so IPv4 text, IPv6 text or
        /// non-address text are all stored unchanged.
        /// </summary>
        private string _fwrireip;

        public string fWrireIP
        {
            get { return _fwrireip; }
            set { _fwrireip = value; }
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
