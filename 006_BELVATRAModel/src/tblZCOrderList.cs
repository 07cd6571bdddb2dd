/*
 * Carries one record's twenty-two values as a mutable, serializable object, and every property is
 * a direct read and write of one private field. All values are strings except fSyncRecordStatus,
 * an int starting at 0. The planned and actual start and end dates and fDayPlan are therefore text
 * that is never parsed, compared or computed here; for example, fDayPlan is not derived from
 * fDateStartPlan and fDateEndPlan. IDs and names such as fGoodsID and fGoodsName are separate
 * copies that the caller keeps consistent.
 */
using System;



namespace BELVATRA.Model
{
	/// <summary>
	/// Formatter serialization stores these private fields by name, so their names and types fix
	/// the stored form.
	/// </summary>
	[Serializable]
	public class tblZCOrderList
	{
		#region 私有字段变量
		private string _fid;
		private string _fprjid;
		private string _fprjquoteid;
		private string _fgoodsid;
		private string _fgoodsname;
		/// <summary>
		/// Planned dates are text. Because strings compare character by character, ordering them by
		/// time only works if every writer uses one sortable format.
		/// </summary>
		private string _fdatestartplan;
		private string _fdateendplan;
		/// <summary>
		/// Actual dates sit beside the planned ones with no check that start precedes end or that
		/// either is set.
		/// </summary>
		private string _fdatestart;
		private string _fdateend;
		/// <summary>
		/// Kept as a string, so a day count such as "5" is not a number until a caller parses it.
		/// </summary>
		private string _fdayplan;
		private string _ftxt;
		private string _frequire;
		/// <summary>
		/// fUserIDMgr and fUserNameMgr are independent, so setting one leaves the other unchanged.
		/// </summary>
		private string _fuseridmgr;
		private string _fusernamemgr;
		/// <summary>
		/// Spelled fWriterUserID and fWriterUserName, unlike fWriteUserID in the other records, so
		/// mapping by name must use these exact names.
		/// </summary>
		private string _fwriteruserid;
		private string _fwriterusername;
		private string _fwritetime;
		private string _fsynclastmodifydate;
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		/// <summary>
		/// fTag_1 and fTag_2 are free strings whose meaning this class does not fix.
		/// </summary>
		private string _ftag_1;
		private string _ftag_2;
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
        /// fprjid
		/// </summary>
		public string fPrjID
		{ 
		    get { return _fprjid;}
            set { _fprjid = value;}
		} 
		/// <summary>
        /// fprjquoteid
		/// </summary>
		public string fPrjQuoteID
		{ 
		    get { return _fprjquoteid;}
            set { _fprjquoteid = value;}
		} 
		/// <summary>
        /// fgoodsid
		/// </summary>
		public string fGoodsID
		{ 
		    get { return _fgoodsid;}
            set { _fgoodsid = value;}
		} 
		/// <summary>
        /// fgoodsname
		/// </summary>
		public string fGoodsName
		{ 
		    get { return _fgoodsname;}
            set { _fgoodsname = value;}
		} 
		/// <summary>
        /// fdatestartplan
		/// </summary>
		public string fDateStartPlan
		{ 
		    get { return _fdatestartplan;}
            set { _fdatestartplan = value;}
		} 
		/// <summary>
        /// fdateendplan
		/// </summary>
		public string fDateEndPlan
		{ 
		    get { return _fdateendplan;}
            set { _fdateendplan = value;}
		} 
		/// <summary>
        /// fdatestart
		/// </summary>
		public string fDateStart
		{ 
		    get { return _fdatestart;}
            set { _fdatestart = value;}
		} 
		/// <summary>
        /// fdateend
		/// </summary>
		public string fDateEnd
		{ 
		    get { return _fdateend;}
            set { _fdateend = value;}
		} 
		/// <summary>
        /// fdayplan
		/// </summary>
		public string fDayPlan
		{ 
		    get { return _fdayplan;}
            set { _fdayplan = value;}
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
        /// frequire
		/// </summary>
		public string fRequire
		{ 
		    get { return _frequire;}
            set { _frequire = value;}
		} 
		/// <summary>
        /// fuseridmgr
		/// </summary>
		public string fUserIDMgr
		{ 
		    get { return _fuseridmgr;}
            set { _fuseridmgr = value;}
		} 
		/// <summary>
        /// fusernamemgr
		/// </summary>
		public string fUserNameMgr
		{ 
		    get { return _fusernamemgr;}
            set { _fusernamemgr = value;}
		} 
		/// <summary>
        /// fwriteruserid
		/// </summary>
		public string fWriterUserID
		{ 
		    get { return _fwriteruserid;}
            set { _fwriteruserid = value;}
		} 
		/// <summary>
        /// fwriterusername
		/// </summary>
		public string fWriterUserName
		{ 
		    get { return _fwriterusername;}
            set { _fwriterusername = value;}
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
		/// <summary>
        /// ftag_1
		/// </summary>
		public string fTag_1
		{ 
		    get { return _ftag_1;}
            set { _ftag_1 = value;}
		} 
		/// <summary>
        /// ftag_2
		/// </summary>
		public string fTag_2
		{ 
		    get { return _ftag_2;}
            set { _ftag_2 = value;}
		} 
	}
}
