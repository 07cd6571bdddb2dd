using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Drarelin
{
	/// <summary>
	/// 组信息类。用于实现支持分组的查询对象。用于描述分组信息。
	/// </summary>
	public class GroupInfo : IDisposable
	{
		/// <summary>
		/// 初始化 GroupInfo 类的新实例。
		/// </summary>
		public GroupInfo()
		{
			// Ascending matches the DefaultValue attribute, so a designer treats an unchanged
			// value as default and does not persist it.
			this._SortOrder = SortOrder.Ascending;
		}

		private SortOrder _SortOrder;
		private string _Name;
		private string _GroupExpression;

		/// <summary>
		/// 获取或设置组名。
		/// </summary>
		[DefaultValue(null)]
		public string Name
		{
			get { return this._Name; }
			set { this._Name = value; }
		}

		/// <summary>
		/// 获取或设置分组表达式。
		/// </summary>
		[DefaultValue(null)]
		public string GroupExpression
		{
			get { return this._GroupExpression; }
			set { this._GroupExpression = value; }
		}

		/// <summary>
		/// 获取或设置分组字段对于的排序方式。
		/// </summary>
		[DefaultValue(SortOrder.Ascending)]
		public SortOrder SortOrder
		{
			get { return this._SortOrder; }
			set 
			{
				// Assignment is skipped when unchanged. There is no side effect either way.
				if (this._SortOrder != value)
				{
					this._SortOrder = value;
				}
			}
		}

		private bool _IncludeGroupHeader;
		/// <summary>
		/// 获取或设置是否包含组头行。
		/// </summary>
		[DefaultValue(false)]
		public bool IncludeGroupHeader
		{
			get { return this._IncludeGroupHeader; }
			set { this._IncludeGroupHeader = value; }
		}

		private bool _IncludeGroupFooter;
		/// <summary>
		/// 获取或设置是否包含组尾行。
		/// </summary>
		[DefaultValue(false)]
		public bool IncludeGroupFooter
		{
			get { return this._IncludeGroupFooter; }
			set { this._IncludeGroupFooter = value; }
		}

		/// <summary>
		/// 释放由 GroupInfo 使用的所有资源。
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 释放由 GroupInfo 使用的非托管资源,并可以选择是否释放托管资源。
		/// </summary>
		/// <param name="disposing">如果为 true，则释放托管资源和非托管资源；如果为 false，则仅
		/// 释放非托管资源。</param>
		protected virtual void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// 输出查询对象的字符串表示。
		/// </summary>
		/// <returns>查询对象的字符串表示。</returns>
		public override string ToString()
		{
			// A null or empty name gives "分组：" with nothing after it.
			return string.Format("分组：{0}", string.IsNullOrEmpty(this.Name) ? string.Empty : this.Name);
		}

		/// <summary>
		/// 获取当前 GroupInfo 对象的副本。
		/// </summary>
		/// <returns>当前 GroupInfo 对象的副本。</returns>
		public virtual GroupInfo Copy()
		{
			// The copy shares the same string instances, which is harmless since strings are
			// immutable. A derived type must override Copy to copy its own fields.
			GroupInfo groupInfo = new GroupInfo();
			groupInfo.Name = this.Name;
			groupInfo.GroupExpression = this.GroupExpression;
			// Copies the field directly rather than going through the property.
			groupInfo._SortOrder = this._SortOrder;
			groupInfo.IncludeGroupHeader = this.IncludeGroupHeader;
			groupInfo.IncludeGroupFooter = this.IncludeGroupFooter;
			return groupInfo;
		}
	}
}
