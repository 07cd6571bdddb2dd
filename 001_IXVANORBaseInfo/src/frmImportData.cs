/*
 * Declares the controls of a DevComponents Office2007Form that is laid out as a SuperTabControl
 * with four tab panels. Each panel carries its own text box, browse button, data grid, import
 * button, message label and extra buttons, and three of the panels also carry a check box. Dispose
 * releases the designer's component container before handing off to the base form's cleanup.
 */
using System.Windows.Forms;
using BELVATRA.Model;

namespace IXVANOR.BaseInfo
{
    public partial class frmImportData : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Container for designer-created components that are not child controls. Dispose releases
        /// it only when disposing is true and the field is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labTitle;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnImport;
        /// <summary>
        /// Text box on the first set of controls. The Item, Goods and Offer fields below repeat the
        /// same text box, button, grid and label pattern once per tab.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtFile;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// The only OpenFileDialog declared, so every browse button on every tab would have to
        /// share it.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevComponents.DotNetBar.ButtonX btnFile;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
        private DevComponents.DotNetBar.LabelX labMsg;
        /// <summary>
        /// The CheckBoxX fields (chkImportCF, chkImportCFItem, chkImportCFGoods) appear on three of
        /// the sets. No check box is declared among the Offer controls.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkImportCF;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx6;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.PanelEx panelEx7;
        /// <summary>
        /// Host of the four SuperTabControlPanel fields. Each panel is shown through one of the
        /// four SuperTabItem fields: tabItem, tabGoods, tabClientPrj and tblOffer.
        /// </summary>
        private DevComponents.DotNetBar.SuperTabControl TabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.PanelEx panelEx12;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.LabelX labMsgItem;
        private DevComponents.DotNetBar.ButtonX btnFileItem;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileItem;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataItem;
        private DevComponents.DotNetBar.PanelEx panelEx15;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkImportCFItem;
        private DevComponents.DotNetBar.ButtonX btnImportItem;
        private DevComponents.DotNetBar.SuperTabItem tabItem;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.PanelEx panelEx8;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.PanelEx panelEx9;
        private DevComponents.DotNetBar.PanelEx panelEx10;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labMsgGoods;
        private DevComponents.DotNetBar.ButtonX btnFileGoods;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileGoods;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgDataGoods;
        private DevComponents.DotNetBar.PanelEx panelEx11;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkImportCFGoods;
        private DevComponents.DotNetBar.ButtonX btnImportGoods;
        private DevComponents.DotNetBar.SuperTabItem tabGoods;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tabClientPrj;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgOffer;
        private DevComponents.DotNetBar.PanelEx panelEx13;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.PanelEx panelEx16;
        private DevComponents.DotNetBar.PanelEx panelEx17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labMsgOffer;
        private DevComponents.DotNetBar.ButtonX btnOffer;
        private DevComponents.DotNetBar.Controls.TextBoxX txtOffer;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.PanelEx panelEx18;
        private DevComponents.DotNetBar.ButtonX btnImportOffer;
        private DevComponents.DotNetBar.SuperTabItem tblOffer;
        private DevComponents.DotNetBar.LabelX labelX19;
        /// <summary>
        /// The btnRef/btnDown pairs occur four times, with no suffix, Offer, Item and Goods,
        /// matching the four sets of grid and import controls.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnRef;
        private DevComponents.DotNetBar.ButtonX btnDown;
        private DevComponents.DotNetBar.ButtonX btnRefOffer;
        private DevComponents.DotNetBar.ButtonX btnDownOffer;
        private DevComponents.DotNetBar.ButtonX btnRefItem;
        private DevComponents.DotNetBar.ButtonX btnDownItem;
        private DevComponents.DotNetBar.ButtonX btnRefGoods;
        private DevComponents.DotNetBar.ButtonX btnDownGoods;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX21;
        /// <summary>
        /// The one field that is not a WinForms or DevComponents control. Its TWFMenu type comes
        /// from the BELVATRA.Model namespace imported at the top.
        /// </summary>
        private BELVATRA.Model.TWFMenu modMenu;

        /// <summary>
        /// Standard dispose pattern. disposing is true when called through Dispose() and false from
        /// the finalizer, and managed components must only be touched in the first case.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer adds no non-visual component to it, so this
            // check prevents a NullReferenceException during disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base Form still releases its window
            // handle and, when disposing, its child controls, including every panel and grid
            // declared above.
            base.Dispose(disposing);
        }
    }
}
