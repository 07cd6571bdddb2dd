/*
 * Holds one record of title, content, drafter, department, leader, state, amount and secret fields
 * as plain serializable data. Each property only forwards to its private field, so nothing derives
 * one value from another or checks a range. Several values come as ID/name pairs: drafter,
 * department, leader, degree and secret. Each half of a pair is set on its own, so an object can
 * carry an ID whose name does not match unless the caller assigns both. Strings default to null
 * and the numeric fields to zero.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// [Serializable] formatters write these private fields by name rather than the properties. A
    /// renamed or retyped field therefore stops earlier serialized records from loading.
    /// </summary>
    [Serializable]
    public class tblAskForInstructions
    {
        /// <summary>
        /// fID and fAskID are two separate strings; nothing makes them equal, distinct or
        /// non-empty.
        /// </summary>
        private string _fid;
        private string _faskid;
        private string _fasktitle;
        /// <summary>
        /// The drafter name and ID are stored independently, so changing fAskDrafterID leaves the
        /// old fAskDrafterName in place.
        /// </summary>
        private string _faskdraftername;
        private string _faskdrafterid;
        /// <summary>
        /// The date is a string, not a DateTime, so parsing and format are left to callers. Sorting
        /// by it compares text: "10" sorts before "9".
        /// </summary>
        private string _faskdate;
        private string _faskcontent;
        /// <summary>
        /// The department ID/name pair follows the same rule as the other pairs: each setter
        /// touches only its own field.
        /// </summary>
        private string _faskdepartmentid;
        private string _faskdepartmentname;
        /// <summary>
        /// fAskState is an int that starts at 0. No allowed set or range is enforced, so any int,
        /// including a negative one, is stored as given.
        /// </summary>
        private int _faskstate;
        /// <summary>
        /// fAskSize is text rather than a number, so numeric comparison needs parsing first.
        /// </summary>
        private string _fasksize;
        /// <summary>
        /// Setting fAskDegree does not update fAskDegreeName, and the reverse is also true. Both
        /// keep whatever was last assigned.
        /// </summary>
        private string _faskdegree;
        private string _faskdegreename;
        /// <summary>
        /// A decimal keeps base-10 amounts exactly, so 0.1m + 0.2m equals 0.3m. The default of 0m
        /// cannot be told apart from an amount explicitly set to zero.
        /// </summary>
        private decimal _faskamount;
        /// <summary>
        /// The leader ID and name are separate fields, with no lookup or consistency check between
        /// them.
        /// </summary>
        private string _faskleaderid;
        private string _faskleadername;
        /// <summary>
        /// fAskSecret and fAskSecretName are another independent pair. Either may be null while the
        /// other is set.
        /// </summary>
        private string _fasksecret;
        private string _fasksecretname;
        /// <summary>
        /// fListID and fName are stored without any relation enforced to the other fields of the
        /// record.
        /// </summary>
        private string _flistid;
        private string _fname;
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

        public string fAskID
        {
            get
            {
                return this._faskid;
            }
            set
            {
                this._faskid = value;
            }
        }

        public string fAskTitle
        {
            get
            {
                return this._fasktitle;
            }
            set
            {
                this._fasktitle = value;
            }
        }

        public string fAskDrafterName
        {
            get
            {
                return this._faskdraftername;
            }
            set
            {
                this._faskdraftername = value;
            }
        }

        public string fAskDrafterID
        {
            get
            {
                return this._faskdrafterid;
            }
            set
            {
                this._faskdrafterid = value;
            }
        }

        public string fAskDate
        {
            get
            {
                return this._faskdate;
            }
            set
            {
                this._faskdate = value;
            }
        }

        public string fAskContent
        {
            get
            {
                return this._faskcontent;
            }
            set
            {
                this._faskcontent = value;
            }
        }

        public string fAskDepartmentID
        {
            get
            {
                return this._faskdepartmentid;
            }
            set
            {
                this._faskdepartmentid = value;
            }
        }

        public string fAskDepartmentName
        {
            get
            {
                return this._faskdepartmentname;
            }
            set
            {
                this._faskdepartmentname = value;
            }
        }

        public int fAskState
        {
            get
            {
                return this._faskstate;
            }
            set
            {
                this._faskstate = value;
            }
        }

        public string fAskSize
        {
            get
            {
                return this._fasksize;
            }
            set
            {
                this._fasksize = value;
            }
        }

        public string fAskDegree
        {
            get
            {
                return this._faskdegree;
            }
            set
            {
                this._faskdegree = value;
            }
        }

        public string fAskDegreeName
        {
            get
            {
                return this._faskdegreename;
            }
            set
            {
                this._faskdegreename = value;
            }
        }

        public decimal fAskAmount
        {
            get
            {
                return this._faskamount;
            }
            set
            {
                this._faskamount = value;
            }
        }

        public string fAskLeaderID
        {
            get
            {
                return this._faskleaderid;
            }
            set
            {
                this._faskleaderid = value;
            }
        }

        public string fAskLeaderName
        {
            get
            {
                return this._faskleadername;
            }
            set
            {
                this._faskleadername = value;
            }
        }

        public string fAskSecret
        {
            get
            {
                return this._fasksecret;
            }
            set
            {
                this._fasksecret = value;
            }
        }

        public string fAskSecretName
        {
            get
            {
                return this._fasksecretname;
            }
            set
            {
                this._fasksecretname = value;
            }
        }

        public string fListID
        {
            get
            {
                return this._flistid;
            }
            set
            {
                this._flistid = value;
            }
        }

        public string fName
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
