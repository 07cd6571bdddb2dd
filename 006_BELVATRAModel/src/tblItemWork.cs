using System;

namespace BELVATRA.Model
{
	/// <summary>
	/// tblItemWork:实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Serializable]
	public class tblItemWork
	{
		/// <summary>
		/// An empty constructor leaves the field defaults in force: decimals at zero and strings at
		/// null.
		/// </summary>
		public tblItemWork()
		{}
        
		#region Model
		private string _fitemworkid;
		private string _fitemid;
		private string _fworktxt;
		private string _funit;
		/// <summary>
		/// Labour amounts get an explicit zero default. The other decimals here are zero anyway,
		/// since that is the default for decimal fields.
		/// </summary>
		private decimal _frgcost=0M;
		private decimal _frg=0M;
		/// <summary>
		/// Each cost part is a pair of unit price and amount: main material, auxiliary material,
		/// material, machinery and designer. No total is computed from these pairs, so the totals
		/// must be kept in step outside this record.
		/// </summary>
		private decimal _fzccost;
		private decimal _fzc;
		private decimal _ffccost;
		private decimal _ffc;
		private decimal _fclcost;
		private decimal _fcl;
		private decimal _fjxcost;
		private decimal _fjx;
		private decimal _fshcost;
		private decimal _fsh;
		/// <summary>
		/// Both price fields carry the same summary text, but they are separate values and neither
		/// is derived from the other.
		/// </summary>
		private decimal _fpricecost;
		private decimal _fprice;
		/// <summary>
		/// Background colour is a plain int. This record does not say how the value maps to a
		/// colour.
		/// </summary>
		private int _fbgcolor;
		private string _fisupdate;
		private int _fsort=0;
		private string _fsynclastmodifydate;
		private int _fsyncrecordstatus=0;
		private string _fsyncdate;
		/// <summary>
		/// 主键
		/// </summary>
		public string fItemWorkID
		{
			set{ _fitemworkid=value;}
			get{return _fitemworkid;}
		}
		/// <summary>
		/// 项目明细表ID
		/// </summary>
		public string fItemID
		{
			set{ _fitemid=value;}
			get{return _fitemid;}
		}
		/// <summary>
		/// 工作内容
		/// </summary>
		public string fWorkTxt
		{
			set{ _fworktxt=value;}
			get{return _fworktxt;}
		}
		/// <summary>
		/// 单位
		/// </summary>
		public string fUnit
		{
			set{ _funit=value;}
			get{return _funit;}
		}
		/// <summary>
		/// 人工单价
		/// </summary>
		public decimal fRGCost
		{
			set{ _frgcost=value;}
			get{return _frgcost;}
		}
		/// <summary>
		/// 人工
		/// </summary>
		public decimal fRG
		{
			set{ _frg=value;}
			get{return _frg;}
		}
		/// <summary>
		/// 主材单价
		/// </summary>
		public decimal fZCCost
		{
			set{ _fzccost=value;}
			get{return _fzccost;}
		}
		/// <summary>
		/// 主材
		/// </summary>
		public decimal fZC
		{
			set{ _fzc=value;}
			get{return _fzc;}
		}
		/// <summary>
		/// 辅材单价
		/// </summary>
		public decimal fFCCost
		{
			set{ _ffccost=value;}
			get{return _ffccost;}
		}
		/// <summary>
		/// 辅材
		/// </summary>
		public decimal fFC
		{
			set{ _ffc=value;}
			get{return _ffc;}
		}
		/// <summary>
		/// 材料单价
		/// </summary>
		public decimal fCLCost
		{
			set{ _fclcost=value;}
			get{return _fclcost;}
		}
		/// <summary>
		/// 材料
		/// </summary>
		public decimal fCL
		{
			set{ _fcl=value;}
			get{return _fcl;}
		}
		/// <summary>
		/// 机械单价
		/// </summary>
		public decimal fJXCost
		{
			set{ _fjxcost=value;}
			get{return _fjxcost;}
		}
		/// <summary>
		/// 机械
		/// </summary>
		public decimal fJX
		{
			set{ _fjx=value;}
			get{return _fjx;}
		}
		/// <summary>
		/// 设计师单价
		/// </summary>
		public decimal fSHCost
		{
			set{ _fshcost=value;}
			get{return _fshcost;}
		}
		/// <summary>
		/// 设计师
		/// </summary>
		public decimal fSH
		{
			set{ _fsh=value;}
			get{return _fsh;}
		}
		/// <summary>
		/// 复合单价
		/// </summary>
		public decimal fPriceCost
		{
			set{ _fpricecost=value;}
			get{return _fpricecost;}
		}
		/// <summary>
		/// 复合单价
		/// </summary>
		public decimal fPrice
		{
			set{ _fprice=value;}
			get{return _fprice;}
		}
		/// <summary>
		/// 背景颜色
		/// </summary>
		public int fBgColor
		{
			set{ _fbgcolor=value;}
			get{return _fbgcolor;}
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
		/// 排序号
		/// </summary>
		public int fSort
		{
			set{ _fsort=value;}
			get{return _fsort;}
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
