/*
 * Plain data holder whose fields include SQL text (fSql, fSqlWhere, fSqlOrderBy), fNameList1/2 and
 * fNbList1/2, fPopedomAdd and fPopedomView strings, a column-width string, a sort number, a show
 * flag and the three sync fields. The class only stores these strings. It never builds, joins or
 * runs the SQL, so whatever code assembles a query from these parts decides how they combine.
 */
using System;

namespace BELVATRA.Model
{
     [Serializable]
   public class tblClientBillListType
    {
        public tblClientBillListType()
        { }
        #region Model
        private string _fcbltid;
        /// <summary>
        /// Name strings are stored independently of one another; setting fName does not fill
        /// fNameTxt or either list field.
        /// </summary>
        private string _fname;
        private string _fnamelist1;
        private string _fnamelist2;
        private string _fnblist1;
        private string _fnblist2;
        private string _fnametxt;
        /// <summary>
        /// SQL text is stored verbatim; no escaping, trimming or syntax check happens on set.
        /// </summary>
        private string _fsql;
        private string _fsqlwhere;
        private string _fsqlorderby;
        /// <summary>
        /// Both fPopedom strings are stored as given, and this class does not interpret or enforce
        /// them.
        /// </summary>
        private string _fpopedomadd;
        private string _fpopedomview;
        /// <summary>
        /// Kept as a single string rather than a number, so no width range or count is enforced
        /// here.
        /// </summary>
        private string _fcolwidth;
        /// <summary>
        /// Plain int, 0 on a new object.
        /// </summary>
        private int _fsort;
        /// <summary>
        /// String flag rather than bool; any value, including null, is accepted.
        /// </summary>
        private string _fisshow;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object, as in most classes shown.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        public string fCBLTID
        {
            set { _fcbltid = value; }
            get { return _fcbltid; }
        }
        public string fName
        {
            set { _fname = value; }
            get { return _fname; }
        }
        public string fNameList1
        {
            set { _fnamelist1 = value; }
            get { return _fnamelist1; }
        }
        public string fNameList2
        {
            set { _fnamelist2 = value; }
            get { return _fnamelist2; }
        }
        public string fNbList1
        {
            set { _fnblist1 = value; }
            get { return _fnblist1; }
        }
        public string fNbList2
        {
            set { _fnblist2 = value; }
            get { return _fnblist2; }
        }
        public string fNameTxt
        {
            set { _fnametxt = value; }
            get { return _fnametxt; }
        }
        public string fSql
        {
            set { _fsql = value; }
            get { return _fsql; }
        }
        public string fSqlWhere
        {
            set { _fsqlwhere = value; }
            get { return _fsqlwhere; }
        }
        public string fSqlOrderBy
        {
            set { _fsqlorderby = value; }
            get { return _fsqlorderby; }
        }
        public string fPopedomAdd
        {
            set { _fpopedomadd = value; }
            get { return _fpopedomadd; }
        }
        public string fPopedomView
        {
            set { _fpopedomview = value; }
            get { return _fpopedomview; }
        }
        public string fColWidth
        {
            set { _fcolwidth = value; }
            get { return _fcolwidth; }
        }
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        public string fIsShow
        {
            set { _fisshow = value; }
            get { return _fisshow; }
        }
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Model

    }
}
