/*
 * Describes one item by its unit, spec and process choice and a set of cost figures, as a
 * serializable class whose properties each wrap a private field. The cost data comes in pairs of a
 * base price and a coefficient, followed by suggested cost and management prices, a unified
 * customer price and a management coefficient. No property computes anything from the others:
 * every decimal is stored as assigned, and no price here is recomputed when a base or coefficient
 * changes. Unlike the other entity classes it declares no constructor, so the default one is used.
 */
using System;

namespace BELVATRA.Model
{
  /// <summary>
  /// 项目表
  /// </summary>
 [Serializable]
  public class tblItem
  {
        /// <summary>
        /// With the default constructor the strings start null and every decimal starts at 0, so an
        /// unset coefficient reads as 0 rather than 1.
        /// </summary>
        private  string _fitemid;

        //项目编号
        public string fItemID
        {
            get  { return _fitemid; }
            set  { _fitemid = value; }
        }
        private  string _fitemtypeid;

        //分类编号
        public string fItemTypeID
        {
            get  { return _fitemtypeid; }
            set  { _fitemtypeid = value; }
        }
        private  string _fitemname;

        //项目名称
        public string fItemName
        {
            get  { return _fitemname; }
            set  { _fitemname = value; }
        }
        private  string _fjm;

        //简码
        public string fJM
        {
            get  { return _fjm; }
            set  { _fjm = value; }
        }
        private  string _funit;

        //单位
        public string fUnit
        {
            get  { return _funit; }
            set  { _funit = value; }
        }
        private  string _fitemspec;

        //规格
        public string fItemSpec
        {
            get  { return _fitemspec; }
            set  { _fitemspec = value; }
        }
        /// <summary>
        /// fGongYiListID and fGongYiListName are separate, and assigning the ID does not fill the
        /// name.
        /// </summary>
        private  string _fgongyilistid;

        //工艺要求
        public string fGongYiListID
        {
            get  { return _fgongyilistid; }
            set  { _fgongyilistid = value; }
        }
        private  string _fgongyilistname;

        //工艺要求
        public string fGongYiListName
        {
            get  { return _fgongyilistname; }
            set  { _fgongyilistname = value; }
        }
        private  string _ftxt;

        //描述
        public string fTxt
        {
            get  { return _ftxt; }
            set  { _ftxt = value; }
        }
        private  int _fsort;

        //排序
        public int fSort
        {
            get  { return _fsort; }
            set  { _fsort = value; }
        }
        /// <summary>
        /// fRGCost and fRG are only stored side by side. For example, setting fRGCost to 100 and
        /// fRG to 1.2 leaves fPriceCost at whatever value it already held.
        /// </summary>
        private  decimal _frgcost;

        //人工成本基价
        public decimal fRGCost
        {
            get  { return _frgcost; }
            set  { _frgcost = value; }
        }
        private  decimal _frg;

        //人工系数
        public decimal fRG
        {
            get  { return _frg; }
            set  { _frg = value; }
        }
        private  decimal _fclcost;

        //材料成本基价
        public decimal fCLCost
        {
            get  { return _fclcost; }
            set  { _fclcost = value; }
        }
        private  decimal _fcl;

        //材料系数
        public decimal fCL
        {
            get  { return _fcl; }
            set  { _fcl = value; }
        }
        private  decimal _fzccost;

        //制冲成本基价
        public decimal fZCCost
        {
            get  { return _fzccost; }
            set  { _fzccost = value; }
        }
        private  decimal _fzc;

        //制冲系数
        public decimal fZC
        {
            get  { return _fzc; }
            set  { _fzc = value; }
        }
        private  decimal _ffccost;

        //辅材成本基价
        public decimal fFCCost
        {
            get  { return _ffccost; }
            set  { _ffccost = value; }
        }
        private  decimal _ffc;

        //辅材系数
        public decimal fFC
        {
            get  { return _ffc; }
            set  { _ffc = value; }
        }
        private  decimal _fjxcost;

        //机修成本基价
        public decimal fJXCost
        {
            get  { return _fjxcost; }
            set  { _fjxcost = value; }
        }
        private  decimal _fjx;

        //机修系数
        public decimal fJX
        {
            get  { return _fjx; }
            set  { _fjx = value; }
        }
        private  decimal _fshcost;

        //损耗成本基价
        public decimal fSHCost
        {
            get  { return _fshcost; }
            set  { _fshcost = value; }
        }
        private  decimal _fsh;

