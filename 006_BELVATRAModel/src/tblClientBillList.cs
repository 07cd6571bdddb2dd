/*
 * Carries one record's thirty-nine values as a mutable, serializable object, and every property is
 * a direct read and write of one private field. Unlike the string-typed times in the other
 * records, four moments here use DateTime? (fDate, fWriteTime, fUpdateTime, fXCHFDate), so null
 * marks an absent value instead of a default date, while fAlertTime and fDealTime stay as text.
 * Nothing is computed or cross-checked. Names stored next to IDs, such as fClientName with
 * fClientID, are separate copies that the caller must keep in step.
 */
using System;



namespace BELVATRA.Model
{
	/// <summary>
	/// Formatter serialization stores these private fields by name and type, so renaming or
	/// retyping one, for instance DateTime? to string, breaks reading data saved before.
	/// </summary>
	[Serializable]
	public class tblClientBillList
	{
		#region 私有字段变量
		/// <summary>
		/// The identifier is a string that starts as null; nothing here generates or checks it.
		/// </summary>
		private string _fid;
		private string _fcbltid;
		private string _fclientid;
		private string _fclientname;
		private string _fjm;
		private string _ftel;
		/// <summary>
		/// Null when no date is set. Reading .Value on null throws InvalidOperationException, so
		/// use HasValue or GetValueOrDefault, which yields DateTime.MinValue.
		/// </summary>
		private DateTime? _fdate;
		private string _ftxt;
		private string _fshopid;
		private string _fshopname;
		private string _fprjid;
		private string _fprjname;
		/// <summary>
		/// fList1_Nb/fList1_Name and fList2_Nb/fList2_Name are independent pairs; setting a code
		/// never updates the matching name.
		/// </summary>
		private string _flist1_nb;
		private string _flist1_name;
		private string _flist2_nb;
		private string _flist2_name;
		private string _fmgrid;
		private string _fmgrname;
		/// <summary>
		/// Nullable here, whereas the other records keep fWriteTime as a string, so code copying
		/// between them has to convert and handle null.
		/// </summary>
		private DateTime? _fwritetime;
		private string _fwriteuserid;
		private string _fwriteusername;
		/// <summary>
		/// Not updated when other properties change; it stays null or at its last assigned value
		/// until a caller sets it.
		/// </summary>
		private DateTime? _fupdatetime;
		/// <summary>
		/// fIsShow and fIsCard are flags held as strings. Any text, including null or empty, is
		/// kept, and no set of allowed values is checked.
		/// </summary>
		private string _fisshow;
		private string _fiscard;
		/// <summary>
		/// fDealPersonNb and fDealPersonName are stored separately, and keeping them consistent is
		/// up to the caller.
		/// </summary>
		private string _fdealpersonnb;
		private string _fdealpersonname;
		private string _ftypeid;
		private string _ftypename;
		private string _fbxq;
		private string _ftag;
		private string _falertaccept;
		/// <summary>
		/// Stored as text rather than DateTime?, so no parsing happens and the format is whatever
		/// the caller supplies; the same holds for fDealTime.
		/// </summary>
		private string _falerttime;
		/// <summary>
		/// fAlertNumber and fAlertEveryMinute default to 0 and accept any int, negatives included.
		/// An unset object cannot be told apart from one explicitly set to 0.
		/// </summary>
		private int _falertnumber;
		private int _falerteveryminute;
		private string _fdealtime;
		/// <summary>
		/// Nullable like fDate; null means not set.
		/// </summary>
		private DateTime? _fxchfdate;
		/// <summary>
		/// The three sync values use strings for both dates and an int status defaulting to 0,
		/// unlike the DateTime? fields above, and they change only when assigned.
		/// </summary>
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
        /// fcbltid
		/// </summary>
		public string fCBLTID
		{ 
		    get { return _fcbltid;}
            set { _fcbltid = value;}
		} 
		/// <summary>
        /// fclientid
		/// </summary>
		public string fClientID
		{ 
		    get { return _fclientid;}
            set { _fclientid = value;}
		} 
		/// <summary>
        /// fclientname
		/// </summary>
		public string fClientName
		{ 
		    get { return _fclientname;}
            set { _fclientname = value;}
		} 
		/// <summary>
        /// fjm
		/// </summary>
		public string fJM
		{ 
		    get { return _fjm;}
            set { _fjm = value;}
		} 
		/// <summary>
        /// ftel
		/// </summary>
		public string fTel
		{ 
		    get { return _ftel;}
            set { _ftel = value;}
		} 
		/// <summary>
        /// fdate
		/// </summary>
		public DateTime? fDate
		{ 
		    get { return _fdate;}
            set { _fdate = value;}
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
        /// fshopid
		/// </summary>
		public string fShopID
		{ 
		    get { return _fshopid;}
            set { _fshopid = value;}
		} 
		/// <summary>
        /// fshopname
		/// </summary>
		public string fShopName
		{ 
		    get { return _fshopname;}
            set { _fshopname = value;}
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
        /// fprjname
		/// </summary>
		public string fPrjName
		{ 
		    get { return _fprjname;}
            set { _fprjname = value;}
		} 
		/// <summary>
        /// flist1_nb
		/// </summary>
		public string fList1_Nb
		{ 
		    get { return _flist1_nb;}
            set { _flist1_nb = value;}
		} 
		/// <summary>
        /// flist1_name
		/// </summary>
		public string fList1_Name
		{ 
		    get { return _flist1_name;}
            set { _flist1_name = value;}
		} 
		/// <summary>
        /// flist2_nb
		/// </summary>
		public string fList2_Nb
		{ 
		    get { return _flist2_nb;}
            set { _flist2_nb = value;}
		} 
		/// <summary>
        /// flist2_name
		/// </summary>
		public string fList2_Name
		{ 
		    get { return _flist2_name;}
            set { _flist2_name = value;}
		} 
		/// <summary>
        /// fmgrid
		/// </summary>
		public string fMgrID
		{ 
		    get { return _fmgrid;}
            set { _fmgrid = value;}
		} 
		/// <summary>
        /// fmgrname
		/// </summary>
		public string fMgrName
		{ 
		    get { return _fmgrname;}
            set { _fmgrname = value;}
		} 
		/// <summary>
        /// fwritetime
		/// </summary>
		public DateTime? fWriteTime
		{ 
		    get { return _fwritetime;}
            set { _fwritetime = value;}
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
        /// fupdatetime
		/// </summary>
		public DateTime? fUpdateTime
		{ 
		    get { return _fupdatetime;}
            set { _fupdatetime = value;}
		} 
		/// <summary>
        /// fisshow
		/// </summary>
		public string fIsShow
		{ 
		    get { return _fisshow;}
            set { _fisshow = value;}
		} 
		/// <summary>
        /// fiscard
		/// </summary>
		public string fIsCard
		{ 
		    get { return _fiscard;}
            set { _fiscard = value;}
		} 
		/// <summary>
        /// fdealpersonnb
		/// </summary>
		public string fDealPersonNb
		{ 
		    get { return _fdealpersonnb;}
            set { _fdealpersonnb = value;}
		} 
		/// <summary>
        /// fdealpersonname
		/// </summary>
		public string fDealPersonName
		{ 
		    get { return _fdealpersonname;}
            set { _fdealpersonname = value;}
		} 
		/// <summary>
        /// ftypeid
		/// </summary>
		public string fTypeID
		{ 
		    get { return _ftypeid;}
            set { _ftypeid = value;}
		} 
		/// <summary>
        /// ftypename
		/// </summary>
		public string fTypeName
		{ 
		    get { return _ftypename;}
            set { _ftypename = value;}
		} 
		/// <summary>
        /// fbxq
		/// </summary>
		public string fBXQ
		{ 
		    get { return _fbxq;}
            set { _fbxq = value;}
		} 
		/// <summary>
        /// ftag
		/// </summary>
		public string fTag
		{ 
		    get { return _ftag;}
            set { _ftag = value;}
		} 
		/// <summary>
        /// falertaccept
		/// </summary>
		public string fAlertAccept
		{ 
		    get { return _falertaccept;}
            set { _falertaccept = value;}
		} 
		/// <summary>
        /// falerttime
		/// </summary>
		public string fAlertTime
		{ 
		    get { return _falerttime;}
            set { _falerttime = value;}
		} 
		/// <summary>
        /// falertnumber
		/// </summary>
		public int fAlertNumber
		{ 
		    get { return _falertnumber;}
            set { _falertnumber = value;}
		} 
		/// <summary>
        /// falerteveryminute
		/// </summary>
		public int fAlertEveryMinute
		{ 
		    get { return _falerteveryminute;}
            set { _falerteveryminute = value;}
		} 
		/// <summary>
        /// fdealtime
		/// </summary>
		public string fDealTime
		{ 
		    get { return _fdealtime;}
            set { _fdealtime = value;}
		} 
		/// <summary>
        /// fxchfdate
		/// </summary>
		public DateTime? fXCHFDate
		{ 
		    get { return _fxchfdate;}
            set { _fxchfdate = value;}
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
