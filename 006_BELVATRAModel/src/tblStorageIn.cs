/*UTF8:BELVATRA*/
// Class tblStorageIn
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Holds one header record, made of string IDs, numbers, names and time text, one decimal total
    /// and an int sort key, as plain properties with no logic. The lines in tblStorageInList carry
    /// a property of the same name and type as fStorageInID, but this class holds no collection of
    /// lines and does not link to them. Serializable lets field-copying serializers store the
    /// private fields.
    /// </summary>
    [Serializable ()]
    public class tblStorageIn
    {
        private string _fstorageinid;
		public  string fStorageInID
		{
			get{return _fstorageinid;}
			set{_fstorageinid = value;}
		}

        private string _fstoragenb;
		public  string fStorageNb
		{
			get{return _fstoragenb;}
			set{_fstoragenb = value;}
		}

        private string _fdate;
		public  string fDate
		{
			get{return _fdate;}
			set{_fdate = value;}
		}

        private string _fstockid;
		public  string fStockID
		{
			get{return _fstockid;}
			set{_fstockid = value;}
		}

        /// <summary>
        /// fPactID, fOfferID and fProjectID are plain strings; no check is made that a matching
        /// record exists.
        /// </summary>
        private string _fpactid;
		public  string fPactID
		{
			get{return _fpactid;}
			set{_fpactid = value;}
		}

        private string _fofferid;
		public  string fOfferID
		{
			get{return _fofferid;}
			set{_fofferid = value;}
		}

        private string _foffername;
		public  string fOfferName
		{
			get{return _foffername;}
			set{_foffername = value;}
		}

        private string _finvoicenb;
		public  string fInvoiceNb
		{
			get{return _finvoicenb;}
			set{_finvoicenb = value;}
		}

        private string _fprojectid;
		public  string fProjectID
		{
			get{return _fprojectid;}
			set{_fprojectid = value;}
		}

        private string _fstockuserid;
		public  string fStockUserID
		{
			get{return _fstockuserid;}
			set{_fstockuserid = value;}
		}

        private string _fstockusername;
		public  string fStockUserName
		{
			get{return _fstockusername;}
			set{_fstockusername = value;}
		}

        /// <summary>
        /// fSumMoney is stored as given and is not recomputed from any line amounts, so it can
        /// disagree with them.
        /// </summary>
        private decimal _fsummoney;
		public  decimal fSumMoney
		{
			get{return _fsummoney;}
			set{_fsummoney = value;}
		}

        private string _ftxt;
		public  string fTxt
		{
			get{return _ftxt;}
			set{_ftxt = value;}
		}

        private string _fwriteuserid;
		public  string fWriteUserID
		{
			get{return _fwriteuserid;}
			set{_fwriteuserid = value;}
		}

        private string _fwriteusername;
		public  string fWriteUserName
		{
			get{return _fwriteusername;}
			set{_fwriteusername = value;}
		}

        private string _fwritetime;
		public  string fWriteTime
		{
			get{return _fwritetime;}
			set{_fwritetime = value;}
		}

        /// <summary>
        /// fIsTui and fIsUpdate are string flags rather than bools, so any text or null is
        /// accepted.
        /// </summary>
        private string _fistui;
		public  string fIsTui
		{
			get{return _fistui;}
			set{_fistui = value;}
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

        /// <summary>
        /// fWareHouseID here is independent of the same-named field on each line, so the two can
        /// differ.
        /// </summary>
        private string _fwarehouseid;
		public  string fWareHouseID
		{
			get{return _fwarehouseid;}
			set{_fwarehouseid = value;}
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
