/*
 * Carries one record's sixteen values as a mutable, serializable object whose properties each read
 * and write one private field with no checks or derived values. Strings start as null and the two
 * ints as 0, and fZhiriData and fWriteTime are text that the class never parses. Person and part
 * IDs are stored beside their names as separate copies that the caller keeps in step.
 */
using System;



namespace BELVATRA.Model
{

	/// <summary>
	/// Formatter serialization writes these private fields by name, so renaming one breaks reading
	/// earlier saved data.
	/// </summary>
	[Serializable]
	public class tblZhiriInfo
	{
		#region 私有字段变量
		private string _fzhiriid;
		/// <summary>
		/// fZhiriPersonID and fZhiriPersonName are independent values, and the same holds for
		/// fZhiriPartID and fZhiriPartName.
		/// </summary>
		private string _fzhiripersonid;
		private string _fzhiripersonname;
		/// <summary>
		/// A flag held as a string; any text is accepted and no allowed values are enforced.
		/// </summary>
		private string _fiszhiri;
		/// <summary>
		/// Text, not a date type, so its format is whatever the writer supplies.
		/// </summary>
		private string _fzhiridata;
		private string _fzhiripartid;
		private string _fzhiripartname;
		/// <summary>
		/// Free text with no length limit set in this class.
		/// </summary>
		private string _fzhiricontent;
		private string _fwriteuserid;
		private string _fwriteusername;
		private string _fwritetime;
		/// <summary>
		/// Defaults to 0, so entries never given a sort value all tie when ordered.
		/// </summary>
		private int _fsort;
		private string _fisupdate;
		private string _fsynclastmodifydate;
		/// <summary>
		/// Starts at 0 and, like the sync dates, changes only when assigned.
		/// </summary>
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		#endregion
		
		/// <summary>
        /// fzhiriid
		/// </summary>
		public string fZhiriID
		{ 
		    get { return _fzhiriid;}
            set { _fzhiriid = value;}
		} 
		/// <summary>
        /// fzhiripersonid
		/// </summary>
		public string fZhiriPersonID
		{ 
		    get { return _fzhiripersonid;}
            set { _fzhiripersonid = value;}
		} 
		/// <summary>
        /// fzhiripersonname
		/// </summary>
		public string fZhiriPersonName
		{ 
		    get { return _fzhiripersonname;}
            set { _fzhiripersonname = value;}
		} 
		/// <summary>
        /// fiszhiri
		/// </summary>
		public string fIsZhiRi
		{ 
		    get { return _fiszhiri;}
            set { _fiszhiri = value;}
		} 
		/// <summary>
        /// fzhiridata
		/// </summary>
		public string fZhiriData
		{ 
		    get { return _fzhiridata;}
            set { _fzhiridata = value;}
		} 
		/// <summary>
        /// fzhiripartid
		/// </summary>
		public string fZhiriPartID
		{ 
		    get { return _fzhiripartid;}
            set { _fzhiripartid = value;}
		} 
		/// <summary>
        /// fzhiripartname
		/// </summary>
		public string fZhiriPartName
		{ 
		    get { return _fzhiripartname;}
            set { _fzhiripartname = value;}
		} 
		/// <summary>
        /// fzhiricontent
		/// </summary>
		public string fZhiriContent
		{ 
		    get { return _fzhiricontent;}
            set { _fzhiricontent = value;}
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
        /// fisupdate
		/// </summary>
		public string fIsUpdate
		{ 
		    get { return _fisupdate;}
            set { _fisupdate = value;}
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
