/*UTF8:BELVATRA*/
// Class tblStorageInList
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one line record, made of goods details, decimal quantities and prices, string flags
    /// and time text, as plain properties with no logic. fStorageInID has the same name and type as
    /// the header's key, and that shared value is the only tie between them; nothing here enforces
    /// it. Goods number, name, spec, brand and unit are copied into the line rather than read from
    /// a goods record. Serializable allows field-copying serialization of the private fields.
    /// </summary>
    [Serializable ()]
    public class tblStorageInList
    {
        private string _fid;
		public  string fID
		{
			get{return _fid;}
			set{_fid = value;}
		}

        /// <summary>
        /// Any string is accepted here, including one that matches no header.
        /// </summary>
        private string _fstorageinid;
		public  string fStorageInID
		{
			get{return _fstorageinid;}
			set{_fstorageinid = value;}
		}

        private string _fgoodsid;
		public  string fGoodsID
		{
			get{return _fgoodsid;}
			set{_fgoodsid = value;}
		}

        /// <summary>
        /// Quantities are decimals, so fractional amounts such as 2.5 are kept exactly.
        /// fApplyNumber and fNumber are separate, and nothing caps one by the other.
        /// </summary>
        private decimal _fapplynumber;
		public  decimal fApplyNumber
		{
			get{return _fapplynumber;}
			set{_fapplynumber = value;}
		}

        private decimal _fnumber;
		public  decimal fNumber
		{
			get{return _fnumber;}
			set{_fnumber = value;}
		}

        /// <summary>
        /// fAvgPrice, fApplySumPrice and fSumPrice are stored, not computed. With fNumber 4 and
        /// fAvgPrice 2.5, fSumPrice still holds whatever was set, not 10.
        /// </summary>
        private decimal _favgprice;
		public  decimal fAvgPrice
		{
			get{return _favgprice;}
			set{_favgprice = value;}
		}

        private decimal _fapplysumprice;
		public  decimal fApplySumPrice
		{
			get{return _fapplysumprice;}
			set{_fapplysumprice = value;}
		}

        private decimal _fsumprice;
		public  decimal fSumPrice
		{
			get{return _fsumprice;}
			set{_fsumprice = value;}
		}

        /// <summary>
        /// fIsRK is a string flag. The fRK user and time fields below are separate and are not
        /// filled when it changes.
        /// </summary>
        private string _fisrk;
		public  string fIsRK
		{
			get{return _fisrk;}
			set{_fisrk = value;}
		}

        private string _fwarehouseid;
		public  string fWareHouseID
		{
			get{return _fwarehouseid;}
			set{_fwarehouseid = value;}
		}

        private string _ftxt;
		public  string fTxt
		{
			get{return _ftxt;}
			set{_ftxt = value;}
		}

        private string _frkuserid;
		public  string fRKUserID
		{
			get{return _frkuserid;}
			set{_frkuserid = value;}
		}

        private string _frkusername;
		public  string fRKUserName
		{
			get{return _frkusername;}
			set{_frkusername = value;}
		}

        private string _frktime;
		public  string fRKTime
		{
			get{return _frktime;}
			set{_frktime = value;}
		}

        private string _fstorageinoutid;
		public  string fStorageInOutID
		{
			get{return _fstorageinoutid;}
			set{_fstorageinoutid = value;}
		}

        private string _fisupdate;
		public  string fIsUpdate
		{
			get{return _fisupdate;}
			set{_fisupdate = value;}
		}

        private int _fsort;
		public  int fSort
		{
			get{return _fsort;}
			set{_fsort = value;}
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

        /// <summary>
        /// These goods fields are stored copies; changing fGoodsID does not refresh them.
        /// </summary>
        private string _fgoodsnb;
		public  string fGoodsNb
		{
			get{return _fgoodsnb;}
			set{_fgoodsnb = value;}
		}

        private string _fgoodsname;
		public  string fGoodsName
		{
			get{return _fgoodsname;}
			set{_fgoodsname = value;}
		}

        private string _fgoodsspec;
		public  string fGoodsSpec
		{
			get{return _fgoodsspec;}
			set{_fgoodsspec = value;}
		}

        private string _fgoodsbrand;
		public  string fGoodsBrand
		{
			get{return _fgoodsbrand;}
			set{_fgoodsbrand = value;}
		}

        private string _fgoodsunit;
		public  string fGoodsUnit
		{
			get{return _fgoodsunit;}
			set{_fgoodsunit = value;}
		}

        private string _fxdtxt;
		public  string fXDTxt
		{
			get{return _fxdtxt;}
			set{_fxdtxt = value;}
		}

        private string _ffhtxt;
		public  string fFHTxt
		{
			get{return _ffhtxt;}
			set{_ffhtxt = value;}
		}
	}
}
