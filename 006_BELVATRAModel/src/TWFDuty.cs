/*
 * Carries one duty record as plain serializable data. Every property is a pass-through to one
 * private field, with no validation and no link between fields. fDutyID and fPartID are plain
 * strings, so nothing here checks that either refers to an existing record or that IDs are unique.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Serialization through [Serializable] formatters uses the private field names, so renaming,
    /// removing or retyping a field breaks data that was saved earlier.
    /// </summary>
    [Serializable]
    public class TWFDuty
    {
        private string _fdutyid;
        private string _fdutyname;
        private string _fpartid;
        /// <summary>
        /// This flag is a string, not a bool. Any text is stored as given, and a fresh instance
        /// holds null, so a comparison against a literal value is false until a caller sets the
        /// field.
        /// </summary>
        private string _fisstop;
        private string _fmero;
        /// <summary>
        /// Being an int, fSort orders numerically without parsing. It defaults to 0, and nothing
        /// stops two duties from sharing the same value.
        /// </summary>
        private int _fsort;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fDutyID
        {
            get
            {
                return this._fdutyid;
            }
            set
            {
                this._fdutyid = value;
            }
        }

        public string fDutyName
        {
            get
            {
                return this._fdutyname;
            }
            set
            {
                this._fdutyname = value;
            }
        }

        public string fPartID
        {
            get
            {
                return this._fpartid;
            }
            set
            {
                this._fpartid = value;
            }
        }

        public string fIsStop
        {
            get
            {
                return this._fisstop;
            }
            set
            {
                this._fisstop = value;
            }
        }

        public string fMero
        {
            get
            {
                return this._fmero;
            }
            set
            {
                this._fmero = value;
            }
        }

        public int fSort
        {
            get
            {
                return this._fsort;
            }
            set
            {
                this._fsort = value;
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
