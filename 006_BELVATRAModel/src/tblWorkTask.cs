/*
 * Holds one work task as a serializable property bag. It has a title and text, type, state and
 * level pairs, a source ID and name, planned and actual start and end strings, the writer and
 * accepter, and reminder settings with a running count and a last-reminder time. The field
 * declarations and the properties appear in different orders, but each property reads and writes
 * only its own field, so the order does not change behaviour. fDoing is the only nullable numeric
 * member. The task ends with fSort, fIsUpdate and the common sync trio.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblWorkTask
    {
        private string _fid;
        private string _ffromid;
        private string _ffromname;
        /// <summary>
        /// This is the only nullable number in the class, and it starts as null rather than 0.
        /// Readers must test HasValue or use GetValueOrDefault, because reading .Value while it is
        /// null throws InvalidOperationException.
        /// </summary>
        private decimal? _fdoing;
        private string _fdatestart;
        private string _fdateend;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private string _facceptuserid;
        private string _facceptusername;
        /// <summary>
        /// The reminder start time is a string, and its counters below are ints that default to 0.
        /// Nothing in this class advances fAlertNumSum or updates fAlertLastTime, so code that
        /// sends reminders must write both itself.
        /// </summary>
        private string _falerttime;
        private int _falertnumber;
        /// <summary>
        /// The interval defaults to 0 and has no lower bound. A caller that schedules repeats from
        /// it must handle 0 and negative values.
        /// </summary>
        private int _falerteveryminute;
        private int _falertnumsum;
        private string _falertlasttime;
        /// <summary>
        /// The accept marker is a string that starts as null, so an unset marker differs from an
        /// empty one.
        /// </summary>
        private string _falertaccept;
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// These fields are declared after the sync fields but exposed earlier by their properties.
        /// Runtime serialization matches fields by name, so moving a declaration does not affect
        /// stored data; renaming one does.
        /// </summary>
        private string _ftypeid;
        private string _ftitle;
        private string _ftxt;
        private string _fstatelistid;
        private string _fstatelistname;
        /// <summary>
        /// The level ID and level name form a pair that is not kept in step; setting one leaves the
        /// other as it was.
        /// </summary>
        private string _flevelistid;
        private string _flevelistname;
        /// <summary>
        /// The planned dates and the actual dates are four separate strings. Nothing checks that a
        /// start comes before its end or that the actual dates fall within the planned ones.
        /// </summary>
        private string _fplandatestart;
        private string _fplandateend;

        public string fID
        {
            get { return this._fid; }
            set { this._fid = value; }
        }

        public string fTypeID
        {
            get { return this._ftypeid; }
            set { this._ftypeid = value; }
        }

        public string fTitle
        {
            get { return this._ftitle; }
            set { this._ftitle = value; }
        }

        public string fTxt
        {
            get { return this._ftxt; }
            set { this._ftxt = value; }
        }

        public string fStateListID
        {
            get { return this._fstatelistid; }
            set { this._fstatelistid = value; }
        }

        public string fStateListName
        {
            get { return this._fstatelistname; }
            set { this._fstatelistname = value; }
        }

        public string fLeveListID
        {
            get { return this._flevelistid; }
            set { this._flevelistid = value; }
        }

        public string fLeveListName
        {
            get { return this._flevelistname; }
            set { this._flevelistname = value; }
        }

        public decimal? fDoing
        {
            get { return this._fdoing; }
            set { this._fdoing = value; }
        }

        public string fFromID
        {
            get { return this._ffromid; }
            set { this._ffromid = value; }
        }

        public string fFromName
        {
            get { return this._ffromname; }
            set { this._ffromname = value; }
        }

        public string fPlanDateStart
        {
            get { return this._fplandatestart; }
            set { this._fplandatestart = value; }
        }

        public string fPlanDateEnd
        {
            get { return this._fplandateend; }
            set { this._fplandateend = value; }
        }

        public string fDateStart
        {
            get { return this._fdatestart; }
            set { this._fdatestart = value; }
        }

        public string fDateEnd
        {
            get { return this._fdateend; }
            set { this._fdateend = value; }
        }

        public string fWriteUserID
        {
            get { return this._fwriteuserid; }
            set { this._fwriteuserid = value; }
        }

        public string fWriteUserName
        {
            get { return this._fwriteusername; }
            set { this._fwriteusername = value; }
        }

        public string fWriteTime
        {
            get { return this._fwritetime; }
            set { this._fwritetime = value; }
        }

        public string fAcceptUserID
        {
            get { return this._facceptuserid; }
            set { this._facceptuserid = value; }
        }

        public string fAcceptUserName
        {
            get { return this._facceptusername; }
            set { this._facceptusername = value; }
        }

        public string fAlertTime
        {
            get { return this._falerttime; }
            set { this._falerttime = value; }
        }

        public int fAlertNumber
        {
            get { return this._falertnumber; }
            set { this._falertnumber = value; }
        }

        public int fAlertEveryMinute
        {
            get { return this._falerteveryminute; }
            set { this._falerteveryminute = value; }
        }

        public int fAlertNumSum
        {
            get { return this._falertnumsum; }
            set { this._falertnumsum = value; }
        }

        public string fAlertLastTime
        {
            get { return this._falertlasttime; }
            set { this._falertlasttime = value; }
        }

        public string fAlertAccept
        {
            get { return this._falertaccept; }
            set { this._falertaccept = value; }
        }

        public int fSort
        {
            get { return this._fsort; }
            set { this._fsort = value; }
        }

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
