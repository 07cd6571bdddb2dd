/*
 * Holds one menu entry as a flat set of values. Each private field backs one public property whose
 * getter and setter read and write it directly, with no validation, conversion or change tracking.
 * Entries can be linked into a tree through fPID. Each entry carries launch details (fAddress,
 * fTarget, fDllName, fFormName and two parameters), images as both strings and raw bytes, three
 * suffixed skin groups, and sync bookkeeping fields. Nothing here fixes a call order or ties
 * fields together, so any consistency between them is up to the code that fills the object.
 */
using System;

namespace BELVATRA.Model {

/// <summary>
/// The attribute lets runtime serializers write every field, private ones included. All field types
/// used here (string, int, byte[]) are serializable, and any field added later must be too, or
/// serializing the whole object fails.
/// </summary>
[Serializable]
public class TWFMenu
{
  #region Model
  private string _fmenunb;
  private string _fmenuname;
  /// <summary>
  /// Flags like this one are strings rather than bool, so any text is accepted; the class neither
  /// restricts the values nor supplies a default, leaving them null until set.
  /// </summary>
  private string _fissubmenu;
  private string _fisshow;
  private string _fisshowmodule;
  private string _fiscommission;
  private string _faddress;
  private string _ftarget;
  private string _fdllname;
  private string _fformname;
  private string _fparam1;
  private string _fparam2;
  private string _fpid;
  private string _fimagedefault;
  private string _fimageselect;
  private string _ffooterhtml;
  private string _fisupdate;
  /// <summary>
  /// This is a value type, so a new entry sorts as 0 until it is assigned, and entries never given
  /// a sort number all tie at 0.
  /// </summary>
  private int _fsort;
  /// <summary>
  /// Raw image bytes are kept beside the string fields fImageDefault and fImageSelect. The class
  /// does not derive one from the other, so the two can disagree.
  /// </summary>
  private byte[] _fimagedefaultimg;
  private byte[] _fimageselectimg;
  /// <summary>
  /// The 102 group is the only skin group with a background colour; the 103 and 104 groups stop at
  /// the form name.
  /// </summary>
  private string _fskinpid_102;
  private byte[] _fskinimagedefaultimg_102;
  private byte[] _fskinimageselectimg1_102;
  private string _fskindllname_102;
  private string _fskinformname_102;
  private string _fskinbgcolor_102;
  private string _fskinpid_103;
  private byte[] _fskinimagedefaultimg_103;
  private byte[] _fskinimageselectimg1_103;
  private string _fskindllname_103;
  private string _fskinformname_103;
  private string _fskinpid_104;
  private byte[] _fskinimagedefaultimg_104;
  private byte[] _fskinimageselectimg1_104;
  private string _fskindllname_104;
  private string _fskinformname_104;
  private string _fsynclastmodifydate;
  /// <summary>
  /// This defaults to 0, which the property's own comment lists as the physically-deleted state, so
  /// an instance never assigned a status reads as deleted rather than normal.
  /// </summary>
  private int _fsyncrecordstatus;
  private string _fsyncdate;

