/*
 * Tracks one purchased goods line within a project. It records links to the project, the project
 * goods item and the supplier; a quantity and a total amount; a current state, a latest state and
 * its time; and a person ID, name and time for each of five handling steps (order, tally, report,
 * ship, receive). Every property reads and writes its field directly with no checks. The class
 * does not advance the state, stamp times or order the steps, so keeping a step's person, time and
 * state consistent is left to whoever updates the record.
 */
using System;

namespace BELVATRA.Model {

[Serializable]
public class tblPrjGoodsBuy
{
  #region Model
  /// <summary>
  /// fID identifies this purchase row and fPrjItemGoodsID points at the project goods item; neither
  /// value is generated here.
  /// </summary>
  private string _fid;
  private string _fprjid;
  private string _fprjitemgoodsid;
  private string _fofferid;
  /// <summary>
  /// Quantity is an int and the total a decimal, and the class does not compute one from the other.
  /// fSumMoney is whatever the caller stored, not a product of fNumber and a unit price.
  /// </summary>
  private int _fnumber;
  private decimal _fsummoney;
  /// <summary>
  /// fState and fLatestState are separate free strings; nothing here derives one from the other or
  /// restricts them to a fixed set of values.
  /// </summary>
  private string _fstate;
  private string _flateststate;
  /// <summary>
  /// Every time in this class, this one and the five step times included, is an unparsed string, so
  /// ordering them relies on their written format.
  /// </summary>
  private string _flateststatetime;
  /// <summary>
  /// Each step keeps the person ID and name separately. The class does not look up the name from
  /// the ID, so the two can drift apart.
  /// </summary>
  private string _fxdpersonid;
  private string _fxdpersonname;
  private string _fxdtime;
  private string _ftjpersonid;
  private string _ftjpersonname;
  private string _ftjtime;
  private string _fbhpersonid;
  private string _fbhpersonname;
  private string _fbhtime;
  private string _ffhpersonid;
  private string _ffhpersonname;
  private string _ffhtime;
  private string _fshpersonid;
  private string _fshpersonname;
  private string _fshtime;
  private string _ftxt;
  private int _fsort;
  /// <summary>
  /// Two spare string fields with no fixed meaning in this class.
  /// </summary>
  private string _ftag1;
  private string _ftag2;
  private string _fsynclastmodifydate;
  /// <summary>
  /// Defaults to 0, the physically-deleted value listed in the property comment.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;

  /// <summary>
  /// 项目采购物品ID
  /// </summary>
  public string fID
  {
	get{ return _fid; }
	set{ _fid = value; }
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
  /// 项目物品ID
  /// </summary>
  public string fPrjItemGoodsID
  {
	get{ return _fprjitemgoodsid; }
	set{ _fprjitemgoodsid = value; }
  }
  /// <summary>
  /// 供应商ID
  /// </summary>
  public string fOfferID
  {
	get{ return _fofferid; }
	set{ _fofferid = value; }
  }
  /// <summary>
  /// 数量
  /// </summary>
  public int fNumber
  {
	get{ return _fnumber; }
	set{ _fnumber = value; }
  }
  /// <summary>
  /// 合计金额
  /// </summary>
  public decimal fSumMoney
  {
	get{ return _fsummoney; }
	set{ _fsummoney = value; }
  }
  /// <summary>
  /// 状态
  /// </summary>
  public string fState
  {
	get{ return _fstate; }
	set{ _fstate = value; }
  }
  /// <summary>
  /// 最近状态
  /// </summary>
  public string fLatestState
  {
	get{ return _flateststate; }
	set{ _flateststate = value; }
  }
  /// <summary>
  /// 最近状态时间
  /// </summary>
  public string fLatestStateTime
  {
	get{ return _flateststatetime; }
	set{ _flateststatetime = value; }
  }
  /// <summary>
  /// 下订人ID
  /// </summary>
  public string fXDPersonID
  {
	get{ return _fxdpersonid; }
	set{ _fxdpersonid = value; }
  }
  /// <summary>
  /// 下订人
  /// </summary>
  public string fXDPersonName
  {
	get{ return _fxdpersonname; }
	set{ _fxdpersonname = value; }
  }
  /// <summary>
  /// 下定时间
  /// </summary>
  public string fXDTime
  {
	get{ return _fxdtime; }
	set{ _fxdtime = value; }
  }
  /// <summary>
  /// 统计人ID
  /// </summary>
  public string fTJPersonID
  {
	get{ return _ftjpersonid; }
	set{ _ftjpersonid = value; }
  }
  /// <summary>
  /// 统计人
  /// </summary>
  public string fTJPersonName
  {
	get{ return _ftjpersonname; }
	set{ _ftjpersonname = value; }
  }
  /// <summary>
  /// 统计日期
  /// </summary>
  public string fTJTime
  {
	get{ return _ftjtime; }
	set{ _ftjtime = value; }
  }
  /// <summary>
  /// 报货人ID
  /// </summary>
  public string fBHPersonID
  {
	get{ return _fbhpersonid; }
	set{ _fbhpersonid = value; }
  }
  /// <summary>
  /// 报货人
  /// </summary>
  public string fBHPersonName
  {
	get{ return _fbhpersonname; }
	set{ _fbhpersonname = value; }
  }
  /// <summary>
  /// 报货日期
  /// </summary>
  public string fBHTime
  {
	get{ return _fbhtime; }
	set{ _fbhtime = value; }
  }
  /// <summary>
  /// 发货人ID
  /// </summary>
  public string fFHPersonID
  {
	get{ return _ffhpersonid; }
	set{ _ffhpersonid = value; }
  }
  /// <summary>
  /// 发货人
  /// </summary>
  public string fFHPersonName
  {
	get{ return _ffhpersonname; }
	set{ _ffhpersonname = value; }
  }
  /// <summary>
  /// 发货日期
  /// </summary>
  public string fFHTime
  {
	get{ return _ffhtime; }
	set{ _ffhtime = value; }
  }
  /// <summary>
  /// 收货人ID
  /// </summary>
  public string fSHPersonID
  {
	get{ return _fshpersonid; }
	set{ _fshpersonid = value; }
  }
  /// <summary>
  /// 收货人
  /// </summary>
  public string fSHPersonName
  {
	get{ return _fshpersonname; }
	set{ _fshpersonname = value; }
  }
  /// <summary>
  /// 收货日期
  /// </summary>
  public string fSHTime
  {
	get{ return _fshtime; }
	set{ _fshtime = value; }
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
  /// 排序号
  /// </summary>
  public int fSort
  {
	get{ return _fsort; }
	set{ _fsort = value; }
  }
  /// <summary>
  /// 备用字段1
  /// </summary>
  public string fTag1
  {
	get{ return _ftag1; }
	set{ _ftag1 = value; }
  }
  /// <summary>
  /// 备用字段2
  /// </summary>
  public string fTag2
  {
	get{ return _ftag2; }
	set{ _ftag2 = value; }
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
