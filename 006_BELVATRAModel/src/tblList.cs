/*
 * Represents one entry of a typed lookup list: display name, type number, note, tag slots, a
 * thumbnail image, show and edit flags, sort order, sync status, linked user lists and spare
 * slots. Every property is a straight read or write of its private field. Entries are therefore
 * grouped or filtered by fListTypeNb only in code that uses this class.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// With [Serializable], runtime formatters write the private fields, including the image bytes,
	/// so renaming or retyping a backing field changes the serialized form.
	/// </summary>
	[Serializable()]
		public class tblList
		{
		    private string  _flistid;

		    /// <summary>
		    ///   字典表ID
		    /// </summary>
		    public string fListID
		    {
          get{return this._flistid;}
          set{this._flistid = value;}
		    }
		    private string  _fname;

		    /// <summary>
		    ///   字典表显示名称
		    /// </summary>
		    public string fName
		    {
          get{return this._fname;}
          set{this._fname = value;}
		    }
		    /// <summary>
		    /// The type number groups entries into lists; nothing here checks that it names a known
		    /// type.
		    /// </summary>
		    private string  _flisttypenb;

		    /// <summary>
		    ///   类型编号
		    /// </summary>
		    public string fListTypeNb
		    {
          get{return this._flisttypenb;}
          set{this._flisttypenb = value;}
		    }
		    private string  _ftxt;

		    /// <summary>
		    ///   字典表备注
		    /// </summary>
		    public string fTxt
		    {
          get{return this._ftxt;}
          set{this._ftxt = value;}
		    }
		    /// <summary>
		    /// The three tag slots are free strings. This class gives them no format, and each
		    /// starts null.
		    /// </summary>
		    private string  _ftag;

		    /// <summary>
		    ///   字典表备用1
		    /// </summary>
		    public string fTag
		    {
          get{return this._ftag;}
          set{this._ftag = value;}
		    }
		    private string  _ftag_1;

		    /// <summary>
		    ///   字典表备用2
		    /// </summary>
		    public string fTag_1
		    {
          get{return this._ftag_1;}
          set{this._ftag_1 = value;}
		    }
		    private string  _ftag_2;

		    /// <summary>
		    ///   字典表备用3
		    /// </summary>
		    public string fTag_2
		    {
          get{return this._ftag_2;}
          set{this._ftag_2 = value;}
		    }
		    /// <summary>
		    /// The getter returns the stored array itself, not a copy, so changing bytes in the
		    /// returned array changes this entry's image. A new instance holds null.
		    /// </summary>
		    private byte[]  _fimage;

		    /// <summary>
		    ///   图片(缩略图)
		    /// </summary>
		    public byte[] fImage
		    {
          get{return this._fimage;}
          set{this._fimage = value;}
		    }
		    /// <summary>
		    /// The show, edit and update flags are Y/N strings that start null, and the setters
		    /// accept any text. Callers decide how a null or other value is read.
		    /// </summary>
		    private string  _fisshow;

		    /// <summary>
		    ///   是否显示(Y/N)
		    /// </summary>
		    public string fIsShow
		    {
          get{return this._fisshow;}
          set{this._fisshow = value;}
		    }
		    private string  _fisedit;

		    /// <summary>
		    ///   是否可编辑(Y/N)
		    /// </summary>
		    public string fIsEdit
		    {
          get{return this._fisedit;}
          set{this._fisedit = value;}
		    }
		    private string  _fisupdate;

		    /// <summary>
		    ///   是否更新(Y/N)
		    /// </summary>
		    public string fIsUpdate
		    {
          get{return this._fisupdate;}
          set{this._fisupdate = value;}
		    }
		    /// <summary>
		    /// fSort is 0 on a fresh instance, so entries never given a sort number tie.
		    /// </summary>
		    private int  _fsort;

		    /// <summary>
		    ///   排序号
		    /// </summary>
		    public int fSort
		    {
          get{return this._fsort;}
          set{this._fsort = value;}
		    }
		    private string  _fsynclastmodifydate;

		    /// <summary>
		    ///   最后修改日期
		    /// </summary>
		    public string fSyncLastModifyDate
		    {
          get{return this._fsynclastmodifydate;}
          set{this._fsynclastmodifydate = value;}
		    }
		    private int  _fsyncrecordstatus;

		    /// <summary>
		    ///   Sy状态(0,没有备份,1已备份）
		    /// </summary>
		    public int fSyncRecordStatus
		    {
          get{return this._fsyncrecordstatus;}
          set{this._fsyncrecordstatus = value;}
		    }
		    private string  _fsyncdate;

		    /// <summary>
		    ///   s备份日期
		    /// </summary>
		    public string fSyncDate
		    {
          get{return this._fsyncdate;}
          set{this._fsyncdate = value;}
		    }
		    /// <summary>
		    /// The user name list and user number list below are separate strings, and nothing
		    /// keeps their entries matched by position or count.
		    /// </summary>
		    private string  _fusernamelist;

		    /// <summary>
		    ///   关联客户端用户姓名列表
		    /// </summary>
		    public string fUserNameList
		    {
          get{return this._fusernamelist;}
          set{this._fusernamelist = value;}
		    }
		    private string  _fusernblist;

		    /// <summary>
		    ///   关联客户端用户NB
		    /// </summary>
		    public string fUserNblist
		    {
          get{return this._fusernblist;}
          set{this._fusernblist = value;}
		    }
		    /// <summary>
		    /// The five spare slots take any text and start null; this class gives them no meaning.
		    /// </summary>
		    private string  _fspare1;

		    /// <summary>
		    ///   备用1
		    /// </summary>
		    public string fSpare1
		    {
          get{return this._fspare1;}
          set{this._fspare1 = value;}
		    }
		    private string  _fspare2;

		    /// <summary>
		    ///   备用2
		    /// </summary>
		    public string fSpare2
		    {
          get{return this._fspare2;}
          set{this._fspare2 = value;}
		    }
		    private string  _fspare3;

		    /// <summary>
		    ///   备用3
		    /// </summary>
		    public string fSpare3
		    {
          get{return this._fspare3;}
          set{this._fspare3 = value;}
		    }
		    private string  _fspare4;

		    /// <summary>
		    ///   备用4
		    /// </summary>
		    public string fSpare4
		    {
          get{return this._fspare4;}
          set{this._fspare4 = value;}
		    }
		    private string  _fspare5;

		    /// <summary>
		    ///   备用5
		    /// </summary>
		    public string fSpare5
		    {
          get{return this._fspare5;}
          set{this._fspare5 = value;}
		    }
		}
}
