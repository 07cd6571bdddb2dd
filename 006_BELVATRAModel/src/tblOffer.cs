/*
 * Carries one record's fifty-seven values as a mutable, serializable object, and each property is
 * a plain read and write of one private field with no checks, conversion or derived values. Money
 * values are decimal and start at 0, counters and sort order are ints at 0, one value is a raw
 * byte array, and everything else, dates included, is a string starting as null. Pairs such as
 * fOfferTypeID with fOfferTypeName or fLeveListID with fLeveListName are stored separately, so a
 * caller that changes one must set the other. Most property names begin with a lowercase f, but
 * FLoginTimes and FLastLoginDate start with a capital F, which matters for case-sensitive
 * reflection or name-based mapping.
 */
using System;



namespace BELVATRA.Model
{

	/// <summary>
	/// Formatter serialization writes every private field, including the full contents of the byte
	/// array in _fphoto, so the serialized size grows with the photo.
	/// </summary>
	[Serializable]
	public class tblOffer
	{
		#region 私有字段变量
		/// <summary>
		/// A string identifier, null until assigned; nothing here creates, formats or checks it.
		/// </summary>
		private string _fofferid;
		private string _foffertypeid;
		private string _foffertypename;
		private string _foffernb;
		private string _fpwd;
		private string _foffername;
		/// <summary>
		/// fJM is a plain string like its neighbours, and the class does not derive it from
		/// fOfferName.
		/// </summary>
		private string _fjm;
		private string _foffernameshort;
		private string _fenglishname;
		/// <summary>
		/// A decimal with default 0m. Negative or zero values are accepted, and an unset amount
		/// reads the same as an explicit 0.
		/// </summary>
		private decimal _fregmoney;
		/// <summary>
		/// fTel, fFax, fEmail and fWeb are free text with no format checks; empty and null are both
		/// allowed.
		/// </summary>
		private string _ftel;
		private string _ffax;
		private string _femail;
		private string _fweb;
		private string _fareaid;
		/// <summary>
		/// fLinkmanID and fLinkman are stored separately, and setting one never updates the other.
		/// </summary>
		private string _flinkmanid;
		private string _flinkman;
		private string _flevelistid;
		private string _flevelistname;
		private string _fmgrperson;
		private string _fadd;
		private string _fpostcode;
		private string _flable1;
		private string _flable2;
		private string _ftxt;
		/// <summary>
		/// The getter returns the stored array itself, not a copy, so changes a caller makes to its
		/// bytes show up in this object. It is null when never assigned.
		/// </summary>
		private byte[] _fphoto;
		/// <summary>
		/// fSquareTypeID and fSquareTypeName are a separate pair like the type and level pairs, so
		/// both must be set together.
		/// </summary>
		private string _fsquaretypeid;
		private string _fsquaretypename;
		/// <summary>
		/// The name begins with ff, unlike its neighbours fSquareTypeID and fSquareTypeName, so
		/// code looking it up by name must use ffSquareMonthDay as spelled.
		/// </summary>
		private string _ffsquaremonthday;
		private string _fwriteuserid;
		private string _fwriteusername;
		/// <summary>
		/// Date-like values here, including fWriteTime, fRegDate, fModifyTime and FLastLoginDate,
		/// are plain strings with no parsing, so the format is whatever the writer supplied.
		/// </summary>
		private string _fwritetime;
		/// <summary>
		/// Defaults to 0, so records created without a sort value all tie at 0.
		/// </summary>
		private int _fsort;
		/// <summary>
		/// A flag held as a string; any text is accepted and no allowed values are enforced here.
		/// </summary>
		private string _fisupdate;
		/// <summary>
		/// The three bank values are independent strings with no format check. Because an account
		/// number is kept as text, leading zeros are preserved.
		/// </summary>
		private string _fbanktaxnb;
		private string _fbankaccountnb;
		private string _fbankname;
		private string _fregdate;
		/// <summary>
		/// Province, city and county are kept separately from fAreaID, and nothing here keeps them
		/// consistent with it or with each other.
		/// </summary>
		private string _fareaprovince;
		private string _fareacity;
		private string _fareacounty;
		/// <summary>
		/// The modify values sit beside the write values above and are never filled in
		/// automatically, so saving code must set both groups itself.
		/// </summary>
		private string _fmodifyuserid;
		private string _fmodifyusername;
		/// <summary>
		/// fModifyTime is text as well, so comparing it with fWriteTime orders by characters, not
		/// by time, unless both use one sortable format.
		/// </summary>
		private string _fmodifytime;
		/// <summary>
		/// None of the three sync values changes when other properties change, and
		/// fSyncRecordStatus starts at 0.
		/// </summary>
		private string _fsynclastmodifydate;
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		/// <summary>
		/// fState is a free string with no fixed set of values here.
		/// </summary>
		private string _fstate;
		/// <summary>
		/// Starts at 0 and changes only when assigned; this class never increments it.
		/// </summary>
		private int _flogintimes;
		private string _flastlogindate;
		/// <summary>
		/// fQKMoney and fYHMoney are decimals that default to 0m, and no relation between them or
		/// with fRegMoney is computed or enforced.
		/// </summary>
		private decimal _fqkmoney;
		private decimal _fyhmoney;
		/// <summary>
		/// Five spare strings whose meaning this class does not fix; they start as null and hold
		/// whatever is assigned.
		/// </summary>
		private string _fspare1;
		private string _fspare2;
		private string _fspare3;
		private string _fspare4;
		private string _fspare5;
		#endregion
		
