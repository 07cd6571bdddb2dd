/*UTF8:BELVATRA*/
// Class tblPayOfferList
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record of string IDs and text, a decimal amount, time strings, two tag strings and
    /// a second decimal, as plain properties. The class does no checking, and values pass through
    /// exactly as set. Serializable lets field-copying serializers store the private fields, so
    /// field renames can break older serialized data.
    /// </summary>
    [Serializable ()]
    public class tblPayOfferList
    {
        private string _fid;
		public  string fID
		{
			get{return _fid;}
			set{_fid = value;}
		}

        /// <summary>
        /// fOfferID and fOfferName are stored independently, as are fAccountID and fAccountName
        /// below; neither name is looked up from its ID.
        /// </summary>
        private string _fofferid;
		public  string fOfferID
		{
			get{return _fofferid;}
			set{_fofferid = value;}
		}

        private string _foffername;
		public  string fOfferName
		{
			get{return _foffername;}
			set{_foffername = value;}
		}

        private string _fbillnb;
		public  string fBillNB
		{
			get{return _fbillnb;}
			set{_fbillnb = value;}
		}

        private string _faccountname;
		public  string fAccountName
		{
			get{return _faccountname;}
			set{_faccountname = value;}
		}

        private string _faccountid;
		public  string fAccountID
		{
			get{return _faccountid;}
			set{_faccountid = value;}
		}

        /// <summary>
        /// fMoney is a decimal with no sign or range check, so zero and negative amounts are stored
        /// as given.
        /// </summary>
        private decimal _fmoney;
		public  decimal fMoney
		{
			get{return _fmoney;}
			set{_fmoney = value;}
		}

        private string _fpayusername;
		public  string fPayUserName
		{
			get{return _fpayusername;}
			set{_fpayusername = value;}
		}

        /// <summary>
        /// The pay time and write time are strings, so format and ordering depend on what the
        /// caller puts in.
        /// </summary>
        private string _fpaytime;
		public  string fPayTime
		{
			get{return _fpaytime;}
			set{_fpaytime = value;}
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

        private string _fwritetime;
		public  string fWriteTime
		{
			get{return _fwritetime;}
			set{_fwritetime = value;}
		}

        /// <summary>
        /// fTag_1 and fTag_2 are untyped string slots with no meaning fixed by this class.
        /// </summary>
        private string _ftag_1;
		public  string fTag_1
		{
			get{return _ftag_1;}
			set{_ftag_1 = value;}
		}

        private string _ftag_2;
		public  string fTag_2
		{
			get{return _ftag_2;}
			set{_ftag_2 = value;}
		}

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

        private string _ftype;
		public  string fType
		{
			get{return _ftype;}
			set{_ftype = value;}
		}

        /// <summary>
        /// fQKLJMoney is a second decimal that is not summed from or checked against fMoney.
        /// </summary>
        private decimal _fqkljmoney;
		public  decimal fQKLJMoney
		{
			get{return _fqkljmoney;}
			set{_fqkljmoney = value;}
		}
	}
}
