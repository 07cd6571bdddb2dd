/*
 * Represents one customer record as a large serializable set of independent values, with each
 * public property storing into and returning its own private field and no validation. Several
 * facts appear twice, as a list ID and a separate name or text (state, source, register type,
 * sex), and the class never keeps a pair consistent, so whoever writes one half must write the
 * other. Dates and times are kept as strings, flags as strings, and only the sync status, login
 * count and kind are ints. The class only holds data; it reads and saves nothing.
 */
using System;

namespace BELVATRA.Model
{
    /// <summary>
    /// tblClientInfo:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    public class tblClientInfo
    {
        /// <summary>
        /// The empty constructor sets nothing, so the strings and the photo array start as null and
        /// the int members start at 0.
        /// </summary>
        public tblClientInfo()
        { }
        #region Model
        /// <summary>
        /// fClientID and fClientNb are separate fields with no link: the class neither derives one
        /// from the other nor checks either for uniqueness. Because the class is [Serializable],
        /// the runtime binary serializer records these private field names, so renaming one changes
        /// the serialized form.
        /// </summary>
        private string _fclientid;

        /// <summary>
        /// 客户编号(主键)
        /// </summary>
        public string fClientID
        {
            set { _fclientid = value; }
            get { return _fclientid; }
        }
        private string _fclientnb;

        /// <summary>
        /// 客户编号
        /// </summary>
        public string fClientNb
        {
            set { _fclientnb = value; }
            get { return _fclientnb; }
        }
        /// <summary>
        /// fClientName and fLXRName are distinct strings, and neither is filled from the other.
        /// </summary>
        private string _fclientname;

        /// <summary>
        /// 客户名称
        /// </summary>
        public string fClientName
        {
            set { _fclientname = value; }
            get { return _fclientname; }
        }
        private string _fjm;

        /// <summary>
        /// 客户简码
        /// </summary>
        public string fJM
        {
            set { _fjm = value; }
            get { return _fjm; }
        }
        /// <summary>
        /// fDate is a string, so a year is stored as text with no range check.
        /// </summary>
        private string _fdate;

        /// <summary>
        /// 年
        /// </summary>
        public string fDate
        {
            set { _fdate = value; }
            get { return _fdate; }
        }
        private string _fclienttypeid;

        /// <summary>
        /// 1.新客户2.老客户
        /// </summary>
        public string fClientTypeID
        {
            set { _fclienttypeid = value; }
            get { return _fclienttypeid; }
        }
        private string _flxrname;

        /// <summary>
        /// 客户姓名
        /// </summary>
        public string fLXRName
        {
            set { _flxrname = value; }
            get { return _flxrname; }
        }
        /// <summary>
        /// fSexListID and fSex are set independently: changing the ID does not update the text, and
        /// the reverse holds too.
        /// </summary>
        private string _fsexlistid;

        /// <summary>
        /// 1.男2.女
        /// </summary>
        public string fSexListID
        {
            set { _fsexlistid = value; }
            get { return _fsexlistid; }
        }
        private string _fsex;

        /// <summary>
        /// 性别
        /// </summary>
        public string fSex
        {
            set { _fsex = value; }
            get { return _fsex; }
        }
        /// <summary>
        /// The birthday is kept as a string, so any format is accepted and no age or date logic
        /// runs here.
        /// </summary>
        private string _fbirthday;

        /// <summary>
        /// 出生日期
        /// </summary>
        public string fBirthday
        {
            set { _fbirthday = value; }
            get { return _fbirthday; }
        }
        /// <summary>
        /// fPhoto stores and returns the array reference itself. Changing the bytes of an array
        /// after assigning it, or of the array a getter returned, therefore changes this record's
        /// photo too. Null is also accepted.
        /// </summary>
        private byte[] _fphoto;

        /// <summary>
        /// 图片
        /// </summary>
        public byte[] fPhoto
        {
            set { _fphoto = value; }
            get { return _fphoto; }
        }
        private string _fmobile;

        /// <summary>
        /// 移动电话
        /// </summary>
        public string fMobile
        {
            set { _fmobile = value; }
            get { return _fmobile; }
        }
        private string _ftel;

        /// <summary>
        /// 固定电话
        /// </summary>
        public string fTel
        {
            set { _ftel = value; }
            get { return _ftel; }
        }
        private string _ffax;

        /// <summary>
        /// 传真
        /// </summary>
        public string fFax
        {
            set { _ffax = value; }
            get { return _ffax; }
        }
        /// <summary>
        /// Contact fields such as mobile, phone, fax, e-mail and zip are unvalidated strings, so
        /// malformed values are stored as given.
        /// </summary>
        private string _femail;

        /// <summary>
        /// 电子邮件地址
        /// </summary>
        public string fEmail
        {
            set { _femail = value; }
            get { return _femail; }
        }
        private string _fadd;

        /// <summary>
        /// 户籍地址
        /// </summary>
        public string fAdd
        {
            set { _fadd = value; }
            get { return _fadd; }
        }
        private string _fzip;

        /// <summary>
        /// 邮政编码
        /// </summary>
        public string fZip
        {
            set { _fzip = value; }
            get { return _fzip; }
        }
        /// <summary>
        /// The state ID and state name are two fields for the same list, and nothing checks that a
        /// given ID from 1 to 6 matches the name stored next to it.
        /// </summary>
        private string _fclientstatelistid;

        /// <summary>
        /// 客户状态
        ///1.潜在意向客户2.成交客户
        ///3.跟进中意向客户4.感兴趣度较低的意向客户
        ///5.取消意向的客户6.新增意向客户.
        /// </summary>
        public string fClientStateListID
        {
            set { _fclientstatelistid = value; }
            get { return _fclientstatelistid; }
        }
        private string _fclientstatelistname;

        /// <summary>
        /// 客户状态
        ///1.潜在意向客户2.成交客户
        ///3.跟进中意向客户4.感兴趣度较低的意向客户
        ///5.取消意向的客户6.新增意向客户.
        /// </summary>
        public string fClientStateListName
        {
            set { _fclientstatelistname = value; }
            get { return _fclientstatelistname; }
        }
        /// <summary>
        /// The source ID and source name are kept the same way: assigning one leaves the other
        /// untouched.
        /// </summary>
        private string _fclientfromlistid;

        /// <summary>
        /// 客户来源
        ///1.名片客户2.朋友3.老客户4.老客户的朋友5.陌生拜访
        ///6.上门客户7.园访客户8.自已联系客户
        /// </summary>
        public string fClientFromListID
        {
            set { _fclientfromlistid = value; }
            get { return _fclientfromlistid; }
        }
        private string _fclientfromlistname;

        /// <summary>
        /// 客户来源
        ///1.名片客户2.朋友3.老客户4.老客户的朋友5.陌生拜访
        ///6.上门客户7.园访客户8.自已联系客户
        /// </summary>
        public string fClientFromListName
        {
            set { _fclientfromlistname = value; }
            get { return _fclientfromlistname; }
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
        /// <summary>
        /// The manager ID, the manager name and the manager review value are three unrelated
        /// strings here, and the name is not looked up from the ID.
        /// </summary>
        private string _fmgruserid;

        /// <summary>
        /// 登记客记 客户经理
        /// </summary>
        public string fMgrUserID
        {
            set { _fmgruserid = value; }
            get { return _fmgruserid; }
        }
        private string _fmgrusername;

        /// <summary>
        /// 客户经理名字
        /// </summary>
        public string fMgrUserName
        {
            set { _fmgrusername = value; }
            get { return _fmgrusername; }
        }
        private string _fmgruserlistid;

        /// <summary>
        /// 客户经理审核
        /// </summary>
        public string fMgrUserListID
        {
            set { _fmgruserlistid = value; }
            get { return _fmgruserlistid; }
        }
        /// <summary>
        /// The writer ID and name are a second such pair, filled only by whatever code sets them.
        /// </summary>
        private string _fwriteuserid;

        /// <summary>
        ///  登记人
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
        /// <summary>
        /// No ordering between the register, update and reg times is checked, because all of them
        /// are strings, so an update time earlier than the write time is stored as given.
        /// </summary>
        private string _fwritetime;

        /// <summary>
        /// 登记日期
        /// </summary>
        public string fWriteTime
        {
            set { _fwritetime = value; }
            get { return _fwritetime; }
        }
        private string _fupdatetime;

        /// <summary>
        /// 修改时间
        /// </summary>
        public string fUpdateTime
        {
            set { _fupdatetime = value; }
            get { return _fupdatetime; }
        }
        private string _fregtime;

        /// <summary>
        /// 登记时间
        /// </summary>
        public string fRegTime
        {
            set { _fregtime = value; }
            get { return _fregtime; }
        }
        /// <summary>
        /// fReqSN and fRegSN differ by one letter but are separate fields, and mixing them up in a
        /// caller compiles without error because both are strings.
        /// </summary>
        private string _freqsn;

        /// <summary>
        /// 登记人
        /// </summary>
        public string fReqSN
        {
            set { _freqsn = value; }
            get { return _freqsn; }
        }
        private string _fregsn;

        /// <summary>
        /// 修改人
        /// </summary>
        public string fRegSN
        {
            set { _fregsn = value; }
            get { return _fregsn; }
        }
        /// <summary>
        /// The register type pair follows the same ID-plus-name pattern as state and source, with
        /// no syncing between the two.
        /// </summary>
        private string _fregtypelistid;

        /// <summary>
        /// 终端类型
        /// </summary>
        public string fRegTypeListID
        {
            set { _fregtypelistid = value; }
            get { return _fregtypelistid; }
        }
        private string _fregtypelistname;

        /// <summary>
        /// 终端类型
        /// </summary>
        public string fRegTypeListName
        {
            set { _fregtypelistname = value; }
            get { return _fregtypelistname; }
        }
        /// <summary>
        /// The bank number is a string, so leading zeros and long account numbers keep every digit
        /// rather than passing through a numeric type.
        /// </summary>
        private string _fbanknb;

        /// <summary>
        /// 银行帐号
        /// </summary>
        public string fBankNb
        {
            set { _fbanknb = value; }
            get { return _fbanknb; }
        }
        private string _fbankname;

        /// <summary>
        /// 银行名称
        /// </summary>
        public string fBankName
        {
            set { _fbankname = value; }
            get { return _fbankname; }
        }
        /// <summary>
        /// fWeb, fKeyword and fQQ are free strings with no format check.
        /// </summary>
        private string _fweb;

        /// <summary>
        /// 网站
        /// </summary>
        public string fWeb
        {
            set { _fweb = value; }
            get { return _fweb; }
        }
        private string _fkeyword;

        /// <summary>
        /// 关键字
        /// </summary>
        public string fKeyword
        {
            set { _fkeyword = value; }
            get { return _fkeyword; }
        }
        private string _fqq;

        /// <summary>
        /// QQ
        /// </summary>
        public string fQQ
        {
            set { _fqq = value; }
            get { return _fqq; }
        }
        /// <summary>
        /// fIsYL and fIsSD are string flags, and setting fIsYL does not fill fTurnYLDate; the date
        /// has to be assigned separately.
        /// </summary>
        private string _fisyl;

        /// <summary>
        /// 已流失
        /// </summary>
        public string fIsYL
        {
            set { _fisyl = value; }
            get { return _fisyl; }
        }
        private string _fissd;

        /// <summary>
        /// 作废
        /// </summary>
        public string fIsSD
        {
            set { _fissd = value; }
            get { return _fissd; }
        }
        private string _fturnyldate;

        /// <summary>
        /// 流失日期
        /// </summary>
        public string fTurnYLDate
        {
            set { _fturnyldate = value; }
            get { return _fturnyldate; }
        }
        /// <summary>
        /// fYYSJ and fHFSJ are free-text times, and no check keeps the return-visit time after the
        /// visit time.
        /// </summary>
        private string _fyysj;

        /// <summary>
        /// 拜访时间
        /// </summary>
        public string fYYSJ
        {
            set { _fyysj = value; }
            get { return _fyysj; }
        }
        private string _fhfsj;

        /// <summary>
        /// 回访时间
        /// </summary>
        public string fHFSJ
        {
            set { _fhfsj = value; }
            get { return _fhfsj; }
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
        /// As an int, this status starts at 0 on a new object, which the comment below lists as
        /// deleted, until another value is assigned.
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
        /// fClientPwd and fClientZH are plain strings, and the class applies no transformation to
        /// any value assigned to them.
        /// </summary>
        private string _fclientpwd;

        /// <summary>
        /// fClientPwd
        /// </summary>
        public string fClientPwd
        {
            set { _fclientpwd = value; }
            get { return _fclientpwd; }
        }
        private string _fclientzh;

        /// <summary>
        /// fClientZH
        /// </summary>
        public string fClientZH
        {
            set { _fclientzh = value; }
            get { return _fclientzh; }
        }
        /// <summary>
        /// The login count starts at 0 and the last login date at null, and nothing here increments
        /// the count or stamps the date.
        /// </summary>
        private int _flogintimes;

        /// <summary>
        /// 登录次数
        /// </summary>
        public int FLoginTimes
        {
            set { _flogintimes = value; }
            get { return _flogintimes; }
        }
        private string _flastlogindate;

        /// <summary>
        /// 上次登录日期
        /// </summary>
        public string FLastLoginDate
        {
            set { _flastlogindate = value; }
            get { return _flastlogindate; }
        }
        /// <summary>
        /// fKindName holds an int despite its name, so it defaults to 0 and cannot hold a text
        /// name.
        /// </summary>
        private int _fkindname;

        /// <summary>
        /// 类型类别
        /// </summary>
        public int fKindName
        {
            set { _fkindname = value; }
            get { return _fkindname; }
        }
        /// <summary>
        /// fSpare1 through fSpare5 are five identical string slots that this class gives no
        /// meaning; each starts null and holds whatever a caller stores.
        /// </summary>
        private string _fspare1;

        /// <summary>
        /// fSpare1
        /// </summary>
        public string fSpare1
        {
            set { _fspare1 = value; }
            get { return _fspare1; }
        }
        private string _fspare2;

        /// <summary>
        /// fSpare2
        /// </summary>
        public string fSpare2
        {
            set { _fspare2 = value; }
            get { return _fspare2; }
        }
        private string _fspare3;

        /// <summary>
        /// fSpare3
        /// </summary>
        public string fSpare3
        {
            set { _fspare3 = value; }
            get { return _fspare3; }
        }
        private string _fspare4;

        /// <summary>
        /// fSpare4
        /// </summary>
        public string fSpare4
        {
            set { _fspare4 = value; }
            get { return _fspare4; }
        }
        private string _fspare5;

        /// <summary>
        /// fSpare5
        /// </summary>
        public string fSpare5
        {
            set { _fspare5 = value; }
            get { return _fspare5; }
        }
        #endregion Model

    }
}
