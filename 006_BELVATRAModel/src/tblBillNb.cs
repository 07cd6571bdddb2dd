/*
 * Keeps a bill type with a decimal number and a title as plain serializable data. The properties
 * only store and return values, so this class never increments fBillNb or keeps it unique per
 * fBillType. Strings start null and the number starts at 0m.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// [Serializable] formatters persist the private fields by their names, so those names and
    /// types must stay as they are for saved data to load.
    /// </summary>
    [Serializable]
    public class tblBillNb
    {
        private string _fbilltype;
        /// <summary>
        /// Being a decimal, fBillNb holds whole numbers exactly far beyond int range, for example
        /// 10000000000m. Any fractional part a caller passes is kept as is.
        /// </summary>
        private decimal _fbillnb;
        private string _fbilltitle;
        /// <summary>
        /// The sync trio here matches the other model classes in name and type, and each member is
        /// set independently.
        /// </summary>
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fBillType
        {
            get
            {
                return this._fbilltype;
            }
            set
            {
                this._fbilltype = value;
            }
        }

        public decimal fBillNb
        {
            get
            {
                return this._fbillnb;
            }
            set
            {
                this._fbillnb = value;
            }
        }

        public string fBillTitle
        {
            get
            {
                return this._fbilltitle;
            }
            set
            {
                this._fbilltitle = value;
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
