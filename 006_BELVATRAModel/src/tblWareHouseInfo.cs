/*
 * Carries one record's fourteen values as a mutable, serializable object whose properties each
 * read and write one private field without checks. Strings start as null and the two ints as 0,
 * and times are text. Names such as fWareHouseName and fPName sit beside their IDs as separate
 * copies that the caller keeps in step.
 */
using System;



namespace BELVATRA.Model
{

	/// <summary>
	/// Formatter serialization writes these private fields by name, so renaming or retyping one
	/// breaks reading saved data.
	/// </summary>
	[Serializable]
	public class tblWareHouseInfo
	{
		#region 私有字段变量
		private string _fid;
		private string _fwarehousenb;
		private string _fwarehousename;
		private string _fadd;
		private string _fpname;
		/// <summary>
		/// fPID and fPName are stored independently; setting the ID never fills in the name.
		/// </summary>
		private string _fpid;
		private string _fwriteuserid;
		private string _fwriteusername;
		private string _fwritetime;
		/// <summary>
		/// A flag kept as a string; any text, empty or null, is stored as given.
		/// </summary>
		private string _fisupdate;
		/// <summary>
		/// Defaults to 0, so warehouses never given a sort value all tie.
		/// </summary>
		private int _fsort;
		private string _fsynclastmodifydate;
		/// <summary>
		/// The status starts at 0 and, like the two sync dates, changes only when a caller assigns
		/// it.
		/// </summary>
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		#endregion
		
		/// <summary>
        /// fid
		/// </summary>
		public string fID
		{ 
		    get { return _fid;}
            set { _fid = value;}
		} 
		/// <summary>
        /// fwarehousenb
		/// </summary>
		public string fWareHouseNb
		{ 
		    get { return _fwarehousenb;}
            set { _fwarehousenb = value;}
		} 
		/// <summary>
        /// fwarehousename
		/// </summary>
		public string fWareHouseName
		{ 
		    get { return _fwarehousename;}
            set { _fwarehousename = value;}
		} 
		/// <summary>
        /// fadd
		/// </summary>
		public string fAdd
		{ 
		    get { return _fadd;}
            set { _fadd = value;}
		} 
		/// <summary>
        /// fpname
		/// </summary>
		public string fPName
		{ 
		    get { return _fpname;}
            set { _fpname = value;}
		} 
		/// <summary>
        /// fpid
		/// </summary>
		public string fPID
		{ 
		    get { return _fpid;}
            set { _fpid = value;}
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
        /// fisupdate
		/// </summary>
		public string fIsUpdate
		{ 
		    get { return _fisupdate;}
            set { _fisupdate = value;}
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
