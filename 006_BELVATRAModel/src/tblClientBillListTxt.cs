/*
 * Holds one text entry tied to fCBLID, with writer details and a visibility flag, as plain
 * serializable data. Properties pass straight through to their fields with no checks. Unlike the
 * string time fields in several sibling classes, fWriteTime here is a nullable DateTime, so code
 * copying times between these classes must convert between the two types.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Binary-style formatters driven by [Serializable] store these private fields by name, so the
    /// field names and types fix the saved layout.
    /// </summary>
    [Serializable]
    public class tblClientBillListTxt
    {
        private string _fid;
        private string _fcblid;
        /// <summary>
        /// fTxt holds the entry text exactly as assigned; null and empty strings are both accepted.
        /// </summary>
        private string _ftxt;
        /// <summary>
        /// A DateTime? defaults to null, so a fresh instance reports HasValue as false. Reading
        /// .Value before assignment throws InvalidOperationException.
        /// </summary>
        private DateTime? _fwritetime;
        /// <summary>
        /// The writer ID and name are separate strings, and neither setter updates the other.
        /// </summary>
        private string _fwriteuserid;
        private string _fwriteusername;
        /// <summary>
        /// fIsShow is a string flag with no allowed values enforced, and it is null on a new
        /// instance.
        /// </summary>
        private string _fisshow;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fID
        {
            get
            {
                return this._fid;
            }
            set
            {
                this._fid = value;
            }
        }

        public string fCBLID
        {
            get
            {
                return this._fcblid;
            }
            set
            {
                this._fcblid = value;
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

        public DateTime? fWriteTime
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

        public string fIsShow
        {
            get
            {
                return this._fisshow;
            }
            set
            {
                this._fisshow = value;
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
