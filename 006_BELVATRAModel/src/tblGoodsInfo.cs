/*
 * Plain data holder for one goods item. It carries an ID, number, name and fGoodsJM, several
 * ...ListID/...ListName pairs, unit and spec, a photo as raw bytes, five decimal price-related
 * values, quantity bounds, the fPersonID through fSubmitTime fields, creator fields and the three
 * sync fields. Every property passes straight to its field, and nothing computes one value from
 * another; for example, fPrice stays unchanged when fPriceCost or fPriXS is set. Decimals start at
 * 0, while strings and the photo start at null.
 */
using System;

namespace BELVATRA.Model
{
   [Serializable]
   public class tblGoodsInfo
    {
        public tblGoodsInfo()
        { }
        #region Model
        /// <summary>
        /// IDs are strings; nothing here generates them or checks that they are unique.
        /// </summary>
        private string _fgoodsid;
        /// <summary>
        /// fGoodsTypeID is separate from fGTListID declared below, and setting one does not fill
        /// the other.
        /// </summary>
        private string _fgoodstypeid;
        private string _fgoodsnb;
        private string _fgoodsname;
        /// <summary>
        /// fGoodsJM is set on its own and is not derived from fGoodsName in this class, so the two
        /// can drift apart if only the name changes.
        /// </summary>
        private string _fgoodsjm;
        /// <summary>
        /// Each ...ListID field is paired with a ...ListName field. The pairs (fPinPaiList,
        /// fLevelList, fCaiZhiList, fEStandList, fProductAreaList, and fOfferID/fOfferName) are
        /// stored separately and can disagree if only one half is set.
        /// </summary>
        private string _fpinpailistid;
        private string _fpinpailistname;
        /// <summary>
        /// Unit and spec are free strings with no fixed vocabulary or length check here.
        /// </summary>
        private string _funit;
        private string _fspec;
        /// <summary>
        /// The setter stores the array reference as given and the getter returns the same
        /// reference, so no copy is made. Later changes to the caller's array show through
        /// fGoodsPhoto, and null is accepted.
        /// </summary>
        private byte[] _fgoodsphoto;
        private string _flevellistid;
        private string _flevellistname;
        private string _fcaizhilistid;
        private string _fcaizhilistname;
        private string _festandlistid;
        private string _festandlistname;
        private string _fproductarealistid;
        private string _fproductarealistname;
        private string _fofferid;
        private string _foffername;
        /// <summary>
        /// Five decimal price fields follow, all starting at 0, and none is recalculated here. For
        /// example, setting fPriceCost = 10 and fPrjXS = 1.2 leaves fPricePrj at 0 until it is
        /// assigned directly.
        /// </summary>
        private decimal _fpricecost;
        private decimal _fprjxs;
        private decimal _fpriceprj;
        private decimal _fprixs;
        /// <summary>
        /// fPrice is independent of fPriXS and fPriceCost; setting either of them leaves fPrice
        /// unchanged.
        /// </summary>
        private decimal _fprice;
        private string _ftxt;
        /// <summary>
        /// fGTListID is a separate string from fGoodsTypeID, with no link between them enforced
        /// here.
        /// </summary>
        private string _fgtlistid;
        /// <summary>
        /// Free-form state string; no allowed values are defined in this class.
        /// </summary>
        private string _fstate;
        /// <summary>
        /// fNumberMax and fNumberMin both start at 0 and are stored independently. No ordering
        /// between them is enforced, so a max of 5 with a min of 10 is kept as given.
        /// </summary>
        private decimal _fnumbermax;
        private decimal _fnumbermin;
        /// <summary>
        /// A string, not a bool or number, even though it sits beside the decimal bounds. It is not
        /// computed from them, and any value is accepted.
        /// </summary>
        private string _fisnumbererr;
        private string _fisupdate;
        /// <summary>
        /// Plain int, 0 on a new object, unlike the int? sort fields of some other classes shown.
        /// </summary>
        private int _fsort;
        /// <summary>
        /// Person ID and name are separate strings that are not kept in step by this class.
        /// </summary>
        private string _fpersonid;
        private string _fpersonname;
        private string _fchecksug;
        /// <summary>
        /// Time fields here are strings with no parsing. Ordering them as text matches time order
        /// only if every writer uses the same fixed-width format.
        /// </summary>
        private string _fchecktime;
        /// <summary>
        /// fIsCheck is a string flag. It is not tied to fCheckTime or fCheckSug, so a caller can
        /// set one without the others.
        /// </summary>
        private string _fischeck;
        private string _fsubmittime;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object, as in most classes shown.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// Creator ID, name and time are declared after the sync fields and stored independently. A
        /// changed user name does not reach existing objects through this class.
        /// </summary>
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        /// <summary>
        /// 物品ID
        /// </summary>
        public string fGoodsID
        {
            set { _fgoodsid = value; }
            get { return _fgoodsid; }
        }
        /// <summary>
        /// 物品种类ID
        /// </summary>
        public string fGoodsTypeID
        {
            set { _fgoodstypeid = value; }
            get { return _fgoodstypeid; }
        }
        /// <summary>
        /// 物品编号
        /// </summary>
        public string fGoodsNb
        {
            set { _fgoodsnb = value; }
            get { return _fgoodsnb; }
        }
        /// <summary>
        /// 物品名称
        /// </summary>
        public string fGoodsName
        {
            set { _fgoodsname = value; }
            get { return _fgoodsname; }
        }
        /// <summary>
        /// 物品名称简码
        /// </summary>
        public string fGoodsJM
        {
            set { _fgoodsjm = value; }
            get { return _fgoodsjm; }
        }
        /// <summary>
        /// 品牌表ID
        /// </summary>
        public string fPinPaiListID
        {
            set { _fpinpailistid = value; }
            get { return _fpinpailistid; }
        }
        /// <summary>
        /// 品牌
        /// </summary>
        public string fPinPaiListName
        {
            set { _fpinpailistname = value; }
            get { return _fpinpailistname; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string fUnit
        {
            set { _funit = value; }
            get { return _funit; }
        }
        /// <summary>
        /// 型号规格
        /// </summary>
        public string fSpec
        {
            set { _fspec = value; }
            get { return _fspec; }
        }
        /// <summary>
        /// 物品图片
        /// </summary>
        public byte[] fGoodsPhoto
        {
            set { _fgoodsphoto = value; }
            get { return _fgoodsphoto; }
        }
        /// <summary>
        /// 档次
        /// </summary>
        public string fLevelListID
        {
            set { _flevellistid = value; }
            get { return _flevellistid; }
        }
        public string fLevelListName
        {
            set { _flevellistname = value; }
            get { return _flevellistname; }
        }
        /// <summary>
        /// 材质
        /// </summary>
        public string fCaiZhiListID
        {
            set { _fcaizhilistid = value; }
            get { return _fcaizhilistid; }
        }
        public string fCaiZhiListName
        {
            set { _fcaizhilistname = value; }
            get { return _fcaizhilistname; }
        }
        /// <summary>
        /// 等级
        /// </summary>
        public string fEStandListID
        {
            set { _festandlistid = value; }
            get { return _festandlistid; }
        }
        public string fEStandListName
        {
            set { _festandlistname = value; }
            get { return _festandlistname; }
        }
        /// <summary>
        /// 产地
        /// </summary>
        public string fProductAreaListID
        {
            set { _fproductarealistid = value; }
            get { return _fproductarealistid; }
        }
        public string fProductAreaListName
        {
            set { _fproductarealistname = value; }
            get { return _fproductarealistname; }
        }
        /// <summary>
        /// 供应商
        /// </summary>
        public string fOfferID
        {
            set { _fofferid = value; }
            get { return _fofferid; }
        }
        public string fOfferName
        {
            set { _foffername = value; }
            get { return _foffername; }
        }
        /// <summary>
        /// 成本价
        /// </summary>
        public decimal fPriceCost
        {
            set { _fpricecost = value; }
            get { return _fpricecost; }
        }
        /// <summary>
        /// 工程系数
        /// </summary>
        public decimal fPrjXS
        {
            set { _fprjxs = value; }
            get { return _fprjxs; }
        }
        /// <summary>
        /// 工程价
        /// </summary>
        public decimal fPricePrj
        {
            set { _fpriceprj = value; }
            get { return _fpriceprj; }
        }
        /// <summary>
        /// 零售价系数
        /// </summary>
        public decimal fPriXS
        {
            set { _fprixs = value; }
            get { return _fprixs; }
        }
        /// <summary>
        /// 零售价
        /// </summary>
        public decimal fPrice
        {
            set { _fprice = value; }
            get { return _fprice; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string fTxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        /// <summary>
        /// 物品种类表ID
        /// </summary>
        public string fGTListID
        {
            set { _fgtlistid = value; }
            get { return _fgtlistid; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string fState
        {
            set { _fstate = value; }
            get { return _fstate; }
        }
        /// <summary>
        /// 数量上限
        /// </summary>
        public decimal fNumberMax
        {
            set { _fnumbermax = value; }
            get { return _fnumbermax; }
        }
        /// <summary>
        /// 数量下限
        /// </summary>
        public decimal fNumberMin
        {
            set { _fnumbermin = value; }
            get { return _fnumbermin; }
        }
        /// <summary>
        /// 错误数量
        /// </summary>
        public string fIsNumberErr
        {
            set { _fisnumbererr = value; }
            get { return _fisnumbererr; }
        }
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// 审核人ID
        /// </summary>
        public string fPersonID
        {
            set { _fpersonid = value; }
            get { return _fpersonid; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string fPersonName
        {
            set { _fpersonname = value; }
            get { return _fpersonname; }
        }
        /// <summary>
        /// 审核意见
        /// </summary>
        public string fCheckSug
        {
            set { _fchecksug = value; }
            get { return _fchecksug; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public string fCheckTime
        {
            set { _fchecktime = value; }
            get { return _fchecktime; }
        }
        /// <summary>
        /// 是否审核
        /// </summary>
        public string fIsCheck
        {
            set { _fischeck = value; }
            get { return _fischeck; }
        }
        /// <summary>
        /// 提交时间
        /// </summary>
        public string fSubmitTime
        {
            set { _fsubmittime = value; }
            get { return _fsubmittime; }
        }
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        #endregion Model

    }
}
