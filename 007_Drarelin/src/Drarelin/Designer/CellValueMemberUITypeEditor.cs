using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Drarelin;

namespace Drarelin.Designer {
	/// <summary>
	/// CellValueMemberUITypeEditor used to produce the datamemeber for cell data binding
	/// </summary>
	public class CellValueMemberUITypeEditor : UITypeEditor {
		/// <summary>
		/// Gets the edit style.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		#region UITypeEditor overrides
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			// With DropDown, the property grid shows an arrow and calls EditValue when it is
			// opened.
			return UITypeEditorEditStyle.DropDown;
		}

		/// <summary>
		/// Edits the value.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="provider">The provider.</param>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			// If the context, instance, provider or editor service is missing, the value is
			// returned unchanged.
			if (context != null && context.Instance != null && provider != null) {
				IWindowsFormsEditorService editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (editorService != null) {
					// Any exception is swallowed, including a failed string cast of value, and the
					// original value is returned.
					try {
						using (CellListBoxEditor listBoxEditor = new CellListBoxEditor()) {
							CellDataSource cds = context.Instance as CellDataSource;
							// Instances that are not a CellDataSource, or that have no DataSource,
							// fall through and keep their value.
							if (cds != null && cds.DataSource != null) {
								Collection<string> headerlist = new Collection<string>();
								string selectedValue = (string)value;
								headerlist = GetFieldListName(cds.DataSource, cds.DataMember);
								listBoxEditor.LoadDefaultValue(selectedValue, headerlist);
								listBoxEditor.Click += new EventHandler(listBoxEditor_Click);
								// This blocks until the drop-down closes.
								editorService.DropDownControl(listBoxEditor);
								// Closing the drop-down without a selection keeps the previous
								// value.
								selectedValue = (listBoxEditor.SelectedItem == null ? selectedValue : listBoxEditor.SelectedItem.ToString());
								return selectedValue;
							}
						}
					} catch {
					}
				}
			}
			return value;
		}
		#endregion

		/// <summary>
		/// Handles the Click event of the listBoxEditor control.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
		private void listBoxEditor_Click(object sender, EventArgs e) {
		}

		/// <summary>
		/// get DataMember fields names of the datasource
		/// </summary>
		/// <param name="dataSource">datasource</param>
		/// <param name="dataMember">datamember</param>
		/// <returns>string headerlist</returns>
		private Collection<string> GetFieldListName(object dataSource, string dataMember) {
			Collection<string> headerlist = new Collection<string>();
			DataTable table = Drarelin.Library.Helpers.GetDataTableFromDataSource(dataSource, dataMember);
			// A null table gives an empty list, so the drop-down shows no fields.
			if (table != null) {
				for(int i = 0; i < table.Columns.Count; i++) {
					headerlist.Add(table.Columns[i].ColumnName);
				}
			}
			return headerlist;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CellValueMemberUITypeEditor"/> class.
		/// </summary>
		public CellValueMemberUITypeEditor() {
		}
	}
}
