/*
 * Holds one log entry as plain serializable data. Each property reads and writes its own private
 * field with no checks, conversion or side effects, so an instance holds exactly what the caller
 * last assigned. A new instance starts with every string null and fSyncRecordStatus at 0.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Binary-style formatters honour [Serializable] by writing the private fields under their
    /// underscore names, not the properties. Renaming, removing or retyping a field therefore stops
    /// earlier saved data from loading back.
    /// </summary>
    [Serializable]
    public class systemlog
    {
        private string _sys_log_id;
        private string _fcode;
        private string _fname;
        /// <summary>
        /// The time is kept as text, so no format or time zone is enforced and an empty string is
        /// accepted. Ordering by it compares characters, not moments: a value starting with "9"
        /// sorts after one starting with "10".
        /// </summary>
        private string _operationtime;
        private string _operation;
        /// <summary>
        /// The three sync members close every model class in this namespace with the same names and
        /// types. They are independent values, and setting one never updates the others.
        /// </summary>
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string sys_log_id
        {
            get
            {
                return this._sys_log_id;
            }
            set
            {
                this._sys_log_id = value;
            }
        }

        public string fcode
        {
            get
            {
                return this._fcode;
            }
            set
            {
                this._fcode = value;
            }
        }

        public string fname
        {
            get
            {
                return this._fname;
            }
            set
            {
                this._fname = value;
            }
        }

        public string operationtime
        {
            get
            {
                return this._operationtime;
            }
            set
            {
                this._operationtime = value;
            }
        }

        public string operation
        {
            get
            {
                return this._operation;
            }
            set
            {
                this._operation = value;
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
