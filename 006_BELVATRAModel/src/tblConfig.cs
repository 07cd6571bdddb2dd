/*
 * Holds one client configuration record as plain properties over private fields: client identity,
 * registration and version details, a menu list and sync status. Every setter stores its value
 * unchanged and every getter returns it. The registration strings are therefore neither produced
 * nor verified here; that work lies with whatever fills the object.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// tblConfig:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tblConfig
	{
		/// <summary>
		/// The empty public constructor leaves every string field null and fSyncRecordStatus at 0
		/// until properties are set.
		/// </summary>
		public tblConfig()
		{}
        
		#region Model
		/// <summary>
		/// The fields are grouped ahead of the properties. Under [Serializable] these private names
		/// are what formatters write, so renaming them changes the stored shape.
		/// </summary>
		private string _fcfgid;
		private string _fclientnb;
		private string _fclientname;
		private string _fregtype;
		private string _freqsn;
		private string _fregsn;
		private string _fregdate;
		private string _fupdatetime;
		private string _fproductname;
		private string _fversiontype;
		private string _fversionnum;
		/// <summary>
		/// A Y/N flag kept as text, which starts null and accepts any value.
		/// </summary>
		private string _fisupdate;
		private string _fmero;
		/// <summary>
		/// The menu list is a single string, so any separator between entries is a caller
		/// convention that this class neither splits nor validates.
		/// </summary>
		private string _fmenunblist;
		private string _fsynclastmodifydate;
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		public string fCfgID
		{
			set{ _fcfgid=value;}
			get{return _fcfgid;}
		}
		/// <summary>
		/// 客户端编号NB
		/// </summary>
		public string fClientNb
		{
			set{ _fclientnb=value;}
			get{return _fclientnb;}
		}
		/// <summary>
		/// 客户端名称
		/// </summary>
		public string fClientName
		{
			set{ _fclientname=value;}
			get{return _fclientname;}
		}
		/// <summary>
		/// 注册类型
		/// </summary>
		public string fRegType
		{
			set{ _fregtype=value;}
			get{return _fregtype;}
		}
		/// <summary>
		/// 请求注册SN
		/// </summary>
		public string fReqSN
		{
			set{ _freqsn=value;}
			get{return _freqsn;}
		}
		/// <summary>
		/// 系统注册SN
		/// </summary>
		public string fRegSN
		{
			set{ _fregsn=value;}
			get{return _fregsn;}
		}
		/// <summary>
		/// 注册日期
		/// </summary>
		public string fRegDate
		{
			set{ _fregdate=value;}
			get{return _fregdate;}
		}
		/// <summary>
		/// 更新时间
		/// </summary>
		public string fUpdateTime
		{
			set{ _fupdatetime=value;}
			get{return _fupdatetime;}
		}
		/// <summary>
		/// 产品名称
		/// </summary>
		public string fProductName
		{
			set{ _fproductname=value;}
			get{return _fproductname;}
		}
		/// <summary>
		/// 版本类型
		/// </summary>
		public string fVersionType
		{
			set{ _fversiontype=value;}
			get{return _fversiontype;}
		}
		/// <summary>
		/// 版本编号
		/// </summary>
		public string fVersionNum
		{
			set{ _fversionnum=value;}
			get{return _fversionnum;}
		}
		/// <summary>
		/// 是否更新(Y/N)
		/// </summary>
		public string fIsUpdate
		{
			set{ _fisupdate=value;}
			get{return _fisupdate;}
		}
		/// <summary>
		/// 机器指纹
		/// </summary>
		public string fMero
		{
			set{ _fmero=value;}
			get{return _fmero;}
		}
		/// <summary>
		/// 客户端菜单ID列表
		/// </summary>
		public string fMenuNbList
		{
			set{ _fmenunblist=value;}
			get{return _fmenunblist;}
		}
		/// <summary>
		/// 最后修改日期
		/// </summary>
		public string fSyncLastModifyDate
		{
			set{ _fsynclastmodifydate=value;}
			get{return _fsynclastmodifydate;}
		}
		/// <summary>
		/// Sy状态(0,没有备份,1已备份）
		/// </summary>
		public int fSyncRecordStatus
		{
			set{ _fsyncrecordstatus=value;}
			get{return _fsyncrecordstatus;}
		}
		/// <summary>
		/// s备份日期
		/// </summary>
		public string fSyncDate
		{
			set{ _fsyncdate=value;}
			get{return _fsyncdate;}
		}
		#endregion Model

	}
}
