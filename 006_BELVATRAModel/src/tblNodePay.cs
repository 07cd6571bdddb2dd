/*
 * Represents one payment line for a project node: project and fee identity, money amounts, due and
 * paid times, approval flags, a settlement formula with its text, and sync data. Every property is
 * a plain get and set over a private field, and the class is marked [Serializable] so its fields
 * can go through the runtime serializers. No amount is derived from another, no flag drives any
 * behaviour here, and the formula is stored as text and not evaluated. Callers that compute
 * balances or decide approval state read and write these values themselves.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// tblNodePay:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tblNodePay
    {
        /// <summary>
        /// All fields keep their defaults after construction: strings are null, and decimals and
        /// ints are 0.
        /// </summary>
        public tblNodePay()
        { }
        #region Model
        /// <summary>
        /// fID is a string, so nothing here creates a GUID or checks that the value is one, and an
        /// empty or null ID is kept as given.
        /// </summary>
        private string _fid;

        /// <summary>
        /// GUID编号（主键）
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        /// <summary>
        /// Project ID and name, and node ID and name, are stored as separate pairs, and setting an
        /// ID leaves its name as it was.
        /// </summary>
        private string _fprjid;

        /// <summary>
        /// 项目编号
        /// </summary>
        public string fPrjID
        {
            set { _fprjid = value; }
            get { return _fprjid; }
        }
        private string _fprjname;

        /// <summary>
        /// 项目名称
        /// </summary>
        public string fPrjName
        {
            set { _fprjname = value; }
            get { return _fprjname; }
        }
        private string _fnodeid;

        /// <summary>
        /// 费用名称编号
        /// </summary>
        public string fNodeID
        {
            set { _fnodeid = value; }
            get { return _fnodeid; }
        }
        private string _fnodename;

        /// <summary>
        /// 费用名称
        /// </summary>
        public string fNodeName
        {
            set { _fnodename = value; }
            get { return _fnodename; }
        }
        /// <summary>
        /// fAllPrjMoney, fLastMoney and fCurrentMoney are independent. With 1000, 300 and 200
        /// assigned, fSurplusMoney still reads 0 unless a caller sets it, because no property
        /// computes it.
        /// </summary>
        private decimal _fallprjmoney;

        /// <summary>
        /// 项目金额
        /// </summary>
        public decimal fAllPrjMoney
        {
            set { _fallprjmoney = value; }
            get { return _fallprjmoney; }
        }
        private decimal _flastmoney;

        /// <summary>
        /// 已结算金额
        /// </summary>
        public decimal fLastMoney
        {
            set { _flastmoney = value; }
            get { return _flastmoney; }
        }
        private decimal _fcurrentmoney;

        /// <summary>
        /// 本次结算金额
        /// </summary>
        public decimal fCurrentMoney
        {
            set { _fcurrentmoney = value; }
            get { return _fcurrentmoney; }
        }
        private decimal _fothermoney;

        /// <summary>
        /// 其他费用
        /// </summary>
        public decimal fOtherMoney
        {
            set { _fothermoney = value; }
            get { return _fothermoney; }
        }
        private string _fmemo;

        /// <summary>
        /// 备注
        /// </summary>
        public string fMemo
        {
            set { _fmemo = value; }
            get { return _fmemo; }
        }
        /// <summary>
        /// fShouldPay and fRealityPay have no constraint between them, so a paid amount larger than
        /// the amount due is stored as given.
        /// </summary>
        private decimal _fshouldpay;

        /// <summary>
        /// 应付款
        /// </summary>
        public decimal fShouldPay
        {
            set { _fshouldpay = value; }
            get { return _fshouldpay; }
        }
        private decimal _frealitypay;

        /// <summary>
        /// 实付款
        /// </summary>
        public decimal fRealityPay
        {
            set { _frealitypay = value; }
            get { return _frealitypay; }
        }
        /// <summary>
        /// Decimals accept negative values here, so a negative balance is possible if a caller
        /// assigns one.
        /// </summary>
        private decimal _fsurplusmoney;

        /// <summary>
        /// 余额金额
        /// </summary>
        public decimal fSurplusMoney
        {
            set { _fsurplusmoney = value; }
            get { return _fsurplusmoney; }
        }
        /// <summary>
        /// Due and paid times are strings, so any format is kept, and comparing two of them
        /// compares text, not dates.
        /// </summary>
        private string _fshouldpaytime;

        /// <summary>
        /// 应付款时间
        /// </summary>
        public string fShouldPayTime
        {
            set { _fshouldpaytime = value; }
            get { return _fshouldpaytime; }
        }
        private string _frealitypaytime;

        /// <summary>
        /// 实付款时间
        /// </summary>
        public string fRealityPayTime
        {
            set { _frealitypaytime = value; }
            get { return _frealitypaytime; }
        }
        /// <summary>
        /// fNodeFormula is only text in this class: nothing parses or runs it, and fNodeFormulaText
        /// is not produced from it.
        /// </summary>
        private string _fnodeformula;

        /// <summary>
        /// 本次结算公式
        /// </summary>
        public string fNodeFormula
        {
            set { _fnodeformula = value; }
            get { return _fnodeformula; }
        }
        private string _fnodeformulatext;

        /// <summary>
        /// 本次结算公式描述
        /// </summary>
        public string fNodeFormulaText
        {
            set { _fnodeformulatext = value; }
            get { return _fnodeformulatext; }
        }
        /// <summary>
        /// The sign, agree-pay, agree-manage, check and complete flags are independent strings.
        /// Setting one does not set or require any other, so any combination can be stored.
        /// </summary>
        private string _fissign;

        /// <summary>
        /// 已签字
        /// </summary>
        public string fIsSign
        {
            set { _fissign = value; }
            get { return _fissign; }
        }
        private string _fisagreepay;

        /// <summary>
        /// 已同意支付
        /// </summary>
        public string fIsAgreePay
        {
            set { _fisagreepay = value; }
            get { return _fisagreepay; }
        }
        private string _fisagreemgr;

        /// <summary>
        /// 已同意管理
        /// </summary>
        public string fIsAgreeMgr
        {
            set { _fisagreemgr = value; }
            get { return _fisagreemgr; }
        }
        private string _fischeck;

        /// <summary>
        /// 已审核
        /// </summary>
        public string fIsCheck
        {
            set { _fischeck = value; }
            get { return _fischeck; }
        }
        private string _fiscomplete;

        /// <summary>
        /// 已完工
        /// </summary>
        public string fIsComplete
        {
            set { _fiscomplete = value; }
            get { return _fiscomplete; }
        }
        /// <summary>
        /// fIsShow is a string flag that starts null, so code reading it gets null rather than 0
        /// until it is set.
        /// </summary>
        private string _fisshow;

        /// <summary>
        /// 是否前台显示
        /// </summary>
        public string fIsShow
        {
            set { _fisshow = value; }
            get { return _fisshow; }
        }
        private string _ftxt;

        /// <summary>
        /// 备注
        /// </summary>
        public string fTxt
        {
            set { _ftxt = value; }
            get { return _ftxt; }
        }
        private string _fwriteuserid;

        /// <summary>
        /// 登记人ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        private string _fwriteusername;

        /// <summary>
        /// 登记人
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        private string _fwritetime;

        /// <summary>
        /// 登记时间
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        /// <summary>
        /// fIsUpdate is a string, and its 0/1 meaning is not checked here; any string is stored.
        /// </summary>
        private string _fisupdate;

        /// <summary>
        /// 是否更新(0否1是)
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
        }
        /// <summary>
        /// fSort starts at 0, so every new instance has the same sort number until one is assigned.
        /// </summary>
        private int _fsort;

        /// <summary>
        /// 排序
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// fPagram1 to fPagram3 are three identical string slots that this class gives no meaning.
        /// </summary>
        private string _fpagram1;

        /// <summary>
        /// 备用1
        /// </summary>
        public string fPagram1
        {
            set { _fpagram1 = value; }
            get { return _fpagram1; }
        }
        private string _fpagram2;

        /// <summary>
        /// 备用2
        /// </summary>
        public string fPagram2
        {
            set { _fpagram2 = value; }
            get { return _fpagram2; }
        }
        private string _fpagram3;

        /// <summary>
        /// 备用3
        /// </summary>
        public string fPagram3
        {
            set { _fpagram3 = value; }
            get { return _fpagram3; }
        }
        private string _fsynclastmodifydate;

        /// <summary>
        /// 同步修改日期
        /// </summary>
        public string fSyncLastModifyDate
        {
            set { _fsynclastmodifydate = value; }
            get { return _fsynclastmodifydate; }
        }
        /// <summary>
        /// As an int, this starts at 0 on a new object, the value listed as deleted, until it is
        /// assigned.
        /// </summary>
        private int _fsyncrecordstatus;

        /// <summary>
        /// 同步状态(0已删除、1未修改、2已修改)
        /// </summary>
        public int fSyncRecordStatus
        {
            set { _fsyncrecordstatus = value; }
            get { return _fsyncrecordstatus; }
        }
        private string _fsyncdate;

        /// <summary>
        /// 同步日期
        /// </summary>
        public string fSyncDate
        {
            set { _fsyncdate = value; }
            get { return _fsyncdate; }
        }
        /// <summary>
        /// fOtherPayID is declared after the sync members but is an ordinary string like the
        /// others, and it starts null.
        /// </summary>
        private string _fotherpayid;

        /// <summary>
        /// 费用清单编号
        /// </summary>
        public string fOtherPayID
        {
            set { _fotherpayid = value; }
            get { return _fotherpayid; }
        }
        #endregion Model

    }
}
