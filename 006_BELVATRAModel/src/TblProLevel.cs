/*
 * Holds one row of TblProLevel data as a plain serializable object. Each private field backs one
 * public property whose setter stores the value unchanged and whose getter returns it. No member
 * computes, validates or links values, so fBaseRMB, the per-category RMB amounts, the fStart/fEnd
 * pair and the text flags keep whatever the caller assigned. Properties can be set in any order,
 * and the object holds no other state.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// [Serializable] lets the runtime's field-based serializers write this object, and they store
    /// the private fields below by name, not the properties. Renaming a field, changing its type or
    /// removing it changes the stored shape and can stop earlier serialized copies from loading.
    /// </summary>
    [Serializable]
    public class TblProLevel
    {
        /// <summary>
        /// The constructor sets nothing, so every string starts null and every decimal and int
        /// starts at 0. A record that was never filled in therefore cannot be told apart from one
        /// whose amounts were set to zero.
        /// </summary>
        public TblProLevel()
        { }
        #region Model
        /// <summary>
        /// Each backing field is read and written only through its matching property below, with no
        /// checks, so null, empty text and negative amounts are all kept as given.
        /// </summary>
        private string _fid;
        private string _fprolevelnb;
        private decimal _fbasermb;
        private string _fisfdgz;
        /// <summary>
        /// fStart and fEnd are independent decimals, and nothing here requires fStart to be at most
        /// fEnd, so a range such as 10 to 5 is stored without complaint.
        /// </summary>
        private decimal _fstart;
        private decimal _fend;
        /// <summary>
        /// The per-category amounts from here down to _fjtrmb are separate decimals, and none is
        /// derived from fBaseRMB or from the others. For example, with fGJRMB 100 and fKHRMB 50, no
        /// field holds 150, so any total must be summed by the caller.
        /// </summary>
        private decimal _fgjrmb;
        private decimal _fkhrmb;
        private decimal _fjbrmb;
        private decimal _fqqrmb;
        private decimal _fcfrmb;
        private decimal _fzfrmb;
        private decimal _ftxrmb;
        private decimal _fjtrmb;
        private string _ftype;
        private string _ftxt;
        private string _fispush;
        /// <summary>
        /// The writer and write-time fields are plain strings. fWriteTime is not parsed, so its
        /// format is whatever was assigned, and comparing two values compares text, where "9" sorts
        /// after "10".
        /// </summary>
        private string _fwriteuserid;
        private string _fwriteusername;
        private string _fwritetime;
        private string _fisupdate;
        /// <summary>
        /// fSort and fTag are ints that default to 0, so records never given a value all tie at 0,
        /// and their relative order depends on whatever sorts them.
        /// </summary>
        private int _fsort;
        private int _ftag;
        private string _ftag1;
        private string _ftag2;
        private string _ftag3;
        private string _ftag4;
        /// <summary>
        /// The three sync fields are stored as given. fSyncRecordStatus is an int whose values this
        /// class does not define, and the two date fields are strings with no format check.
        /// </summary>
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// fID stays null until a caller assigns it, because the class generates no identifier.
        /// </summary>
        public string fID
        {
            set { _fid = value; }
            get { return _fid; }
        }
        /// <summary>
        /// 工程进度编号
        /// </summary>
        public string fProLevelNb
        {
            set { _fprolevelnb = value; }
            get { return _fprolevelnb; }
        }
        /// <summary>
        /// 基础人民币
        /// </summary>
        public decimal fBaseRMB
        {
            set { _fbasermb = value; }
            get { return _fbasermb; }
        }
        /// <summary>
        /// 是否计算风阀管理(开始收取时间与结束时间)
        /// </summary>
        public string fISFDGZ
        {
            // This setter accepts any string, including null. The class defines no set of flag
            // values, and nothing here reads this flag to change fStart or fEnd.
            set { _fisfdgz = value; }
            get { return _fisfdgz; }
        }
        /// <summary>
        /// 开始收取费用时间
        /// </summary>
        public decimal fStart
        {
            set { _fstart = value; }
            get { return _fstart; }
        }
        /// <summary>
        /// 截止时间(有截止时间的都计划)
        /// </summary>
        public decimal fEnd
        {
            set { _fend = value; }
            get { return _fend; }
        }
        /// <summary>
        /// 工程人民币
        /// </summary>
        public decimal fGJRMB
        {
            set { _fgjrmb = value; }
            get { return _fgjrmb; }
        }
        /// <summary>
        /// 客户人民币
        /// </summary>
        public decimal fKHRMB
        {
            set { _fkhrmb = value; }
            get { return _fkhrmb; }
        }
        /// <summary>
        /// 技保人民币
        /// </summary>
        public decimal fJBRMB
        {
            set { _fjbrmb = value; }
            get { return _fjbrmb; }
        }
        /// <summary>
        /// 群控系统人民币
        /// </summary>
        public decimal fQQRMB
        {
            set { _fqqrmb = value; }
            get { return _fqqrmb; }
        }
        /// <summary>
        /// 风柜人民币
        /// </summary>
        public decimal fCFRMB
        {
            set { _fcfrmb = value; }
            get { return _fcfrmb; }
        }
        /// <summary>
        /// 自控人民币
        /// </summary>
        public decimal fZFRMB
        {
            set { _fzfrmb = value; }
            get { return _fzfrmb; }
        }
        /// <summary>
        /// 土建程度
        /// </summary>
        public decimal fTXRMB
        {
            set { _ftxrmb = value; }
            get { return _ftxrmb; }
        }
        /// <summary>
        /// 检修人民币
        /// </summary>
        public decimal fJTRMB
        {
            set { _fjtrmb = value; }
            get { return _fjtrmb; }
        }
        /// <summary>
        /// 工程性质(如:投标/预算,结算等)
        /// </summary>
        public string fType
        {
            set { _ftype = value; }
            get { return _ftype; }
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
        /// 是否推送
        /// </summary>
        public string fISpush
        {
            set { _fispush = value; }
            get { return _fispush; }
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
        /// fTag
        /// </summary>
        public int fTag
        {
            set { _ftag = value; }
            get { return _ftag; }
        }
        /// <summary>
        /// fTag1
        /// </summary>
        public string fTag1
        {
            set { _ftag1 = value; }
            get { return _ftag1; }
        }
        /// <summary>
        /// fTag2
        /// </summary>
        public string fTag2
        {
            set { _ftag2 = value; }
            get { return _ftag2; }
        }
        /// <summary>
        /// fTag3
        /// </summary>
        public string fTag3
        {
            set { _ftag3 = value; }
            get { return _ftag3; }
        }
        /// <summary>
        /// fTag4
        /// </summary>
        public string fTag4
        {
            set { _ftag4 = value; }
            get { return _ftag4; }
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
