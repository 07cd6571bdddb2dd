/*
 * Preview dialog whose Report control fills most of the form, with a Close button that returns
 * Cancel and a Refresh button. Loading the form calls ReSet on the report, and Refresh calls
 * Retrieve.
 */
namespace Drarelin.Designer
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;


	public class frmPreviewDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnFresh;
		public Drarelin.Report report1;

		public frmPreviewDlg()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.report1 = new Drarelin.Report();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnFresh = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
			this.SuspendLayout();
			// 
			// report1
			// 
			this.report1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.report1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.report1.Location = new System.Drawing.Point(17, 16);
			this.report1.Margin = new System.Windows.Forms.Padding(4);
			this.report1.Name = "report1";
			this.report1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.report1.Size = new System.Drawing.Size(1031, 594);
			this.report1.TabIndex = 0;
			this.report1.Text = "report1";
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(891, 620);
			this.btnClose.Margin = new System.Windows.Forms.Padding(4);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(100, 29);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			// 
			// btnFresh
			// 
			this.btnFresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnFresh.Location = new System.Drawing.Point(75, 619);
			this.btnFresh.Margin = new System.Windows.Forms.Padding(4);
			this.btnFresh.Name = "btnFresh";
			this.btnFresh.Size = new System.Drawing.Size(100, 29);
			this.btnFresh.TabIndex = 2;
			this.btnFresh.Text = "Refresh";
			this.btnFresh.UseVisualStyleBackColor = true;
			this.btnFresh.Click += new System.EventHandler(this.btnFresh_Click);
			// 
			// frmPreviewDlg
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(1064, 664);
			this.Controls.Add(this.btnFresh);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.report1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MinimizeBox = false;
			this.Name = "frmPreviewDlg";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Preview";
			this.Load += new System.EventHandler(this.frmPreviewDlg_Load);
			((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmPreviewDlg_Load(object sender, System.EventArgs e)
		{
			this.report1.ReSet();
		}

		private void btnFresh_Click(object sender, System.EventArgs e)
		{
			// Both the provider name and the connection string must be non-empty; otherwise a
			// notice is shown and Retrieve is not called.
			if (string.IsNullOrEmpty(this.report1.ProviderName) || string.IsNullOrEmpty(this.report1.ConnectionString))
			{
				MessageBox.Show("请配置数据连接!", "Notice", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}
			try
			{
				this.report1.Retrieve();
			}
			catch (Exception ex)
			{
				// Any exception from Retrieve is shown as a message box instead of propagating out
				// of the click handler.
				MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
	}
}
