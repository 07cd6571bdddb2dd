/*
 * Holds the colors, split ratio and size used to draw a series header with a two-part gradient
 * background, and tells an attached ReportBase when any of them changes. Each setter compares the
 * new value with the stored one. Only on a change does it call the report's qv5rYIshtt with a
 * looked-up string and a flag: false for the four colors and the scale, true for Height and Width.
 * Constructors write fields directly, so they send no notice. Copy and ToString read the same
 * fields, and Dispose only drops the report link.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Drarelin.Library.Drawing;

namespace Drarelin
{
	/// <summary>
	/// 序列标题显示样式。
	/// </summary>
	public class SeriesHeaderStyle : IDisposable
	{
		#region -- Private Fields --

		/// <summary>
		/// The four gradient stops start at the values given in the DefaultValue attributes;
		/// topBegin and bottomEnd share 224, 235, 248.
		/// </summary>
		private Color topBegin;

		private Color topEnd;

		private Color bottomBegin;

		private Color bottomEnd;

		/// <summary>
		/// Split ratio between the upper and lower parts of the background, initialized from
		/// SystemInformation.RibbonBackGroundScale rather than from a literal.
		/// </summary>
		private float ribbonBackGroundScale;

		private int height;

		private int width;

		/// <summary>
		/// Report that is notified of style changes; while it is null, setters store values without
		/// notifying anyone.
		/// </summary>
		private ReportBase contextReport;

		#endregion

		#region -- Public Properties --

		/// <summary>
		/// 获取或设置相关联的 ReportBase 组件。
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("获取或设置相关联的 ReportBase 组件。")]
		public ReportBase ContextReport
		{
			get
			{
				return contextReport;
			}
			set
			{
				contextReport = value;
			}
		}

		/// <summary>
		/// Ribbon背景上部分开始颜色。
		/// </summary>
		[DefaultValue(typeof(Color), "224, 235, 248")]
		[Description("Ribbon背景上部分开始颜色。")]
		public Color TopBegin
		{
			get
			{
				return topBegin;
			}
			set
			{
				// Setting an equal color does nothing, so the report is not notified for unchanged
				// values.
				if (!topBegin.Equals(value))
				{
					topBegin = value;
					if (ContextReport != null)
					{
						// Color changes pass false as the second argument, while Height and Width
						// pass true.
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(116), false);
					}
				}
			}
		}

		/// <summary>
		/// Ribbon背景上部分结束颜色。
		/// </summary>
		[DefaultValue(typeof(Color), "205, 222, 244")]
		[Description("Ribbon背景上部分结束颜色。")]
		public Color TopEnd
		{
			get
			{
				return topEnd;
			}
			set
			{
				if (!topEnd.Equals(value))
				{
					topEnd = value;
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(172), false);
					}
				}
			}
		}

		/// <summary>
		/// Ribbon背景下部分开始颜色。
		/// </summary>
		[DefaultValue(typeof(Color), "193, 216, 243")]
		[Description("Ribbon背景下部分开始颜色。")]
		public Color BottomBegin
		{
			get
			{
				return bottomBegin;
			}
			set
			{
				if (!bottomBegin.Equals(value))
				{
					bottomBegin = value;
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(224), false);
					}
				}
			}
		}

		/// <summary>
		/// Ribbon背景下部分结束颜色。
		/// </summary>
		[DefaultValue(typeof(Color), "224, 235, 248")]
		[Description("Ribbon背景下部分结束颜色。")]
		public Color BottomEnd
		{
			get
			{
				return bottomEnd;
			}
			set
			{
				if (!bottomEnd.Equals(value))
				{
					bottomEnd = value;
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(286), false);
					}
				}
			}
		}

		/// <summary>
		/// Ribbon背景上下部分的比例。
		/// </summary>
		[DefaultValue(0.36f)]
		[Description("Ribbon背景上下部分的比例。")]
		public float RibbonBackGroundScale
		{
			get
			{
				return ribbonBackGroundScale;
			}
			set
			{
				// Exact float comparison: any different value, however small the difference,
				// triggers a notification, and no range check is applied.
				if (ribbonBackGroundScale != value)
				{
					ribbonBackGroundScale = value;
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(344), false);
					}
				}
			}
		}

		/// <summary>
		/// 序列标题的高度。
		/// </summary>
		[Description("序列标题的高度。")]
		[DefaultValue(28)]
		public int Height
		{
			get
			{
				return height;
			}
			set
			{
				if (height != value)
				{
					height = value;
					// Zero or negative heights fall back to 28. The change test runs before this,
					// so with height at 28, setting 0 stores 0, restores 28 and still notifies the
					// report.
					if (height <= 0)
					{
						height = 28;
					}
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(426), true);
					}
				}
			}
		}

		/// <summary>
		/// 序列标题宽度。
		/// </summary>
		[Description("序列标题宽度。")]
		[DefaultValue(40)]
		public int Width
		{
			get
			{
				return width;
			}
			set
			{
				if (width != value)
				{
					width = value;
					// Non-positive widths fall back to 40; for example, setting -5 leaves width at
					// 40.
					if (width <= 0)
					{
						width = 40;
					}
					if (ContextReport != null)
					{
						ContextReport.qv5rYIshtt(StringPool.StringLookup.rDGeK9mQ9ed(478), true);
					}
				}
			}
		}

		#endregion

		#region -- Constructor --

		/// <summary>
		/// 类的构造器。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SeriesHeaderStyle()
		{
			topBegin = Color.FromArgb(224, 235, 248);
			topEnd = Color.FromArgb(205, 222, 244);
			bottomBegin = Color.FromArgb(193, 216, 243);
			bottomEnd = Color.FromArgb(224, 235, 248);
			ribbonBackGroundScale = SystemInformation.RibbonBackGroundScale;
			height = 28;
			width = 40;
		}

		/// <summary>
		/// 类的构造器。
		/// </summary>
		/// <param name="rpt">核心ReportBase对象。</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SeriesHeaderStyle(ReportBase rpt)
		{
			topBegin = Color.FromArgb(224, 235, 248);
			topEnd = Color.FromArgb(205, 222, 244);
			bottomBegin = Color.FromArgb(193, 216, 243);
			bottomEnd = Color.FromArgb(224, 235, 248);
			ribbonBackGroundScale = SystemInformation.RibbonBackGroundScale;
			height = 28;
			width = 40;
			// Assigning through the property only stores the reference, so no notification happens
			// during construction.
			ContextReport = rpt;
		}

		/// <summary>
		/// 类的构造器。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SeriesHeaderStyle(ReportBase rpt, Color color1, Color color2, Color color3, Color color4)
		{
			topBegin = Color.FromArgb(224, 235, 248);
			topEnd = Color.FromArgb(205, 222, 244);
			bottomBegin = Color.FromArgb(193, 216, 243);
			bottomEnd = Color.FromArgb(224, 235, 248);
			ribbonBackGroundScale = SystemInformation.RibbonBackGroundScale;
			height = 28;
			width = 40;
			ContextReport = rpt;
			// The caller's colors overwrite the defaults set just above, while Height, Width and
			// the scale keep their defaults.
			topBegin = color1;
			topEnd = color2;
			bottomBegin = color3;
			bottomEnd = color4;
		}

		#endregion

		#region -- Dispose --

		/// <summary>
		/// 释放占用的资源。
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// 释放占用的资源，指定是否释放有关资源。
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			// Only the report reference is released; the ReportBase itself is not disposed here.
			if (disposing && (ContextReport != null))
			{
				ContextReport = null;
			}
		}

		#endregion

		#region -- Override --

		/// <summary>
		/// 重写基类ToString方法。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// Builds text from the R, G and B components of TopBegin, TopEnd, BottomBegin and
			// BottomEnd, plus the scale, joined by looked-up separator strings; alpha, Height and
			// Width are left out.
			return string.Concat(new string[]
			{
				StringPool.StringLookup.rDGeK9mQ9ed(528),
				TopBegin.R.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				TopBegin.G.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				TopBegin.B.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(588),
				TopEnd.R.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				TopEnd.G.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				TopEnd.B.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(612),
				BottomBegin.R.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				BottomBegin.G.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				BottomBegin.B.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(646),
				BottomEnd.R.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				BottomEnd.G.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(582),
				BottomEnd.B.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(676),
				RibbonBackGroundScale.ToString(),
				StringPool.StringLookup.rDGeK9mQ9ed(728)
			});
		}
		 
		#endregion

		#region -- Public Methods --

		/// <summary>
		/// 复制成一个新的Header Style.
		/// </summary>
		/// <returns>新的Header Style</returns>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual SeriesHeaderStyle Copy()
		{
			// Uses the parameterless constructor, so the copy gets every value field but no
			// ContextReport, and changes on the copy reach no report until one is assigned.
			return new SeriesHeaderStyle
			{
				topBegin = topBegin,
				topEnd = topEnd,
				bottomBegin = bottomBegin,
				bottomEnd = bottomEnd,
				ribbonBackGroundScale = ribbonBackGroundScale,
				height = height,
				width = width
			};
		}
		#endregion
	}
}
