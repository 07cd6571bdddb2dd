/*
 * Stores one priced line of a project quote. It holds links to a project and a quote, a price
 * number and name, a price-type code, an amount, a tag string, an attachment as raw bytes, notes,
 * writer details and sync fields. All properties are pass-throughs, so the amount is never
 * computed from the tag or the type, and an attachment is held whole in memory.
 */
using System;

namespace BELVATRA.Model {

[Serializable]
public class tblPrjPriceList
{
  #region Model
  private string _fprjpricelistid;
  private string _fprjid;
  /// <summary>
  /// Kept alongside fPrjPriceListID, with no link enforced between the two.
  /// </summary>
  private string _fprjquoteid;
  private string _fpricenb;
  private string _fpricename;
  /// <summary>
  /// The property comment describes a fixed value for built-in types and a custom name otherwise.
  /// The class accepts any string and enforces neither form.
  /// </summary>
  private string _fpricetypeid;
  /// <summary>
  /// The amount is an exact decimal and starts at 0 on a new instance.
  /// </summary>
  private decimal _fdecimal;
  private string _ftag;
  private string _fprjtypetag;
  /// <summary>
  /// The setter keeps the caller's array reference, so the bytes are shared rather than copied, and
  /// a null attachment is allowed.
  /// </summary>
  private byte[] _fattach;
  private string _ftxt;
  private string _fwriteuserid;
  private string _fwriteusername;
  private string _fwritetime;
  private string _fisupdate;
  private int _fsort;
  private string _fsynclastmodifydate;
  /// <summary>
  /// Starts at 0, which the property comment lists as physically deleted.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;

  /// <summary>
  /// 项目报价ID
  /// </summary>
  public string fPrjPriceListID
  {
	get{ return _fprjpricelistid; }
	set{ _fprjpricelistid = value; }
  }
  /// <summary>
  /// 项目ID
  /// </summary>
  public string fPrjID
  {
	get{ return _fprjid; }
	set{ _fprjid = value; }
  }
  /// <summary>
  /// （新）项目报价ID
  /// </summary>
  public string fPrjQuoteID
  {
	get{ return _fprjquoteid; }
	set{ _fprjquoteid = value; }
  }
  /// <summary>
  /// 报价编号
  /// </summary>
  public string fPriceNb
  {
	get{ return _fpricenb; }
	set{ _fpricenb = value; }
  }
  /// <summary>
  /// 报价名称
  /// </summary>
  public string fPriceName
  {
	get{ return _fpricename; }
	set{ _fpricename = value; }
  }
  /// <summary>
  /// 费用类型，固定为报价表——255，自定义为报价表——自定义名
  /// </summary>
  public string fPriceTypeID
  {
	get{ return _fpricetypeid; }
	set{ _fpricetypeid = value; }
  }
  /// <summary>
  /// 报价金额
  /// </summary>
  public decimal fDecimal
  {
	get{ return _fdecimal; }
	set{ _fdecimal = value; }
  }
  /// <summary>
  /// 说明(运算符）
  /// </summary>
  public string fTag
  {
	get{ return _ftag; }
	set{ _ftag = value; }
  }
  /// <summary>
  /// 项目类型标识(是否参与统计)
  /// </summary>
  public string fPrjTypeTag
  {
	get{ return _fprjtypetag; }
	set{ _fprjtypetag = value; }
  }
  /// <summary>
  /// 附件数据
  /// </summary>
  public byte[] fAttach
  {
	get{ return _fattach; }
	set{ _fattach = value; }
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
  /// 写入人ID（方便审核用）
  /// </summary>
  public string fWriteUserID
  {
	get{ return _fwriteuserid; }
	set{ _fwriteuserid = value; }
  }
  /// <summary>
  /// 制单人
  /// </summary>
  public string fWriteUserName
  {
	get{ return _fwriteusername; }
	set{ _fwriteusername = value; }
  }
  /// <summary>
  /// 制单时间
  /// </summary>
  public string fWriteTime
  {
	get{ return _fwritetime; }
	set{ _fwritetime = value; }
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
  /// 排序号
  /// </summary>
  public int fSort
  {
	get{ return _fsort; }
	set{ _fsort = value; }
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
