/*UTF8:BELVATRA*/
// Class tblPact
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record of IDs, client details, two decimal amounts, date strings, an attachment
    /// byte array and nullable DateTime stamps, as plain properties with no logic. Unlike the other
    /// classes here, its write time and update time are DateTime? rather than strings, so they read
    /// null until set. Serializable allows field-copying serialization of the private fields,
    /// including the attachment bytes.
    /// </summary>
    [Serializable ()]
    public class tblPact
    {
        private string _fpactid;
		public  string fPactID
		{
			get{return _fpactid;}
			set{_fpactid = value;}
		}

        private string _fpactnb;
		public  string fPactNb
		{
			get{return _fpactnb;}
			set{_fpactnb = value;}
		}

        private string _fpactname;
		public  string fPactName
		{
			get{return _fpactname;}
			set{_fpactname = value;}
		}

        private string _fpacttypeid;
		public  string fPactTypeID
		{
			get{return _fpacttypeid;}
			set{_fpacttypeid = value;}
		}

        private string _fclientid;
		public  string fClientID
		{
			get{return _fclientid;}
			set{_fclientid = value;}
		}

        private string _fclientname;
		public  string fClientName
		{
			get{return _fclientname;}
			set{_fclientname = value;}
		}

        /// <summary>
        /// fMoney and fMoneyYS are independent decimals; nothing computes one from the other or
        /// stops fMoneyYS exceeding fMoney.
        /// </summary>
        private decimal _fmoney;
		public  decimal fMoney
		{
			get{return _fmoney;}
			set{_fmoney = value;}
		}

        private decimal _fmoneyys;
		public  decimal fMoneyYS
		{
			get{return _fmoneyys;}
			set{_fmoneyys = value;}
		}

        /// <summary>
        /// fDate and fDateEnd are strings, so an end before the start, or an unparseable value, is
        /// stored without error.
        /// </summary>
        private string _fdate;
		public  string fDate
		{
			get{return _fdate;}
			set{_fdate = value;}
		}

        private string _fdateend;
		public  string fDateEnd
		{
			get{return _fdateend;}
			set{_fdateend = value;}
		}

        private string _fqianyue;
		public  string fQianYue
		{
			get{return _fqianyue;}
			set{_fqianyue = value;}
		}

        private string _fqianyueclient;
		public  string fQianYueClient
		{
			get{return _fqianyueclient;}
			set{_fqianyueclient = value;}
		}

        private string _ftiaokuan;
		public  string fTiaoKuan
		{
			get{return _ftiaokuan;}
			set{_ftiaokuan = value;}
		}

        private string _ftxt;
		public  string fTxt
		{
			get{return _ftxt;}
			set{_ftxt = value;}
		}

        /// <summary>
        /// fAttachmentType is a separate string, and nothing checks it against the bytes held in
        /// fAttachment.
        /// </summary>
        private string _fattachmenttype;
		public  string fAttachmentType
		{
			get{return _fattachmenttype;}
			set{_fattachmenttype = value;}
		}

        /// <summary>
        /// The getter returns the same array reference the setter stored, so a caller that changes
        /// the array's contents changes this object's attachment too.
        /// </summary>
        private byte[] _fattachment;
		public  byte[] fAttachment
		{
			get{return _fattachment;}
			set{_fattachment = value;}
		}

        private string _fmgruserid;
		public  string fMgrUserID
		{
			get{return _fmgruserid;}
			set{_fmgruserid = value;}
		}

        private string _fmgrusername;
		public  string fMgrUserName
		{
			get{return _fmgrusername;}
			set{_fmgrusername = value;}
		}

        /// <summary>
        /// fMgrUserListID is a single string, and any list it holds is in a format this class
        /// neither builds nor parses.
        /// </summary>
        private string _fmgruserlistid;
		public  string fMgrUserListID
		{
			get{return _fmgruserlistid;}
			set{_fmgruserlistid = value;}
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
        /// Being nullable, these read null until set, so readers must handle a missing value rather
        /// than a default date.
        /// </summary>
        private DateTime? _fwritetime;
		public  DateTime? fWriteTime
		{
			get{return _fwritetime;}
			set{_fwritetime = value;}
		}

        private DateTime? _fupdatetime;
		public  DateTime? fUpdateTime
		{
			get{return _fupdatetime;}
			set{_fupdatetime = value;}
		}

        /// <summary>
        /// fState is free text with no fixed set of allowed values enforced here.
        /// </summary>
        private string _fstate;
		public  string fState
		{
			get{return _fstate;}
			set{_fstate = value;}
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
	}
}
