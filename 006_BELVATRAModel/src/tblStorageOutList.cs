/*
 * Holds one tblStorageOutList line as a serializable object whose properties each get and set a
 * private field. Quantities and prices are decimals starting at 0, and totals are never derived
 * from them. The goods code, name, spec, brand and unit are copies held as strings beside
 * fGoodsID, and nothing refreshes them when fGoodsID changes. Strings start as null, and fSort and
 * fSyncRecordStatus start at 0.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblStorageOutList
    /// </summary>
    [Serializable]
    public class tblStorageOutList
    {
        #region Model

        private string _fid;

        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private string _fstorageoutid;

        public string fStorageOutID
        {
            get { return _fstorageoutid; }
            set { _fstorageoutid = value; }
        }

        private string _fgoodsid;

        public string fGoodsID
        {
            get { return _fgoodsid; }
            set { _fgoodsid = value; }
        }

        /// <summary>
        /// fApplyNumber and fNumber are independent. fNumber is not capped by fApplyNumber, so 5
        /// requested and 8 recorded is accepted as is.
        /// </summary>
        private decimal _fapplynumber;

        public decimal fApplyNumber
        {
            get { return _fapplynumber; }
            set { _fapplynumber = value; }
        }

        private decimal _fnumber;

        public decimal fNumber
        {
            get { return _fnumber; }
            set { _fnumber = value; }
        }

        /// <summary>
        /// fSumPrice is not computed from fNumber and fAvgPrice. With fNumber 4 and fAvgPrice 2.5
        /// it stays 0 instead of 10 until assigned.
        /// </summary>
        private decimal _favgprice;

        public decimal fAvgPrice
        {
            get { return _favgprice; }
            set { _favgprice = value; }
        }

        private decimal _fsumprice;

        public decimal fSumPrice
        {
            get { return _fsumprice; }
            set { _fsumprice = value; }
        }

        /// <summary>
        /// fCostAvgPrice and fCostSumPrice are kept separately from fAvgPrice and fSumPrice.
        /// Updating one pair never changes the other.
        /// </summary>
        private decimal _fcostavgprice;

        public decimal fCostAvgPrice
        {
            get { return _fcostavgprice; }
            set { _fcostavgprice = value; }
        }

        private decimal _fcostsumprice;

        public decimal fCostSumPrice
        {
            get { return _fcostsumprice; }
            set { _fcostsumprice = value; }
        }

        /// <summary>
        /// fIsCK is a string, not a bool. Setting it does not fill fCKUserID, fCKUserName or
        /// fCKTime, which must be assigned separately.
        /// </summary>
        private string _fisck;

        public string fIsCK
        {
            get { return _fisck; }
            set { _fisck = value; }
        }

        private string _fwarehouseid;

        public string fWareHouseID
        {
            get { return _fwarehouseid; }
            set { _fwarehouseid = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        private string _fckuserid;

        public string fCKUserID
        {
            get { return _fckuserid; }
            set { _fckuserid = value; }
        }

        private string _fckusername;

        public string fCKUserName
        {
            get { return _fckusername; }
            set { _fckusername = value; }
        }

        private string _fcktime;

        public string fCKTime
        {
            get { return _fcktime; }
            set { _fcktime = value; }
        }

        /// <summary>
        /// fStorageInOutID and fPrjQuoteGoodsID are plain string references. Nothing here checks
        /// that the records they name exist.
        /// </summary>
        private string _fstorageinoutid;

        public string fStorageInOutID
        {
            get { return _fstorageinoutid; }
            set { _fstorageinoutid = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        private int _fsort;

        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        private string _fsynclastmodifydate;

        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }

        private int _fsyncrecordstatus;

        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }

        private string _fsyncdate;

        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }

        private string _fprjquotegoodsid;

        public string fPrjQuoteGoodsID
        {
            get { return _fprjquotegoodsid; }
            set { _fprjquotegoodsid = value; }
        }

        /// <summary>
        /// fGoodsNb through fGoodsUnit are stored text. Changing fGoodsID leaves them showing
        /// whatever goods data was copied in earlier.
        /// </summary>
        private string _fgoodsnb;

        public string fGoodsNb
        {
            get { return _fgoodsnb; }
            set { _fgoodsnb = value; }
        }

        private string _fgoodsname;

        public string fGoodsName
        {
            get { return _fgoodsname; }
            set { _fgoodsname = value; }
        }

        private string _fgoodsspec;

        public string fGoodsSpec
        {
            get { return _fgoodsspec; }
            set { _fgoodsspec = value; }
        }

        private string _fgoodsbrand;

        public string fGoodsBrand
        {
            get { return _fgoodsbrand; }
            set { _fgoodsbrand = value; }
        }

        private string _fgoodsunit;

        public string fGoodsUnit
        {
            get { return _fgoodsunit; }
            set { _fgoodsunit = value; }
        }

        /// <summary>
        /// fSJNum and fSYNum are separate decimals. Neither is computed from fNumber or from each
        /// other.
        /// </summary>
        private decimal _fsjnum;

        public decimal fSJNum
        {
            get { return _fsjnum; }
            set { _fsjnum = value; }
        }

        private decimal _fsynum;

        public decimal fSYNum
        {
            get { return _fsynum; }
            set { _fsynum = value; }
        }

        private string _fsjmemo;

        public string fSJMemo
        {
            get { return _fsjmemo; }
            set { _fsjmemo = value; }
        }

        #endregion Model
    }
}
