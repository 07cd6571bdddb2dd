using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Forms;
using System.Security;
using System.Security.Permissions;

namespace Drarelin
{
	/// <summary>
	/// 列的集合类。暴露的方法与 IList 接口相同。
	/// </summary>
	public class ColumnCollection : Collection<Column>,IDisposable
	{
		/// <summary>
		/// Columns added while this is null are not renamed or checked for duplicate names.
		/// </summary>
		private ReportBase _ContextReport;
		/// <summary>
		/// 获取或设置相关联的 ReportBase 组件。
		/// </summary>
		[Description("获取或设置相关联的 ReportBase 组件。")]
		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public ReportBase ContextReport
		{
			get { return this._ContextReport; }
			set { this._ContextReport = value; }
		}

		/// <summary>
		/// 初始化 ColumnCollection 类的新实例。
		/// </summary>
		public ColumnCollection()
		{ }

		/// <summary>
		/// 初始化 ColumnCollection 类的新实例。
		/// </summary>
		/// <param name="report">操作的查询对象。</param>
		public ColumnCollection(ReportBase report)
			: this()
		{
			this.ContextReport = report;
		}

		/// <summary>
		/// 释放由 Collection 使用的资源。
		/// </summary>
		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 释放 Collection 使用的非托管资源。
		/// </summary>
		/// <param name="disposing">如果为 true，则释放托管资源和非托管资源；如果为 false，则仅
		/// 释放非托管资源。</param>
		protected virtual void Dispose(bool disposing)
		{
			// The columns are disposed before Clear, and ContextReport is dropped so the report is
			// no longer referenced.
			if (disposing)
			{
				for (int i = 0; i < this.Count; i++)
				{
					this[i].Dispose();
				}
				this.Clear();
				if (this.ContextReport != null)
				{
					this.ContextReport = null;
				}
			}
		}

		/// <summary>
		/// 将指定的列添加到 ColumnCollection 集合中。
		/// </summary>
		/// <param name="columns">要添加的列。</param>
		public void AddRange(params Column[] columns)
		{
			this.InsertRange(this.Count, columns);
		}

		/// <summary>
		/// 指定的列在 ColumnCollection 的指定位置上插入列集合中。
		/// </summary>
		/// <param name="index">新元素应插入位置的从零开始的索引。</param>
		/// <param name="columns">要插入的列。</param>
		public void InsertRange(int index, params Column[] columns)
		{
			// An empty array leaves the collection unchanged.
			if (columns.Length == 0)
			{
				return;
			}

			// Every column is checked before any is inserted. One rejected column (null or a
			// duplicate name) cancels the whole range. Unnamed columns are named on insertion.
			for (int i = 0; i < columns.Length; i++)
			{
				if (columns[i] == null || (!string.IsNullOrEmpty(columns[i].ColumnName) && !this.ProcessAnInsertedColumn(columns[i])))
				{
					return;
				}
			}

			int curIndex = index;
			foreach (Column column in columns)
			{
				this.InsertItem(curIndex, column);
				curIndex++;
			}
		}

		/// <summary>
		/// 从集合中移除所有元素。
		/// </summary>
		protected override void ClearItems()
		{
			//清除集合元素之前，释放这些元素占用的资源。
			foreach (Column column in this)
			{
				if (column != null)
				{
					column.Dispose();
				}
			}
			base.ClearItems();
		}

		/// <summary>
		/// 将元素插入 ColumnCollection 中指定的索引处。
		/// </summary>
		/// <param name="index">应插入 value 的从零开始的索引。</param>
		/// <param name="col">要插入的列。</param>
		protected override void InsertItem(int index, Column col)
		{
			// A null column or one whose name already exists is not added. No exception is thrown;
			// only the message box shows.
			if (this.ProcessAnInsertedColumn(col))
			{
				base.InsertItem(index, col);
			}
		}

		/// <summary>
		/// 移除集合的指定索引处的元素。
		/// </summary>
		/// <param name="index">从零开始的索引，指定要移除的元素。</param>
		protected override void RemoveItem(int index)
		{
			//释放元素占用的资源。
			this[index].Dispose();
			// The column is disposed before removal. Use RemoveAt_NotDispose when the column is to
			// be reused elsewhere.
			base.RemoveItem(index);
		}

		/// <summary>
		/// 从 ColumnCollection 中移除特定对象的第一个匹配项,而不释放相应的资源
		/// </summary>
		/// <param name="item">要从 ColumnCollection 中移除的对象。
		/// 对于引用类型，该值可以为空引用（在 Visual Basic 中为 Nothing）。</param>
		/// <returns>如果成功移除 item，则为 true；否则为 false。如果在原始 ColumnCollection 中没有找到 item，此方法也会返回 false。</returns>
		public bool Remove_NotDispose(Column item)
		{
			int index = this.IndexOf(item);
			if (index < 0)
			{
				return false;
			}
			this.RemoveAt_NotDispose(index);

			return true;
		}

