/*
 * Saves and restores a column's basic settings through custom serialization. GetObjectData writes
 * a key for each setting but stores null whenever the value equals the default it checks against.
 * The deserializing constructor assigns a field only when the stored value is not null, so skipped
 * settings keep whatever the base constructor gave them. The hide and merge keys are read inside
 * catch blocks that swallow errors, so data without those keys still loads.
 */
using System;
using Drarelin.Library;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;

namespace Drarelin.Serializable
{
	[Serializable]
	public class ColumnSerializable : Column,ISerializable
	{
		public ColumnSerializable():base()
		{
		}

		/// <summary>
		/// Values are assigned to fields and not to properties, so any logic in the property
		/// setters is bypassed during load.
		/// </summary>
		protected ColumnSerializable(SerializationInfo info, StreamingContext context)
			: base()
		{
			#region "基本属性"
			Object objColumnName = info.GetValue("@ColumnName", typeof(Object));
			if (objColumnName != null)
			{
				this.columnName = (string)objColumnName;
			}
			Object objVisible = info.GetValue("@Visible", typeof(Object));
			if (objVisible != null)
			{
				this.visible = (bool)objVisible;
			}
			Object objResizable = info.GetValue("@Resizable", typeof(Object));
			if (objResizable != null)
			{
				this.resizable = (bool)objResizable;
			}
			Object objWidth = info.GetValue("@Width", typeof(Object));
			if (objWidth != null)
			{
				this.width = (int)objWidth;
			}
			Object objSortOrder = info.GetValue("@SortOrder", typeof(Object));
			if (objSortOrder != null)
			{
				this.sortOrder = (SortOrder)objSortOrder;
			}
			Object objCellValueType = info.GetValue("@CellValueType", typeof(Object));
			if (objCellValueType != null)
			{
				this.cellValueType = (ColumnValueType)objCellValueType;
			}
			#endregion
            // GetValue throws when a key is absent, and the empty catch then leaves hideSameItem
            // as the constructor set it.
            try
            {
                Object objHideSameItem = info.GetValue("@HideSameItem", typeof(Object));
                if (objHideSameItem != null)
                {
                    this.hideSameItem = (bool)objHideSameItem;
                }
            }
            catch
            {
            }
            try
            {
                Object objMergeSameItem = info.GetValue("@MergeSameItem", typeof(Object));
                if (objMergeSameItem != null)
                {
                    this.mergeSameItem = (bool)objMergeSameItem;
                }
            }
            catch
            {
            }
		}

		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			#region "基本属性"
			// An empty name is stored as null, so on load the column keeps its constructor name.
			// If the column is later inserted into a collection that has a report, an empty name
			// gets a generated ColumnN name.
			if (string.IsNullOrEmpty(this.ColumnName))
			{
				info.AddValue("@ColumnName", (object)null);
			}
			else
			{
				info.AddValue("@ColumnName", this.ColumnName);
			}
			// Visible and Resizable are written only when false. A hidden column stores false, and
			// a visible one stores null, which is not assigned on load.
			if (this.Visible)
			{
				info.AddValue("@Visible", (object)null);
			}
			else
			{
				info.AddValue("@Visible", this.Visible);
			}
			if (this.Resizable)
			{
				info.AddValue("@Resizable", (object)null);
			}
			else
			{
				info.AddValue("@Resizable", this.Resizable);
			}
			// A width of 120 is stored as 120. A width of 100 is stored as null and is left
			// unassigned when loaded.
			if (this.Width == 100)
			{
				info.AddValue("@Width", (object)null);
			}
			else
			{
				info.AddValue("@Width", this.Width);
			}
			if (this.SortOrder == SortOrder.None)
			{
				info.AddValue("@SortOrder", (object)null);
			}
			else
			{
				info.AddValue("@SortOrder", this.SortOrder);
			}
			if (this.CellValueType == ColumnValueType.Text)
			{
				info.AddValue("@CellValueType", (object)null);
			}
			else
			{
				info.AddValue("@CellValueType", this.CellValueType);
			}
			if (this.HideSameItem == false)
			{
				info.AddValue("@HideSameItem", (object)null);
			}
			else
			{
				info.AddValue("@HideSameItem", this.HideSameItem);
			}
			if (this.mergeSameItem == false)
			{
				info.AddValue("@MergeSameItem", (object)null);
			}
			else
			{
				info.AddValue("@MergeSameItem", this.mergeSameItem);
			}
			#endregion
		}

		/// <summary>
		/// Left appears only in this display text and is not among the serialized values.
		/// </summary>
		public override string ToString()
		{
			return "{列名："+this.ColumnName+"，位置："+this.Left.ToString()+"，宽度："+this.Width.ToString()+"}";
		}
	}
}
