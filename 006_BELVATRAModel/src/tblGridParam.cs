/*
 * Holds one saved grid layout record that ties a grid number and a user ID to a column-width
 * string, plus sync status. Every property just stores and returns its field.
 */
using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// tblGridParam:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tblGridParam
	{
		public tblGridParam()
		{}
		#region Model
		private string _fgridnb;
		private string _fuserid;
		/// <summary>
		/// The widths arrive as one string. Splitting it into per-column numbers, and handling a
		/// null or short list, is left to the caller.
		/// </summary>
		private string _fcolumnwidthlist;
		private string _fsynclastmodifydate;
		private int _fsyncrecordstatus;
		private string _fsyncdate;
		/// <summary>
		/// GridNB
		/// </summary>
		public string fGridNb
		{
			set{ _fgridnb=value;}
			get{return _fgridnb;}
		}
		/// <summary>
		/// 用户ID
		/// </summary>
		public string fUserID
		{
			set{ _fuserid=value;}
			get{return _fuserid;}
		}
		/// <summary>
		/// 列宽列表
		/// </summary>
		public string fColumnWidthList
		{
			set{ _fcolumnwidthlist=value;}
			get{return _fcolumnwidthlist;}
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
