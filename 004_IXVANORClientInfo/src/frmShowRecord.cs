/*
 * Shows a read-only, borderless rich text box that fills a fixed-size dialog centred on screen;
 * the box starts empty, and its field is public so other code can set its text.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace IXVANOR.ClientInfo
{
    public class frmShowRecord : Office2007Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.RichTextBox txtShowRecord;

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; the null check covers a
            // form that never created a components container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtShowRecord = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // 
            // txtShowRecord
            // 
            this.txtShowRecord.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtShowRecord.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtShowRecord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShowRecord.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShowRecord.ForeColor = System.Drawing.Color.Black;
            this.txtShowRecord.Location = new System.Drawing.Point(0, 0);
            this.txtShowRecord.Name = "txtShowRecord";
            this.txtShowRecord.ReadOnly = true;
            this.txtShowRecord.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedVertical;
            this.txtShowRecord.Size = new System.Drawing.Size(518, 361);
            this.txtShowRecord.TabIndex = 5;
            this.txtShowRecord.Text = "";
            // 
            // frmShowRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(518, 361);
            this.Controls.Add(this.txtShowRecord);
            this.DoubleBuffered = true;
            this.Name = "frmShowRecord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "显示记录信息";
            this.Load += new System.EventHandler(this.frmShowRecord_Load);
            this.ResumeLayout(false);

        }

        public frmShowRecord()
        {
            InitializeComponent();
        }

        private void frmShowRecord_Load(object sender, EventArgs e)
        {
        }
    }
}