		/// <summary>
        /// fofferid
		/// </summary>
		public string fOfferID
		{ 
		    get { return _fofferid;}
            set { _fofferid = value;}
		} 
		/// <summary>
        /// foffertypeid
		/// </summary>
		public string fOfferTypeID
		{ 
		    get { return _foffertypeid;}
            set { _foffertypeid = value;}
		} 
		/// <summary>
        /// foffertypename
		/// </summary>
		public string fOfferTypeName
		{ 
		    get { return _foffertypename;}
            set { _foffertypename = value;}
		} 
		/// <summary>
        /// foffernb
		/// </summary>
		public string fOfferNb
		{ 
		    get { return _foffernb;}
            set { _foffernb = value;}
		} 
		/// <summary>
        /// fpwd
		/// </summary>
		public string fPwd
		{ 
		    get { return _fpwd;}
            set { _fpwd = value;}
		} 
		/// <summary>
        /// foffername
		/// </summary>
		public string fOfferName
		{ 
		    get { return _foffername;}
            set { _foffername = value;}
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
        /// foffernameshort
		/// </summary>
		public string fOfferNameShort
		{ 
		    get { return _foffernameshort;}
            set { _foffernameshort = value;}
		} 
		/// <summary>
        /// fenglishname
		/// </summary>
		public string fEnglishName
		{ 
		    get { return _fenglishname;}
            set { _fenglishname = value;}
		} 
		/// <summary>
        /// fregmoney
		/// </summary>
		public decimal fRegMoney
		{ 
		    get { return _fregmoney;}
            set { _fregmoney = value;}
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
        /// ffax
		/// </summary>
		public string fFax
		{ 
		    get { return _ffax;}
            set { _ffax = value;}
		} 
		/// <summary>
        /// femail
		/// </summary>
		public string fEmail
		{ 
		    get { return _femail;}
            set { _femail = value;}
		} 
		/// <summary>
        /// fweb
		/// </summary>
		public string fWeb
		{ 
		    get { return _fweb;}
            set { _fweb = value;}
		} 
		/// <summary>
        /// fareaid
		/// </summary>
		public string fAreaID
		{ 
		    get { return _fareaid;}
            set { _fareaid = value;}
		} 
		/// <summary>
        /// flinkmanid
		/// </summary>
		public string fLinkmanID
		{ 
		    get { return _flinkmanid;}
            set { _flinkmanid = value;}
		} 
		/// <summary>
        /// flinkman
		/// </summary>
		public string fLinkman
		{ 
		    get { return _flinkman;}
            set { _flinkman = value;}
		} 
		/// <summary>
        /// flevelistid
		/// </summary>
		public string fLeveListID
		{ 
		    get { return _flevelistid;}
            set { _flevelistid = value;}
		} 
		/// <summary>
        /// flevelistname
		/// </summary>
		public string fLeveListName
		{ 
		    get { return _flevelistname;}
            set { _flevelistname = value;}
		} 
		/// <summary>
        /// fmgrperson
		/// </summary>
		public string fMgrPerson
		{ 
		    get { return _fmgrperson;}
            set { _fmgrperson = value;}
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
        /// fpostcode
		/// </summary>
		public string fPostCode
		{ 
		    get { return _fpostcode;}
            set { _fpostcode = value;}
		} 
		/// <summary>
        /// flable1
		/// </summary>
		public string fLable1
		{ 
		    get { return _flable1;}
            set { _flable1 = value;}
		} 
		/// <summary>
        /// flable2
		/// </summary>
		public string fLable2
		{ 
		    get { return _flable2;}
            set { _flable2 = value;}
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
        /// fphoto
		/// </summary>
		public byte[] fPhoto
		{ 
		    get { return _fphoto;}
            set { _fphoto = value;}
		} 
		/// <summary>
        /// fsquaretypeid
		/// </summary>
		public string fSquareTypeID
		{ 
		    get { return _fsquaretypeid;}
            set { _fsquaretypeid = value;}
		} 
		/// <summary>
        /// fsquaretypename
		/// </summary>
		public string fSquareTypeName
		{ 
		    get { return _fsquaretypename;}
            set { _fsquaretypename = value;}
		} 
		/// <summary>
        /// ffsquaremonthday
		/// </summary>
		public string ffSquareMonthDay
		{ 
		    get { return _ffsquaremonthday;}
            set { _ffsquaremonthday = value;}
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
        /// fbanktaxnb
		/// </summary>
		public string fBankTaxNb
		{ 
		    get { return _fbanktaxnb;}
            set { _fbanktaxnb = value;}
		} 
		/// <summary>
        /// fbankaccountnb
		/// </summary>
		public string fBankAccountNb
		{ 
		    get { return _fbankaccountnb;}
            set { _fbankaccountnb = value;}
		} 
		/// <summary>
        /// fbankname
		/// </summary>
		public string fBankName
		{ 
		    get { return _fbankname;}
            set { _fbankname = value;}
		} 
		/// <summary>
        /// fregdate
		/// </summary>
		public string fRegDate
		{ 
		    get { return _fregdate;}
            set { _fregdate = value;}
		} 
		/// <summary>
        /// fareaprovince
		/// </summary>
		public string fAreaProvince
		{ 
		    get { return _fareaprovince;}
            set { _fareaprovince = value;}
		} 
		/// <summary>
        /// fareacity
		/// </summary>
		public string fAreaCity
		{ 
		    get { return _fareacity;}
            set { _fareacity = value;}
		} 
		/// <summary>
        /// fareacounty
		/// </summary>
		public string fAreaCounty
		{ 
		    get { return _fareacounty;}
            set { _fareacounty = value;}
		} 
		/// <summary>
        /// fmodifyuserid
		/// </summary>
		public string fModifyUserID
		{ 
		    get { return _fmodifyuserid;}
            set { _fmodifyuserid = value;}
		} 
		/// <summary>
        /// fmodifyusername
		/// </summary>
		public string fModifyUserName
		{ 
		    get { return _fmodifyusername;}
            set { _fmodifyusername = value;}
		} 
		/// <summary>
        /// fmodifytime
		/// </summary>
		public string fModifyTime
		{ 
		    get { return _fmodifytime;}
            set { _fmodifytime = value;}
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
        /// fstate
		/// </summary>
		public string fState
		{ 
		    get { return _fstate;}
            set { _fstate = value;}
		} 
		/// <summary>
        /// flogintimes
		/// </summary>
		public int FLoginTimes
		{ 
		    get { return _flogintimes;}
            set { _flogintimes = value;}
		} 
		/// <summary>
        /// flastlogindate
		/// </summary>
		public string FLastLoginDate
		{ 
		    get { return _flastlogindate;}
            set { _flastlogindate = value;}
		} 
		/// <summary>
        /// fqkmoney
		/// </summary>
		public decimal fQKMoney
		{ 
		    get { return _fqkmoney;}
            set { _fqkmoney = value;}
		} 
		/// <summary>
        /// fyhmoney
		/// </summary>
		public decimal fYHMoney
		{ 
		    get { return _fyhmoney;}
            set { _fyhmoney = value;}
		} 
		/// <summary>
        /// fspare1
		/// </summary>
		public string fSpare1
		{ 
		    get { return _fspare1;}
            set { _fspare1 = value;}
		} 
		/// <summary>
        /// fspare2
		/// </summary>
		public string fSpare2
		{ 
		    get { return _fspare2;}
            set { _fspare2 = value;}
		} 
		/// <summary>
        /// fspare3
		/// </summary>
		public string fSpare3
		{ 
		    get { return _fspare3;}
            set { _fspare3 = value;}
		} 
		/// <summary>
        /// fspare4
		/// </summary>
		public string fSpare4
		{ 
		    get { return _fspare4;}
            set { _fspare4 = value;}
		} 
		/// <summary>
        /// fspare5
		/// </summary>
		public string fSpare5
		{ 
		    get { return _fspare5;}
            set { _fspare5 = value;}
		} 
	}
}
