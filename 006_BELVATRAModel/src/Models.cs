/*
 * Seven [Serializable] record classes, each a flat list of private fields exposed one-to-one
 * through get/set properties with no logic, validation or computed values. Whatever a caller
 * assigns, null or negative included, comes back unchanged. None declares a constructor, so a new
 * instance has null strings and DateTime? values, 0 ints and 0m decimals until callers fill it.
 * Every class carries fSyncLastModifyDate, fSyncRecordStatus and fSyncDate, and most add fSort and
 * fIsUpdate. No field is typed as another of these classes, so records relate only through equal
 * ID strings that nothing here checks.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// Unlike the other six classes, this one has no fSort or fIsUpdate member. Property names mix
    /// a capital F (FOrderNb, FDeliverDate) with a lowercase f (fIsOk, fSHRmb, fbudgetBillName),
    /// and since C# names are case-sensitive each must be used exactly as declared. [Serializable]
    /// enables runtime serialization, which writes the private underscore fields rather than the
    /// properties. Renaming or retyping a field therefore changes the serialized shape even when
    /// the public properties look the same.
    /// </summary>
    [Serializable]
    public class TblOrder
    {
        /// <summary>
        /// Stored as a plain string. Nothing generates, formats or checks it, so a fresh TblOrder
        /// has null here until a caller assigns one, and two orders may hold the same value.
        /// </summary>
        private string _fguid;
        private string _fordernb;
        /// <summary>
        /// Every date-like member of this class is a string: FOrderDate, FEnquiryDate, FCreateDate,
        /// FSendDate, FSupplierDate, FDeliverDate, fIsOkTime, fIsConfirmTime and the sync dates. No
        /// format, range or order between them is enforced, and sorting or comparing them works on
        /// text, not on time.
        /// </summary>
        private string _forderdate;
        /// <summary>
        /// A decimal with a default of 0m, so an order whose amount was never assigned cannot be
        /// told apart from one explicitly set to zero.
        /// </summary>
        private decimal _forderrmb;
        private string _fenquirydate;
        private string _fdeliveryman;
        private string _fdeliveryaddress;
        private string _fordertel;
        /// <summary>
        /// Free text. No list of allowed states is defined or checked here, and changing it does
        /// not touch any other field such as fIsOk or fIsConfirm.
        /// </summary>
        private string _fstate;
        /// <summary>
        /// FAuditMan1 and FAuditIdea1 are independent strings; setting one leaves the other as it
        /// was.
        /// </summary>
        private string _fauditman1;
        private string _fauditidea1;
        /// <summary>
        /// ID and name are kept as separate strings, here and in the FBudgetBillID/fbudgetBillName
        /// and FSupplierID/FSupplierName pairs. Setting an ID never refreshes its name, so the two
        /// can drift apart.
        /// </summary>
        private string _fprjid;
        private string _fprjname;
        private string _fbudgetbillid;
        private string _fbudgetbillname;
        private string _fsuppliername;
        private string _fsupplierid;
        /// <summary>
        /// A further supplier key beside FSupplierID. The two are not linked, and either may be
        /// null while the other is set.
        /// </summary>
        private string _fsupplierwebid;
        /// <summary>
        /// A second order amount, independent of FOrderRmb. Nothing copies, compares or reconciles
        /// the two. With FOrderRmbAffirm 950m and FOrderRmb 1000m, the -50m gap exists only if a
        /// caller subtracts them.
        /// </summary>
        private decimal _forderrmbaffirm;
        private string _fmemo;
        private string _fcreatedate;
        private string _fcreateman;
        private string _fsenddate;
        private string _fsendman;
        private string _fsendtel;
        private string _fsuppliermemo;
        private string _fsupplierdate;
        private string _fplantid;
        /// <summary>
        /// The sync trio shared by all seven classes: two string dates and an int status. The
        /// status starts at 0, so a record never given a status reads the same as one set to 0,
        /// while the two dates start null.
        /// </summary>
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        private string _fdecorate;
        /// <summary>
        /// FCreateManID and FCreateMan are separate strings. The same split holds for
        /// fIsOkMan/fIsOkManID, fIsConfirmMan/fIsConfirmManID and FDeliveryMan/FDeliverManID, whose
        /// spellings differ. No setter keeps a name in step with its ID.
        /// </summary>
        private string _fcreatemanid;
        /// <summary>
        /// fIsOk and fIsConfirm are ints defaulting to 0, whereas every fIs member of the other six
        /// classes is a string. Each has Man, ManID and Time companion strings that are not filled
        /// or cleared when the int changes, so they keep their old values unless a caller assigns
        /// them too.
        /// </summary>
        private int _fisok;
        private string _fisokman;
        private string _fisoktime;
        private int _fisconfirm;
        private string _fisconfirmman;
        private string _fisconfirmtime;
        private string _fisokmanid;
        private string _fisconfirmmanid;
        private string _fdelivermanid;
        /// <summary>
        /// FDeliverDate and FDeliverMemo are set on their own. None of the delivery, send or
        /// supplier fields reads or writes another.
        /// </summary>
        private string _fdeliverdate;
        private string _fdelivermemo;
        /// <summary>
        /// Free-form string; no set of values is defined here.
        /// </summary>
        private string _ftowheretype;
        /// <summary>
        /// fSHRmb and fXSRmb are further decimals, named as they stand, that start at 0m. They are
        /// set independently of FOrderRmb and FOrderRmbAffirm, and nothing sums them or checks them
        /// against the order amounts.
        /// </summary>
        private decimal _fshrmb;
        private decimal _fxsrmb;
        /// <summary>
        /// Five spare string slots, fSpare1 to fSpare5, with no meaning fixed in this class. The
        /// same five appear in tblClientYYList and tblStorageOut, and each takes any text or null.
        /// </summary>
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;

        public string FGuid
        {
            get
            {
                return this._fguid;
            }
            set
            {
                this._fguid = value;
            }
        }

        public string FOrderNb
        {
            get
            {
                return this._fordernb;
            }
            set
            {
                this._fordernb = value;
            }
        }

        public string FOrderDate
        {
            get
            {
                return this._forderdate;
            }
            set
            {
                this._forderdate = value;
            }
        }

        /// <summary>
        /// The getter and setter pass the decimal straight through, so negative amounts and extra
        /// scale such as 12.345m are stored as given, with no rounding or sign check.
        /// </summary>
        public decimal FOrderRmb
        {
            get
            {
                return this._forderrmb;
            }
            set
            {
                this._forderrmb = value;
            }
        }

        public string FEnquiryDate
        {
            get
            {
                return this._fenquirydate;
            }
            set
            {
                this._fenquirydate = value;
            }
        }

        public string FDeliveryMan
        {
            get
            {
                return this._fdeliveryman;
            }
            set
            {
                this._fdeliveryman = value;
            }
        }

        public string FDeliveryAddress
        {
            get
            {
                return this._fdeliveryaddress;
            }
            set
            {
                this._fdeliveryaddress = value;
            }
        }

        public string FOrderTel
        {
            get
            {
                return this._fordertel;
            }
            set
            {
                this._fordertel = value;
            }
        }

        public string FState
        {
            get
            {
                return this._fstate;
            }
            set
            {
                this._fstate = value;
            }
        }

        public string FAuditMan1
        {
            get
            {
                return this._fauditman1;
            }
            set
            {
                this._fauditman1 = value;
            }
        }

        public string FAuditIdea1
        {
            get
            {
                return this._fauditidea1;
            }
            set
            {
                this._fauditidea1 = value;
            }
        }

        public string FPrjID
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

        public string FPrjName
        {
            get
            {
                return this._fprjname;
            }
            set
            {
                this._fprjname = value;
            }
        }

        public string FBudgetBillID
        {
            get
            {
                return this._fbudgetbillid;
            }
            set
            {
                this._fbudgetbillid = value;
            }
        }

        /// <summary>
        /// Starts with a lowercase f, unlike FBudgetBillID beside it. Callers must use this exact
        /// spelling; the backing field is _fbudgetbillname.
        /// </summary>
        public string fbudgetBillName
        {
            get
            {
                return this._fbudgetbillname;
            }
            set
            {
                this._fbudgetbillname = value;
            }
        }

        public string FSupplierName
        {
            get
            {
                return this._fsuppliername;
            }
            set
            {
                this._fsuppliername = value;
            }
        }

        public string FSupplierID
        {
            get
            {
                return this._fsupplierid;
            }
            set
            {
                this._fsupplierid = value;
            }
        }

        public string FSupplierWebID
        {
            get
            {
                return this._fsupplierwebid;
            }
            set
            {
                this._fsupplierwebid = value;
            }
        }

        public decimal FOrderRmbAffirm
        {
            get
            {
                return this._forderrmbaffirm;
            }
            set
            {
                this._forderrmbaffirm = value;
            }
        }

        public string FMemo
        {
            get
            {
                return this._fmemo;
            }
            set
            {
                this._fmemo = value;
            }
        }

        public string FCreateDate
        {
            get
            {
                return this._fcreatedate;
            }
            set
            {
                this._fcreatedate = value;
            }
        }

        public string FCreateMan
        {
            get
            {
                return this._fcreateman;
            }
            set
            {
                this._fcreateman = value;
            }
        }

        public string FSendDate
        {
            get
            {
                return this._fsenddate;
            }
            set
            {
                this._fsenddate = value;
            }
        }

        public string FSendMan
        {
            get
            {
                return this._fsendman;
            }
            set
            {
                this._fsendman = value;
            }
        }

        public string FSendTel
        {
            get
            {
                return this._fsendtel;
            }
            set
            {
                this._fsendtel = value;
            }
        }

        public string FSupplierMemo
        {
            get
            {
                return this._fsuppliermemo;
            }
            set
            {
                this._fsuppliermemo = value;
            }
        }

        public string FSupplierDate
        {
            get
            {
                return this._fsupplierdate;
            }
            set
            {
                this._fsupplierdate = value;
            }
        }

        public string FPlantID
        {
            get
            {
                return this._fplantid;
            }
            set
            {
                this._fplantid = value;
            }
        }

        /// <summary>
        /// The sync properties switch to a lowercase f here, while FPlantID above and FDecorate
        /// below keep the capital.
        /// </summary>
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

        /// <summary>
        /// A plain int with no range check; any value, negative included, is accepted and returned
        /// unchanged.
        /// </summary>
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

        public string FDecorate
        {
            get
            {
                return this._fdecorate;
            }
            set
            {
                this._fdecorate = value;
            }
        }

        public string FCreateManID
        {
            get
            {
                return this._fcreatemanid;
            }
            set
            {
                this._fcreatemanid = value;
            }
        }

        public int fIsOk
        {
            get
            {
                return this._fisok;
            }
            set
            {
                this._fisok = value;
            }
        }

        public string fIsOkMan
        {
            get
            {
                return this._fisokman;
            }
            set
            {
                this._fisokman = value;
            }
        }

        public string fIsOkTime
        {
            get
            {
                return this._fisoktime;
            }
            set
            {
                this._fisoktime = value;
            }
        }

        public int fIsConfirm
        {
            get
            {
                return this._fisconfirm;
            }
            set
            {
                this._fisconfirm = value;
            }
        }

        public string fIsConfirmMan
        {
            get
            {
                return this._fisconfirmman;
            }
            set
            {
                this._fisconfirmman = value;
            }
        }

        public string fIsConfirmTime
        {
            get
            {
                return this._fisconfirmtime;
            }
            set
            {
                this._fisconfirmtime = value;
            }
        }

        public string fIsOkManID
        {
            get
            {
                return this._fisokmanid;
            }
            set
            {
                this._fisokmanid = value;
            }
        }

        public string fIsConfirmManID
        {
            get
            {
                return this._fisconfirmmanid;
            }
            set
            {
                this._fisconfirmmanid = value;
            }
        }

        public string FDeliverManID
        {
            get
            {
                return this._fdelivermanid;
            }
            set
            {
                this._fdelivermanid = value;
            }
        }

        public string FDeliverDate
        {
            get
            {
                return this._fdeliverdate;
            }
            set
            {
                this._fdeliverdate = value;
            }
        }

        public string FDeliverMemo
        {
            get
            {
                return this._fdelivermemo;
            }
            set
            {
                this._fdelivermemo = value;
            }
        }

        public string FToWhereType
        {
            get
            {
                return this._ftowheretype;
            }
            set
            {
                this._ftowheretype = value;
            }
        }

        public decimal fSHRmb
        {
            get
            {
                return this._fshrmb;
            }
            set
            {
                this._fshrmb = value;
            }
        }

        public decimal fXSRmb
        {
            get
            {
                return this._fxsrmb;
            }
            set
            {
                this._fxsrmb = value;
            }
        }

        public string fSpare1
        {
            get
            {
                return this._fspare1;
            }
            set
            {
                this._fspare1 = value;
            }
        }

        public string fSpare2
        {
            get
            {
                return this._fspare2;
            }
            set
            {
                this._fspare2 = value;
            }
        }

        public string fSpare3
        {
            get
            {
                return this._fspare3;
            }
            set
            {
                this._fspare3 = value;
            }
        }

        public string fSpare4
        {
            get
            {
                return this._fspare4;
            }
            set
            {
                this._fspare4 = value;
            }
        }

        public string fSpare5
        {
            get
            {
                return this._fspare5;
            }
            set
            {
                this._fspare5 = value;
            }
        }
    }

    /// <summary>
    /// An entry with its own fID, a client (fClientID/fClientName), a user and that user's part, a
    /// writer, and two parallel groups of fYY values. The groups are fYYDay, fYYTime, fYYTypeID,
    /// fYYTypeName and fThisYYDay, fThisYYTime, fThisYYTypeID, fThisYYTypeName, and nothing copies
    /// one group into the other. As in every class here, there is no Equals or GetHashCode
    /// override. Two instances with identical values therefore compare unequal by reference and act
    /// as distinct keys in a hash set.
    /// </summary>
    [Serializable]
    public class tblClientYYList
    {
        /// <summary>
        /// An identifier string with no generation or uniqueness check. fParentID in this class
        /// refers to another entry only by matching this text.
        /// </summary>
        private string _fid;
        private string _fclientid;
        private string _fclientname;
        private string _fuserid;
        private string _fusername;
        /// <summary>
        /// Day and time are split into two strings, fYYDay and fYYTime. Nothing validates them or
        /// combines them into one moment, so a caller needing a point in time must join and parse
        /// them itself.
        /// </summary>
        private string _fyyday;
        private string _fyytime;
        /// <summary>
        /// The type is stored three ways: the string fYYTypeID, the string fYYTypeName and the int
        /// fYYType further down. Setting one leaves the others untouched, so they agree only if
        /// callers set them together.
        /// </summary>
        private string _fyytypeid;
        private string _fyytypename;
        /// <summary>
        /// fYYMero is a free-text string held as given; the name is used as it stands.
        /// </summary>
        private string _fyymero;
        /// <summary>
        /// fUserPartID and fUserPartName sit next to fUserID only by being on the same record; no
        /// check ties the part to that user.
        /// </summary>
        private string _fuserpartid;
        private string _fuserpartname;
        /// <summary>
        /// The writer fields fWriteUserID, fWriteUserName and fWriteTime are distinct from fUserID
        /// and fUserName, and nothing fills them automatically. fWriteTime is a string here, unlike
        /// the DateTime? fWriteTime of tblDealComplaint.
        /// </summary>
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        /// <summary>
        /// A string, not a bool, as is fIsNew. Any text is accepted, so no fixed true/false
        /// spelling is enforced.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// An int defaulting to 0. Entries never given a sort value all tie at 0, leaving their
        /// relative order to however ties are broken by the sorting code.
        /// </summary>
        private int _fsort;
        private string _fisnew;
        /// <summary>
        /// The fThisYY group mirrors fYYDay, fYYTime, fYYTypeID and fYYTypeName one-to-one but is
        /// stored separately. Assigning fYYDay does not change fThisYYDay, or the reverse.
        /// </summary>
        private string _fthisyyday;
        private string _fthisyytime;
        private string _fthisyytypeid;
        private string _fthisyytypename;
        /// <summary>
        /// fYYRLX is an int, named as it stands, defaulting to 0 with no range check.
        /// </summary>
        private int _fyyrlx;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// A parent is named only by an ID string, not an object reference. Nothing here checks
        /// that the parent exists, that an entry is not its own parent, or that the chain of
        /// parents ends.
        /// </summary>
        private string _fparentid;
        /// <summary>
        /// The int companion to the strings fYYTypeID and fYYTypeName. It stays 0 by default
        /// whatever the strings hold.
        /// </summary>
        private int _fyytype;
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;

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

        public string fUserID
        {
            get
            {
                return this._fuserid;
            }
            set
            {
                this._fuserid = value;
            }
        }

        public string fUserName
        {
            get
            {
                return this._fusername;
            }
            set
            {
                this._fusername = value;
            }
        }

        public string fYYDay
        {
            get
            {
                return this._fyyday;
            }
            set
            {
                this._fyyday = value;
            }
        }

        public string fYYTime
        {
            get
            {
                return this._fyytime;
            }
            set
            {
                this._fyytime = value;
            }
        }

        public string fYYTypeID
        {
            get
            {
                return this._fyytypeid;
            }
            set
            {
                this._fyytypeid = value;
            }
        }

        public string fYYTypeName
        {
            get
            {
                return this._fyytypename;
            }
            set
            {
                this._fyytypename = value;
            }
        }

        public string fYYMero
        {
            get
            {
                return this._fyymero;
            }
            set
            {
                this._fyymero = value;
            }
        }

        public string fUserPartID
        {
            get
            {
                return this._fuserpartid;
            }
            set
            {
                this._fuserpartid = value;
            }
        }

        public string fUserPartName
        {
            get
            {
                return this._fuserpartname;
            }
            set
            {
                this._fuserpartname = value;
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

        public string fIsNew
        {
            get
            {
                return this._fisnew;
            }
            set
            {
                this._fisnew = value;
            }
        }

        public string fThisYYDay
        {
            get
            {
                return this._fthisyyday;
            }
            set
            {
                this._fthisyyday = value;
            }
        }

        public string fThisYYTime
        {
            get
            {
                return this._fthisyytime;
            }
            set
            {
                this._fthisyytime = value;
            }
        }

        public string fThisYYTypeID
        {
            get
            {
                return this._fthisyytypeid;
            }
            set
            {
                this._fthisyytypeid = value;
            }
        }

        public string fThisYYTypeName
        {
            get
            {
                return this._fthisyytypename;
            }
            set
            {
                this._fthisyytypename = value;
            }
        }

        public int fYYRLX
        {
            get
            {
                return this._fyyrlx;
            }
            set
            {
                this._fyyrlx = value;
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

        public string fParentID
        {
            get
            {
                return this._fparentid;
            }
            set
            {
                this._fparentid = value;
            }
        }

        public int fYYType
        {
            get
            {
                return this._fyytype;
            }
            set
            {
                this._fyytype = value;
            }
        }

        public string fSpare1
        {
            get
            {
                return this._fspare1;
            }
            set
            {
                this._fspare1 = value;
            }
        }

        public string fSpare2
        {
            get
            {
                return this._fspare2;
            }
            set
            {
                this._fspare2 = value;
            }
        }

        public string fSpare3
        {
            get
            {
                return this._fspare3;
            }
            set
            {
                this._fspare3 = value;
            }
        }

        public string fSpare4
        {
            get
            {
                return this._fspare4;
            }
            set
            {
                this._fspare4 = value;
            }
        }

        public string fSpare5
        {
            get
            {
                return this._fspare5;
            }
            set
            {
                this._fspare5 = value;
            }
        }
    }

    /// <summary>
    /// A record keyed by fStorageOutID with a number fNb and a date fDate. It links to a project
    /// (fProjectID, fProjectNextID), a client, a quote (fPrjQuoteID/fPrjQuoteName) and a warehouse.
    /// It also holds three money amounts and a block of fXD, fSH, fZX and fXMJL strings named as
    /// they stand. All dates are strings, all amounts are decimals, and no member derives one value
    /// from another.
    /// </summary>
    [Serializable]
    public class tblStorageOut
    {
        private string _fstorageoutid;
        /// <summary>
        /// fNb is a separate string from fStorageOutID. Neither is generated or checked for
        /// uniqueness, and either may be null.
        /// </summary>
        private string _fnb;
        private string _fdate;
        /// <summary>
        /// fProjectID and fProjectNextID are independent strings. Nothing requires one when the
        /// other is set, or checks that they differ.
        /// </summary>
        private string _fprojectid;
        private string _fprojectnextid;
        private string _fclientid;
        /// <summary>
        /// The declarer and the payee each keep an ID and a name as separate strings, so changing
        /// an ID leaves the old name in place.
        /// </summary>
        private string _fdeclarerid;
        private string _fdeclarername;
        private string _finvoicenb;
        private string _fpayeeuserid;
        private string _fpayeeusername;
        /// <summary>
        /// fSumMoney is stored, not computed: it does not add up fYF, fSLF or anything else. With
        /// fYF 20m and fSLF 5m it still reads whatever was last assigned, or 0m if nothing was.
        /// </summary>
        private decimal _fsummoney;
        /// <summary>
        /// A string, not a bool; any text is accepted.
        /// </summary>
        private string _fistui;
        private string _ftxt;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private string _fisupdate;
        private int _fsort;
        /// <summary>
        /// The warehouse is referenced only by this ID string; no name field accompanies it, and
        /// nothing checks that the ID exists.
        /// </summary>
        private string _fwarehouseid;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        private string _fprjquoteid;
        private string _fprjquotename;
        /// <summary>
        /// fXDDate and fSHDate are further date strings alongside fDate. Each is set on its own,
        /// with no ordering check among the three.
        /// </summary>
        private string _fxddate;
        private string _fshdate;
        private string _fshadd;
        private string _fzxtype;
        private string _fxmjlname;
        /// <summary>
        /// fClientTel is its own string beside fClientID. Nothing looks it up from the client, so
        /// it can differ between records holding the same fClientID.
        /// </summary>
        private string _fclienttel;
        /// <summary>
        /// fYF and fSLF are decimals named as they stand. Both are 0m by default and independent of
        /// fSumMoney and of each other.
        /// </summary>
        private decimal _fyf;
        private decimal _fslf;
        /// <summary>
        /// An int with no defined set of values here. 0 is both the default and a value a caller
        /// could assign, so the two cannot be told apart.
        /// </summary>
        private int _fouttype;
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;

        /// <summary>
        /// The getter returns the stored string as is, with no trimming or case folding, so IDs
        /// differing only in spaces or letter case remain different keys.
        /// </summary>
        public string fStorageOutID
        {
            get
            {
                return this._fstorageoutid;
            }
            set
            {
                this._fstorageoutid = value;
            }
        }

        public string fNb
        {
            get
            {
                return this._fnb;
            }
            set
            {
                this._fnb = value;
            }
        }

        public string fDate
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

        public string fProjectNextID
        {
            get
            {
                return this._fprojectnextid;
            }
            set
            {
                this._fprojectnextid = value;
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

        public string fDeclarerID
        {
            get
            {
                return this._fdeclarerid;
            }
            set
            {
                this._fdeclarerid = value;
            }
        }

        public string fDeclarerName
        {
            get
            {
                return this._fdeclarername;
            }
            set
            {
                this._fdeclarername = value;
            }
        }

        public string fInvoiceNb
        {
            get
            {
                return this._finvoicenb;
            }
            set
            {
                this._finvoicenb = value;
            }
        }

        public string fPayeeUserID
        {
            get
            {
                return this._fpayeeuserid;
            }
            set
            {
                this._fpayeeuserid = value;
            }
        }

        public string fPayeeUserName
        {
            get
            {
                return this._fpayeeusername;
            }
            set
            {
                this._fpayeeusername = value;
            }
        }

        public decimal fSumMoney
        {
            get
            {
                return this._fsummoney;
            }
            set
            {
                this._fsummoney = value;
            }
        }

        public string fIsTui
        {
            get
            {
                return this._fistui;
            }
            set
            {
                this._fistui = value;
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

        public string fWareHouseID
        {
            get
            {
                return this._fwarehouseid;
            }
            set
            {
                this._fwarehouseid = value;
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

        public string fPrjQuoteName
        {
            get
            {
                return this._fprjquotename;
            }
            set
            {
                this._fprjquotename = value;
            }
        }

        public string fXDDate
        {
            get
            {
                return this._fxddate;
            }
            set
            {
                this._fxddate = value;
            }
        }

        public string fSHDate
        {
            get
            {
                return this._fshdate;
            }
            set
            {
                this._fshdate = value;
            }
        }

        public string fSHAdd
        {
            get
            {
                return this._fshadd;
            }
            set
            {
                this._fshadd = value;
            }
        }

        public string fZXType
        {
            get
            {
                return this._fzxtype;
            }
            set
            {
                this._fzxtype = value;
            }
        }

        public string fXMJLName
        {
            get
            {
                return this._fxmjlname;
            }
            set
            {
                this._fxmjlname = value;
            }
        }

        public string fClientTel
        {
            get
            {
                return this._fclienttel;
            }
            set
            {
                this._fclienttel = value;
            }
        }

        public decimal fYF
        {
            get
            {
                return this._fyf;
            }
            set
            {
                this._fyf = value;
            }
        }

        public decimal fSLF
        {
            get
            {
                return this._fslf;
            }
            set
            {
                this._fslf = value;
            }
        }

        public int fOutType
        {
            get
            {
                return this._fouttype;
            }
            set
            {
                this._fouttype = value;
            }
        }

        public string fSpare1
        {
            get
            {
                return this._fspare1;
            }
            set
            {
                this._fspare1 = value;
            }
        }

        public string fSpare2
        {
            get
            {
                return this._fspare2;
            }
            set
            {
                this._fspare2 = value;
            }
        }

        public string fSpare3
        {
            get
            {
                return this._fspare3;
            }
            set
            {
                this._fspare3 = value;
            }
        }

        public string fSpare4
        {
            get
            {
                return this._fspare4;
            }
            set
            {
                this._fspare4 = value;
            }
        }

        public string fSpare5
        {
            get
            {
                return this._fspare5;
            }
            set
            {
                this._fspare5 = value;
            }
        }
    }

    /// <summary>
    /// A record keyed by fProjectID with a project name, fProjectMgrID/fProjectMgrName, a process
    /// pair and an analysis text with a from/to range. It also holds fResponsID/fResponsName, a
    /// final date, fCheckState and fIsEdit. Like the list and storage classes it has write fields,
    /// fSort and fIsUpdate, but it has no spare slots.
    /// </summary>
    [Serializable]
    public class tblPrjCosts
    {
        /// <summary>
        /// The only key-like field. Nothing stops two objects holding the same fProjectID.
        /// </summary>
        private string _fprojectid;
        private string _fprojectname;
        private string _fprojectmgrid;
        private string _fprojectmgrname;
        /// <summary>
        /// fProjectProecssID and fProjectProecss keep the spelling shown, so callers must match it
        /// exactly. The ID and the text are set separately.
        /// </summary>
        private string _fprojectproecssid;
        private string _fprojectproecss;
        private string _fanalysis;
        /// <summary>
        /// The from and to bounds are strings. Nothing checks that from comes before to or that
        /// either is present, and comparing them compares text.
        /// </summary>
        private string _fanalysisdatefrom;
        private string _fanalysisdateto;
        /// <summary>
        /// fChangeDate and fFinalDate are further date strings, set independently of the analysis
        /// range and of each other.
        /// </summary>
        private string _fchangedate;
        private string _fresponsid;
        private string _fresponsname;
        private string _ffinaldate;
        /// <summary>
        /// fIsEdit and fCheckState are strings, so any text is accepted and no allowed values are
        /// fixed here.
        /// </summary>
        private string _fisedit;
        private string _fcheckstate;
        /// <summary>
        /// Backed by _ftxt and exposed as ftxt, all lowercase, where tblStorageOut and tblQuery use
        /// fTxt. Code written against fTxt will not compile against this class.
        /// </summary>
        private string _ftxt;
        /// <summary>
        /// fPcCause is free text, named as it stands.
        /// </summary>
        private string _fpccause;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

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

        public string fProjectName
        {
            get
            {
                return this._fprojectname;
            }
            set
            {
                this._fprojectname = value;
            }
        }

        public string fProjectMgrID
        {
            get
            {
                return this._fprojectmgrid;
            }
            set
            {
                this._fprojectmgrid = value;
            }
        }

        public string fProjectMgrName
        {
            get
            {
                return this._fprojectmgrname;
            }
            set
            {
                this._fprojectmgrname = value;
            }
        }

        public string fProjectProecssID
        {
            get
            {
                return this._fprojectproecssid;
            }
            set
            {
                this._fprojectproecssid = value;
            }
        }

        public string fProjectProecss
        {
            get
            {
                return this._fprojectproecss;
            }
            set
            {
                this._fprojectproecss = value;
            }
        }

        public string fAnalysis
        {
            get
            {
                return this._fanalysis;
            }
            set
            {
                this._fanalysis = value;
            }
        }

        public string fAnalysisDateFrom
        {
            get
            {
                return this._fanalysisdatefrom;
            }
            set
            {
                this._fanalysisdatefrom = value;
            }
        }

        public string fAnalysisDateTo
        {
            get
            {
                return this._fanalysisdateto;
            }
            set
            {
                this._fanalysisdateto = value;
            }
        }

        public string fChangeDate
        {
            get
            {
                return this._fchangedate;
            }
            set
            {
                this._fchangedate = value;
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

        public string fFinalDate
        {
            get
            {
                return this._ffinaldate;
            }
            set
            {
                this._ffinaldate = value;
            }
        }

        public string fIsEdit
        {
            get
            {
                return this._fisedit;
            }
            set
            {
                this._fisedit = value;
            }
        }

        public string fCheckState
        {
            get
            {
                return this._fcheckstate;
            }
            set
            {
                this._fcheckstate = value;
            }
        }

        public string ftxt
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

    /// <summary>
    /// A record keyed by fDealID and linked by the string fComplaintNB. It is the only class here
    /// that types times as DateTime?, in fDealTIme and fWriteTime, so a missing time is null rather
    /// than empty text. fSyncLastModifyDate and fSyncDate stay strings as elsewhere.
    /// </summary>
    [Serializable]
    public class tblDealComplaint
    {
        private string _fdealid;
        /// <summary>
        /// fComplaintNB holds a string only; no other object is referenced, and several records may
        /// carry the same value.
        /// </summary>
        private string _fcomplaintnb;
        /// <summary>
        /// fDealPerson and fDealUserNb are independent strings; setting one does not look up or
        /// change the other.
        /// </summary>
        private string _fdealperson;
        private string _fdealusernb;
        /// <summary>
        /// A nullable DateTime: null means never set. Any assigned value, including
        /// default(DateTime), is stored as given, with its Kind unchanged.
        /// </summary>
        private DateTime? _fdealtime;
        private string _fdealcontent;
        private string _fdealresult;
        /// <summary>
        /// fIsEnd is a string, not a bool, and fType is free text; neither has a fixed set of
        /// values here.
        /// </summary>
        private string _fisend;
        private string _ftype;
        private string _fwriteuserid;
        private string _fwriteusername;
        /// <summary>
        /// Nullable like fDealTIme, whereas fWriteTime in tblClientYYList, tblStorageOut and
        /// tblPrjCosts is a string. Code moving values between these classes must convert between
        /// text and DateTime?.
        /// </summary>
        private DateTime? _fwritetime;
        private int _fsort;
        private string _fisupdate;
        /// <summary>
        /// The sync dates stay strings even in this class, so they do not share the DateTime?
        /// handling of fDealTIme and fWriteTime.
        /// </summary>
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fDealID
        {
            get
            {
                return this._fdealid;
            }
            set
            {
                this._fdealid = value;
            }
        }

        public string fComplaintNB
        {
            get
            {
                return this._fcomplaintnb;
            }
            set
            {
                this._fcomplaintnb = value;
            }
        }

        public string fDealPerson
        {
            get
            {
                return this._fdealperson;
            }
            set
            {
                this._fdealperson = value;
            }
        }

        public string fDealUserNb
        {
            get
            {
                return this._fdealusernb;
            }
            set
            {
                this._fdealusernb = value;
            }
        }

        public DateTime? fDealTIme
        {
            get
            {
                return this._fdealtime;
            }
            set
            {
                this._fdealtime = value;
            }
        }

        public string fDealContent
        {
            get
            {
                return this._fdealcontent;
            }
            set
            {
                this._fdealcontent = value;
            }
        }

        public string fDealResult
        {
            get
            {
                return this._fdealresult;
            }
            set
            {
                this._fdealresult = value;
            }
        }

        public string fIsEnd
        {
            get
            {
                return this._fisend;
            }
            set
            {
                this._fisend = value;
            }
        }

        public string fType
        {
            get
            {
                return this._ftype;
            }
            set
            {
                this._ftype = value;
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

    /// <summary>
    /// A link record with its own fUserRoleID that joins a user ID to a role ID, both plain
    /// strings. Nothing prevents duplicate user-role pairs across objects, or checks that either ID
    /// exists. It has no fIsUpdate and no write fields; beyond the keys it keeps only fIsStop,
    /// fMero, fSort and the sync trio.
    /// </summary>
    [Serializable]
    public class TWFUserRole
    {
        private string _fuserroleid;
        private string _fuserid;
        private string _froleid;
        /// <summary>
        /// fIsStop is a string, so the stop state is whatever text a caller stores, null by
        /// default; fMero beside it is free text named as it stands.
        /// </summary>
        private string _fisstop;
        private string _fmero;
        private int _fsort;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        /// <summary>
        /// fUserRoleID names the link record itself. Nothing derives it from fUserID and fRoleID or
        /// keeps it in step with them.
        /// </summary>
        public string fUserRoleID
        {
            get
            {
                return this._fuserroleid;
            }
            set
            {
                this._fuserroleid = value;
            }
        }

        public string fUserID
        {
            get
            {
                return this._fuserid;
            }
            set
            {
                this._fuserid = value;
            }
        }

        public string fRoleID
        {
            get
            {
                return this._froleid;
            }
            set
            {
                this._froleid = value;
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

    /// <summary>
    /// A record keyed by fQID with a display name, a parent string fPID, SQL text split into fSql
    /// and fSqlOrderBy, and paired fFieldsTitle and fFieldsValue strings. The class only stores
    /// these texts: nothing here parses, joins or runs the SQL, and nothing checks that titles and
    /// values line up.
    /// </summary>
    [Serializable]
    public class tblQuery
    {
        /// <summary>
        /// fPID links to another entry only by text. Nothing checks that it exists or that it
        /// differs from fQID.
        /// </summary>
        private string _fqid;
        private string _fqueryname;
        private string _fpid;
        /// <summary>
        /// The query body and its ordering clause are separate strings. Combining them, and
        /// handling a null or empty fSqlOrderBy, is left to whoever reads them.
        /// </summary>
        private string _fsql;
        private string _fsqlorderby;
        /// <summary>
        /// fFieldsTitle and fFieldsValue are two independent strings. No list format inside them is
        /// enforced, and neither is any rule that their entry counts match.
        /// </summary>
        private string _ffieldstitle;
        private string _ffieldsvalue;
        private string _ftxt;
        /// <summary>
        /// fIsShow is a string like the other fIs members outside TblOrder; no true/false spelling
        /// is fixed.
        /// </summary>
        private string _fisshow;
        /// <summary>
        /// As in the other classes, fSort defaults to 0 and is never set automatically, so newly
        /// built queries all share sort value 0 until assigned.
        /// </summary>
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;

        public string fQID
        {
            get
            {
                return this._fqid;
            }
            set
            {
                this._fqid = value;
            }
        }

        public string fQueryName
        {
            get
            {
                return this._fqueryname;
            }
            set
            {
                this._fqueryname = value;
            }
        }

        public string fPID
        {
            get
            {
                return this._fpid;
            }
            set
            {
                this._fpid = value;
            }
        }

        public string fSql
        {
            get
            {
                return this._fsql;
            }
            set
            {
                this._fsql = value;
            }
        }

        public string fSqlOrderBy
        {
            get
            {
                return this._fsqlorderby;
            }
            set
            {
                this._fsqlorderby = value;
            }
        }

        public string fFieldsTitle
        {
            get
            {
                return this._ffieldstitle;
            }
            set
            {
                this._ffieldstitle = value;
            }
        }

        public string fFieldsValue
        {
            get
            {
                return this._ffieldsvalue;
            }
            set
            {
                this._ffieldsvalue = value;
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
