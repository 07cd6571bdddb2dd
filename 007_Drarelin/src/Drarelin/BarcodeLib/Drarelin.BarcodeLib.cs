/*
 * Holds the display options for a barcode: its orientation, whether and where its text label
 * appears, the barcode's alignment, and a LabelInputSpace flag. Each option is a property backed
 * by a private field, and its attributes show it in the property grid under the Report category
 * with a declared default. The constructor sets orientation, label visibility and label position.
 * Copy clones all five values into a new instance, and ToString joins pooled string fragments with
 * the current values. Dispose follows the standard pattern and has an empty overridable hook.
 */
using System;

using System.ComponentModel;
using System.Windows.Forms;

namespace Drarelin.BarcodeLib
{
	public class BarcodeStyle : IDisposable
	{
		[Description("获取或设置一个值，该值表示横向或竖向显示条形码。")]
		[DefaultValue(true)]
		[Category("Report")]
		[Drarelin.Designer.ReportBrowerable]
		public bool Landscape 
		{
			// NoInlining on every accessor and method keeps each one a real call, so the JIT never
			// inlines it into the caller.
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return landscape;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				landscape = value;
			}
		}
		
		private bool landscape;
		
		
		
		
		[Category("Report")]
		[Drarelin.Designer.ReportBrowerable]
		[Description("获取或设置一个值，该值表示条形码文本是否显示。")]
		[DefaultValue(true)]
		public bool IncludeLabel 
		{
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return includeLabel;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				includeLabel = value;
			}
		}
		
		private bool includeLabel;
		
		
		
		
		[Description("获取或设置条形码文本的位置。")]
		[Category("Report")]
		[DefaultValue(LabelPositions.BottomCenter)]
		[Drarelin.Designer.ReportBrowerable]
		public LabelPositions LabelPosition {
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return labelPosition;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				labelPosition = value;
			}
		}
		
		private LabelPositions labelPosition;
		
		
		
		
		[Description("获取或设置条形码的位置。")]
		[Category("Report")]
		[DefaultValue(AlignmentPositions.Center)]
		[Drarelin.Designer.ReportBrowerable]
		public AlignmentPositions BarcodePosition 
		{
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return barcodePosition;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				barcodePosition = value;
			}
		}
		
		private AlignmentPositions barcodePosition;
		
		
		
		
		[Description("获取或设置一个值，该值表示条形码文本是否插入空格显示。")]
		[Drarelin.Designer.ReportBrowerable]
		[DefaultValue(false)]
		[Category("Report")]
		public bool LabelInputSpace {
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			get
			{
				return labelInputSpace;
			}
			
			[System.Runtime.CompilerServices.MethodImpl(
			System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			set
			{
				labelInputSpace = value;
			}
		}
		
		private bool labelInputSpace;
		
		
		
		
		
		[System.Runtime.CompilerServices.MethodImpl(
		System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public BarcodeStyle() {
			
			// These values match the true and BottomCenter defaults declared in the DefaultValue
			// attributes, so the designer treats them as unchanged on a new instance.
			landscape = true;
			includeLabel = true;
			labelPosition = LabelPositions.BottomCenter;
		}
		
		
		
		#region Methods
		[System.Runtime.CompilerServices.MethodImpl(
		System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Dispose(){
			// Calls the hook with true to mark an explicit dispose, then tells the runtime not to
			// run a finalizer for this object.
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		
		/// <summary>
		/// Does nothing in this class; a derived style can override it to release its own
		/// resources, and disposing is true when the call comes from Dispose.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(
		System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected virtual void Dispose(bool disposing) {}
		
		[System.Runtime.CompilerServices.MethodImpl(
		System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public override string ToString() {
			// Builds the text in a fixed order, with one pooled fragment before each property's
			// value and a final fragment after them; bools print as True or False and enums print
			// by member name.
			return
			
			StringPool.StringLookup.GetString(462752) +
			Landscape.ToString() +
			
			StringPool.StringLookup.GetString(462806) +
			IncludeLabel.ToString() +
			
			StringPool.StringLookup.GetString(462838) +
			LabelPosition.ToString() +
			
			StringPool.StringLookup.GetString(462872) +
			BarcodePosition.ToString() +
			
			StringPool.StringLookup.GetString(462910) +
			LabelInputSpace.ToString() +
			
			StringPool.StringLookup.GetString(728);
		}
		
		[System.Runtime.CompilerServices.MethodImpl(
		System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public virtual BarcodeStyle Copy() {
			// Starts from the constructor's values and then overwrites all five properties, so the
			// copy shares no fields with this instance. A derived style must override Copy to keep
			// its own type and extra fields.
			BarcodeStyle b = new BarcodeStyle();
			
			b.Landscape = Landscape;
			b.IncludeLabel = IncludeLabel;
			b.LabelPosition = LabelPosition;
			b.BarcodePosition = BarcodePosition;
			b.LabelInputSpace = LabelInputSpace;
			
			return b;
		}
		#endregion
	}
}