        //损耗系数
        public decimal fSH
        {
            get  { return _fsh; }
            set  { _fsh = value; }
        }
        /// <summary>
        /// fPriceCost, fPriceMgr and fPrice are independent decimals, and nothing keeps the
        /// customer price at or above the cost prices.
        /// </summary>
        private  decimal _fpricecost;

        //建议成本单价
        public decimal fPriceCost
        {
            get  { return _fpricecost; }
            set  { _fpricecost = value; }
        }
        private  decimal _fpricemgr;

        //建议管理单价
        public decimal fPriceMgr
        {
            get  { return _fpricemgr; }
            set  { _fpricemgr = value; }
        }
        private  decimal _fprice;

        //统一客户报价
        public decimal fPrice
        {
            get  { return _fprice; }
            set  { _fprice = value; }
        }
        /// <summary>
        /// fMgrXS is stored apart from fPriceMgr, and changing it recomputes nothing.
        /// </summary>
        private  decimal _fmgrxs;

        //管理系数
        public decimal fMgrXS
        {
            get  { return _fmgrxs; }
            set  { _fmgrxs = value; }
        }
        /// <summary>
        /// fITListID, like the other list IDs, is a string and starts null.
        /// </summary>
        private  string _fitlistid;

        public string fITListID
        {
            get  { return _fitlistid; }
            set  { _fitlistid = value; }
        }
        /// <summary>
        /// fState is a string flag rather than a bool, so it can be null and holds whatever text a
        /// caller chose.
        /// </summary>
        private  string _fstate;

        //是否暂停
        public string fState
        {
            get  { return _fstate; }
            set  { _fstate = value; }
        }
        /// <summary>
        /// fBgColor is an int and starts at 0, and the class does not interpret it as any colour
        /// type.
        /// </summary>
        private  int _fbgcolor;

        //背景颜色设置
        public int fBgColor
        {
            get  { return _fbgcolor; }
            set  { _fbgcolor = value; }
        }
        /// <summary>
        /// fIsUpdate is text as well, and the class does not act on it.
        /// </summary>
        private  string _fisupdate;

        //分部定额单价法是否用于计算
        public string fIsUpdate
        {
            get  { return _fisupdate; }
            set  { _fisupdate = value; }
        }
        private  string _fsynclastmodifydate;

        //同步修改日期
        public string fSyncLastModifyDate
        {
            get  { return _fsynclastmodifydate; }
            set  { _fsynclastmodifydate = value; }
        }
        /// <summary>
        /// This status is an int that defaults to 0, the value listed as deleted, so a new item
        /// reads that way until it is set.
        /// </summary>
        private  int _fsyncrecordstatus;

        //同步状态(0已删除、1未修改、2已修改)
        public int fSyncRecordStatus
        {
            get  { return _fsyncrecordstatus; }
            set  { _fsyncrecordstatus = value; }
        }
        private  string _fsyncdate;

        //同步日期
        public string fSyncDate
        {
            get  { return _fsyncdate; }
            set  { _fsyncdate = value; }
        }
        /// <summary>
        /// fSHBFB is a decimal with no range check, so a ratio above 1 or below 0 is stored
        /// unchanged.
        /// </summary>
        private decimal _fshbfb;

        //损耗可提成比例
        public decimal fSHBFB
        {
            get { return _fshbfb; }
            set { _fshbfb = value; }
        }
        private string _fisenable;

        //是否启用
        public string fIsEnable
        {
            get { return _fisenable; }
            set { _fisenable = value; }
        }
        /// <summary>
        /// fJSFS is a string, so the codes 0, 1 and 2 from its comment are text and other values
        /// are not rejected.
        /// </summary>
        private string _fjsfs;

        //结算方式（0 按材料计算 1 按工艺/做法计算 2 工艺/做法和材料结算）
        public string fJSFS
        {
            get { return _fjsfs; }
            set { _fjsfs = value; }
        }
         /// <summary>
         /// The writer ID, name and time are three separate strings filled only by callers.
         /// </summary>
         private string _fwriteuserid;

        //登记人ID
        public string fWriteUserID
        {
            get { return _fwriteuserid; }
            set { _fwriteuserid = value; }
        }
        private string _fwriteusername;

        //登记人
        public string fWriteUserName
        {
            get { return _fwriteusername; }
            set { _fwriteusername = value; }
        }
        private string _fwritetime;

        //登记时间
        public string fWriteTime
        {
            get { return _fwritetime; }
            set { _fwritetime = value; }
        }
    }
}
