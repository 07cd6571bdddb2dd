/*
 * Holds one sales activity record as a serializable property bag. Type, style, state and activity
 * size are each kept as an ID string plus a name string, and the manager, the fPartID/fPartName
 * pair and the writer are kept the same way. Each date is a string, payouts and costs are
 * decimals, and head counts are ints. Every property reads and writes its field directly, so
 * neither the paired IDs and names nor the payout members are kept consistent by this class. The
 * record ends with fIsUpdate, fSort and the common sync trio.
 */
namespace BELVATRA.Model
{
    using System;
    [Serializable]
    public class tblSellManager
    {
        private string _fsellid;
        /// <summary>
        /// Setting a type ID does not change its name. A caller that changes one member of the pair
        /// must also set the other, or the record keeps a name from before. The same applies to the
        /// style, state, activity-size, manager, fPartID/fPartName and writer pairs.
        /// </summary>
        private string _fselltypeid;
        private string _fselltypename;
        private string _fsellstyleid;
        private string _fsellstylename;
        private string _fsellname;
        private string _fstatelistid;
        private string _fstatelistname;
        private string _fsellaim;
        /// <summary>
        /// Every date in this record is a string that is never parsed or compared here. Nothing
        /// checks that fDateStart comes before fDateEnd, and a blank date is stored without error.
        /// </summary>
        private string _fpuffdate;
        private string _fempadventdate;
        private string _fgodate;
        private string _fdatestart;
        private string _fdateend;
        private string _factivitysizelistid;
        private string _factivitysizelistname;
        private string _fclientvenue;
        private string _fclientdate;
        /// <summary>
        /// The head count is a plain int defaulting to 0; negative values are stored as given.
        /// </summary>
        private int _fneedpersonnumber;
        private string _factivityplace;
        /// <summary>
        /// This is one string next to the single fMgrUserID. Any list packed into it is encoded and
        /// split by callers, because this class only stores the text.
        /// </summary>
        private string _fmgruseroatherlist;
        private string _fmgruserid;
        private string _fmgrusername;
        private string _flinkphone;
        /// <summary>
        /// The goods count is a decimal, not an int, so fractional quantities are stored exactly as
        /// given.
        /// </summary>
        private decimal _fgoodsnumber;
        private decimal _fgoodsmoney;
        private decimal _fmediapayout;
        private decimal _fpersonpayout;
        private decimal _felsepayout;
        /// <summary>
        /// The total payout is stored independently. For example, with fMediaPayout = 100,
        /// fPersonPayout = 50 and fElsePayout = 25, fTotalPayout still reads 0 until a caller
        /// assigns it.
        /// </summary>
        private decimal _ftotalpayout;
        private string _fclientcolony;
        /// <summary>
        /// The two counts are ints defaulting to 0 and the two costs are decimals defaulting to 0m;
        /// nothing here relates them. A caller that divides a decimal by an unset count gets
        /// DivideByZeroException.
        /// </summary>
        private int _fintentsaith;
        private int _flablesaith;
        private decimal _fintentcost;
        private decimal _flablecost;
        private string _fsellproduct;
        private string _fpartid;
        private string _fpartname;
        private string _ftxt;
        private string _factivitylack;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private string _fisupdate;
        private int _fsort;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fSellID
        {
            get { return this._fsellid; }
            set { this._fsellid = value; }
        }

        public string fSellTypeID
        {
            get { return this._fselltypeid; }
            set { this._fselltypeid = value; }
        }

        public string fSellTypeName
        {
            get { return this._fselltypename; }
            set { this._fselltypename = value; }
        }

        public string fSellStyleID
        {
            get { return this._fsellstyleid; }
            set { this._fsellstyleid = value; }
        }

        public string fSellStyleName
        {
            get { return this._fsellstylename; }
            set { this._fsellstylename = value; }
        }

