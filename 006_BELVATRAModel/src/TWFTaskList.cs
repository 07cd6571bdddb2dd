/*
 * Holds one task-step record as a plain property bag. Each public property reads or writes its own
 * private field with no checks, defaults or links to the others. Callers fill it and read it back
 * in any order, and the object keeps no other state.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// [Serializable] lets runtime formatters write the private fields directly, so renaming or
	/// retyping a backing field changes the serialized form of stored or transmitted instances.
	/// </summary>
	[Serializable()]
		public class TWFTaskList
		{
		    private string  _fid;

		    /// <summary>
		    ///   系统任务表ID
		    /// </summary>
		    public string fID
		    {
          get{return this._fid;}
          set{this._fid = value;}
		    }
		    private string  _ftasknb;

		    /// <summary>
		    ///   任务编号
		    /// </summary>
		    public string fTaskNb
		    {
          get{return this._ftasknb;}
          set{this._ftasknb = value;}
		    }
		    private string  _fstepnb;

		    /// <summary>
		    ///   步骤编号
		    /// </summary>
		    public string fStepNb
		    {
          get{return this._fstepnb;}
          set{this._fstepnb = value;}
		    }
		    private string  _fuserid;

		    /// <summary>
		    ///   处理人员ID
		    /// </summary>
		    public string fUserId
		    {
          get{return this._fuserid;}
          set{this._fuserid = value;}
		    }
		    private string  _fusername;

		    /// <summary>
		    ///   处理人员姓名
		    /// </summary>
		    public string fUserName
		    {
          get{return this._fusername;}
          set{this._fusername = value;}
		    }
		    /// <summary>
		    /// The time is held as a string, so nothing here parses it or checks its format.
		    /// Ordering or comparing these values depends on how the caller wrote them.
		    /// </summary>
		    private string  _fdealtime;

		    /// <summary>
		    ///   操作时间
		    /// </summary>
		    public string fDealTime
		    {
          get{return this._fdealtime;}
          set{this._fdealtime = value;}
		    }
		    private string  _fdealresult;

		    /// <summary>
		    ///   处理结果
		    /// </summary>
		    public string fDealResult
		    {
          get{return this._fdealresult;}
          set{this._fdealresult = value;}
		    }
		    private string  _fcurrentstepstate;

		    /// <summary>
		    ///   处理状态
		    /// </summary>
		    public string fCurrentStepState
		    {
          get{return this._fcurrentstepstate;}
          set{this._fcurrentstepstate = value;}
		    }
		    /// <summary>
		    /// An int that is 0 on a fresh instance, so rows whose sort number was never set all
		    /// tie at 0.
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
		    /// <summary>
		    /// Starts at 0 on a new object, so an unset record reads as the not-backed-up value
		    /// until a caller assigns it.
		    /// </summary>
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
