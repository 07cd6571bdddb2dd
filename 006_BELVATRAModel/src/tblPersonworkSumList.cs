/*
 * Holds one tblPersonworkSumList row as a serializable object with plain get and set properties
 * over private fields. Every count in it, including minutes and days, is stored as a string, so no
 * arithmetic or range check happens here. Only fSort and fSyncRecordStatus are ints and start at
 * 0, while every other property starts as null.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblPersonworkSumList
    /// </summary>
    [Serializable]
    public class tblPersonworkSumList
    {
        #region Model

        private string _fsumid;

        public string fSumID
        {
            get { return _fsumid; }
            set { _fsumid = value; }
        }

        private string _fsumname;

        public string fSumName
        {
            get { return _fsumname; }
            set { _fsumname = value; }
        }

        private string _fusername;

        public string fUserName
        {
            get { return _fusername; }
            set { _fusername = value; }
        }

        private string _fdate;

        public string fDate
        {
            get { return _fdate; }
            set { _fdate = value; }
        }

        /// <summary>
        /// fBelateMintues holds numeric-looking data as a string. Adding minutes requires the
        /// caller to parse it, and a non-numeric value such as "abc" is accepted here unchanged.
        /// </summary>
        private string _fbelatemintues;

        public string fBelateMintues
        {
            get { return _fbelatemintues; }
            set { _fbelatemintues = value; }
        }

        private string _fbelate;

        public string fBelate
        {
            get { return _fbelate; }
            set { _fbelate = value; }
        }

        private string _fleavewrok;

        public string fLeavewrok
        {
            get { return _fleavewrok; }
            set { _fleavewrok = value; }
        }

        /// <summary>
        /// fWorkDays, fInfactDays and fFewDays are not derived from one another. Setting fWorkDays
        /// to "22" and fInfactDays to "20" leaves fFewDays at whatever it held before (null if
        /// never set), not "2".
        /// </summary>
        private string _fworkdays;

        public string fWorkDays
        {
            get { return _fworkdays; }
            set { _fworkdays = value; }
        }

        private string _finfactdays;

        public string fInfactDays
        {
            get { return _finfactdays; }
            set { _finfactdays = value; }
        }

        private string _ffewdays;

        public string fFewDays
        {
            get { return _ffewdays; }
            set { _ffewdays = value; }
        }

        private string _ftimes;

        public string fTimes
        {
            get { return _ftimes; }
            set { _ftimes = value; }
        }

        /// <summary>
        /// Defaults to 0, so unsorted rows tie with each other and with any row explicitly given 0.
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
