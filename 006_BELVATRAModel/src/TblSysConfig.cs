/*
 * Carries one record's thirteen values as a mutable object, and each property reads and writes one
 * private field with no validation. String values start as null and the two int values as 0 until
 * assigned. fWriteTime is plain text, not a parsed date, so its format is whatever the writer
 * supplies.
 */
using System;



namespace BELVATRA.Model
{

	/// <summary>
	/// Runtime serialization writes these private fields by name, so their names and types are part
	/// of any stored form.
	/// </summary>
	[Serializable]
	public class TblSysConfig
	{
		#region 私有字段变量
		private string _fid;
		private string _ftype;
		private string _fvalue;
		private string _fuserid;
		/// <summary>
		/// An int with default 0, so a new object reads as status 0 before anything sets it; no
		/// range of values is enforced.
		/// </summary>
		private int _fstatus;
		private string _ftxt;
		private string _fwriteuserid;
		private string _fwriteusername;
		private string _fwritetime;
		private int _fsort;
		private string _fsynclastmodifydate;
		/// <summary>
		/// Setting other properties never changes this, fSyncLastModifyDate or fSyncDate, so code
		/// that saves the record must set them itself.
		/// </summary>
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		#endregion
		
		/// <summary>
        /// fid
		/// </summary>
		public string fId
		{ 
		    get { return _fid;}
            set { _fid = value;}
		} 
		/// <summary>
        /// ftype
		/// </summary>
		public string fType
		{ 
		    get { return _ftype;}
            set { _ftype = value;}
		} 
		/// <summary>
        /// fvalue
		/// </summary>
		public string fValue
		{ 
		    get { return _fvalue;}
            set { _fvalue = value;}
		} 
		/// <summary>
        /// fuserid
		/// </summary>
		public string fUserId
		{ 
		    get { return _fuserid;}
            set { _fuserid = value;}
		} 
		/// <summary>
        /// fstatus
		/// </summary>
		public int fStatus
		{ 
		    get { return _fstatus;}
            set { _fstatus = value;}
		} 
		/// <summary>
        /// ftxt
		/// </summary>
		public string fTxt
		{ 
		    get { return _ftxt;}
            set { _ftxt = value;}
		} 
		/// <summary>
        /// fwriteuserid
		/// </summary>
		public string fWriteUserID
		{ 
		    get { return _fwriteuserid;}
            set { _fwriteuserid = value;}
		} 
		/// <summary>
        /// fwriteusername
		/// </summary>
		public string fWriteUserName
		{ 
		    get { return _fwriteusername;}
            set { _fwriteusername = value;}
		} 
		/// <summary>
        /// fwritetime
		/// </summary>
		public string fWriteTime
		{ 
		    get { return _fwritetime;}
            set { _fwritetime = value;}
		} 
		/// <summary>
        /// fsort
		/// </summary>
		public int fSort
		{ 
		    get { return _fsort;}
            set { _fsort = value;}
		} 
		/// <summary>
        /// fsynclastmodifydate
		/// </summary>
		public string fSyncLastModifyDate
		{ 
		    get { return _fsynclastmodifydate;}
            set { _fsynclastmodifydate = value;}
		} 
		/// <summary>
        /// fsyncrecordstatus
		/// </summary>
		public int fSyncRecordStatus
		{ 
		    get { return _fsyncrecordstatus;}
            set { _fsyncrecordstatus = value;}
		} 
		/// <summary>
        /// fsyncdate
		/// </summary>
		public string fSyncDate
		{ 
		    get { return _fsyncdate;}
            set { _fsyncdate = value;}
		} 
	}
	
}
