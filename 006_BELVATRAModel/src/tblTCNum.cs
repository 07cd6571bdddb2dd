/*
 * Holds one row that ties a fProLevelNb and an item (ID and name) to an int fTCNum and a decimal
 * fTCRatio. It also has free text, two string tags and the common sync trio. All members are
 * field-backed properties with no validation, so every value is stored exactly as assigned.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblTCNum
    {
        private string _fid;
        private string _fprolevelnb;
        private string _fitemid;
        private string _fitemname;
        /// <summary>
        /// The count and the ratio are independent and both default to 0. The ratio is not computed
        /// from the count, so a ratio of 0.05 stays 0.05 whatever fTCNum holds.
        /// </summary>
        private int _ftcnum;
        /// <summary>
        /// A decimal keeps the ratio exact, so a value such as 0.1 is held exactly rather than
        /// rounded as a double would be.
        /// </summary>
        private decimal _ftcratio;
        private string _ftxt;
        /// <summary>
        /// Both tags are free strings with no format enforced. An unset tag reads null rather than
        /// empty.
        /// </summary>
        private string _ftag;
        private string _ftag1;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fID
        {
            get { return this._fid; }
            set { this._fid = value; }
        }

        public string fProLevelNb
        {
            get { return this._fprolevelnb; }
            set { this._fprolevelnb = value; }
        }

        public string fItemID
        {
            get { return this._fitemid; }
            set { this._fitemid = value; }
        }

        public string fItemName
        {
            get { return this._fitemname; }
            set { this._fitemname = value; }
        }

        public int fTCNum
        {
            get { return this._ftcnum; }
            set { this._ftcnum = value; }
        }

        public decimal fTCRatio
        {
            get { return this._ftcratio; }
            set { this._ftcratio = value; }
        }

        public string fTxt
        {
            get { return this._ftxt; }
            set { this._ftxt = value; }
        }

        public string fTag
        {
            get { return this._ftag; }
            set { this._ftag = value; }
        }

        public string fTag1
        {
            get { return this._ftag1; }
            set { this._ftag1 = value; }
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
