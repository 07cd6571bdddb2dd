/*
 * Carries one tblPrjOtherCharge record as a serializable object whose properties each read and
 * write one private field. IDs sit beside their display names (project, cost type, manager,
 * client), but nothing keeps a pair in step. Amounts are decimals that start at 0, fHX and the two
 * int sort/sync fields start at 0, and every string starts as null. The payment fields come in
 * parallel pairs, one plain and one with a Client suffix, and each side of a pair is written
 * separately.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// 实体类tblPrjOtherCharge
    /// </summary>
    [Serializable]
    public class tblPrjOtherCharge
    {
        #region Model

        /// <summary>
        /// fID and fPrjID are plain strings with no format or uniqueness check. Two records can
        /// hold the same fID without complaint here.
        /// </summary>
        private string _fid;

        public string fID
        {
            get { return _fid; }
            set { _fid = value; }
        }

        private string _fprjid;

        public string fPrjID
        {
            get { return _fprjid; }
            set { _fprjid = value; }
        }

        private string _fprjname;

        public string fPrjName
        {
            get { return _fprjname; }
            set { _fprjname = value; }
        }

        private string _fcosttypeid;

        public string fCostTypeID
        {
            get { return _fcosttypeid; }
            set { _fcosttypeid = value; }
        }

        private string _fcosttype;

        public string fCostType
        {
            get { return _fcosttype; }
            set { _fcosttype = value; }
        }

        private string _fmanagernb;

        public string fManagerNb
        {
            get { return _fmanagernb; }
            set { _fmanagernb = value; }
        }

        private string _fmanagername;

        public string fManagerName
        {
            get { return _fmanagername; }
            set { _fmanagername = value; }
        }

        private string _fclientnb;

        public string fClientNb
        {
            get { return _fclientnb; }
            set { _fclientnb = value; }
        }

        private string _fclientname;

        public string fClientName
        {
            get { return _fclientname; }
            set { _fclientname = value; }
        }

        /// <summary>
        /// fMoney is independent of fYSMoney. Neither is derived from the other, and no sign or
        /// range limit applies, so a negative amount is stored as given.
        /// </summary>
        private decimal _fmoney;

        public decimal fMoney
        {
            get { return _fmoney; }
            set { _fmoney = value; }
        }

        private string _ftime;

        public string fTime
        {
            get { return _ftime; }
            set { _ftime = value; }
        }

        private string _ftype;

        public string fType
        {
            get { return _ftype; }
            set { _ftype = value; }
        }

        /// <summary>
        /// Each payment flag is a string, not a bool, so any text is accepted. fIsPay, fIsPayTime
        /// and fPayNodeID never change their Client counterparts, and vice versa.
        /// </summary>
        private string _fispay;

        public string fIsPay
        {
            get { return _fispay; }
            set { _fispay = value; }
        }

        private string _fispayclient;

        public string fIsPayClient
        {
            get { return _fispayclient; }
            set { _fispayclient = value; }
        }

        private string _fispaytime;

        public string fIsPayTime
        {
            get { return _fispaytime; }
            set { _fispaytime = value; }
        }

        private string _fispaytimeclient;

        public string fIsPayTimeClient
        {
            get { return _fispaytimeclient; }
            set { _fispaytimeclient = value; }
        }

        private string _fpaynodeid;

        public string fPayNodeID
        {
            get { return _fpaynodeid; }
            set { _fpaynodeid = value; }
        }

        private string _fpaynodeidclient;

        public string fPayNodeIDClient
        {
            get { return _fpaynodeidclient; }
            set { _fpaynodeidclient = value; }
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

        /// <summary>
        /// fYSMoney starts at 0 and is set only by assignment. Setting fMoney to 100 leaves
        /// fYSMoney at 0.
        /// </summary>
        private decimal _fysmoney;

        public decimal fYSMoney
        {
            get { return _fysmoney; }
            set { _fysmoney = value; }
        }

        /// <summary>
        /// fSJH through fJBR are free strings with no checks. They stay null until assigned and are
        /// not tied to fMoney or fYSMoney.
        /// </summary>
        private string _fsjh;

        public string fSJH
        {
            get { return _fsjh; }
            set { _fsjh = value; }
        }

        private string _fssjedx;

        public string fSSJEDX
        {
            get { return _fssjedx; }
            set { _fssjedx = value; }
        }

        private string _fskfs;

        public string fSKFS
        {
            get { return _fskfs; }
            set { _fskfs = value; }
        }

        private string _fjkr;

        public string fJKR
        {
            get { return _fjkr; }
            set { _fjkr = value; }
        }

        private string _fjbr;

        public string fJBR
        {
            get { return _fjbr; }
            set { _fjbr = value; }
        }

        /// <summary>
        /// fHX is an int defaulting to 0, so an unset value and an explicit 0 look the same to
        /// readers.
        /// </summary>
        private int _fhx;

        public int fHX
        {
            get { return _fhx; }
            set { _fhx = value; }
        }

        /// <summary>
        /// fSpare1 to fSpare5 are five free string slots that start as null. Nothing here assigns
        /// them meaning, so what each one holds is decided entirely by the code that writes it.
        /// </summary>
        private string _fspare1;

        public string fSpare1
        {
            get { return _fspare1; }
            set { _fspare1 = value; }
        }

        private string _fspare2;

        public string fSpare2
        {
            get { return _fspare2; }
            set { _fspare2 = value; }
        }

        private string _fspare3;

        public string fSpare3
        {
            get { return _fspare3; }
            set { _fspare3 = value; }
        }

        private string _fspare4;

        public string fSpare4
        {
            get { return _fspare4; }
            set { _fspare4 = value; }
        }

        private string _fspare5;

        public string fSpare5
        {
            get { return _fspare5; }
            set { _fspare5 = value; }
        }
 
        #endregion Model
    }
}
