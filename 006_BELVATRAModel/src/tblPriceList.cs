/*
 * Describes one price-list entry: its name; a calculation type and a price type, each stored as an
 * ID plus a name; a formula string; a default decimal used when the entry is not a calculated
 * column; display and update flags; and sync and writer bookkeeping. The class only stores these
 * values. It neither evaluates fFormula nor chooses between the formula and fDecimal.
 */
using System;

namespace BELVATRA.Model {

[Serializable]
public class tblPriceList
{
  #region Model
  private string _fpricelistid;
  private string _fname;
  private string _fcalctypelistname;
  private string _fcalctypelistid;
  /// <summary>
  /// A decimal holds base-10 values exactly, so an amount like 0.1 is stored without binary
  /// rounding; a new instance starts at 0.
  /// </summary>
  private decimal _fdecimal;
  private string _fpricetypelistid;
  private string _fpricetypelistname;
  /// <summary>
  /// Stored as raw text; nothing here parses it or checks that it is a valid formula.
  /// </summary>
  private string _fformula;
  private string _ftxt;
  /// <summary>
  /// Flag strings, not bool, so any text, and null, is accepted.
  /// </summary>
  private string _fisshow;
  private string _fisupdate;
  private int _fsort;
  private string _ftag;
  /// <summary>
  /// fPriceTypeID sits beside fPriceTypeListID and fPriceTypeListName, and the class does not tie
  /// it to them, so the IDs can hold different values.
  /// </summary>
  private string _fpricetypeid;
  private string _fsynclastmodifydate;
  /// <summary>
  /// A fresh instance holds 0, the value the property comment assigns to physical deletion.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;
  /// <summary>
  /// fMemo and fTxt are both free-text fields, and each is kept independently of the other.
  /// </summary>
  private string _fmemo;
  private string _fwriteuserid;
  private string _fwriteusername;
  private string _fwritetime;

  /// <summary>
  /// 报价ID
  /// </summary>
  public string fPriceListID
  {
	get{ return _fpricelistid; }
	set{ _fpricelistid = value; }
  }
  /// <summary>
  /// 报价名称
  /// </summary>
  public string fName
  {
	get{ return _fname; }
	set{ _fname = value; }
  }
  /// <summary>
  /// 计算类型
  /// </summary>
  public string fCalcTypeListName
  {
	get{ return _fcalctypelistname; }
	set{ _fcalctypelistname = value; }
  }
  /// <summary>
  /// 计算类型ID
  /// </summary>
  public string fCalcTypeListID
  {
	get{ return _fcalctypelistid; }
	set{ _fcalctypelistid = value; }
  }
  /// <summary>
  /// 非计算栏时的默认值
  /// </summary>
  public decimal fDecimal
  {
	get{ return _fdecimal; }
	set{ _fdecimal = value; }
  }
  /// <summary>
  /// 报价类型ID
  /// </summary>
  public string fPriceTypeListID
  {
	get{ return _fpricetypelistid; }
	set{ _fpricetypelistid = value; }
  }
  /// <summary>
  /// 报价类型
  /// </summary>
  public string fPriceTypeListName
  {
	get{ return _fpricetypelistname; }
	set{ _fpricetypelistname = value; }
  }
  /// <summary>
  /// 公式
  /// </summary>
  public string fFormula
  {
	get{ return _fformula; }
	set{ _fformula = value; }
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
  /// 是否显示
  /// </summary>
  public string fIsShow
  {
	get{ return _fisshow; }
	set{ _fisshow = value; }
  }
  /// <summary>
  /// 是否是修改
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
  /// 备用字段
  /// </summary>
  public string fTag
  {
	get{ return _ftag; }
	set{ _ftag = value; }
  }
  /// <summary>
  /// 报价类型
  /// </summary>
  public string fPriceTypeID
  {
	get{ return _fpricetypeid; }
	set{ _fpricetypeid = value; }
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
  /// <summary>
  /// 备注
  /// </summary>
  public string fMemo
  {
	get{ return _fmemo; }
	set{ _fmemo = value; }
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
  /// 写入时间
  /// </summary>
  public string fWriteTime
  {
	get{ return _fwritetime; }
	set{ _fwritetime = value; }
  }
  #endregion Model

}
}
