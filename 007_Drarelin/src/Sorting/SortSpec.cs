/*
 * Pairs a column index with a WinForms SortOrder and converts the order to and from text using
 * entries from Resources2.StringTable. FormatSortOrder and ParseSortOrder look up the same two
 * entries, so text produced by one is read back by the other when the entry equals its own
 * upper-cased form.
 */
namespace Sorting
{
	internal class SortSpec
	{
		private int index;

		private System.Windows.Forms.SortOrder sortOrder;

		/// <summary>
		/// Index is exposed through a get and set method pair instead of a property, and it is
		/// stored without any range check.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public int GetIndex()
		{
			return index;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[System.Runtime.CompilerServices.SpecialName]
		public void SetIndex(int value)
		{
			index = value;
		}

		/// <summary>
		/// 排序方式。
		/// </summary>
		public System.Windows.Forms.SortOrder SortOrder
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return sortOrder;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				sortOrder = value;
			}
		}

		/// <summary>
		/// 类的构造器。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SortSpec()
		{
		}

		/// <summary>
		/// 类的构造器。
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public SortSpec(int index, System.Windows.Forms.SortOrder sort)
		{
			SetIndex(index);
			SortOrder = sort;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString()
		{
			// The table format string receives the index and the formatted order; an order of None
			// contributes an empty string.
			return string.Format(Resources2.StringTable.rDGeK9mQ9ed(0), GetIndex().ToString(), FormatSortOrder(SortOrder));
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static string FormatSortOrder(System.Windows.Forms.SortOrder sort)
		{
			System.Windows.Forms.SortOrder order = sort;
			switch (order)
			{
				case System.Windows.Forms.SortOrder.Ascending:
				{
					return Resources2.StringTable.rDGeK9mQ9ed(94);
				}
				case System.Windows.Forms.SortOrder.Descending:
				{
					return Resources2.StringTable.rDGeK9mQ9ed(104);
				}
				// SortOrder.None and any undefined value format as an empty string.
				default:
				{
					return "";
				}
			}
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public static System.Windows.Forms.SortOrder ParseSortOrder(string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				// ToUpper uses the current culture, and the upper-cased input must equal the table
				// entry exactly to match.
				string upper = text.ToUpper();
				if (upper == Resources2.StringTable.rDGeK9mQ9ed(94))
				{
					return System.Windows.Forms.SortOrder.Ascending;
				}
				if (upper == Resources2.StringTable.rDGeK9mQ9ed(104))
				{
					return System.Windows.Forms.SortOrder.Descending;
				}
			}
			// Null, empty or unrecognized text yields None rather than an exception.
			return System.Windows.Forms.SortOrder.None;
		}
	}
}
