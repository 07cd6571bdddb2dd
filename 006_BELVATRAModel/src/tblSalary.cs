/*
 * Holds one salary row for a user and a year and month as a serializable property bag. It has
 * nineteen decimal members for amounts and tags, int state and sort fields, and string user ID,
 * user name and time fields for the check, JS and write steps. Every property reads and writes its
 * own field directly, so no amount is derived from another, and nothing here ties fState or fIsJS
 * to which step fields are filled in. Decimals start at 0m, ints at 0 and strings at null. The row
 * also carries the common sync trio.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblSalary
    {
        private string _fid;
        private string _fuserid;
        private string _fprolevelid;
        private string _fprolevelnb;
        private decimal _fjx;
        /// <summary>
        /// Year and month are plain ints with no range check. An unset row reads year 0 and month
        /// 0, and a month of 13 is stored as given. Finding one user's period means matching
        /// fUserID, fYear and fMonth together.
        /// </summary>
        private int _fyear;
        private int _fmonth;
        /// <summary>
        /// The total is stored, not summed. For example, setting fBaseRMB = 3000 and fJXRMB = 500
        /// leaves fSalarySum at 0 until a caller writes it.
        /// </summary>
        private decimal _fsalarysum;
        private decimal _fbasermb;
        private decimal _fgjrmb;
        private decimal _fkhrmb;
        private decimal _fjbrmb;
        private decimal _fqqrmb;
        private decimal _fcfrmb;
        private decimal _fzfrmb;
        private decimal _ftxrmb;
        private decimal _fjtrmb;
        private decimal _fjxrmb;
        /// <summary>
        /// This is another stored decimal; no property in this class computes it from other
        /// members.
        /// </summary>
        private decimal _ftcsum;
        private decimal _fkqrmb;
        private decimal _fzrrmb;
        private decimal _fjlrmb;
        private decimal _ffkrmb;
        /// <summary>
        /// Both tags are decimals here, whereas tblTCNum's fTag and fTag1 are strings. Values
        /// therefore cannot be copied between the two classes without a conversion.
        /// </summary>
        private decimal _ftag;
        private decimal _ftag_1;
        private string _ftxt;
        private string _fisupdate;
        private int _fsort;
        /// <summary>
        /// The state is an int that defaults to 0, so a new row and a row explicitly set to state 0
        /// look the same.
        /// </summary>
        private int _fstate;
        private string _fcheckuserid;
        private string _fcheckusername;
        private string _fchecktime;
        /// <summary>
        /// The field and its property fChenkSug use this exact spelling, and name-based binding
        /// must use it as written.
        /// </summary>
        private string _fchenksug;
        /// <summary>
        /// This flag is an int defaulting to 0, while fIsUpdate is a string defaulting to null. The
        /// two flags need different unset checks.
        /// </summary>
        private int _fisjs;
        private string _fjsuserid;
        private string _fjsusername;
        /// <summary>
        /// The JS date, like the check and write times, is an unparsed string with no format
        /// enforced.
        /// </summary>
        private string _fjsdate;
        /// <summary>
        /// The writer's ID and name are separate strings, and setting one leaves the other
        /// unchanged.
        /// </summary>
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fID
        {
            get { return this._fid; }
            set { this._fid = value; }
        }

        public string fUserID
        {
            get { return this._fuserid; }
            set { this._fuserid = value; }
        }

        public string fProLevelID
        {
            get { return this._fprolevelid; }
            set { this._fprolevelid = value; }
        }

        public string fProLevelNb
        {
            get { return this._fprolevelnb; }
            set { this._fprolevelnb = value; }
        }

        public decimal fJX
        {
            get { return this._fjx; }
            set { this._fjx = value; }
        }

        public int fYear
        {
            get { return this._fyear; }
            set { this._fyear = value; }
        }

        public int fMonth
        {
            get { return this._fmonth; }
            set { this._fmonth = value; }
        }

        public decimal fSalarySum
        {
            get { return this._fsalarysum; }
            set { this._fsalarysum = value; }
        }

        public decimal fBaseRMB
        {
            get { return this._fbasermb; }
            set { this._fbasermb = value; }
        }

        public decimal fGJRMB
        {
            get { return this._fgjrmb; }
            set { this._fgjrmb = value; }
        }

        public decimal fKHRMB
        {
            get { return this._fkhrmb; }
            set { this._fkhrmb = value; }
        }

        public decimal fJBRMB
        {
            get { return this._fjbrmb; }
            set { this._fjbrmb = value; }
        }

        public decimal fQQRMB
        {
            get { return this._fqqrmb; }
            set { this._fqqrmb = value; }
        }

        public decimal fCFRMB
        {
            get { return this._fcfrmb; }
            set { this._fcfrmb = value; }
        }

        public decimal fZFRMB
        {
            get { return this._fzfrmb; }
            set { this._fzfrmb = value; }
        }

        public decimal fTXRMB
        {
            get { return this._ftxrmb; }
            set { this._ftxrmb = value; }
        }

        public decimal fJTRMB
        {
            get { return this._fjtrmb; }
            set { this._fjtrmb = value; }
        }

        public decimal fJXRMB
        {
            get { return this._fjxrmb; }
            set { this._fjxrmb = value; }
        }

        public decimal fTCSum
        {
            get { return this._ftcsum; }
            set { this._ftcsum = value; }
        }

        public decimal fKQRMB
        {
            get { return this._fkqrmb; }
            set { this._fkqrmb = value; }
        }

        public decimal fZRRMB
        {
            get { return this._fzrrmb; }
            set { this._fzrrmb = value; }
        }

        public decimal fJLRMB
        {
            get { return this._fjlrmb; }
            set { this._fjlrmb = value; }
        }

        public decimal fFKRMB
        {
            get { return this._ffkrmb; }
            set { this._ffkrmb = value; }
        }

        public decimal fTag
        {
            get { return this._ftag; }
            set { this._ftag = value; }
        }

        public decimal fTag_1
        {
            get { return this._ftag_1; }
            set { this._ftag_1 = value; }
        }

        public string fTxt
        {
            get { return this._ftxt; }
            set { this._ftxt = value; }
        }

        public string fIsUpdate
        {
            get { return this._fisupdate; }
            set { this._fisupdate = value; }
        }

        public int fSort
        {
            get { return this._fsort; }
            set { this._fsort = value; }
        }

        public int fState
        {
            get { return this._fstate; }
            set { this._fstate = value; }
        }

        public string fCheckUserID
        {
            get { return this._fcheckuserid; }
            set { this._fcheckuserid = value; }
        }

        public string fCheckUserName
        {
            get { return this._fcheckusername; }
            set { this._fcheckusername = value; }
        }

        public string fCheckTime
        {
            get { return this._fchecktime; }
            set { this._fchecktime = value; }
        }

        public string fChenkSug
        {
            get { return this._fchenksug; }
            set { this._fchenksug = value; }
        }

        public int fIsJS
        {
            get { return this._fisjs; }
            set { this._fisjs = value; }
        }

        public string fJSUserID
        {
            get { return this._fjsuserid; }
            set { this._fjsuserid = value; }
        }

        public string fJSUserName
        {
            get { return this._fjsusername; }
            set { this._fjsusername = value; }
        }

        public string fJSDate
        {
            get { return this._fjsdate; }
            set { this._fjsdate = value; }
        }

        public string fWriteUserID
        {
            get { return this._fwriteuserid; }
            set { this._fwriteuserid = value; }
        }

        public string fWriteUserName
        {
            get { return this._fwriteusername; }
            set { this._fwriteusername = value; }
        }

        public string fWriteTime
        {
            get { return this._fwritetime; }
            set { this._fwritetime = value; }
        }

        public string fSyncLastModifyDate
        {
            get { return this._fsynclastmodifydate; }
            set { this._fsynclastmodifydate = value; }
        }

        public int fSyncRecordStatus
        {
            get { return this._fsyncrecordstatus; }
            set { this._fsyncrecordstatus = value; }
        }

        public string fSyncDate
        {
            get { return this._fsyncdate; }
            set { this._fsyncdate = value; }
        }
    }
}
