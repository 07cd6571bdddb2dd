/*
 * Plain data holder for one work line of a project. It links project, quote and house IDs and
 * holds a house name, a type tag, item IDs, work text and unit, ten decimal amounts in value/Cost
 * pairs, per-item and project-level price and cost subtotals, a quantity, a colour int, an update
 * flag, a sort number and the three sync fields. All properties pass through to fields and no
 * total is computed here, so every subtotal must be set by the caller. Decimals start at 0 and
 * strings at null.
 */
using System;

namespace BELVATRA.Model
{
   [Serializable]
   public class tblPrjItemWork
    {
        public tblPrjItemWork()
        { }
        #region Model
        /// <summary>
        /// fPrjItemWorkID is this entry's own string ID; no generation or uniqueness check happens
        /// here.
        /// </summary>
        private string _fprjitemworkid;
        /// <summary>
        /// fPrjID, fPrjQuoteID and fPrjHouseID are independent strings; nothing here checks that
        /// they agree with one another.
        /// </summary>
        private string _fprjid;
        private string _fprjquoteid;
        private string _fprjhouseid;
        /// <summary>
        /// fHouseName is stored beside fPrjHouseID, and the two are not kept in step by this class.
        /// </summary>
        private string _fhousename;
        private string _fprjtypetag;
        /// <summary>
        /// fItemID and fItemWorkID are separate strings; setting one does not fill the other.
        /// </summary>
        private string _fitemid;
        private string _fitemworkid;
        private string _fworktxt;
        private string _funit;
        /// <summary>
        /// Amounts come in pairs, each ...Cost field beside its plain counterpart: fRGCost/fRG,
        /// fZCCost/fZC, fFCCost/fFC, fSHCost/fSH and fJXCost/fJX. All ten are independent decimals
        /// that start at 0.
        /// </summary>
        private decimal _frgcost;
        private decimal _frg;
        private decimal _fzccost;
        private decimal _fzc;
        private decimal _ffccost;
        private decimal _ffc;
        private decimal _fshcost;
        private decimal _fsh;
        private decimal _fjxcost;
        private decimal _fjx;
        /// <summary>
        /// fPriceCost and fPrice are not summed from the pairs above. With fRG = 20 and fZC = 30
        /// set, fPrice still reads 0 until it is assigned.
        /// </summary>
        private decimal _fpricecost;
        private decimal _fprice;
        /// <summary>
        /// fPrjNumber is independent of the totals. Setting fPrjNumber = 3 and fPrice = 50 leaves
        /// fPrjPrice at 0, so any figure derived from them, such as 3 × 50 = 150, must be computed
        /// and assigned by the caller.
        /// </summary>
        private decimal _fprjnumber;
        private decimal _fprjpricecost;
        private decimal _fprjprice;
        /// <summary>
        /// Plain int with no range check, 0 on a new object; how a value maps to a colour is not
        /// defined here.
        /// </summary>
        private int _fbgcolor;
        /// <summary>
        /// String flag, not bool; any value, including null, is accepted.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// int, 0 on a new object.
        /// </summary>
        private int _fsort;
        private string _fsynclastmodifydate;
        /// <summary>
        /// 0 on a new object, as in most classes shown; tblAttachType starts it at 1.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// 物品ID
        /// </summary>
        public string fPrjItemWorkID
        {
            set { _fprjitemworkid = value; }
            get { return _fprjitemworkid; }
        }
        /// <summary>
        /// 工程ID
        /// </summary>
        public string fPrjID
        {
            set { _fprjid = value; }
            get { return _fprjid; }
        }
        /// <summary>
        /// 工程报价ID
        /// </summary>
        public string fPrjQuoteID
        {
            set { _fprjquoteid = value; }
            get { return _fprjquoteid; }
        }
        /// <summary>
        /// 房间表ID
        /// </summary>
        public string fPrjHouseID
        {
            set { _fprjhouseid = value; }
            get { return _fprjhouseid; }
        }
        /// <summary>
        /// 房间名称
        /// </summary>
        public string fHouseName
        {
            set { _fhousename = value; }
            get { return _fhousename; }
        }
        /// <summary>
        /// 工程类型
        /// </summary>
        public string fPrjTypeTag
        {
            set { _fprjtypetag = value; }
            get { return _fprjtypetag; }
        }
        /// <summary>
        /// 物品种类表ID
        /// </summary>
        public string fItemID
        {
            set { _fitemid = value; }
            get { return _fitemid; }
        }
        /// <summary>
        /// 物品ID
        /// </summary>
        public string fItemWorkID
        {
            set { _fitemworkid = value; }
            get { return _fitemworkid; }
        }
        /// <summary>
        /// 物品工艺
        /// </summary>
        public string fWorkTxt
        {
            set { _fworktxt = value; }
            get { return _fworktxt; }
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
        /// 人工成本
        /// </summary>
        public decimal fRGCost
        {
            set { _frgcost = value; }
            get { return _frgcost; }
        }
        /// <summary>
        /// 人工
        /// </summary>
        public decimal fRG
        {
            set { _frg = value; }
            get { return _frg; }
        }
        /// <summary>
        /// 材料成本
        /// </summary>
        public decimal fZCCost
        {
            set { _fzccost = value; }
            get { return _fzccost; }
        }
        /// <summary>
        /// 材料
        /// </summary>
        public decimal fZC
        {
            set { _fzc = value; }
            get { return _fzc; }
        }
        /// <summary>
        /// 辅材成本
        /// </summary>
        public decimal fFCCost
        {
            set { _ffccost = value; }
            get { return _ffccost; }
        }
        /// <summary>
        /// 辅材
        /// </summary>
        public decimal fFC
        {
            set { _ffc = value; }
            get { return _ffc; }
        }
        /// <summary>
        /// 施工机械成本
        /// </summary>
        public decimal fSHCost
        {
            set { _fshcost = value; }
            get { return _fshcost; }
        }
        /// <summary>
        /// 施工机械
        /// </summary>
        public decimal fSH
        {
            set { _fsh = value; }
            get { return _fsh; }
        }
        /// <summary>
        /// 机械成本
        /// </summary>
        public decimal fJXCost
        {
            set { _fjxcost = value; }
            get { return _fjxcost; }
        }
        /// <summary>
        /// 机械
        /// </summary>
        public decimal fJX
        {
            set { _fjx = value; }
            get { return _fjx; }
        }
        /// <summary>
        /// 每项成本小计
        /// </summary>
        public decimal fPriceCost
        {
            set { _fpricecost = value; }
            get { return _fpricecost; }
        }
        /// <summary>
        /// 每项价格小计
        /// </summary>
        public decimal fPrice
        {
            set { _fprice = value; }
            get { return _fprice; }
        }
        /// <summary>
        /// 工程量
        /// </summary>
        public decimal fPrjNumber
        {
            set { _fprjnumber = value; }
            get { return _fprjnumber; }
        }
        /// <summary>
        /// 工程项目成本小计
        /// </summary>
        public decimal fPrjPriceCost
        {
            set { _fprjpricecost = value; }
            get { return _fprjpricecost; }
        }
        /// <summary>
        /// 工程项目价格小计
        /// </summary>
        public decimal fPrjPrice
        {
            set { _fprjprice = value; }
            get { return _fprjprice; }
        }
        /// <summary>
        /// 颜色
        /// </summary>
        public int fBgColor
        {
            set { _fbgcolor = value; }
            get { return _fbgcolor; }
        }
        /// <summary>
        /// 是否更新
        /// </summary>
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
        /// 最后修改记录时间
        /// </summary>
        public string fSyncLastModifyDate
        {
            get { return _fsynclastmodifydate; }
            set { _fsynclastmodifydate = value; }
        }
        /// <summary>
        ///同步修改记录状态
        /// </summary>
        public int fSyncRecordStatus
        {
            get { return _fsyncrecordstatus; }
            set { _fsyncrecordstatus = value; }
        }
        /// <summary>
        /// 同步时间
        /// </summary>
        public string fSyncDate
        {
            get { return _fsyncdate; }
            set { _fsyncdate = value; }
        }
        #endregion Model

    }
}
