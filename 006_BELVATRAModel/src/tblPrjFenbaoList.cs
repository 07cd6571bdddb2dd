/*
 * Carries one record tied to a project by fPrjID as a serializable plain object. It covers the
 * project name, contract number, type fields, planned and actual dates, a contract amount with
 * paid and unpaid amounts, an acceptance result, writer details and sync fields. Every property
 * stores and returns its private field unchanged, and the empty constructor leaves strings null
 * and amounts 0. No member computes or checks anything, so the money fields, date pairs and
 * ID/name pair are only as consistent as whatever assigned them.
 */
using System;
namespace BELVATRA.Model
{
    /// <summary>
    /// The class is spelled tblPrjFenBaoList, so code that finds the type by name must use that
    /// spelling, since type lookups are case-sensitive by default.
    /// </summary>
    [Serializable]
    public class tblPrjFenBaoList
    {
        public tblPrjFenBaoList()
        { }
        #region Model
        private string _ffenbaoid;
        /// <summary>
        /// fPrjID and fPrjName are stored separately, so setting the ID does not look up or change
        /// the name.
        /// </summary>
        private string _fprjid;
        private string _fprjname;
        private string _fpactnb;
        /// <summary>
        /// All date fields, including the planned and actual start and finish dates below, are
        /// strings. There is no format or ordering check, so a finish earlier than its start is
        /// stored as given.
        /// </summary>
        private string _ffenbaodate;
        private string _ffenbaoname;
        private string _fshigtype;
        private string _ffenbaotype;
        /// <summary>
        /// fOpenToDay and fOverToDay hold day counts as strings, not numbers, and are not derived
        /// from the date fields. Using them in arithmetic first needs a parse, and int.Parse throws
        /// on null or non-numeric text.
        /// </summary>
        private string _fopentoday;
        private string _fovertoday;
        private string _fplanopendate;
        private string _fplanoverdate;
        private string _finfactopendate;
        private string _finfactoverdate;
        /// <summary>
        /// The three amounts are independent decimals that default to 0. With fFenBaoPrice 1000 and
        /// fReadyPay 300, the class does not set fNotPay to 700 but keeps whatever was assigned,
        /// and negative values are not rejected.
        /// </summary>
        private decimal _ffenbaoprice;
        private decimal _freadypay;
        private decimal _fnotpay;
        /// <summary>
        /// fResponsName, fTxt and fYanShouResult are free text with no length or value limits here.
        /// </summary>
        private string _fresponsname;
        private string _ftxt;
        private string _fyanshouresult;
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        /// <summary>
        /// fSort defaults to 0, so records never given a position all tie at 0.
        /// </summary>
        private int _fsort;
        private string _fisupdate;
        private string _fsynclastmodifydate;
        /// <summary>
        /// fSyncRecordStatus is an int whose meaning this class does not define, and the sync dates
        /// beside it are unchecked strings.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// ID
        /// </summary>
        public string fFenBaoID
        {
            // fFenBaoID is not generated here and stays null until assigned.
            set { _ffenbaoid = value; }
            get { return _ffenbaoid; }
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
        /// 工程名称
        /// </summary>
        public string fPrjName
        {
            set { _fprjname = value; }
            get { return _fprjname; }
        }
        /// <summary>
        /// 施工合同编号
        /// </summary>
        public string fPactNb
        {
            set { _fpactnb = value; }
            get { return _fpactnb; }
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public string fFenBaoDate
        {
            set { _ffenbaodate = value; }
            get { return _ffenbaodate; }
        }
        /// <summary>
        /// 编号名称(系统)
        /// </summary>
        public string fFenBaoName
        {
            set { _ffenbaoname = value; }
            get { return _ffenbaoname; }
        }
        /// <summary>
        /// 施工类型(系统)
        /// </summary>
        public string fShiGType
        {
            set { _fshigtype = value; }
            get { return _fshigtype; }
        }
        /// <summary>
        /// 分包类型(系统)
        /// </summary>
        public string fFenBaoType
        {
            set { _ffenbaotype = value; }
            get { return _ffenbaotype; }
        }
        /// <summary>
        /// 开工天数(系统)
        /// </summary>
        public string fOpenToDay
        {
            set { _fopentoday = value; }
            get { return _fopentoday; }
        }
        /// <summary>
        /// 施工天数(系统)
        /// </summary>
        public string fOverToDay
        {
            set { _fovertoday = value; }
            get { return _fovertoday; }
        }
        /// <summary>
        /// 计划开工日期
        /// </summary>
        public string fPlanOpenDate
        {
            set { _fplanopendate = value; }
            get { return _fplanopendate; }
        }
        /// <summary>
        /// 计划施工完成日期
        /// </summary>
        public string fPlanOverDate
        {
            set { _fplanoverdate = value; }
            get { return _fplanoverdate; }
        }
        /// <summary>
        /// 实际开工日期
        /// </summary>
        public string fInfactOpenDate
        {
            set { _finfactopendate = value; }
            get { return _finfactopendate; }
        }
        /// <summary>
        /// 实际开工完成日期
        /// </summary>
        public string fInfactOverDate
        {
            set { _finfactoverdate = value; }
            get { return _finfactoverdate; }
        }
        /// <summary>
        /// 分包合同金额
        /// </summary>
        public decimal fFenBaoPrice
        {
            set { _ffenbaoprice = value; }
            get { return _ffenbaoprice; }
        }
        /// <summary>
        /// 已支付金额(已申请)
        /// </summary>
        public decimal fReadyPay
        {
            set { _freadypay = value; }
            get { return _freadypay; }
        }
        /// <summary>
        /// 尚未支付金额
        /// </summary>
        public decimal fNotPay
        {
            set { _fnotpay = value; }
            get { return _fnotpay; }
        }
        /// <summary>
        /// 项目负责人
        /// </summary>
        public string fResponsName
        {
            set { _fresponsname = value; }
            get { return _fresponsname; }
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
        /// 验收结论
        /// </summary>
        public string fYanShouResult
        {
            set { _fyanshouresult = value; }
            get { return _fyanshouresult; }
        }
        /// <summary>
        /// 操作者ID
        /// </summary>
        public string fWriteUserID
        {
            set { _fwriteuserid = value; }
            get { return _fwriteuserid; }
        }
        /// <summary>
        /// 操作者
        /// </summary>
        public string fWriteUserName
        {
            set { _fwriteusername = value; }
            get { return _fwriteusername; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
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
        /// 表记录是否更新
        /// </summary>
        public string fIsUpdate
        {
            set { _fisupdate = value; }
            get { return _fisupdate; }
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
        #endregion Model

    }
}
