/*
 * Carries one project cost line as plain serializable data. It holds a run of decimal amounts, the
 * fInfactCosts and three Pc values, a responsible ID/name pair, a cost-type ID/name pair, fPartID,
 * text fields, a string date, fSort and an update flag. Every property stores and returns its
 * field unchanged, and no total, difference or ratio is computed. Fields such as fPlanCosts and
 * fInfactCosts therefore hold whatever callers put in them and may not agree with the component
 * amounts. Decimals start at 0m and strings at null.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Under [Serializable], formatters write the private fields by name. Renaming any of these
    /// many fields, or changing a decimal to another type, breaks loading cost lines saved before.
    /// </summary>
    [Serializable]
    public class tblPrjCostsList
    {
        private string _fid;
        /// <summary>
        /// fProjectID is a plain string; nothing here checks that the project exists.
        /// </summary>
        private string _fprojectid;
        private string _fitemname;
        /// <summary>
        /// The amounts from fPerson through fFenBCosts are independent decimals. Setting fPerson to
        /// 100m and fMachine to 50m still leaves fPlanCosts at 0m, because no setter adds anything
        /// up.
        /// </summary>
        private decimal _fperson;
        private decimal _fprimarycai;
        private decimal _ffucai;
        private decimal _fwaste;
        private decimal _fmachine;
        private decimal _fyuscosts;
        private decimal _ffenbcosts;
        /// <summary>
        /// fCostsDesc and fDescActive are decimals, so they carry numbers only, and any value
        /// including a negative one is stored as given.
        /// </summary>
        private decimal _fcostsdesc;
        private decimal _fplancosts;
        private decimal _fdescactive;
        /// <summary>
        /// fResponsID and fResponsName are assigned separately, so the name is not looked up from
        /// the ID and can be stale.
        /// </summary>
        private string _fresponsid;
        private string _fresponsname;
        /// <summary>
        /// The cost-type ID and name follow the same pattern, with each setter touching only its
        /// own field.
        /// </summary>
        private string _fcoststypelistid;
        private string _fcoststypelistname;
        private string _fpartid;
        /// <summary>
        /// fInfactCosts is stored, not derived from the other amounts, so it changes only when
        /// assigned.
        /// </summary>
        private decimal _finfactcosts;
        /// <summary>
        /// The three Pc values are plain decimals with no range check and no relation computed
        /// between them. A caller that changes fInfactCosts must also recompute fInfactPc itself.
        /// </summary>
        private decimal _finfactpc;
        private decimal _fplanpc;
        private decimal _fgoalpc;
        /// <summary>
        /// fTxt and fPcCause are free text with no length or content checks here.
        /// </summary>
        private string _ftxt;
        private string _fpccause;
        /// <summary>
        /// fDatetime is a string rather than a DateTime, so parsing and format are the caller's
        /// concern, and ordering by it is by characters.
        /// </summary>
        private string _fdatetime;
        /// <summary>
        /// fSort defaults to 0, and duplicate values are not prevented.
        /// </summary>
        private int _fsort;
        /// <summary>
        /// fIsUpdate is a string flag. It is null until set, and any text is accepted.
        /// </summary>
        private string _fisupdate;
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

        public string fProjectID
        {
            get
            {
                return this._fprojectid;
            }
            set
            {
                this._fprojectid = value;
            }
        }

        public string fItemName
        {
            get
            {
                return this._fitemname;
            }
            set
            {
                this._fitemname = value;
            }
        }

        public decimal fPerson
        {
            get
            {
                return this._fperson;
            }
            set
            {
                this._fperson = value;
            }
        }

        public decimal fPrimaryCai
        {
            get
            {
                return this._fprimarycai;
            }
            set
            {
                this._fprimarycai = value;
            }
        }

        public decimal fFuCai
        {
            get
            {
                return this._ffucai;
            }
            set
            {
                this._ffucai = value;
            }
        }

        public decimal fWaste
        {
            get
            {
                return this._fwaste;
            }
            set
            {
                this._fwaste = value;
            }
        }

        public decimal fMachine
        {
            get
            {
                return this._fmachine;
            }
            set
            {
                this._fmachine = value;
            }
        }

        public decimal fYuSCosts
        {
            get
            {
                return this._fyuscosts;
            }
            set
            {
                this._fyuscosts = value;
            }
        }

        public decimal fFenBCosts
        {
            get
            {
                return this._ffenbcosts;
            }
            set
            {
                this._ffenbcosts = value;
            }
        }

        public decimal fCostsDesc
        {
            get
            {
                return this._fcostsdesc;
            }
            set
            {
                this._fcostsdesc = value;
            }
        }

        public decimal fPlanCosts
        {
            get
            {
                return this._fplancosts;
            }
            set
            {
                this._fplancosts = value;
            }
        }

        public decimal fDescActive
        {
            get
            {
                return this._fdescactive;
            }
            set
            {
                this._fdescactive = value;
            }
        }

        public string fResponsID
        {
            get
            {
                return this._fresponsid;
            }
            set
            {
                this._fresponsid = value;
            }
        }

        public string fResponsName
        {
            get
            {
                return this._fresponsname;
            }
            set
            {
                this._fresponsname = value;
            }
        }

        public string fCostsTypeListID
        {
            get
            {
                return this._fcoststypelistid;
            }
            set
            {
                this._fcoststypelistid = value;
            }
        }

        public string fCostsTypeListName
        {
            get
            {
                return this._fcoststypelistname;
            }
            set
            {
                this._fcoststypelistname = value;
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

        public decimal fInfactCosts
        {
            get
            {
                return this._finfactcosts;
            }
            set
            {
                this._finfactcosts = value;
            }
        }

        public decimal fInfactPc
        {
            get
            {
                return this._finfactpc;
            }
            set
            {
                this._finfactpc = value;
            }
        }

        public decimal fPlanPc
        {
            get
            {
                return this._fplanpc;
            }
            set
            {
                this._fplanpc = value;
            }
        }

        public decimal fGoalPc
        {
            get
            {
                return this._fgoalpc;
            }
            set
            {
                this._fgoalpc = value;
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

        public string fPcCause
        {
            get
            {
                return this._fpccause;
            }
            set
            {
                this._fpccause = value;
            }
        }

        public string fDatetime
        {
            get
            {
                return this._fdatetime;
            }
            set
            {
                this._fdatetime = value;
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
