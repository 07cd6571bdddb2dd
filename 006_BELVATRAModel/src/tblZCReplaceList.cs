/*
 * Records one replacement line as plain serializable data. A group of "Old" goods fields (ID,
 * number, name, fPinPaiListNameOld, unit, spec, price, fNumOld, sum) stands beside the same set
 * for the new goods, and fSumMoney is a further decimal. The line also carries client, house and
 * item ID/name pairs, user details, a string write time and two tags. Every property passes
 * straight to its field, so the old and new halves are independent and no sum is computed from
 * price and count. Strings start null and decimals at 0m.
 */
namespace BELVATRA.Model
{
    using System;

    /// <summary>
    /// [Serializable] formatters write the private fields by name, so renaming or retyping any of
    /// these fields breaks reading lines saved earlier.
    /// </summary>
    [Serializable]
    public class tblZCReplaceList
    {
        /// <summary>
        /// fID and fZCReplaceID are separate strings; nothing checks that fZCReplaceID refers to an
        /// existing record.
        /// </summary>
        private string _fid;
        private string _fzcreplaceid;
        /// <summary>
        /// fCliectID and fCliectName are set independently, with no lookup between them, and the
        /// same holds for the house and item pairs.
        /// </summary>
        private string _fcliectid;
        private string _fcliectname;
        private string _fhouseid;
        private string _fhousename;
        private string _fitemid;
        private string _fitemname;
        /// <summary>
        /// The Old goods fields form their own group. Assigning fGoodsID copies nothing into
        /// fGoodsIDOld, and assigning fGoodsIDOld copies nothing into fGoodsID, so callers must
        /// fill both sides themselves.
        /// </summary>
        private string _fgoodsidold;
        private string _fgoodsnbold;
        private string _fgoodsnameold;
        /// <summary>
        /// fPinPaiListNameOld and fPinPaiListName are stored only as text, so each can differ from
        /// what its goods ID would imply.
        /// </summary>
        private string _fpinpailistnameold;
        /// <summary>
        /// Unit and spec are strings with no allowed values. The old pair may use different units
        /// from the new pair, and nothing converts between them.
        /// </summary>
        private string _funitold;
        private string _fspecold;
        /// <summary>
        /// fPriceOld, fNumOld and fSumOld are independent decimals. With fPriceOld = 2.5m and
        /// fNumOld = 4m, fSumOld stays 0m until a caller assigns 10m, and a mismatching value is
        /// never rejected.
        /// </summary>
        private decimal _fpriceold;
        private decimal _fnumold;
        private decimal _fsumold;
        /// <summary>
        /// The new-goods fields mirror the Old group, and setting either group never touches the
        /// other.
        /// </summary>
        private string _fgoodsid;
        private string _fgoodsnb;
        private string _fgoodsname;
        private string _fpinpailistname;
        private string _fspec;
        private string _funit;
        /// <summary>
        /// fPrice, fNum and fSum have the same rule as the old trio. Setting fPrice = 3m and fNum =
        /// 4m leaves fSum at its previous value rather than 12m.
        /// </summary>
        private decimal _fprice;
        private decimal _fnum;
        private decimal _fsum;
        /// <summary>
        /// fSumMoney is its own decimal. It is not derived from fSum, fSumOld or their difference,
        /// so it holds only what was assigned.
        /// </summary>
        private decimal _fsummoney;
        /// <summary>
        /// fUserID and fUserName are a separately set pair.
        /// </summary>
        private string _fuserid;
        private string _fusername;
        /// <summary>
        /// fWtiteTime is a string, so no date format is enforced and ordering by it is by
        /// characters.
        /// </summary>
        private string _fwtitetime;
        /// <summary>
        /// fTag1 and fTag2 are free strings whose content this class neither reads nor checks.
        /// </summary>
        private string _ftag1;
        private string _ftag2;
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

        public string fZCReplaceID
        {
            get
            {
                return this._fzcreplaceid;
            }
            set
            {
                this._fzcreplaceid = value;
            }
        }

        public string fCliectID
        {
            get
            {
                return this._fcliectid;
            }
            set
            {
                this._fcliectid = value;
            }
        }

        public string fCliectName
        {
            get
            {
                return this._fcliectname;
            }
            set
            {
                this._fcliectname = value;
            }
        }

        public string fHouseID
        {
            get
            {
                return this._fhouseid;
            }
            set
            {
                this._fhouseid = value;
            }
        }

        public string fHouseName
        {
            get
            {
                return this._fhousename;
            }
            set
            {
                this._fhousename = value;
            }
        }

        public string fItemID
        {
            get
            {
                return this._fitemid;
            }
            set
            {
                this._fitemid = value;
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

        public string fGoodsIDOld
        {
            get
            {
                return this._fgoodsidold;
            }
            set
            {
                this._fgoodsidold = value;
            }
        }

        public string fGoodsNbOld
        {
            get
            {
                return this._fgoodsnbold;
            }
            set
            {
                this._fgoodsnbold = value;
            }
        }

        public string fGoodsNameOld
        {
            get
            {
                return this._fgoodsnameold;
            }
            set
            {
                this._fgoodsnameold = value;
            }
        }

        public string fPinPaiListNameOld
        {
            get
            {
                return this._fpinpailistnameold;
            }
            set
            {
                this._fpinpailistnameold = value;
            }
        }

        public string fUnitOld
        {
            get
            {
                return this._funitold;
            }
            set
            {
                this._funitold = value;
            }
        }

        public string fSpecOld
        {
            get
            {
                return this._fspecold;
            }
            set
            {
                this._fspecold = value;
            }
        }

        public decimal fPriceOld
        {
            get
            {
                return this._fpriceold;
            }
            set
            {
                this._fpriceold = value;
            }
        }

        public decimal fNumOld
        {
            get
            {
                return this._fnumold;
            }
            set
            {
                this._fnumold = value;
            }
        }

        public decimal fSumOld
        {
            get
            {
                return this._fsumold;
            }
            set
            {
                this._fsumold = value;
            }
        }

        public string fGoodsID
        {
            get
            {
                return this._fgoodsid;
            }
            set
            {
                this._fgoodsid = value;
            }
        }

        public string fGoodsNb
        {
            get
            {
                return this._fgoodsnb;
            }
            set
            {
                this._fgoodsnb = value;
            }
        }

        public string fGoodsName
        {
            get
            {
                return this._fgoodsname;
            }
            set
            {
                this._fgoodsname = value;
            }
        }

        public string fPinPaiListName
        {
            get
            {
                return this._fpinpailistname;
            }
            set
            {
                this._fpinpailistname = value;
            }
        }

        public string fSpec
        {
            get
            {
                return this._fspec;
            }
            set
            {
                this._fspec = value;
            }
        }

        public string fUnit
        {
            get
            {
                return this._funit;
            }
            set
            {
                this._funit = value;
            }
        }

        public decimal fPrice
        {
            get
            {
                return this._fprice;
            }
            set
            {
                this._fprice = value;
            }
        }

        public decimal fNum
        {
            get
            {
                return this._fnum;
            }
            set
            {
                this._fnum = value;
            }
        }

        public decimal fSum
        {
            get
            {
                return this._fsum;
            }
            set
            {
                this._fsum = value;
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

        public string fWtiteTime
        {
            get
            {
                return this._fwtitetime;
            }
            set
            {
                this._fwtitetime = value;
            }
        }

        public string fTag1
        {
            get
            {
                return this._ftag1;
            }
            set
            {
                this._ftag1 = value;
            }
        }

        public string fTag2
        {
            get
            {
                return this._ftag2;
            }
            set
            {
                this._ftag2 = value;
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
