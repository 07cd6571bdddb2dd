/*
 * Carries one goods-type record as plain fields behind pass-through properties: a parent link in
 * fPGoodsTypeID for building a type tree, plus sync and writer bookkeeping. Nothing is validated
 * or computed.
 */
using System;

namespace BELVATRA.Model {

[Serializable]
public class tblGoodsType
{
  #region Model
  private string _fgoodstypeid;
  private string _fgoodstypename;
  /// <summary>
  /// Holds another record's fGoodsTypeID; nothing here checks that it exists or that the chain
  /// avoids loops.
  /// </summary>
  private string _fpgoodstypeid;
  private string _fuserid;
  private string _fmero;
  /// <summary>
  /// This is non-nullable, so unset records sort as 0.
  /// </summary>
  private int _fsort;
  private string _fgtlistid;
  private string _fsynclastmodifydate;
  /// <summary>
  /// This is nullable, so a new instance reads null rather than 0, and "never set" can be told
  /// apart from the physically-deleted value 0.
  /// </summary>
  private int? _fsyncrecordstatus;
  private string _fsyncdate;
  private string _fwriteuserid;
  private string _fwriteusername;
  /// <summary>
  /// Write time is a string, stored without parsing or checks.
  /// </summary>
  private string _fwritetime;

  public string fGoodsTypeID
  {
	get{ return _fgoodstypeid; }
	set{ _fgoodstypeid = value; }
  }
  /// <summary>
  /// 名称
  /// </summary>
  public string fGoodsTypeName
  {
	get{ return _fgoodstypename; }
	set{ _fgoodstypename = value; }
  }
  /// <summary>
  /// 父类型ID
  /// </summary>
  public string fPGoodsTypeID
  {
	get{ return _fpgoodstypeid; }
	set{ _fpgoodstypeid = value; }
  }
  /// <summary>
  /// 用户ID
  /// </summary>
  public string fUserID
  {
	get{ return _fuserid; }
	set{ _fuserid = value; }
  }
  /// <summary>
  /// 助记码
  /// </summary>
  public string fMero
  {
	get{ return _fmero; }
	set{ _fmero = value; }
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
  /// 类型列表
  /// </summary>
  public string fGTListID
  {
	get{ return _fgtlistid; }
	set{ _fgtlistid = value; }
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
  public int? fSyncRecordStatus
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
  public string fWriteUserID
  {
	get{ return _fwriteuserid; }
	set{ _fwriteuserid = value; }
  }
  public string fWriteUserName
  {
	get{ return _fwriteusername; }
	set{ _fwriteusername = value; }
  }
  public string fWriteTime
  {
	get{ return _fwritetime; }
	set{ _fwritetime = value; }
  }
  #endregion Model

}
}
