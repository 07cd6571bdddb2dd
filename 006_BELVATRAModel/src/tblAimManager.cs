/*UTF8:BELVATRA*/
// Class tblAimManager
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Carries one record as a flat set of properties. Each property is backed by a private field
    /// and is stored and returned unchanged, with no checks or computation. Keys, names and text
    /// are strings, and year, month and count values are ints. Money and the other figures are
    /// decimals, and a second set of count and money fields carries an End suffix. The Serializable
    /// mark lets field-copying serializers such as BinaryFormatter work on the private fields
    /// directly, so renaming a field can stop older serialized data from loading. Properties can be
    /// set in any order; unset strings read null and unset numbers read zero.
    /// </summary>
    [Serializable ()]
    public class tblAimManager
    {
        /// <summary>
        /// The string key has no format check, so null, empty or a value repeated on another
        /// instance is stored as given.
        /// </summary>
        private string _faimid;
		public  string fAimID
		{
			get{return _faimid;}
			set{_faimid = value;}
		}

        private string _faimname;
		public  string fAimName
		{
			get{return _faimname;}
			set{_faimname = value;}
		}

        /// <summary>
        /// The ID and name pairs here are separate fields, so setting an ID does not look up or
        /// change the matching name; nothing keeps the two in step.
        /// </summary>
        private string _flisttypeid;
		public  string fListTypeID
		{
			get{return _flisttypeid;}
			set{_flisttypeid = value;}
		}

        private string _flisttypename;
		public  string fListTypeName
		{
			get{return _flisttypename;}
			set{_flisttypename = value;}
		}

        private string _faimtypeid;
		public  string fAimTypeID
		{
			get{return _faimtypeid;}
			set{_faimtypeid = value;}
		}

        private string _faimtypename;
		public  string fAimTypeName
		{
			get{return _faimtypename;}
			set{_faimtypename = value;}
		}

        private string _fpartid;
		public  string fPartID
		{
			get{return _fpartid;}
			set{_fpartid = value;}
		}

        private string _fpartname;
		public  string fPartName
		{
			get{return _fpartname;}
			set{_fpartname = value;}
		}

        private string _fuserid;
		public  string fUserID
		{
			get{return _fuserid;}
			set{_fuserid = value;}
		}

        private string _fusername;
		public  string fUserName
		{
			get{return _fusername;}
			set{_fusername = value;}
		}

        /// <summary>
        /// Start and end year and month are four independent ints with no range check. A month of 0
        /// or 13, or an end earlier than the start, is stored as given, and all four read 0 until
        /// set.
        /// </summary>
        private int _fstartyear;
		public  int fStartYear
		{
			get{return _fstartyear;}
			set{_fstartyear = value;}
		}

        private int _fstartmonth;
		public  int fStartMonth
		{
			get{return _fstartmonth;}
			set{_fstartmonth = value;}
		}

        private int _fendyear;
		public  int fEndYear
		{
			get{return _fendyear;}
			set{_fendyear = value;}
		}

        private int _fendmonth;
		public  int fEndMonth
		{
			get{return _fendmonth;}
			set{_fendmonth = value;}
		}

        /// <summary>
        /// These counts are stored, not computed. fDifferenceNum is not derived from fSingleNumber
        /// and fLableNumber, so with 10 and 7 it can still hold any value rather than 3.
        /// </summary>
        private int _fsinglenumber;
		public  int fSingleNumber
		{
			get{return _fsinglenumber;}
			set{_fsinglenumber = value;}
		}

        private int _flablenumber;
		public  int fLableNumber
		{
			get{return _flablenumber;}
			set{_flablenumber = value;}
		}

        private int _fdifferencenum;
		public  int fDifferenceNum
		{
			get{return _fdifferencenum;}
			set{_fdifferencenum = value;}
		}

        /// <summary>
        /// The money figures are decimal, so amounts such as 0.1 plus 0.2 add exactly.
        /// fMoneyDifferent and fMoneyEfficient are stored as given and are not derived from fMoney
        /// and fLableMoney.
        /// </summary>
        private decimal _fnumefficient;
		public  decimal fNumEfficient
		{
			get{return _fnumefficient;}
			set{_fnumefficient = value;}
		}

        private decimal _fmoney;
		public  decimal fMoney
		{
			get{return _fmoney;}
			set{_fmoney = value;}
		}

        private decimal _flablemoney;
		public  decimal fLableMoney
		{
			get{return _flablemoney;}
			set{_flablemoney = value;}
		}

        private decimal _fmoneydifferent;
		public  decimal fMoneyDifferent
		{
			get{return _fmoneydifferent;}
			set{_fmoneydifferent = value;}
		}

        private decimal _fmoneyefficient;
		public  decimal fMoneyEfficient
		{
			get{return _fmoneyefficient;}
			set{_fmoneyefficient = value;}
		}

        /// <summary>
        /// The End-suffixed fields match the count and money fields above one for one in name and
        /// type. They are separate storage, so setting one set never changes the other.
        /// </summary>
        private int _fsinglenumberend;
		public  int fSingleNumberEnd
		{
			get{return _fsinglenumberend;}
			set{_fsinglenumberend = value;}
		}

        private int _flablenumberend;
		public  int fLableNumberEnd
		{
			get{return _flablenumberend;}
			set{_flablenumberend = value;}
		}

        private int _fdifferencenumend;
		public  int fDifferenceNumEnd
		{
			get{return _fdifferencenumend;}
			set{_fdifferencenumend = value;}
		}

        private decimal _fnumefficientend;
		public  decimal fNumEfficientEnd
		{
			get{return _fnumefficientend;}
			set{_fnumefficientend = value;}
		}

        private decimal _fmoneyend;
		public  decimal fMoneyEnd
		{
			get{return _fmoneyend;}
			set{_fmoneyend = value;}
		}

        private decimal _flablemoneyend;
		public  decimal fLableMoneyEnd
		{
			get{return _flablemoneyend;}
			set{_flablemoneyend = value;}
		}

        private decimal _fmoneydifferentend;
		public  decimal fMoneyDifferentEnd
		{
			get{return _fmoneydifferentend;}
			set{_fmoneydifferentend = value;}
		}

        private decimal _fmoneyefficientend;
		public  decimal fMoneyEfficientEnd
		{
			get{return _fmoneyefficientend;}
			set{_fmoneyefficientend = value;}
		}

        private string _ftxt;
		public  string fTxt
		{
			get{return _ftxt;}
			set{_ftxt = value;}
		}

        private string _fwriteuserid;
		public  string fWriteUserID
		{
			get{return _fwriteuserid;}
			set{_fwriteuserid = value;}
		}

        private string _fwriteusername;
		public  string fWriteUserName
		{
			get{return _fwriteusername;}
			set{_fwriteusername = value;}
		}

        /// <summary>
        /// The write time is a string, so its format is whatever the caller supplies, and it
        /// compares and sorts as text rather than as a date.
        /// </summary>
        private string _fwritetime;
		public  string fWriteTime
		{
			get{return _fwritetime;}
			set{_fwritetime = value;}
		}

        /// <summary>
        /// This flag is a string, not a bool, so any text or null is accepted.
        /// </summary>
        private string _fisupdate;
		public  string fIsUpdate
		{
			get{return _fisupdate;}
			set{_fisupdate = value;}
		}

        private int _fsort;
		public  int fSort
		{
			get{return _fsort;}
			set{_fsort = value;}
		}

        /// <summary>
        /// The three sync fields appear in the same form in every class here: two strings and an
        /// int status that reads 0 until set.
        /// </summary>
        private string _fsynclastmodifydate;
		public  string fSyncLastModifyDate
		{
			get{return _fsynclastmodifydate;}
			set{_fsynclastmodifydate = value;}
		}

        private int _fsyncrecordstatus;
		public  int fSyncRecordStatus
		{
			get{return _fsyncrecordstatus;}
			set{_fsyncrecordstatus = value;}
		}

        private string _fsyncdate;
		public  string fSyncDate
		{
			get{return _fsyncdate;}
			set{_fsyncdate = value;}
		}
	}
}
