/*
 * Describes one article category node as plain properties. fPID holds a parent node ID, which lets
 * callers arrange categories as a tree, but this class neither resolves nor checks that link.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// [Serializable] makes runtime formatters write these private fields, so renaming a backing
	/// field changes the serialized shape.
	/// </summary>
	[Serializable()]
		public class tblArticleType
		{
		    private string  _farticletypeid;

		    /// <summary>
		    ///   主键ID
		    /// </summary>
		    public string fArticleTypeID
		    {
          get{return this._farticletypeid;}
          set{this._farticletypeid = value;}
		    }
		    private string  _farticletypename;

		    /// <summary>
		    ///   类型名称
		    /// </summary>
		    public string fArticleTypeName
		    {
          get{return this._farticletypename;}
          set{this._farticletypename = value;}
		    }
		    /// <summary>
		    /// No check ties fPID to an existing node, so code that walks parents relies on the
		    /// data being consistent.
		    /// </summary>
		    private string  _fpid;

		    /// <summary>
		    ///   父节点ID
		    /// </summary>
		    public string fPID
		    {
          get{return this._fpid;}
          set{this._fpid = value;}
		    }
		    /// <summary>
		    /// fSort is 0 on a new instance, so siblings never given a sort number tie.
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
		    private string  _fstate;

		    /// <summary>
		    ///   状态
		    /// </summary>
		    public string fState
		    {
          get{return this._fstate;}
          set{this._fstate = value;}
		    }
		    /// <summary>
		    /// A Y/N flag held as a string: it starts null, and the setter accepts any text.
		    /// </summary>
		    private string  _fisupdate;

		    /// <summary>
		    ///   是否更新(Y/N)
		    /// </summary>
		    public string fIsUpdate
		    {
          get{return this._fisupdate;}
          set{this._fisupdate = value;}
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

		}
}
