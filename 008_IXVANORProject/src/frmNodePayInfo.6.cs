/*
 * Opens a modal frmQTPay dialog in "gcSDCheck" mode for the selected water-and-electricity row,
 * and frees the form's components when it is disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;

namespace IXVANOR.Project
{
	public partial class frmNodePayInfo : DevComponents.DotNetBar.Office2007Form
	{
		//水电处理
		private void btnCKSDSJFS_Click(object sender, System.EventArgs e)
		{
			// Without a selected row there is no node ID to pass, so a tip is shown and no dialog
			// opens.
			if (this.dgWater.CurrentRow == null)
			{
				tMessage.MsgTip(dgData, "请选择您要操作的行。");
				return;
			}
			frmQTPay f = new frmQTPay();
			f.Icon = this.Icon;
			f.PrjID = strprjID;
			// The row's fPrjID cell becomes the dialog's NodeID, while PrjID comes from this
			// form's strprjID.
			f.NodeID = dgWater.CurrentRow.Cells["fPrjID"].Value.ToString();
			f.type = "gcSDCheck";
			f.Text = "查看水电实际发生";
			f.ShowDialog();
		}

		protected override void Dispose(bool disposing)
		{
			// Components are released only on explicit disposal, not during finalization.
			if(disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
