/*
 * Plain data holder for a bank account entry: IDs and names, bank details, fAccountNb, a date
 * string, a decimal amount, a note, a sort number, a state string and the three sync fields.
 * Properties only pass values to and from their fields with no validation. Strings start null and
 * numbers start at 0. ID/name pairs are stored separately, and nothing here keeps them consistent.
 */
using System;

namespace BELVATRA.Model
{
    [Serializable]
    public class tblBankAccount
    {
        public tblBankAccount()
        { }
        #region Model
        /// <summary>
        /// The account ID is a plain string, with no generation or uniqueness check in this class.
        /// </summary>
        private string _fbankaccountid;
        private string _fbankaccountname;
        /// <summary>
        /// fBankTypeListID and fBankTypeListName are separate fields. Changing one does not update
        /// the other, so they can disagree if a caller sets only one.
        /// </summary>
        private string _fbanktypelistid;
        private string _fbanktypelistname;
        private string _fbankname;
        /// <summary>
        /// Account number and user name are free strings. No length or character rules are enforced
        /// here, so leading zeros survive only because the value is not numeric.
        /// </summary>
        private string _fbanknum;
        private string _fusername;
        private string _faccountnb;
        /// <summary>
        /// The date is a string in whatever format the caller supplies, so comparing two dates as
        /// text only works if every writer uses one fixed-width format.
        /// </summary>
        private string _fdate;
        /// <summary>
        /// decimal, so a new object holds 0, never null, and base-10 fractions stay exact. No
        /// rounding or sign check is applied; for example, setting -12.345 stores -12.345
        /// unchanged.
        /// </summary>
        private decimal _fmoney;
        private string _ftxt;
        /// <summary>
        /// Plain int, so it is 0 when unset, unlike the int? fSort of tblAttachType, which can hold
        /// null.
        /// </summary>
        private int _fsort;
        /// <summary>
        /// Free-form state string; no set of allowed values is defined or checked here.
        /// </summary>
        private string _fstate;
        private string _fsynclastmodifydate;
        /// <summary>
        /// Starts at 0 here, while tblAttachType starts the same field at 1.
        /// </summary>
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        public string fBankAccountID
        {
            set { _fbankaccountid = value; }
            get { return _fbankaccountid; }
        }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string fBankAccountName
        {
            set { _fbankaccountname = value; }
            get { return _fbankaccountname; }
        }
        public string fBankTypeListID
        {
            set { _fbanktypelistid = value; }
            get { return _fbanktypelistid; }
        }
        /// <summary>
        /// 银行账户
        /// </summary>
        public string fBankTypeListName
        {
            set { _fbanktypelistname = value; }
            get { return _fbanktypelistname; }
        }
        /// <summary>
        /// 银行名称
        /// </summary>
        public string fBankName
        {
            set { _fbankname = value; }
            get { return _fbankname; }
        }
        /// <summary>
        /// 银行账号
        /// </summary>
        public string fBankNum
        {
            set { _fbanknum = value; }
            get { return _fbanknum; }
        }
        /// <summary>
        /// 银行用户名
        /// </summary>
        public string fUserName
        {
            set { _fusername = value; }
            get { return _fusername; }
        }
        /// <summary>
        /// 会计科目编号
        /// </summary>
        public string fAccountNb
        {
            set { _faccountnb = value; }
            get { return _faccountnb; }
        }
        /// <summary>
        /// 日期
        /// </summary>
        public string fDate
        {
            set { _fdate = value; }
            get { return _fdate; }
        }
        /// <summary>
        /// 钱数
        /// </summary>
        public decimal fMoney
        {
            set { _fmoney = value; }
            get { return _fmoney; }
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
        /// 序号
        /// </summary>
        public int fSort
        {
            set { _fsort = value; }
            get { return _fsort; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string fState
        {
            set { _fstate = value; }
            get { return _fstate; }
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
        #endregion Model

    }
}
