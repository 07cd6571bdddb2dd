/*
 * Holds one tblPrjFenBaoInfo line as a serializable object whose properties simply get and set
 * private fields. Quantities and prices are decimals that start at 0, and text fields start as
 * null. No total is computed and no value is checked, so the fields stay mutually consistent only
 * if the code that fills them keeps them so.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblPrjFenBaoInfo
    /// </summary>
    [Serializable]
    public class tblPrjFenBaoInfo
    {
        #region Model

        private string _ffenbaoinfoid;

        public string fFenBaoInfoID
        {
            get { return _ffenbaoinfoid; }
            set { _ffenbaoinfoid = value; }
        }

        private string _ffenbaoid;

        public string fFenBaoID
        {
            get { return _ffenbaoid; }
            set { _ffenbaoid = value; }
        }

        /// <summary>
        /// fItemName, fPrjNb, fPrjName, fSpec, fType and fUnit are free strings with no format or
        /// length check. Null and empty are both accepted.
        /// </summary>
        private string _fitemname;

        public string fItemName
        {
            get { return _fitemname; }
            set { _fitemname = value; }
        }

        private string _fprjnb;

        public string fPrjNb
        {
            get { return _fprjnb; }
            set { _fprjnb = value; }
        }

        private string _fprjname;

        public string fPrjName
        {
            get { return _fprjname; }
            set { _fprjname = value; }
        }

        private string _fspec;

        public string fSpec
        {
            get { return _fspec; }
            set { _fspec = value; }
        }

        private string _ftype;

        public string fType
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        private string _funit;

        public string fUnit
        {
            get { return _funit; }
            set { _funit = value; }
        }

        /// <summary>
        /// decimal keeps base-10 values exact: adding 0.1 and 0.2 gives exactly 0.3. Quantities and
        /// prices assigned from text therefore do not pick up binary rounding drift.
        /// </summary>
        private decimal _fnumber;

        public decimal fNumber
        {
            get { return _fnumber; }
            set { _fnumber = value; }
        }

        /// <summary>
        /// Each price component is stored on its own. Changing one does not adjust fSumPrice or any
        /// other component.
        /// </summary>
        private decimal _fpersonprice;

        public decimal fPersonPrice
        {
            get { return _fpersonprice; }
            set { _fpersonprice = value; }
        }

        private decimal _fprimaryprice;

        public decimal fPrimaryPrice
        {
            get { return _fprimaryprice; }
            set { _fprimaryprice = value; }
        }

        private decimal _ffucaiprice;

        public decimal fFucaiPrice
        {
            get { return _ffucaiprice; }
            set { _ffucaiprice = value; }
        }

        private decimal _fwasteprice;

        public decimal fWastePrice
        {
            get { return _fwasteprice; }
            set { _fwasteprice = value; }
        }

        private decimal _fmachineprice;

        public decimal fMachinePrice
        {
            get { return _fmachineprice; }
            set { _fmachineprice = value; }
        }

        /// <summary>
        /// fSumPrice is never calculated here. With fNumber 2 and fPersonPrice 10, it stays 0 until
        /// a caller assigns it, and a later change to any price leaves the old sum in place.
        /// </summary>
        private decimal _fsumprice;

        public decimal fSumPrice
        {
            get { return _fsumprice; }
            set { _fsumprice = value; }
        }

        private string _ftxt;

        public string fTxt
        {
            get { return _ftxt; }
            set { _ftxt = value; }
        }

        private string _fwriteuserid;

        public string fWriteUserID
        {
            get { return _fwriteuserid; }
            set { _fwriteuserid = value; }
        }

        private string _fwriteusername;

        public string fWriteUserName
        {
            get { return _fwriteusername; }
            set { _fwriteusername = value; }
        }

        private string _fwritetime;

        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }

        /// <summary>
        /// An int sort key that defaults to 0. Uniqueness across lines is not enforced.
        /// </summary>
        private int _fsort;

        public int fSort
        {
            get { return _fsort; }
            set { _fsort = value; }
        }

        private string _fisupdate;

        public string fIsUpdate
        {
            get { return _fisupdate; }
            set { _fisupdate = value; }
        }

        /// <summary>
        /// fFenBaoType accepts any string. There is no list of allowed values to check against.
        /// </summary>
        private string _ffenbaotype;

        public string fFenBaoType
        {
            get { return _ffenbaotype; }
            set { _ffenbaotype = value; }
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
        #endregion Model
    }
}
