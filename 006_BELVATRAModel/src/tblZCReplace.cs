/*UTF8:BELVATRA*/
// Class tblZCReplace
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record of string IDs, a decimal total, a state string, two tag strings, user
    /// fields and a write time string, as plain properties with no logic. Each getter returns the
    /// private field and each setter overwrites it, with no validation. Serializable lets
    /// field-copying serializers store the private fields, so renaming one can break older
    /// serialized data.
    /// </summary>
    [Serializable ()]
    public class tblZCReplace
    {
        private string _fid;
        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        /// <summary>
        /// fPrjID, fPrjQuoteID and fClientID are plain strings, and no link to the records they
        /// name is checked.
        /// </summary>
        private string _fprjid;
        public string fPrjID
        {
            get { return _fprjid; }
            set { _fprjid = value; }
        }

        private string _fprjquoteid;
        public string fPrjQuoteID
        {
            get { return _fprjquoteid; }
            set { _fprjquoteid = value; }
        }

        private string _fclientid;
        public string fClientID
        {
            get { return _fclientid; }
            set { _fclientid = value; }
        }

        /// <summary>
        /// fSumMoney is a decimal stored as given, so it is not summed from anything and may be
        /// zero or negative.
        /// </summary>
        private decimal _fsummoney;
        public decimal fSumMoney
        {
            get { return _fsummoney; }
            set { _fsummoney = value; }
        }

        private string _fstate;
        public string fState
        {
            get { return _fstate; }
            set { _fstate = value; }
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

        private string _fuserid;
        public string fUserID
        {
            get { return _fuserid; }
            set { _fuserid = value; }
        }

        private string _fusername;
        public string fUserName
        {
            get { return _fusername; }
            set { _fusername = value; }
        }

        /// <summary>
        /// fWtiteTime is a string, so it holds whatever format the caller writes and is compared as
        /// text.
        /// </summary>
        private string _fwtitetime;
        public string fWtiteTime
        {
            get { return _fwtitetime; }
            set { _fwtitetime = value; }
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
    }
}
