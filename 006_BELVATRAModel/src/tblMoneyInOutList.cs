/*
 * Holds one record of strings, nullable decimal amounts and a nullable int, each exposed through a
 * property that reads and writes its own private field with no checks or computation.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// Serializers that honor this attribute store the private backing fields, so renaming those
    /// fields changes the serialized form.
    /// </summary>
    [Serializable]
    public class tblMoneyInOutList
    {
        /// <summary>
        /// Leaves every field null, so the amounts and fSort start as null rather than zero.
        /// </summary>
        public tblMoneyInOutList()
        { }
        #region Model
        private string _fid;
        private string _fpayfornb;
        private string _fpactid;
        private string _ftype;
        private string _fdate;
        /// <summary>
        /// None of the three amounts is derived from the others, and setting one leaves the rest
        /// unchanged.
        /// </summary>
        private decimal? _fmoneyyf;
        private decimal? _fmoneywf;
        private decimal? _fmoney;
        private string _ftxt;
        private int? _fsort;
        private string _fisupdate;
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        public string fPayforNb
        {
            set { _fpayfornb = value; }
            get { return _fpayfornb; }
        }
        public string fPactID
        {
            set { _fpactid = value; }
            get { return _fpactid; }
        }
        public string fType
        {
            set { _ftype = value; }
            get { return _ftype; }
        }
        /// <summary>
        /// Stored as raw text, so no date format is parsed or checked here.
        /// </summary>
        public string fDate
        {
            set { _fdate = value; }
            get { return _fdate; }
        }
        public decimal? fMoneyYF
        {
            set { _fmoneyyf = value; }
            get { return _fmoneyyf; }
        }
        public decimal? fMoneyWF
        {
            set { _fmoneywf = value; }
            get { return _fmoneywf; }
        }
        public decimal? fMoney
        {
            set { _fmoney = value; }
            get { return _fmoney; }
        }
        public string ftxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        public int? fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// A string rather than a bool, so any text is accepted.
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        #endregion Model

    }
}
