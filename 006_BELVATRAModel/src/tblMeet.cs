/*
 * Holds one meeting record: title, content and time; place and attendee, each as an ID paired with
 * a display name; who recorded it and who wrote it; a sort number; and sync bookkeeping.
 * Properties pass values straight through, so keeping each ID and its name in step falls to the
 * caller.
 */
using System;

namespace BELVATRA.Model {

/// <summary>
/// The attribute makes all these private fields part of the serialized form, and every one is a
/// string or an int.
/// </summary>
[Serializable]
public class tblMeet
{
  #region Model
  private string _fmeetid;
  private string _ftitle;
  private string _fmeetcontent;
  /// <summary>
  /// Meeting time is a string, so it is not parsed, range-checked or normalised on assignment.
  /// </summary>
  private string _fmeettime;
  private string _fmeetpartid;
  private string _fmeetpart;
  /// <summary>
  /// The class holds a single attendee ID string and a single name string, with no collection type
  /// for several attendees.
  /// </summary>
  private string _fmeetpersonid;
  private string _fmeetpersonname;
  private string _fpersonid;
  private string _fpersonname;
  private string _fwriteuserid;
  private string _fwriteusername;
  private string _fwritetime;
  /// <summary>
  /// The default is 0, so records that never receive a sort number all sort together at 0.
  /// </summary>
  private int _fsort;
  private string _fisupdate;
  private string _fsynclastmodifydate;
  /// <summary>
  /// Starts at 0, the physically-deleted value per the property comment, until a caller sets it.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;

  /// <summary>
  /// 会议ID
  /// </summary>
  public string fMeetID
  {
	get{ return _fmeetid; }
	set{ _fmeetid = value; }
  }
  /// <summary>
  /// 会议主题
  /// </summary>
  public string fTitle
  {
	get{ return _ftitle; }
	set{ _ftitle = value; }
  }
  /// <summary>
  /// 会议内容
  /// </summary>
  public string fMeetContent
  {
	get{ return _fmeetcontent; }
	set{ _fmeetcontent = value; }
  }
  /// <summary>
  /// 会议时间
  /// </summary>
  public string fMeetTime
  {
	get{ return _fmeettime; }
	set{ _fmeettime = value; }
  }
  /// <summary>
  /// 会议地点ID
  /// </summary>
  public string fMeetPartID
  {
	get{ return _fmeetpartid; }
	set{ _fmeetpartid = value; }
  }
  /// <summary>
  /// 会议地点
  /// </summary>
  public string fMeetPart
  {
	get{ return _fmeetpart; }
	set{ _fmeetpart = value; }
  }
  /// <summary>
  /// 会议人ID
  /// </summary>
  public string fMeetPersonID
  {
	get{ return _fmeetpersonid; }
	set{ _fmeetpersonid = value; }
  }
  /// <summary>
  /// 会议人
  /// </summary>
  public string fMeetPersonName
  {
	get{ return _fmeetpersonname; }
	set{ _fmeetpersonname = value; }
  }
  /// <summary>
  /// 记录人ID
  /// </summary>
  public string fPersonID
  {
	get{ return _fpersonid; }
	set{ _fpersonid = value; }
  }
  /// <summary>
  /// 纪录人
  /// </summary>
  public string fPersonName
  {
	get{ return _fpersonname; }
	set{ _fpersonname = value; }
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
  public int fSort
  {
	get{ return _fsort; }
	set{ _fsort = value; }
  }
  /// <summary>
  /// 是否有修改记录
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
