using System;

namespace BELVATRA.Model {

/// <summary>
/// Contact card; names, birthday parts and contact details are independent fields with no
/// cross-checks.
/// </summary>
[Serializable]
public class tblAddressBook
{
  #region Model
  private string _fid;
  private string _ftypeid;
  private string _ftypename;
  private string _ffirstname;
  private string _flastname;
  private string _fjm;
  private string _fsex;
  /// <summary>
  /// The year, month and day are read in the calendar named here; this class performs no conversion
  /// between calendars.
  /// </summary>
  private string _fbirthdaytype;
  /// <summary>
  /// Birthday is stored as three ints that default to 0, so an unset birthday reads as year 0,
  /// month 0, day 0 rather than null.
  /// </summary>
  private int _fbirthday_year;
  private int _fbirthday_month;
  private int _fbirthday_day;
  private string _fclientid;
  private string _fclientname;
  private string _fpartname;
  private string _fdetyname;
  private string _fshowname;
  private string _femail;
  private string _fqq;
  private string _fmsn;
  private string _fweb;
  private string _ftel;
  private string _ffax;
  private string _fmobile;
  private string _foathertel;
  private string _fareaid;
  private string _fadd;
  private string _fpostcode;
  private string _ftxt;
  /// <summary>
  /// Photo bytes are held by reference, so changing the array after assignment changes this record.
  /// </summary>
  private byte[] _fphoto;
  /// <summary>
  /// Flag stored as a string; fPublicTypeID is kept separate from this flag.
  /// </summary>
  private string _fispublic;
  private string _fpublictypeid;
  private string _fwriteuserid;
  private string _fwriteusername;
  private string _fwritetime;
  /// <summary>
  /// Unset sort order reads as 0.
  /// </summary>
  private int _fsort;
  private string _fisupdate;
  private string _fsynclastmodifydate;
  /// <summary>
  /// Default 0 means physically deleted per the status comment; set it to 2 for a live contact.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;