        public string fSellName
        {
            get { return this._fsellname; }
            set { this._fsellname = value; }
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

        public string fSellAim
        {
            get { return this._fsellaim; }
            set { this._fsellaim = value; }
        }

        public string fPuffDate
        {
            get { return this._fpuffdate; }
            set { this._fpuffdate = value; }
        }

        public string fEmpAdventDate
        {
            get { return this._fempadventdate; }
            set { this._fempadventdate = value; }
        }

        public string fGoDate
        {
            get { return this._fgodate; }
            set { this._fgodate = value; }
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

        public string fActivitySizeListID
        {
            get { return this._factivitysizelistid; }
            set { this._factivitysizelistid = value; }
        }

        public string fActivitySizeListName
        {
            get { return this._factivitysizelistname; }
            set { this._factivitysizelistname = value; }
        }

        public string fClientVenue
        {
            get { return this._fclientvenue; }
            set { this._fclientvenue = value; }
        }

        public string fClientDate
        {
            get { return this._fclientdate; }
            set { this._fclientdate = value; }
        }

        public int fNeedPersonNumber
        {
            get { return this._fneedpersonnumber; }
            set { this._fneedpersonnumber = value; }
        }

        public string fActivityPlace
        {
            get { return this._factivityplace; }
            set { this._factivityplace = value; }
        }

        public string fMgrUserOatherList
        {
            get { return this._fmgruseroatherlist; }
            set { this._fmgruseroatherlist = value; }
        }

        public string fMgrUserID
        {
            get { return this._fmgruserid; }
            set { this._fmgruserid = value; }
        }

        public string fMgrUserName
        {
            get { return this._fmgrusername; }
            set { this._fmgrusername = value; }
        }

        public string fLinkPhone
        {
            get { return this._flinkphone; }
            set { this._flinkphone = value; }
        }

        public decimal fGoodsNumber
        {
            get { return this._fgoodsnumber; }
            set { this._fgoodsnumber = value; }
        }

        public decimal fGoodsMoney
        {
            get { return this._fgoodsmoney; }
            set { this._fgoodsmoney = value; }
        }

        public decimal fMediaPayout
        {
            get { return this._fmediapayout; }
            set { this._fmediapayout = value; }
        }

        public decimal fPersonPayout
        {
            get { return this._fpersonpayout; }
            set { this._fpersonpayout = value; }
        }

        public decimal fElsePayout
        {
            get { return this._felsepayout; }
            set { this._felsepayout = value; }
        }

        public decimal fTotalPayout
        {
            get { return this._ftotalpayout; }
            set { this._ftotalpayout = value; }
        }

        public string fClientColony
        {
            get { return this._fclientcolony; }
            set { this._fclientcolony = value; }
        }

        public int fIntentSaith
        {
            get { return this._fintentsaith; }
            set { this._fintentsaith = value; }
        }

        /// <summary>
        /// This property name starts with a lowercase f followed by lowercase lable, unlike its
        /// neighbours. Reflection or name-based mapping must match this casing exactly.
        /// </summary>
        public int flableSaith
        {
            get { return this._flablesaith; }
            set { this._flablesaith = value; }
        }

        public decimal fIntentCost
        {
            get { return this._fintentcost; }
            set { this._fintentcost = value; }
        }

        public decimal fLableCost
        {
            get { return this._flablecost; }
            set { this._flablecost = value; }
        }

        /// <summary>
        /// The product is a single string, so any list of several products is packed and unpacked
        /// by callers.
        /// </summary>
        public string fSellProduct
        {
            get { return this._fsellproduct; }
            set { this._fsellproduct = value; }
        }

        public string fPartID
        {
            get { return this._fpartid; }
            set { this._fpartid = value; }
        }

        public string fPartName
        {
            get { return this._fpartname; }
            set { this._fpartname = value; }
        }

        public string fTxt
        {
            get { return this._ftxt; }
            set { this._ftxt = value; }
        }

        public string fActivityLack
        {
            get { return this._factivitylack; }
            set { this._factivitylack = value; }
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

        /// <summary>
        /// The update flag is a string; which values count as set is decided by the code that uses
        /// it.
        /// </summary>
        public string fIsUpdate
        {
            get { return this._fisupdate; }
            set { this._fisupdate = value; }
        }

        public int fSort
        {
            get { return this._fsort; }
            set { this._fsort = value; }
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
