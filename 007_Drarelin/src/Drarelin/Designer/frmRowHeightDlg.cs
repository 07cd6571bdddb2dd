/*
 * Modal dialog that edits a row height: the caller sets RowHeight, which also fills the text box,
 * then shows the dialog and reads RowHeight back after it closes.
 */
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Drarelin.Designer
{
    public class frmRowHeightDlg : Form
    {
        /// <summary>
        /// Changed only when the OK path parses the text, so cancelling or entering non-numeric
        /// text leaves the previous value.
        /// </summary>
        private int rowHeight;
        private System.ComponentModel.IContainer components;
        private Label lblHeight;
		internal TextBox HeightTextBox;
        private Button btnOK;
        private Button btnCancel;

        public int RowHeight
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return rowHeight; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                rowHeight = value;
                HeightTextBox.Text = rowHeight.ToString();
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public frmRowHeightDlg()
        {
			InitializeComponent();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            int n;
            
            // A failed parse keeps the old height while the dialog still closes with OK, because
            // btnOK carries that DialogResult.
            if (int.TryParse(HeightTextBox.Text, out n))
            {
                rowHeight = n;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HeightTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same parse as the OK button, and setting DialogResult then closes the
            // modal dialog.
            if (e.KeyCode == Keys.Return)
            {
                btnOK_Click(sender, System.EventArgs.Empty);
                DialogResult = DialogResult.OK;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.lblHeight = new System.Windows.Forms.Label();
            this.HeightTextBox = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(57, 50);
            this.lblHeight.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblHeight.Name = Resources2.StringTable.rDGeK9mQ9ed(86320);
            this.lblHeight.Size = new System.Drawing.Size(61, 15);
            this.lblHeight.TabIndex = 0;
            this.lblHeight.Text = Resources2.StringTable.rDGeK9mQ9ed(290936);
            this.HeightTextBox.Location = new System.Drawing.Point(129, 50);
            this.HeightTextBox.Margin = new System.Windows.Forms.Padding(4);
            this.HeightTextBox.Name = Resources2.StringTable.rDGeK9mQ9ed(179190);
            this.HeightTextBox.Size = new System.Drawing.Size(132, 25);
            this.HeightTextBox.TabIndex = 0;
            this.HeightTextBox.KeyDown += new KeyEventHandler(HeightTextBox_KeyDown);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(84, 158);
            this.btnOK.Margin = new System.Windows.Forms.Padding(4);
            this.btnOK.Name = Resources2.StringTable.rDGeK9mQ9ed(1136);
            this.btnOK.Size = new System.Drawing.Size(100, 29);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = Resources2.StringTable.rDGeK9mQ9ed(1150);
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(192, 158);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = Resources2.StringTable.rDGeK9mQ9ed(1158);
            this.btnCancel.Size = new System.Drawing.Size(100, 29);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = Resources2.StringTable.rDGeK9mQ9ed(1180);
            this.btnCancel.UseVisualStyleBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(308, 204);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.HeightTextBox);
            this.Controls.Add(this.lblHeight);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = Resources2.StringTable.rDGeK9mQ9ed(290952);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = Resources2.StringTable.rDGeK9mQ9ed(107064);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