  /// <summary>
  /// 菜单编码
  /// </summary>
  public string fMenuNb
  {
	// A child entry's fPID holds this code, and nothing here checks that the referenced parent
	// exists or that the chain has no loop.
	get{ return _fmenunb; }
	set{ _fmenunb = value; }
  }
  /// <summary>
  /// 菜单名称
  /// </summary>
  public string fMenuName
  {
	get{ return _fmenuname; }
	set{ _fmenuname = value; }
  }
  /// <summary>
  /// 有无子菜单
  /// </summary>
  public string fIsSubMenu
  {
	get{ return _fissubmenu; }
	set{ _fissubmenu = value; }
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
  /// 是否显示模块
  /// </summary>
  public string fIsShowModule
  {
	get{ return _fisshowmodule; }
	set{ _fisshowmodule = value; }
  }
  /// <summary>
  /// 是否与机型相关
  /// </summary>
  public string fIsCommission
  {
	get{ return _fiscommission; }
	set{ _fiscommission = value; }
  }
  /// <summary>
  /// 目标文件名
  /// </summary>
  public string fAddress
  {
	get{ return _faddress; }
	set{ _faddress = value; }
  }
  /// <summary>
  /// 打开目的文件的属性
  /// </summary>
  public string fTarget
  {
	get{ return _ftarget; }
	set{ _ftarget = value; }
  }
  /// <summary>
  /// 目标文件DLL
  /// </summary>
  public string fDllName
  {
	get{ return _fdllname; }
	set{ _fdllname = value; }
  }
  /// <summary>
  /// 目标文件窗口名
  /// </summary>
  public string fFormName
  {
	get{ return _fformname; }
	set{ _fformname = value; }
  }
  /// <summary>
  /// 目标文件参数1
  /// </summary>
  public string fParam1
  {
	get{ return _fparam1; }
	set{ _fparam1 = value; }
  }
  /// <summary>
  /// 目标文件参数2
  /// </summary>
  public string fParam2
  {
	get{ return _fparam2; }
	set{ _fparam2 = value; }
  }
  /// <summary>
  /// 父菜单编码
  /// </summary>
  public string fPID
  {
	get{ return _fpid; }
	set{ _fpid = value; }
  }
  /// <summary>
  /// 默认图片
  /// </summary>
  public string fImageDefault
  {
	get{ return _fimagedefault; }
	set{ _fimagedefault = value; }
  }
  /// <summary>
  /// 选择时的图片
  /// </summary>
  public string fImageSelect
  {
	get{ return _fimageselect; }
	set{ _fimageselect = value; }
  }
  /// <summary>
  /// 脚注HTML
  /// </summary>
  public string fFooterHtml
  {
	get{ return _ffooterhtml; }
	set{ _ffooterhtml = value; }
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
  /// 默认图片
  /// </summary>
  public byte[] fImageDefaultImg
  {
	// The setter stores the caller's array reference, not a copy, so later changes to that array
	// show through this property, and two entries given the same array share it.
	get{ return _fimagedefaultimg; }
	set{ _fimagedefaultimg = value; }
  }
  /// <summary>
  /// 选择时的图片
  /// </summary>
  public byte[] fImageSelectImg
  {
	get{ return _fimageselectimg; }
	set{ _fimageselectimg = value; }
  }
  /// <summary>
  /// PID
  /// </summary>
  public string fSkinPID_102
  {
	get{ return _fskinpid_102; }
	set{ _fskinpid_102 = value; }
  }
  /// <summary>
  /// 图片
  /// </summary>
  public byte[] fSkinImageDefaultImg_102
  {
	// The same sharing applies to every skin image array, and a null array is stored as-is.
	get{ return _fskinimagedefaultimg_102; }
	set{ _fskinimagedefaultimg_102 = value; }
  }
  /// <summary>
  /// 图片1
  /// </summary>
  public byte[] fSkinImageSelectImg1_102
  {
	get{ return _fskinimageselectimg1_102; }
	set{ _fskinimageselectimg1_102 = value; }
  }
  /// <summary>
  /// DLL
  /// </summary>
  public string fSkinDllName_102
  {
	get{ return _fskindllname_102; }
	set{ _fskindllname_102 = value; }
  }
  /// <summary>
  /// FORM
  /// </summary>
  public string fSkinFormName_102
  {
	get{ return _fskinformname_102; }
	set{ _fskinformname_102 = value; }
  }
  /// <summary>
  /// 背景颜色
  /// </summary>
  public string fSkinBgColor_102
  {
	get{ return _fskinbgcolor_102; }
	set{ _fskinbgcolor_102 = value; }
  }
  /// <summary>
  /// PID
  /// </summary>
  public string fSkinPID_103
  {
	get{ return _fskinpid_103; }
	set{ _fskinpid_103 = value; }
  }
  /// <summary>
  /// 图片
  /// </summary>
  public byte[] fSkinImageDefaultImg_103
  {
	get{ return _fskinimagedefaultimg_103; }
	set{ _fskinimagedefaultimg_103 = value; }
  }
  /// <summary>
  /// 图片1
  /// </summary>
  public byte[] fSkinImageSelectImg1_103
  {
	get{ return _fskinimageselectimg1_103; }
	set{ _fskinimageselectimg1_103 = value; }
  }
  /// <summary>
  /// DLL
  /// </summary>
  public string fSkinDllName_103
  {
	get{ return _fskindllname_103; }
	set{ _fskindllname_103 = value; }
  }
  /// <summary>
  /// FORM
  /// </summary>
  public string fSkinFormName_103
  {
	get{ return _fskinformname_103; }
	set{ _fskinformname_103 = value; }
  }
  /// <summary>
  /// PID
  /// </summary>
  public string fSkinPID_104
  {
	get{ return _fskinpid_104; }
	set{ _fskinpid_104 = value; }
  }
  /// <summary>
  /// 图片
  /// </summary>
  public byte[] fSkinImageDefaultImg_104
  {
	get{ return _fskinimagedefaultimg_104; }
	set{ _fskinimagedefaultimg_104 = value; }
  }
  /// <summary>
  /// 图片1
  /// </summary>
  public byte[] fSkinImageSelectImg1_104
  {
	get{ return _fskinimageselectimg1_104; }
	set{ _fskinimageselectimg1_104 = value; }
  }
  /// <summary>
  /// DLL
  /// </summary>
  public string fSkinDllName_104
  {
	get{ return _fskindllname_104; }
	set{ _fskindllname_104 = value; }
  }
  /// <summary>
  /// FORM
  /// </summary>
  public string fSkinFormName_104
  {
	get{ return _fskinformname_104; }
	set{ _fskinformname_104 = value; }
  }
  /// <summary>
  /// 最后修改日期
  /// </summary>
  public string fSyncLastModifyDate
  {
	// Dates here are plain strings with no parsing, so their format and whether they compare
	// correctly depend entirely on the code that writes them.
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
