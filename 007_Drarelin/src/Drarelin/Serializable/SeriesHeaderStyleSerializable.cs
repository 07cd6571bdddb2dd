/*
 * Saves and restores a series header style's four gradient colors and its ribbon background scale
 * through custom serialization. GetObjectData always writes all five values, including defaults.
 * The deserializing constructor assigns each value that is not null through its property setter,
 * so any setter logic runs during load.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;

namespace Drarelin.Serializable
{
	/// <summary>
	/// 系列表头样式类。用于表示系列表头样式。
	/// </summary>
	[Serializable]
	public class SeriesHeaderStyleSerializable : SeriesHeaderStyle, ISerializable
	{
		/// <summary>
		/// 初始化 SeriesHeaderStyleSerializable 类的新实例。
		/// </summary>
		public SeriesHeaderStyleSerializable()
		{
		}

		/// <summary>
		/// 初始化 SeriesHeaderStyleSerializable 类的新实例。
		/// </summary>
		protected SeriesHeaderStyleSerializable(SerializationInfo info, StreamingContext context)
		{
			// GetValue throws for a missing key, so data lacking any of these five entries fails
			// to load. The null checks only skip entries that are stored as null.
			Object objTopBegin = info.GetValue("@TopBegin", typeof(Object));
			if (objTopBegin != null)
			{
				this.TopBegin = (Color)objTopBegin;
			}
			Object objTopEnd = info.GetValue("@TopEnd", typeof(Object));
			if (objTopEnd != null)
			{
				this.TopEnd = (Color)objTopEnd;
			}
			Object objBottomBegin = info.GetValue("@BottomBegin", typeof(Object));
			if (objBottomBegin != null)
			{
				this.BottomBegin = (Color)objBottomBegin;
			}
			Object objBottomEnd = info.GetValue("@BottomEnd", typeof(Object));
			if (objBottomEnd != null)
			{
				this.BottomEnd = (Color)objBottomEnd;
			}
			Object objRibbonBackGroundScale = info.GetValue("@RibbonBackGroundScale", typeof(Object));
			if (objRibbonBackGroundScale != null)
			{
				this.RibbonBackGroundScale = (float)objRibbonBackGroundScale;
			}
		}

		/// <summary>
		/// 返回用来序列化 SeriesHeaderStyleSerializable 对象的 SerializationInfo。
		/// </summary>
		/// <param name="info">要填充数据的 SerializationInfo。</param>
		/// <param name="context">此序列化的目标。</param>
		[SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The object casts select the AddValue(string, object) overload, and the colors come
			// back as boxed Color values that the constructor unboxes.
			info.AddValue("@TopBegin", (object)this.TopBegin);
			info.AddValue("@TopEnd", (object)this.TopEnd);
			info.AddValue("@BottomBegin", (object)this.BottomBegin);
			info.AddValue("@BottomEnd", (object)this.BottomEnd);
			// The value is stored as a float, which matches the (float) unboxing cast on load. Any
			// other numeric type would make that cast throw.
			info.AddValue("@RibbonBackGroundScale", this.RibbonBackGroundScale);
		}

		/// <summary>
		/// 返回当前样式对象的文本表示。
		/// </summary>
		/// <returns>当前样式对象的文本表示。</returns>
		public override string ToString()
		{
			return "Series header style for BeginTopColor: " + this.TopBegin.ToString() +
					". EndTopColor: " + this.TopEnd.ToString() +
					". BeginBottomColor: " + this.BottomBegin.ToString() +
					". EndBottomColor: " + this.BottomEnd.ToString() + ".";
		}
	}
}
