/*UTF8:BELVATRA*/
// Class tblTipMsg
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one record of string ID, title, text, fMero, fTypleID and update-flag values, plus the
    /// sync fields, as plain properties. Values pass through unchanged, and Serializable lets the
    /// private fields be copied by field-based serializers.
    /// </summary>
    [Serializable ()]
    public class tblTipMsg
    {
        private string _fid;
		public  string fID
		{
			get{return _fid;}
			set{_fid = value;}
		}

        private string _ftitle;
		public  string fTitle
		{
			get{return _ftitle;}
			set{_ftitle = value;}
		}

        private string _ftxt;
		public  string fTxt
		{
			get{return _ftxt;}
			set{_ftxt = value;}
		}

        private string _fmero;
		public  string fMero
		{
			get{return _fmero;}
			set{_fmero = value;}
		}

        /// <summary>
        /// fTypleID is an unchecked string; no set of allowed values is enforced here.
        /// </summary>
        private string _ftypleid;
		public  string fTypleID
		{
			get{return _ftypleid;}
			set{_ftypleid = value;}
		}

        private string _fisupdate;
		public  string fIsUpdate
		{
			get{return _fisupdate;}
			set{_fisupdate = value;}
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