		/// <summary>
		/// 移除 ColumnCollection 的指定索引处的元素,而不释放相应的资源
		/// </summary>
		/// <param name="index">从零开始的索引，指定要移除的元素。</param>
		public void RemoveAt_NotDispose(int index)
		{
			// Calls the base directly, bypassing the overridden RemoveItem and its Dispose.
			base.RemoveItem(index);
		}

		/// <summary>
		/// 从 ColumnCollection 中移除所有元素，而不释放相应的资源
		/// </summary>
		public void Clear_NotDispose()
		{
			// Bypasses ClearItems, so the columns stay usable after removal.
			base.ClearItems();
		}

		/// <summary>
		/// 取指定列的左边列。如果是第一列它会是空引用。
		/// </summary>
		/// <param name="col">基础列。</param>
		/// <returns>指定列的左边列。</returns>
		public virtual Column GetPriorColumn(Column col)
		{
			// A column that is absent or first gives an index below zero, so the result is null.
			int index = this.IndexOf(col) - 1;
			return index < 0 || index >= this.Count ? null : this[index];
		}

		/// <summary>
		/// 取指定列的右边列。如果是最后一列它会是空引用。
		/// </summary>
		/// <param name="col">基础列。</param>
		/// <returns>指定列的右边列。</returns>
		public virtual Column GetNextColumn(Column col)
		{
			int index = this.IndexOf(col) + 1;
			return index < 0 || index >= this.Count ? null : this[index];
		}

		/// <summary>
		/// 取指定列的左边可见列。如果是第一列它会是空引用。
		/// </summary>
		/// <param name="col">基础列。</param>
		/// <returns>指定列的左边可见列。</returns>
		public virtual Column GetPriorVisibleColumn(Column col)
		{
			// An absent column returns null. The start column itself is never returned, even when
			// visible.
			int index = this.IndexOf(col);
			if (index < 0 || index >= this.Count)
			{
				return null;
			}
			int i = index;
			do
			{
				i--;
				if (i < 0)
				{
					break;
				}
				else
				{
					Column findedColumn = this[i];
					if (findedColumn.Visible)
					{
						return findedColumn;
					}
				}
			} while (true);
			return null;
		}

		/// <summary>
		/// 取指定列的右边可见列。如果是最后一列它会是空引用。
		/// </summary>
		/// <param name="col">基础列。</param>
		/// <returns>指定列的右边可见列。</returns>
		public virtual Column GetNextVisibleColumn(Column col)
		{
			int index = this.IndexOf(col);
			if (index < 0 || index >= this.Count)
			{
				return null;
			}
			// Walks rightwards past hidden columns. Null when none is visible to the right.
			int i = index;
			do
			{
				i++;
				if (i >= this.Count)
				{
					break;
				}
				else
				{
					Column findedColumn = this[i];
					if (findedColumn.Visible)
					{
						return findedColumn;
					}
				}
			} while (true);
			return null;
		}

		/// <summary>
		/// 处理一个的插入列。
		/// </summary>
		/// <param name="col">要插入的列。</param>
		/// <returns>如果是允许插入返回 true，否则返回 false。</returns>
		private bool ProcessAnInsertedColumn(Column col)
		{
			// Without a ContextReport, any non-null column is accepted as is.
			if (col == null)
			{
				return false;
			}
			if (this.ContextReport != null)
			{
				col.ContextReport = this.ContextReport;
				if (string.IsNullOrEmpty(col.ColumnName))
				{
					col.columnName = this.GetValidColumnName();
				}
				else
				{
					string errMsg = string.Empty;
					for (int i = 0; i < this.ContextReport.Columns.Count; i++)
					{
						// Each pass also refreshes Fixed: only the first ResolveFixedColumnCount()
						// columns are marked fixed.
						this.ContextReport.Columns[i].Fixed = i < this.ContextReport.ResolveFixedColumnCount();
						// Comparison is case-sensitive, so "Column1" and "column1" count as
						// different names.
						if (string.Compare(col.ColumnName, this.ContextReport.Columns[i].ColumnName) == 0)
						{
							errMsg += "，" + col.ColumnName + "已存在";
						}
					}
					if (!string.IsNullOrEmpty(errMsg))
					{
						MessageBox.Show("引用“" + col.ColumnName + "”列不成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
			}

			return true;
		}

		/// <summary>
		/// 获取一个有效的表名。
		/// </summary>
		/// <returns>一个有效的表名。</returns>
		private string GetValidColumnName()
		{
			string resultName;
			bool isExist = false;
			for (int i = 0; i < this.ContextReport.Columns.Count; i++)
			{
				// Returns the lowest free "ColumnN". With Column1 and Column3 present, this gives
				// Column2. With Column1 and Column2, the loop finds none free and falls through to
				// Column3.
				resultName = "Column" + (i+1).ToString();
				isExist = false;
				foreach (Column col in this.ContextReport.Columns)
				{
					if (string.Compare(resultName, col.ColumnName) == 0)
					{
						isExist = true;
						break;
					}
				}
				if (!isExist)
				{
					return resultName;
				}
			}
			return "Column" + (this.ContextReport.Columns.Count+1).ToString();
		}
	}
}
