/*
 * Plain data holder for one person's entry on a date. It holds a user ID and name, the date and
 * fWeekName, four slot fields each paired with a ...Time field, a sort number, an update flag, an
 * int fBeLate, the three sync fields, a note and five spare strings. All time-related values are
 * strings except fBeLate. Nothing here compares them or computes fBeLate from them, so every value
 * reads back exactly as it was set.
 */
using System;

namespace BELVATRA.Model
{
        [Serializable]
    public class tblPersonwrokList
    {
        public tblPersonwrokList()
        { }
        #region Model
        /// <summary>
        /// fPersonID, fUserID and fUserName are independent strings; no link between them is
        /// checked here.
        /// </summary>
        private string _fpersonid;
        private string _fuserid;
        private string _fusername;
        /// <summary>
        /// fDate and fWeekName are stored separately; setting fDate does not fill in fWeekName, and
        /// no date format is enforced.
        /// </summary>
        private string _fdate;
        private string _fweekname;
        /// <summary>
        /// Slot fields come in pairs, from fFirst/fFirstTime through fFourth/fFourthTime. Each of
        /// the eight is an independent string that starts null.
        /// </summary>
        private string _ffirst;
        private string _ffirsttime;
        private string _fsecond;
        private string _fsecondtime;
        private string _fthird;
        private string _fthirdtime;
        private string _ffourth;
        private string _ffourthtime;
        /// <summary>
        /// int, 0 on a new object.
        /// </summary>
        private int _fsort;
        /// <summary>
        /// String flag; allowed values are not defined here.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// int, so 0 on a new object. The class does not derive it from the slot strings; for
        /// example, setting fFirst = "09:10" leaves fBeLate at 0 until it is assigned.
        /// </summary>
        private int _fbelate;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object, unlike tblAttachType's default of 1.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// Exposed as ftxt with a lower-case t, unlike fTxt in the other classes shown, so any
        /// name-based mapping must use this exact spelling.
        /// </summary>
        private string _ftxt;
        /// <summary>
        /// Five spare strings that start null and have no meaning assigned in this class.
        /// </summary>
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;
        public string fPersonID
        {
            set { _fpersonid = value; }
            get { return _fpersonid; }
        }
        public string fUserID
        {
            set { _fuserid = value; }
            get { return _fuserid; }
        }
        public string fUserName
        {
            set { _fusername = value; }
            get { return _fusername; }
        }
        public string fDate
        {
            set { _fdate = value; }
            get { return _fdate; }
        }
        /// <summary>
        /// 星期
        /// </summary>
        public string fWeekName
        {
            set { _fweekname = value; }
            get { return _fweekname; }
        }
        /// <summary>
        /// 上班时间
        /// </summary>
        public string fFirst
        {
            set { _ffirst = value; }
            get { return _ffirst; }
        }
        /// <summary>
        /// 上班时间时间段
        /// </summary>
        public string fFirstTime
        {
            set { _ffirsttime = value; }
            get { return _ffirsttime; }
        }
        /// <summary>
        /// 下班时间
        /// </summary>
        public string fSecond
        {
            set { _fsecond = value; }
            get { return _fsecond; }
        }
        /// <summary>
        /// 下班时间时间段
        /// </summary>
        public string fSecondTime
        {
            set { _fsecondtime = value; }
            get { return _fsecondtime; }
        }
        public string fThird
        {
            set { _fthird = value; }
            get { return _fthird; }
        }
        public string fThirdTime
        {
            set { _fthirdtime = value; }
            get { return _fthirdtime; }
        }
        public string fFourth
        {
            set { _ffourth = value; }
            get { return _ffourth; }
        }
        public string fFourthTime
        {
            set { _ffourthtime = value; }
            get { return _ffourthtime; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// 迟到时间
        /// </summary>
        public int fBeLate
        {
            set { _fbelate = value; }
            get { return _fbelate; }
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
        public string ftxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        public string fSpare1
        {
            set { _fspare1 = value; }
            get { return _fspare1; }
        }
        public string fSpare2
        {
            set { _fspare2 = value; }
            get { return _fspare2; }
        }
        public string fSpare3
        {
            set { _fspare3 = value; }
            get { return _fspare3; }
        }
        public string fSpare4
        {
            set { _fspare4 = value; }
            get { return _fspare4; }
        }
        public string fSpare5
        {
            set { _fspare5 = value; }
            get { return _fspare5; }
        }
        #endregion Model

    }
}
