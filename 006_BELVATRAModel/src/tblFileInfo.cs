/*
 * Describes one stored file or link entry: its name, location, type, upload details, owning
 * folder, sync status and spare text slots. Each property passes straight through to a private
 * field. Creating an instance touches no file system, and no value is checked against the others.
 * Callers interpret fFileURL and the type numbers as they need.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// With [Serializable], runtime formatters write these private fields, so renaming or retyping
	/// one changes the serialized form of saved instances.
	/// </summary>
	[Serializable()]
		public class tblFileInfo
		{
		    private string  _ffileid;

		    /// <summary>
		    ///   主键
		    /// </summary>
		    public string fFileID
		    {
          get{return this._ffileid;}
          set{this._ffileid = value;}
		    }
		    private string  _ffilename;

		    /// <summary>
		    ///   文件名称
		    /// </summary>
		    public string fFileName
		    {
          get{return this._ffilename;}
          set{this._ffilename = value;}
		    }
		    /// <summary>
		    /// Only a string is stored here; nothing resolves or opens the path, or checks that it
		    /// exists.
		    /// </summary>
		    private string  _ffileurl;

		    /// <summary>
		    ///   文件路径
		    /// </summary>
		    public string fFileURL
		    {
          get{return this._ffileurl;}
          set{this._ffileurl = value;}
		    }
		    /// <summary>
		    /// There are two separate int type fields, fFileType here and ftype further down. Both
		    /// start at 0, and this class does not keep them in step.
		    /// </summary>
		    private int  _ffiletype;

		    /// <summary>
		    ///   文件类型
		    /// </summary>
		    public int fFileType
		    {
          get{return this._ffiletype;}
          set{this._ffiletype = value;}
		    }
		    /// <summary>
		    /// The upload date is a string, so its format is set by the caller.
		    /// </summary>
		    private string  _ffileupdata;

		    /// <summary>
		    ///   文件上传日期
		    /// </summary>
		    public string fFileUpData
		    {
          get{return this._ffileupdata;}
          set{this._ffileupdata = value;}
		    }
		    private string  _ffileuppersonid;

		    /// <summary>
		    ///   上传人ID
		    /// </summary>
		    public string fFileUpPersonID
		    {
          get{return this._ffileuppersonid;}
          set{this._ffileuppersonid = value;}
		    }
		    private string  _ffileuppersonname;

		    /// <summary>
		    ///   上传人名称
		    /// </summary>
		    public string fFileUpPersonName
		    {
          get{return this._ffileuppersonname;}
          set{this._ffileuppersonname = value;}
		    }
		    private string  _ffolderid;

		    /// <summary>
		    ///   文件夹ID
		    /// </summary>
		    public string fFolderID
		    {
          get{return this._ffolderid;}
          set{this._ffolderid = value;}
		    }
		    /// <summary>
		    /// The folder name sits beside fFolderID but is not looked up from it. Each of the two
		    /// changes only when it is assigned.
		    /// </summary>
		    private string  _ffoldername;

		    public string fFolderNAme
		    {
          get{return this._ffoldername;}
          set{this._ffoldername = value;}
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
		    /// A new instance reads 0 here, the first of the two values its comment lists, until a
		    /// caller assigns otherwise. Any other int is also accepted.
		    /// </summary>
		    private int  _ftype;

		    /// <summary>
		    ///   0　文件;1　链接
		    /// </summary>
		    public int ftype
		    {
          get{return this._ftype;}
          set{this._ftype = value;}
		    }
		    /// <summary>
		    /// The five spare slots are plain strings with no meaning assigned in this class, and
		    /// each starts null.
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
