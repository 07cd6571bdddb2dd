/*
 * Holds one user record in memory as a serializable set of private fields. Each field is exposed
 * through a property that reads and writes it directly, with no checks, conversion or side
 * effects. Strings and the two byte arrays start as null and the int members start at 0, so an
 * object nobody filled in cannot be told apart from one whose numbers were set to zero. The last
 * three fields are a sync date, a sync status and a last-modify stamp, and the other model classes
 * shown here repeat the same three.
 */
namespace BELVATRA.Model
{
    using System;
    /// <summary>
    /// Runtime serialization driven by this attribute writes the private fields by name. Renaming
    /// or retyping one of them can stop objects that were stored earlier from loading.
    /// </summary>
    [Serializable]
    public class TWFUserInfo
    {
        private string _fuserid;
        private string _fusernb;
        private string _fusername;
        private string _fpwd;
        private string _fpartid;
        private string _fdutyid;
        private string _fmobile;
        private string _ftel;
        private string _femail;
        /// <summary>
        /// The array is kept by reference: the setter stores the caller's array and the getter
        /// hands back that same array. Changing its bytes after assigning it therefore also changes
        /// this object's photo.
        /// </summary>
        private byte[] _fphoto;
        private string _faddress;
        private string _fmero;
        private string _fstate;
        private int _fskincolor;
        private string _fsign;
        private string _fqq;
        /// <summary>
        /// Shares the same reference rule as the photo array: no copy is made when it is set or
        /// read.
        /// </summary>
        private byte[] _ftitlephoto;
        private string _fsex;
        /// <summary>
        /// This is a separate string; nothing in this class reads it or checks it against the three
        /// birthday numbers below.
        /// </summary>
        private string _fbirthdaytype;
        /// <summary>
        /// The birthday is split into three ints that all default to 0. A month or day of 0 is not
        /// a valid calendar value, so a caller that builds a DateTime from an unset record gets
        /// ArgumentOutOfRangeException unless it checks first.
        /// </summary>
        private int _fbirthday_year;
        private int _fbirthday_month;
        private int _fbirthday_day;
        /// <summary>
        /// The fingerprint text and the three ints after it are stored independently. Nothing here
        /// keeps fFingerLength equal to the length of fFingerprint, so a caller that relies on that
        /// must set both.
        /// </summary>
        private string _ffingerprint;
        private int _ffingerindex;
        private int _ffingerflag;
        private int _ffingerlength;
        private string _fprolevelid;
        private string _fprolevelnb;
        private string _ftag;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fUserID
        {
            get { return this._fuserid; }
            set { this._fuserid = value; }
        }

        public string fUserNb
        {
            get { return this._fusernb; }
            set { this._fusernb = value; }
        }

        public string fUserName
        {
            get { return this._fusername; }
            set { this._fusername = value; }
        }

        /// <summary>
        /// The setter keeps the given string exactly as passed and the getter returns it unchanged.
        /// Any encoding or comparison of this value happens outside this class.
        /// </summary>
        public string fPwd
        {
            get { return this._fpwd; }
            set { this._fpwd = value; }
        }

        public string fPartID
        {
            get { return this._fpartid; }
            set { this._fpartid = value; }
        }

        public string fDutyID
        {
            get { return this._fdutyid; }
            set { this._fdutyid = value; }
        }

        public string fMobile
        {
            get { return this._fmobile; }
            set { this._fmobile = value; }
        }

        public string fTel
        {
            get { return this._ftel; }
            set { this._ftel = value; }
        }

        public string fEmail
        {
            get { return this._femail; }
            set { this._femail = value; }
        }

        public byte[] fPhoto
        {
            get { return this._fphoto; }
            set { this._fphoto = value; }
        }

        public string fAddress
        {
            get { return this._faddress; }
            set { this._faddress = value; }
        }

        public string fMero
        {
            get { return this._fmero; }
            set { this._fmero = value; }
        }

        public string fState
        {
            get { return this._fstate; }
            set { this._fstate = value; }
        }

        /// <summary>
        /// This is a plain int that defaults to 0; any value, including a negative one, is stored
        /// as given.
        /// </summary>
        public int fSkinColor
        {
            get { return this._fskincolor; }
            set { this._fskincolor = value; }
        }

        public string fSign
        {
            get { return this._fsign; }
            set { this._fsign = value; }
        }

        public string fQQ
        {
            get { return this._fqq; }
            set { this._fqq = value; }
        }

        public byte[] fTitlePhoto
        {
            get { return this._ftitlephoto; }
            set { this._ftitlephoto = value; }
        }

        public string fSex
        {
            get { return this._fsex; }
            set { this._fsex = value; }
        }

        public string fBirthDayType
        {
            get { return this._fbirthdaytype; }
            set { this._fbirthdaytype = value; }
        }

        public int fBirthDay_Year
        {
            get { return this._fbirthday_year; }
            set { this._fbirthday_year = value; }
        }

        public int fBirthDay_Month
        {
            get { return this._fbirthday_month; }
            set { this._fbirthday_month = value; }
        }

        public int fBirthDay_Day
        {
            get { return this._fbirthday_day; }
            set { this._fbirthday_day = value; }
        }

        public string fFingerprint
        {
            get { return this._ffingerprint; }
            set { this._ffingerprint = value; }
        }

        public int fFingerIndex
        {
            get { return this._ffingerindex; }
            set { this._ffingerindex = value; }
        }

        public int fFingerFlag
        {
            get { return this._ffingerflag; }
            set { this._ffingerflag = value; }
        }

        public int fFingerLength
        {
            get { return this._ffingerlength; }
            set { this._ffingerlength = value; }
        }

        /// <summary>
        /// The level ID and the level number are two separate strings, and setting one leaves the
        /// other unchanged. tblSalary and tblTCNum also carry an fProLevelNb string.
        /// </summary>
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

        public string fTag
        {
            get { return this._ftag; }
            set { this._ftag = value; }
        }

        /// <summary>
        /// The sync stamps are strings, not DateTime values. Comparing two of them compares text,
        /// so their ordering is only meaningful if every writer uses the same fixed format.
        /// </summary>
        public string fSyncLastModifyDate
        {
            get { return this._fsynclastmodifydate; }
            set { this._fsynclastmodifydate = value; }
        }

        /// <summary>
        /// The status defaults to 0, so a record whose status was never set reads the same as one
        /// explicitly set to 0.
        /// </summary>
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
