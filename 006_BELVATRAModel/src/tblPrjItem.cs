/*
 * Holds one item line as a serializable plain object. It records the project, quote, area and item
 * it belongs to, its description and unit, and five cost components, each with a Cost and a plain
 * figure. It also holds a management factor and fee, combined cost and price, a quantity,
 * fPrj-prefixed repeats of those figures, and classification, state, sync and spare fields. Every
 * property stores and returns its private field unchanged, and the empty constructor leaves
 * strings null and numbers 0. No member multiplies, sums or rounds anything.
 */
using System;
namespace BELVATRA.Model
{
    /// <summary>
    /// With field-based serializers the private fields below are the stored form, so renaming,
    /// retyping or removing any of them affects loading earlier serialized items.
    /// </summary>
    [Serializable]
    public class tblPrjItem
    {
        /// <summary>
        /// No field is initialised, so an item built with this constructor has every decimal at 0,
        /// and fPrice, fPrjNum and the cost fields read as zero rather than as missing.
        /// </summary>
        public tblPrjItem()
        { }
        #region Model
        private string _fprjitemid;
        /// <summary>
        /// The ID fields tie the item to a project, quote and area by string value only. Nothing
        /// here checks that those records exist, and fHouseName is not looked up from fPrjHouseID.
        /// </summary>
        private string _fprjid;
        private string _fprjquoteid;
        private string _fprjhouseid;
        private string _fhousename;
        /// <summary>
        /// fItemTypeID is a string whose allowed values are not listed here.
        /// </summary>
        private string _fitemtypeid;
        private string _fitemid;
        /// <summary>
        /// fItemName and fItemSpec are unbounded text, and fItemID beside them is not used to look
        /// either one up.
        /// </summary>
        private string _fitemname;
        private string _fitemspec;
        /// <summary>
        /// fGongYiListID and fGongYiListName are an ID and a name kept in separate fields, so
        /// setting one does not change the other.
        /// </summary>
        private string _fgongyilistid;
        private string _fgongyilistname;
        /// <summary>
        /// fUnit and fJM are free text, and this class does not convert quantities in fPrjNum
        /// between units.
        /// </summary>
        private string _funit;
        private string _fjm;
        /// <summary>
        /// Each cost component comes as a pair, a Cost field and a plain field (RG, ZC, FC, SH,
        /// JX). The two are set independently, and neither is derived from the other.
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
        /// fMgrXS accepts any decimal, and the class does not apply it to any other field, so
        /// changing it leaves fMgrPrice and fPrice as they were.
        /// </summary>
        private decimal _fmgrxs;
        private decimal _fmgrprice;
        /// <summary>
        /// fPriceCost and fPrice are not sums of the component fields. For example, components of
        /// 10, 20 and 5 leave fPrice at whatever was set, or 0 if it was never set.
        /// </summary>
        private decimal _fpricecost;
        private decimal _fprice;
        /// <summary>
        /// fPrjNum is a decimal, so fractional quantities such as 2.5 are exact. The class never
        /// multiplies it into fPrjPrice, so with fPrice 12.5 and fPrjNum 4, fPrjPrice stays as
        /// assigned rather than becoming 50.
        /// </summary>
        private decimal _fprjnum;
        private decimal _fprjprice;
        /// <summary>
        /// The fPrj fields repeat the component pairs above with the fPrj prefix. Each is stored
        /// separately, so updating fRG does not touch fPrjRG.
        /// </summary>
        private decimal _fprjrgcost;
        private decimal _fprjrg;
        private decimal _fprjzccost;
        private decimal _fprjzc;
        private decimal _fprjfccost;
        private decimal _fprjfc;
        private decimal _fprjshcost;
        private decimal _fprjsh;
        private decimal _fprjjxcost;
        private decimal _fprjjx;
        /// <summary>
        /// fPrjMgrPrice and fPrjPriceCost are stored as assigned with no rounding. Being decimal,
        /// they keep values such as 0.1 + 0.2 exactly as 0.3.
        /// </summary>
        private decimal _fprjmgrprice;
        private decimal _fprjpricecost;
        /// <summary>
        /// fPrjTypeGTListGUID is text, not System.Guid, so no format check happens, and fPrjTypeTag
        /// beside it is free text.
        /// </summary>
        private string _fprjtypegtlistguid;
        private string _fprjtypetag;
        /// <summary>
        /// fDelPrjItemID and fUpdateItemID are plain strings that nothing in this class reads or
        /// sets.
        /// </summary>
        private string _fdelprjitemid;
        private string _ftxt;
        /// <summary>
        /// fBgColor is a bare int that defaults to 0, and the class gives it no colour meaning.
        /// </summary>
        private int _fbgcolor;
        /// <summary>
        /// fIsUpdate is a string, not bool, so any text or null is accepted.
        /// </summary>
        private string _fisupdate;
        /// <summary>
        /// fSort defaults to 0, so items never given a position all tie at 0.
        /// </summary>
        private int _fsort;
        private string _fitlistid;
        /// <summary>
        /// fState is free text, and no set of states or transitions is defined or enforced here.
        /// </summary>
        private string _fstate;
        private string _fupdateitemid;
        private string _fsynclastmodifydate;
        /// <summary>
        /// fSyncRecordStatus is an int whose values are not defined in this class.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// fSHBFB is a plain decimal with no range check. The class does not fix whether a value is
        /// written as 5 or 0.05, and it does not apply the value to any quantity or cost.
        /// </summary>
        private decimal _fshbfb;
        /// <summary>
        /// fTCMemo and fTCXMID are stored as given, and no lookup here links them.
        /// </summary>
        private string _ftcmemo;
        private string _ftcxmid;
        /// <summary>
        /// The five spare strings are read and written only through their properties. Nothing in
        /// the class uses them, and each reads null until set.
        /// </summary>
        private string _fspare1;
        private string _fspare2;
        private string _fspare3;
        private string _fspare4;
        private string _fspare5;
        /// <summary>
        /// ID
        /// </summary>
        public string fPrjItemID
        {
            // fPrjItemID is not generated and stays null until assigned.
            set { _fprjitemid = value; }
            get { return _fprjitemid; }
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
        /// 报价ID
        /// </summary>
        public string fPrjQuoteID
        {
            set { _fprjquoteid = value; }
            get { return _fprjquoteid; }
        }
        /// <summary>
        /// 区域ID(表:tblPrjHouse)
        /// </summary>
        public string fPrjHouseID
        {
            set { _fprjhouseid = value; }
            get { return _fprjhouseid; }
        }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string fHouseName
        {
            set { _fhousename = value; }
            get { return _fhousename; }
        }
        /// <summary>
        /// 类别
        /// </summary>
        public string fItemTypeID
        {
            set { _fitemtypeid = value; }
            get { return _fitemtypeid; }
        }
        /// <summary>
        /// ID
        /// </summary>
        public string fItemID
        {
            set { _fitemid = value; }
            get { return _fitemid; }
        }
        /// <summary>
        /// 项目名称
        /// </summary>
        public string fItemName
        {
            set { _fitemname = value; }
            get { return _fitemname; }
        }
        /// <summary>
        /// 项目特征
        /// </summary>
        public string fItemSpec
        {
            set { _fitemspec = value; }
            get { return _fitemspec; }
        }
        /// <summary>
        /// 工艺ID
        /// </summary>
        public string fGongYiListID
        {
            set { _fgongyilistid = value; }
            get { return _fgongyilistid; }
        }
        /// <summary>
        /// 工艺名称
        /// </summary>
        public string fGongYiListName
        {
            set { _fgongyilistname = value; }
            get { return _fgongyilistname; }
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
        /// 计量
        /// </summary>
        public string fJM
        {
            set { _fjm = value; }
            get { return _fjm; }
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
        /// 设备成本
        /// </summary>
        public decimal fSHCost
        {
            set { _fshcost = value; }
            get { return _fshcost; }
        }
        /// <summary>
        /// 设备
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
        /// 管工系数
        /// </summary>
        public decimal fMgrXS
        {
            set { _fmgrxs = value; }
            get { return _fmgrxs; }
        }
        /// <summary>
        /// 管工费
        /// </summary>
        public decimal fMgrPrice
        {
            set { _fmgrprice = value; }
            get { return _fmgrprice; }
        }
        /// <summary>
        /// 综合成本
        /// </summary>
        public decimal fPriceCost
        {
            set { _fpricecost = value; }
            get { return _fpricecost; }
        }
        /// <summary>
        /// 综合单价
        /// </summary>
        public decimal fPrice
        {
            set { _fprice = value; }
            get { return _fprice; }
        }
        /// <summary>
        /// 工程量
        /// </summary>
        public decimal fPrjNum
        {
            set { _fprjnum = value; }
            get { return _fprjnum; }
        }
        /// <summary>
        /// 价格
        /// </summary>
        public decimal fPrjPrice
        {
            set { _fprjprice = value; }
            get { return _fprjprice; }
        }
        /// <summary>
        /// 工程人工成本
        /// </summary>
        public decimal fPrjRGCost
        {
            set { _fprjrgcost = value; }
            get { return _fprjrgcost; }
        }
        /// <summary>
        /// 工程人工
        /// </summary>
        public decimal fPrjRG
        {
            set { _fprjrg = value; }
            get { return _fprjrg; }
        }
        /// <summary>
        /// 工程材料成本
        /// </summary>
        public decimal fPrjZCCost
        {
            set { _fprjzccost = value; }
            get { return _fprjzccost; }
        }
        /// <summary>
        /// 工程材料
        /// </summary>
        public decimal fPrjZC
        {
            set { _fprjzc = value; }
            get { return _fprjzc; }
        }
        /// <summary>
        /// 工程辅材成本
        /// </summary>
        public decimal fPrjFCCost
        {
            set { _fprjfccost = value; }
            get { return _fprjfccost; }
        }
        /// <summary>
        /// 工程辅材
        /// </summary>
        public decimal fPrjFC
        {
            set { _fprjfc = value; }
            get { return _fprjfc; }
        }
        /// <summary>
        /// 工程设备成本
        /// </summary>
        public decimal fPrjSHCost
        {
            set { _fprjshcost = value; }
            get { return _fprjshcost; }
        }
        /// <summary>
        /// 工程设备
        /// </summary>
        public decimal fPrjSH
        {
            set { _fprjsh = value; }
            get { return _fprjsh; }
        }
        /// <summary>
        /// 工程机械成本
        /// </summary>
        public decimal fPrjJXCost
        {
            set { _fprjjxcost = value; }
            get { return _fprjjxcost; }
        }
        /// <summary>
        /// 工程机械
        /// </summary>
        public decimal fPrjJX
        {
            set { _fprjjx = value; }
            get { return _fprjjx; }
        }
        /// <summary>
        /// 工程管工费
        /// </summary>
        public decimal fPrjMgrPrice
        {
            set { _fprjmgrprice = value; }
            get { return _fprjmgrprice; }
        }
        /// <summary>
        /// 工程综合成本
        /// </summary>
        public decimal fPrjPriceCost
        {
            set { _fprjpricecost = value; }
            get { return _fprjpricecost; }
        }
        /// <summary>
        /// 价格分类ID
        /// </summary>
        public string fPrjTypeGTListGUID
        {
            set { _fprjtypegtlistguid = value; }
            get { return _fprjtypegtlistguid; }
        }
        /// <summary>
        /// 分类Tag
        /// </summary>
        public string fPrjTypeTag
        {
            set { _fprjtypetag = value; }
            get { return _fprjtypetag; }
        }
        /// <summary>
        /// (临时使用)
        /// </summary>
        public string fDelPrjItemID
        {
            set { _fdelprjitemid = value; }
            get { return _fdelprjitemid; }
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
        /// 背景色
        /// </summary>
        public int fBgColor
        {
            set { _fbgcolor = value; }
            get { return _fbgcolor; }
        }
        /// <summary>
        /// 表记录是否更新
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// 计量ID
        /// </summary>
        public string fITListID
        {
            set { _fitlistid = value; }
            get { return _fitlistid; }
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
        /// fUpdateItemID
        /// </summary>
        public string fUpdateItemID
        {
            set { _fupdateitemid = value; }
            get { return _fupdateitemid; }
        }
        /// <summary>
        /// 最后修改日期(系统)
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// 记录状态(系统)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        /// <summary>
        /// 记录产生日期(系统)
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        /// <summary>
        /// 损耗百分比
        /// </summary>
        public decimal fSHBFB
        {
            set { _fshbfb = value; }
            get { return _fshbfb; }
        }
        /// <summary>
        /// 投产要素备注(系统)
        /// </summary>
        public string fTCMemo
        {
            set { _ftcmemo = value; }
            get { return _ftcmemo; }
        }
        /// <summary>
        /// 投产要素ID(系统)
        /// </summary>
        public string fTCXMID
        {
            set { _ftcxmid = value; }
            get { return _ftcxmid; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fSpare1
        {
            set { _fspare1 = value; }
            get { return _fspare1; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fSpare2
        {
            set { _fspare2 = value; }
            get { return _fspare2; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fSpare3
        {
            set { _fspare3 = value; }
            get { return _fspare3; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fSpare4
        {
            set { _fspare4 = value; }
            get { return _fspare4; }
        }
        /// <summary>
        /// 备用字段(系统)
        /// </summary>
        public string fSpare5
        {
            set { _fspare5 = value; }
            get { return _fspare5; }
        }
        #endregion Model

    }
}
