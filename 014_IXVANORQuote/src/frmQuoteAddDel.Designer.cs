namespace IXVANOR.Quote
{
    partial class frmQuoteAddDel
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
 
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhoto;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.AdvTree.AdvTree treeHousePrj;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.PanelEx panelGridBar;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.ButtonItem btnGridAdd;
        private DevComponents.DotNetBar.ButtonItem btnGridDel;
        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataGoods;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataWork;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ButtonX btnAddDel;
        private DevComponents.DotNetBar.LabelX labSumPriceItemAddDel;
        private DevComponents.DotNetBar.Controls.TextBoxX txtQuoteDate;
        private DevComponents.DotNetBar.Controls.TextBoxX txtState;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSJSName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtArea;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHX;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLP;
        private DevComponents.DotNetBar.Controls.TextBoxX txtName;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTel;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.LabelX labType;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataPrjPriceFJ;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.Editors.DoubleInput dobPrjPriceFJSum;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.ButtonX btnPrjPriceFJDel;
        private DevComponents.DotNetBar.ButtonX btnPrjPriceFJAdd;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtQDDate;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbState;
        private DevComponents.Editors.DoubleInput dobQDMoney;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.Editors.DoubleInput dobSumPrice;
        private DevComponents.Editors.DoubleInput dobSumPriceItem;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelItemDel;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbItemDel;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.DoubleInput dobZk;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.PanelEx pexMemo;
        private DevComponents.DotNetBar.LabelX labelX26;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ContextMenuStrip conMS;
        private System.Windows.Forms.ToolStripMenuItem menCopy;
        private System.Windows.Forms.ToolStripMenuItem menPast;
        private System.Windows.Forms.ToolStripMenuItem menTH;
        private DevComponents.DotNetBar.ButtonItem btnGridAddZDY;
    }
}
