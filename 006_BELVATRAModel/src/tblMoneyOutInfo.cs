/*
 * Holds one line of a money-out record as a serializable property bag. The line is linked to other
 * data only through the string keys fMoneyOutID and fPactID, and it has a type code with its name,
 * a date string, three decimal amounts, free text, a sort key, a string fIsUpdate flag and the
 * common sync trio. Every property reads and writes its field directly, so nothing is calculated
 * or validated here.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblMoneyOutInfo
    {
        private string _fid;
        private string _fmoneyoutid;
        private string _fpactid;
        private string _ftype;
        private string _ftypename;
        /// <summary>
        /// The date is kept as text and is never parsed, so an invalid or empty date is stored
        /// without error.
        /// </summary>
        private string _fdate;
        /// <summary>
        /// The three amounts are independent decimals that default to 0m, and none is computed from
        /// the others. For example, after fMoneyYF = 500 and fMoneyThis = 200, fMoney still reads 0
        /// until a caller assigns it.
        /// </summary>
        private decimal _fmoneyyf;
        private decimal _fmoneythis;
        private decimal _fmoney;
        private string _ftxt;
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fID
        {
            get { return this._fid; }
            set { this._fid = value; }
        }

        public string fMoneyOutID
        {
            get { return this._fmoneyoutid; }
            set { this._fmoneyoutid = value; }
        }

        public string fPactID
        {
            get { return this._fpactid; }
            set { this._fpactid = value; }
        }

        public string fType
        {
            get { return this._ftype; }
            set { this._ftype = value; }
        }

        public string fTypeName
        {
            get { return this._ftypename; }
            set { this._ftypename = value; }
        }

        public string fDate
        {
            get { return this._fdate; }
            set { this._fdate = value; }
        }

        public decimal fMoneyYF
        {
            get { return this._fmoneyyf; }
            set { this._fmoneyyf = value; }
        }

        public decimal fMoneyThis
        {
            get { return this._fmoneythis; }
            set { this._fmoneythis = value; }
        }

        public decimal fMoney
        {
            get { return this._fmoney; }
            set { this._fmoney = value; }
        }

        /// <summary>
        /// This property is named ftxt with a lowercase t, unlike fTxt in the neighbouring classes.
        /// Reflection or name-based mapping must use this exact casing.
        /// </summary>
        public string ftxt
        {
            get { return this._ftxt; }
            set { this._ftxt = value; }
        }

        public int fSort
        {
            get { return this._fsort; }
            set { this._fsort = value; }
        }

        /// <summary>
        /// The update flag is a string, not a bool. Whatever values mark an update are decided by
        /// the code that sets and reads it.
        /// </summary>
        public string fIsUpdate
        {
            get { return this._fisupdate; }
            set { this._fisupdate = value; }
        }

        public string fSyncLastModifyDate
        {
            get { return this._fsynclastmodifydate; }
            set { this._fsynclastmodifydate = value; }
        }

        public int fSyncRecordStatus
        {
            get { return this._fsyncrecordstatus; }
            set { this._fsyncrecordstatus = value; }
        }

        public string fSyncDate
        {
            get { return this._fsyncdate; }
            set { this._fsyncdate = value; }
        }
    }
}
