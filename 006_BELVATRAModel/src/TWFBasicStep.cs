/*
 * Carries one record's fourteen values as a mutable object with a parameterless constructor, and
 * each public property reads and writes exactly one private field with no checks or conversion. A
 * new instance holds null in every string, including the identifier, and 0 in both ints, so
 * callers must fill in what they need before use. Nothing links the values to one another:
 * changing fSql, for example, leaves fSqlOrder and the sync fields untouched.
 */
using System;



namespace BELVATRA.Model
{

	/// <summary>
	/// Marks the type for runtime serialization. Formatters such as BinaryFormatter write the
	/// private fields by name, so renaming one breaks reading data saved under the old name.
	/// </summary>
	[Serializable]
	public class TWFBasicStep
	{
		#region 私有字段变量
		private string _fid;
		private string _fwfname;
		/// <summary>
		/// Defaults to 0, so steps created without an explicit value all tie when ordered by fSort.
		/// </summary>
		private int _fsort;
		private string _fstepnb;
		private string _fstepname;
		/// <summary>
		/// Held as a string, not a bool, so any text, null or empty is stored as given, and no set
		/// of allowed values is enforced here.
		/// </summary>
		private string _fisstop;
		private string _fmero;
		private string _foperation;
		private string _setptag;
		/// <summary>
		/// Kept only as text; the class never builds, checks or runs it.
		/// </summary>
		private string _fsql;
		private string _fsqlorder;
		private string _fsynclastmodifydate;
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
        /// fwfname
		/// </summary>
		public string fWFName
		{ 
		    get { return _fwfname;}
            set { _fwfname = value;}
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
        /// fstepnb
		/// </summary>
		public string fStepNb
		{ 
		    get { return _fstepnb;}
            set { _fstepnb = value;}
		} 
		/// <summary>
        /// fstepname
		/// </summary>
		public string fStepName
		{ 
		    get { return _fstepname;}
            set { _fstepname = value;}
		} 
		/// <summary>
        /// fisstop
		/// </summary>
		public string fIsStop
		{ 
		    get { return _fisstop;}
            set { _fisstop = value;}
		} 
		/// <summary>
        /// fmero
		/// </summary>
		public string fMero
		{ 
		    get { return _fmero;}
            set { _fmero = value;}
		} 
		/// <summary>
        /// foperation
		/// </summary>
		public string fOperation
		{ 
		    get { return _foperation;}
            set { _foperation = value;}
		} 
		/// <summary>
        /// setptag
		/// </summary>
		public string SetpTag
		{ 
		    get { return _setptag;}
            set { _setptag = value;}
		} 
		/// <summary>
        /// fsql
		/// </summary>
		public string fSql
		{ 
		    get { return _fsql;}
            set { _fsql = value;}
		} 
		/// <summary>
        /// fsqlorder
		/// </summary>
		public string fSqlOrder
		{ 
		    get { return _fsqlorder;}
            set { _fsqlorder = value;}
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
