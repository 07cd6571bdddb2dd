/*
 * Holds one money record for a project as plain serializable data. It has an amount, a nullable
 * date, several linking IDs, manager, client and JB user ID/name pairs, writer details, a
 * read-user list and an update flag. All properties pass straight through to their fields. The two
 * time-like values have different types: fDate is DateTime? while fWriteTime is a string, so code
 * handling both must treat them separately.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// [Serializable] formatters persist private fields by name, so these names and types must stay
    /// stable for stored records to load.
    /// </summary>
    [Serializable]
    public class tblPrjMoney
    {
        /// <summary>
        /// fPrjMoneyID, fMInOutID, fPrjID and fPrjQuoteID are plain strings; nothing here checks
        /// that they exist or match one another.
        /// </summary>
        private string _fprjmoneyid;
        private string _fminoutid;
        private string _fprjid;
        private string _fprjquoteid;
        /// <summary>
        /// fDate is null by default, so HasValue is false on a fresh instance, and reading .Value
        /// before assignment throws InvalidOperationException.
        /// </summary>
        private DateTime? _fdate;
        /// <summary>
        /// The sign of fMoney is not checked, so negative and positive amounts are stored as given.
        /// Decimal arithmetic on it stays exact in base 10.
        /// </summary>
        private decimal _fmoney;
        /// <summary>
        /// fTypeID is free text here; no set of allowed types is enforced.
        /// </summary>
        private string _ftypeid;
        /// <summary>
        /// The manager, client and JB pairs each hold an ID and a name set independently. Changing
        /// fClientID, for example, leaves the old fClientName in place.
        /// </summary>
        private string _fmgruserid;
        private string _fmgrusername;
        private string _fclientid;
        private string _fclientname;
        private string _fjbuserid;
        private string _fjbusername;
        /// <summary>
        /// fTxt accepts any string, including null and empty.
        /// </summary>
        private string _ftxt;
        private string _fwriteuserid;
        private string _fwriteusername;
        /// <summary>
        /// Unlike fDate, fWriteTime is a string, so no format is enforced and sorting by it
        /// compares characters.
        /// </summary>
        private string _fwritetime;
        /// <summary>
        /// fReadUserList is a single string. Any separator or duplicate inside it is left to
        /// callers, and nothing here splits or checks it.
        /// </summary>
        private string _freaduserlist;
        /// <summary>
        /// fIsUpdate is a string flag that is null on a new instance.
        /// </summary>
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fPrjMoneyID
        {
            get
            {
                return this._fprjmoneyid;
            }
            set
            {
                this._fprjmoneyid = value;
            }
        }

        public string fMInOutID
        {
            get
            {
                return this._fminoutid;
            }
            set
            {
                this._fminoutid = value;
            }
        }

        public string fPrjID
        {
            get
            {
                return this._fprjid;
            }
            set
            {
                this._fprjid = value;
            }
        }

        public string fPrjQuoteID
        {
            get
            {
                return this._fprjquoteid;
            }
            set
            {
                this._fprjquoteid = value;
            }
        }

        public DateTime? fDate
        {
            get
            {
                return this._fdate;
            }
            set
            {
                this._fdate = value;
            }
        }

        public decimal fMoney
        {
            get
            {
                return this._fmoney;
            }
            set
            {
                this._fmoney = value;
            }
        }

        public string fTypeID
        {
            get
            {
                return this._ftypeid;
            }
            set
            {
                this._ftypeid = value;
            }
        }

        public string fMgrUserID
        {
            get
            {
                return this._fmgruserid;
            }
            set
            {
                this._fmgruserid = value;
            }
        }

        public string fMgrUserName
        {
            get
            {
                return this._fmgrusername;
            }
            set
            {
                this._fmgrusername = value;
            }
        }

        public string fClientID
        {
            get
            {
                return this._fclientid;
            }
            set
            {
                this._fclientid = value;
            }
        }

        public string fClientName
        {
            get
            {
                return this._fclientname;
            }
            set
            {
                this._fclientname = value;
            }
        }

        public string fJBUserID
        {
            get
            {
                return this._fjbuserid;
            }
            set
            {
                this._fjbuserid = value;
            }
        }

        public string fJBUserName
        {
            get
            {
                return this._fjbusername;
            }
            set
            {
                this._fjbusername = value;
            }
        }

        public string fTxt
        {
            get
            {
                return this._ftxt;
            }
            set
            {
                this._ftxt = value;
            }
        }

        public string fWriteUserID
        {
            get
            {
                return this._fwriteuserid;
            }
            set
            {
                this._fwriteuserid = value;
            }
        }

        public string fWriteUserName
        {
            get
            {
                return this._fwriteusername;
            }
            set
            {
                this._fwriteusername = value;
            }
        }

        public string fWriteTime
        {
            get
            {
                return this._fwritetime;
            }
            set
            {
                this._fwritetime = value;
            }
        }

        public string fReadUserList
        {
            get
            {
                return this._freaduserlist;
            }
            set
            {
                this._freaduserlist = value;
            }
        }

        public string fIsUpdate
        {
            get
            {
                return this._fisupdate;
            }
            set
            {
                this._fisupdate = value;
            }
        }

        public string fSyncLastModifyDate
        {
            get
            {
                return this._fsynclastmodifydate;
            }
            set
            {
                this._fsynclastmodifydate = value;
            }
        }

        public int fSyncRecordStatus
        {
            get
            {
                return this._fsyncrecordstatus;
            }
            set
            {
                this._fsyncrecordstatus = value;
            }
        }

        public string fSyncDate
        {
            get
            {
                return this._fsyncdate;
            }
            set
            {
                this._fsyncdate = value;
            }
        }
    }
}
