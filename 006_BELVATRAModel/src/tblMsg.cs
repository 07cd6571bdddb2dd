/*
 * Holds one message record as a serializable plain object, covering sender, recipients, subject
 * and body, level and box, reading and sending details, a send count, an attachment path and SMS
 * fields. Each value sits in a private field behind a property that stores and returns it
 * unchanged. Several facts appear twice, as an ID plus a matching name:
 * fMsgTypeListID/fMsgTypeListName, fBoxListID/fBoxListName, fLeveListID/fLeveListName,
 * fUserID/fUserName and fMailFromUserID/fMailFromUserName. Nothing keeps each pair in step, and no
 * sending, reading or counting is performed here.
 */
using System;
namespace BELVATRA.Model
{
    /// <summary>
    /// [Serializable] makes the private fields, by name and type, the stored form for field-based
    /// serializers, so renaming or retyping them may stop earlier serialized messages from loading.
    /// </summary>
    [Serializable]
    public class tblMsg
    {
        /// <summary>
        /// The constructor leaves every field at its default: all strings null, and fAlertNumber,
        /// fSMSSend and fSyncRecordStatus at 0.
        /// </summary>
        public tblMsg()
        { }
        #region Model
        private string _fmsgid;
        private string _fmsgtypelistid;
        private string _fmsgtypelistname;
        private string _ffromid;
        private string _fboxlistid;
        private string _fboxlistname;
        /// <summary>
        /// Subject and body are unbounded strings here, and the class applies no length limit,
        /// trimming or encoding.
        /// </summary>
        private string _fsubject;
        private string _fbody;
        /// <summary>
        /// Each address field is one string that the class neither splits nor checks. How several
        /// addresses are packed into it is left to the code that fills and reads it.
        /// </summary>
        private string _fmailtoemail;
        private string _fmailtoemailid;
        private string _fmailccemail;
        private string _fmailbccemail;
        private string _flevelistid;
        private string _flevelistname;
        private string _fuserid;
        private string _fusername;
        /// <summary>
        /// fReadTime, fSendTime and fAlertLastTime are text, not DateTime. A null fReadTime is
        /// simply null here, and the class attaches no meaning to it.
        /// </summary>
        private string _freadtime;
        private string _fmailfromuserid;
        private string _fmailfromusername;
        private string _fmailfromemail;
        /// <summary>
        /// fSendIP is stored as given with no address parsing, so IPv4 text, IPv6 text or anything
        /// else fits.
        /// </summary>
        private string _fsendip;
        private string _fsendtime;
        /// <summary>
        /// fIsUpdate is text, not bool, so any string is accepted and null is possible. Comparing
        /// it requires the exact stored values, which this class does not list.
        /// </summary>
        private string _fisupdate;
        private string _fmero;
        /// <summary>
        /// The class stores the count as given and never increments it. If a caller adds 1 in C#'s
        /// default unchecked context, 2147483647 + 1 becomes -2147483648 rather than failing.
        /// </summary>
        private int _falertnumber;
        private string _falertlasttime;
        /// <summary>
        /// fAttachment is a single path string, and the class neither checks that the file exists
        /// nor opens it.
        /// </summary>
        private string _fattachment;
        private string _fsynclastmodifydate;
        private int _fsyncrecordstatus;
        private string _fsyncdate;
        /// <summary>
        /// fSMSSend is an int and fSMSState is a string, set independently, so changing one does
        /// not update the other.
        /// </summary>
        private int _fsmssend;
        private string _fsmsstate;
        /// <summary>
        /// ID
        /// </summary>
        public string fMsgID
        {
            // fMsgID stays null until assigned, because no identifier is generated here.
            set { _fmsgid = value; }
            get { return _fmsgid; }
        }
        /// <summary>
        /// 消息类别ID
        /// </summary>
        public string fMsgTypeListID
        {
            set { _fmsgtypelistid = value; }
            get { return _fmsgtypelistid; }
        }
        /// <summary>
        /// 消息类别
        /// </summary>
        public string fMsgTypeListName
        {
            set { _fmsgtypelistname = value; }
            get { return _fmsgtypelistname; }
        }
        /// <summary>
        /// 发送人ID
        /// </summary>
        public string fFromID
        {
            set { _ffromid = value; }
            get { return _ffromid; }
        }
        /// <summary>
        /// 消息盒子ID
        /// </summary>
        public string fBoxListID
        {
            set { _fboxlistid = value; }
            get { return _fboxlistid; }
        }
        /// <summary>
        /// 消息盒子名称
        /// </summary>
        public string fBoxListName
        {
            set { _fboxlistname = value; }
            get { return _fboxlistname; }
        }
        /// <summary>
        /// 消息标题
        /// </summary>
        public string fSubject
        {
            set { _fsubject = value; }
            get { return _fsubject; }
        }
        /// <summary>
        /// 消息内容
        /// </summary>
        public string fBody
        {
            set { _fbody = value; }
            get { return _fbody; }
        }
        /// <summary>
        /// 接收消息邮箱
        /// </summary>
        public string fMailToEmail
        {
            set { _fmailtoemail = value; }
            get { return _fmailtoemail; }
        }
        /// <summary>
        /// 接收消息邮箱ID
        /// </summary>
        public string fMailToEmailID
        {
            set { _fmailtoemailid = value; }
            get { return _fmailtoemailid; }
        }
        /// <summary>
        /// 消息抄送人邮箱
        /// </summary>
        public string fMailCCEmail
        {
            set { _fmailccemail = value; }
            get { return _fmailccemail; }
        }
        /// <summary>
        /// 消息密件抄送人邮箱
        /// </summary>
        public string fMailBCCEmail
        {
            set { _fmailbccemail = value; }
            get { return _fmailbccemail; }
        }
        /// <summary>
        /// 消息级别
        /// </summary>
        public string fLeveListID
        {
            set { _flevelistid = value; }
            get { return _flevelistid; }
        }
        /// <summary>
        /// 消息级别名称
        /// </summary>
        public string fLeveListName
        {
            set { _flevelistname = value; }
            get { return _flevelistname; }
        }
        /// <summary>
        /// 用户ID
        /// </summary>
        public string fUserID
        {
            set { _fuserid = value; }
            get { return _fuserid; }
        }
        /// <summary>
        /// 用户名
        /// </summary>
        public string fUserName
        {
            set { _fusername = value; }
            get { return _fusername; }
        }
        /// <summary>
        /// 消息阅读时间
        /// </summary>
        public string fReadTime
        {
            set { _freadtime = value; }
            get { return _freadtime; }
        }
        /// <summary>
        /// 邮件发送者ID
        /// </summary>
        public string fMailFromUserID
        {
            set { _fmailfromuserid = value; }
            get { return _fmailfromuserid; }
        }
        /// <summary>
        /// 邮件发送者名称
        /// </summary>
        public string fMailFromUserName
        {
            set { _fmailfromusername = value; }
            get { return _fmailfromusername; }
        }
        /// <summary>
        /// 发送者邮箱
        /// </summary>
        public string fMailFromEmail
        {
            set { _fmailfromemail = value; }
            get { return _fmailfromemail; }
        }
        /// <summary>
        /// 操作人IP
        /// </summary>
        public string fSendIP
        {
            set { _fsendip = value; }
            get { return _fsendip; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        public string fSendTime
        {
            set { _fsendtime = value; }
            get { return _fsendtime; }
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
        /// 备注
        /// </summary>
        public string fMero
        {
            set { _fmero = value; }
            get { return _fmero; }
        }
        /// <summary>
        /// 发送次数
        /// </summary>
        public int fAlertNumber
        {
            set { _falertnumber = value; }
            get { return _falertnumber; }
        }
        /// <summary>
        /// 发送时间
        /// </summary>
        public string fAlertLastTime
        {
            set { _falertlasttime = value; }
            get { return _falertlasttime; }
        }
        /// <summary>
        /// 附件路径
        /// </summary>
        public string fAttachment
        {
            set { _fattachment = value; }
            get { return _fattachment; }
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
        /// 短信开关
        /// </summary>
        public int fSMSSend
        {
            set { _fsmssend = value; }
            get { return _fsmssend; }
        }
        /// <summary>
        /// 短信状态
        /// </summary>
        public string fSMSState
        {
            set { _fsmsstate = value; }
            get { return _fsmsstate; }
        }
        #endregion Model

    }
}
