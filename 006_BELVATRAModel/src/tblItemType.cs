/*
 * Carries one item-category record behind pass-through properties: a parent link in fPItemTypID, a
 * list ID, a sort order, a sync status and writer fields. The class stores values and computes
 * nothing.
 */
using System;

namespace BELVATRA.Model {

/// <summary>
/// Every field here, the nullable int included, is of a serializable type, which the attribute
/// requires.
/// </summary>
[Serializable]
public class tblItemType
{
  #region Model
  private string _fitemtypeid;
  private string _fitemtypename;
  /// <summary>
  /// Parent category ID; nothing here checks it against an existing fItemTypeID.
  /// </summary>
  private string _fpitemtypid;
  private string _fmero;
  private string _fitlistid;
  /// <summary>
  /// The sort number is nullable while the sync status below is not. An unsorted category reads
  /// null, but an unset status reads 0, the physically-deleted value.
  /// </summary>
  private int? _fsort;
  private string _fsynclastmodifydate;
  private int _fsyncrecordstatus;
  private string _fsyncdate;
  private string _fwriteuserid;
  private string _fwriteusername;
  /// <summary>
  /// Write time is kept as text, so no date check happens on assignment.
  /// </summary>
  private string _fwritetime;

  public string fItemTypeID
  {
	get{ return _fitemtypeid; }
	set{ _fitemtypeid = value; }
  }
  /// <summary>
  /// 类别名称
  /// </summary>
  public string fItemTypeName
  {
	get{ return _fitemtypename; }
	set{ _fitemtypename = value; }
  }
  /// <summary>
  /// 上级类别ID
  /// </summary>
  public string fPItemTypID
  {
	get{ return _fpitemtypid; }
	set{ _fpitemtypid = value; }
  }
  /// <summary>
  /// 物料编号
  /// </summary>
  public string fMero
  {
	get{ return _fmero; }
	set{ _fmero = value; }
  }
  /// <summary>
  /// 类别列表ID
  /// </summary>
  public string fITListID
  {
	get{ return _fitlistid; }
	set{ _fitlistid = value; }
  }
  /// <summary>
  /// 排序号
  /// </summary>
  public int? fSort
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