  public string fID
  {
	get{ return _fid; }
	set{ _fid = value; }
  }
  /// <summary>
  /// 单位类型ID
  /// </summary>
  public string fTypeID
  {
	get{ return _ftypeid; }
	set{ _ftypeid = value; }
  }
  /// <summary>
  /// 单位类型
  /// </summary>
  public string fTypeName
  {
	get{ return _ftypename; }
	set{ _ftypename = value; }
  }
  /// <summary>
  /// 姓
  /// </summary>
  public string fFirstName
  {
	get{ return _ffirstname; }
	set{ _ffirstname = value; }
  }
  /// <summary>
  /// 名
  /// </summary>
  public string fLastName
  {
	get{ return _flastname; }
	set{ _flastname = value; }
  }
  /// <summary>
  /// 简拼
  /// </summary>
  public string fJM
  {
	get{ return _fjm; }
	set{ _fjm = value; }
  }
  /// <summary>
  /// 性别
  /// </summary>
  public string fSex
  {
	get{ return _fsex; }
	set{ _fsex = value; }
  }
  /// <summary>
  /// 生日类型：阳历/阴历
  /// </summary>
  public string fBirthDayType
  {
	get{ return _fbirthdaytype; }
	set{ _fbirthdaytype = value; }
  }
  /// <summary>
  /// 生日的年
  /// </summary>
  public int fBirthDay_Year
  {
	get{ return _fbirthday_year; }
	set{ _fbirthday_year = value; }
  }
  /// <summary>
  /// 生日的月
  /// </summary>
  public int fBirthDay_Month
  {
	get{ return _fbirthday_month; }
	set{ _fbirthday_month = value; }
  }
  /// <summary>
  /// 生日的天
  /// </summary>
  public int fBirthDay_Day
  {
	get{ return _fbirthday_day; }
	set{ _fbirthday_day = value; }
  }
  /// <summary>
  /// 单位或客户ID
  /// </summary>
  public string fClientID
  {
	get{ return _fclientid; }
	set{ _fclientid = value; }
  }
  /// <summary>
  /// 单位或客户
  /// </summary>
  public string fClientName
  {
	get{ return _fclientname; }
	set{ _fclientname = value; }
  }
  /// <summary>
  /// 部门
  /// </summary>
  public string fPartName
  {
	get{ return _fpartname; }
	set{ _fpartname = value; }
  }
  /// <summary>
  /// 职务
  /// </summary>
  public string fDetyName
  {
	get{ return _fdetyname; }
	set{ _fdetyname = value; }
  }
  /// <summary>
  /// 对方的称呼
  /// </summary>
  public string fShowName
  {
	get{ return _fshowname; }
	set{ _fshowname = value; }
  }
  /// <summary>
  /// email
  /// </summary>
  public string fEmail
  {
	get{ return _femail; }
	set{ _femail = value; }
  }
  /// <summary>
  /// QQ
  /// </summary>
  public string fQQ
  {
	get{ return _fqq; }
	set{ _fqq = value; }
  }
  /// <summary>
  /// Msn
  /// </summary>
  public string fMsn
  {
	get{ return _fmsn; }
	set{ _fmsn = value; }
  }
  /// <summary>
  /// 主页
  /// </summary>
  public string fWeb
  {
	get{ return _fweb; }
	set{ _fweb = value; }
  }
  /// <summary>
  /// 电话
  /// </summary>
  public string fTel
  {
	get{ return _ftel; }
	set{ _ftel = value; }
  }
  /// <summary>
  /// 传真
  /// </summary>
  public string fFax
  {
	get{ return _ffax; }
	set{ _ffax = value; }
  }
  /// <summary>
  /// 手机
  /// </summary>
  public string fMobile
  {
	get{ return _fmobile; }
	set{ _fmobile = value; }
  }
  /// <summary>
  /// 其它电话
  /// </summary>
  public string fOatherTel
  {
	get{ return _foathertel; }
	set{ _foathertel = value; }
  }
  /// <summary>
  /// 地区分类ID
  /// </summary>
  public string fAreaID
  {
	get{ return _fareaid; }
	set{ _fareaid = value; }
  }
  /// <summary>
  /// 地址
  /// </summary>
  public string fAdd
  {
	get{ return _fadd; }
	set{ _fadd = value; }
  }
  /// <summary>
  /// 邮政编码
  /// </summary>
  public string fPostCode
  {
	get{ return _fpostcode; }
	set{ _fpostcode = value; }
  }
  /// <summary>
  /// 备注
  /// </summary>
  public string fTxt
  {
	get{ return _ftxt; }
	set{ _ftxt = value; }
  }
  /// <summary>
  /// 照片
  /// </summary>
  public byte[] fPhoto
  {
	get{ return _fphoto; }
	set{ _fphoto = value; }
  }
  /// <summary>
  /// 是否公共联系人
  /// </summary>
  public string fIsPublic
  {
	get{ return _fispublic; }
	set{ _fispublic = value; }
  }
  /// <summary>
  /// 公共联系人类型ID
  /// </summary>
  public string fPublicTypeID
  {
	get{ return _fpublictypeid; }
	set{ _fpublictypeid = value; }
  }
  /// <summary>
  /// 写入人ID
  /// </summary>
  public string fWriteUserID
  {
	get{ return _fwriteuserid; }
	set{ _fwriteuserid = value; }
  }
  /// <summary>
  /// 写入人
  /// </summary>
  public string fWriteUserName
  {
	get{ return _fwriteusername; }
	set{ _fwriteusername = value; }
  }
  /// <summary>
  /// 写入日期
  /// </summary>
  public string fWriteTime
  {
	get{ return _fwritetime; }
	set{ _fwritetime = value; }
  }
  /// <summary>
  /// 排序号
  /// </summary>
  public int fSort
  {
	get{ return _fsort; }
	set{ _fsort = value; }
  }
  /// <summary>
  /// 是否有任务
  /// </summary>
  public string fIsUpdate
  {
	get{ return _fisupdate; }
	set{ _fisupdate = value; }
  }
  /// <summary>
  /// 最后修改日期
  /// </summary>
  public string fSyncLastModifyDate
  {
	get{ return _fsynclastmodifydate; }
	set{ _fsynclastmodifydate = value; }
  }
  /// <summary>
  /// 记录状态(0-物理删除，1-作废,2-正常）
  /// </summary>
  public int fSyncRecordStatus
  {
	get{ return _fsyncrecordstatus; }
	set{ _fsyncrecordstatus = value; }
  }
  /// <summary>
  /// 同步日期
  /// </summary>
  public string fSyncDate
  {
	get{ return _fsyncdate; }
	set{ _fsyncdate = value; }
  }
  #endregion Model

}
}
