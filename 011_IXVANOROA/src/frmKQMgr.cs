/*
 * Runs an attendance screen: a department tree, filters for device number, name or number and a
 * date range, a toolbar, and a read-only grid over daily rows of tblPersonwrokList. Rows are
 * written by three paths: punches downloaded from a USB attendance device, a clock-in of the
 * logged-in user at the database server's time, and an Excel sheet that is previewed in the grid
 * and then saved. Each path rates punch times with PanDuan, which leaves its result in the shared
 * fields Howtime, isLate and BeLate, so callers read those fields right after each call.
 * Permission flags read at construction shape both the tree and the grid filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.AdvTree;
using IXVANOR.BLL;
using BELVATRA.Common;
using BELVATRA.DBUtility;
using BELVATRA.Model;

namespace IXVANOR.OA
{
	/// <summary>
	/// The rating fields below are shared by every handler on this form; the download and clock-in
	/// handlers reset them before use.
	/// </summary>
	public class frmKQMgr : DevComponents.DotNetBar.Office2007Form
	{
		private IContainer components;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.LabelX labelX1;
		private DevComponents.DotNetBar.LabelX labelX2;
		private DevComponents.DotNetBar.Controls.TextBoxX txtQuery;
		private DevComponents.DotNetBar.ButtonX btnQuery;
		private DevComponents.AdvTree.AdvTree treeType;
		private DevComponents.AdvTree.Node nodeType;
		private DevComponents.DotNetBar.ElementStyle elementStyle3;
		private DevComponents.AdvTree.NodeConnector nodeConnector1;
		private DevComponents.DotNetBar.ElementStyle elementStyle1;
		private DevComponents.DotNetBar.ElementStyle elementStyle6;
		private DevComponents.DotNetBar.ElementStyle elementStyle5;
		private DevComponents.DotNetBar.ElementStyle elementStyle4;
		private DevComponents.DotNetBar.Controls.DataGridViewX dgData;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTime1;
		private DevComponents.Editors.DateTimeAdv.DateTimeInput datetime2;
		private DevComponents.DotNetBar.LabelX labDate;
		private DevComponents.DotNetBar.LabelX labTime;
		private DevComponents.DotNetBar.LabelX labelX3;
		private DevComponents.Editors.IntegerInput txtNb;
		private DevComponents.DotNetBar.PanelEx panelEx6;
		private DevComponents.DotNetBar.Bar bar1;
		private DevComponents.DotNetBar.ButtonItem btnKaoQin;
		private DevComponents.DotNetBar.ButtonItem btnDownLoad;
		private DevComponents.DotNetBar.ButtonItem btnSetTime;
		private DevComponents.DotNetBar.ButtonItem btnDRExcel;
		private DevComponents.DotNetBar.ButtonItem btnMBExcel;
		private DevComponents.DotNetBar.ButtonItem btnSaveExcel;
		private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
		private OpenFileDialog openFileDialog1;
		private ContextMenuStrip conMS;
		private ToolStripMenuItem mentxt;
		/// <summary>
		/// Set to "add" or "edit" for each downloaded punch, depending on whether a row for that
		/// user and day already exists; it picks Add or Update at the end of the loop.
		/// </summary>
		private string Type = "";

		/// <summary>
		/// Slot number "1" to "4" chosen for the last rated punch, or empty when the punch fits no
		/// slot; written by PanDuanTime and PanDuan and read by the download, clock-in and import
		/// code.
		/// </summary>
		private string Howtime = "";

		/// <summary>
		/// Rating code from PanDuan: "0" on time, "1" late, "4" left before the next slot starts,
		/// "3" after the last slot ends; the download loop turns an empty code into "2", and the
		/// Excel save uses "2" for a missing punch.
		/// </summary>
		private string isLate = "";

		/// <summary>
		/// Day-of-week text (the DayOfWeek name) stored in fWeekName; the download loop also passes
		/// it to PanDuan as a tag other than "导入", which turns on the after-hours branch.
		/// </summary>
		private string isWeek = "";

		/// <summary>
		/// Minutes as text, rounded with "f0", that go with isLate: past the slot end when late,
		/// still missing before the next slot when leaving early, or past the last slot end for
		/// code "3"; empty when on time.
		/// </summary>
		private string BeLate = "";

		/// <summary>
		/// Key of the stored row for the current punch's user and day; when several rows match, the
		/// last one in the list is kept.
		/// </summary>
		private string fPesronID = "";

		/// <summary>
		/// Name of the selected department node, passed to getPersonInfo as the department filter.
		/// </summary>
		private string strTypeID = "";

		/// <summary>
		/// Text built by LoadPartID and LoadUserID; it only ever grows, so a new build needs it
		/// cleared first or the lists pile up.
		/// </summary>
		private string IDlist = "";

		/// <summary>
		/// Key under which column widths are saved and restored per login user.
		/// </summary>
		public string gridID = "Grid_frmPersonwrokList";

		public string cmbName = "";

		/// <summary>
		/// True only between a successful Connect_USB and disConnect; the download handler tests it
		/// right after calling Connect.
		/// </summary>
		private bool bIsConnected = false;

		/// <summary>
		/// Device number parsed from txtNb by Connect and passed to every device call.
		/// </summary>
		private int iMachineNumber;

		/// <summary>
		/// Permission flags are read once when the form is built, so changed rights show only after
		/// reopening it. When several are set, View_All wins over View_Part and View_Part over
		/// View_Self, both in Load_User and in LoadGrid.
		/// </summary>
		private bool View_All = tUtils.checkPopedom("011201");

		private bool View_Part = tUtils.checkPopedom("011202");

		private bool View_Self = tUtils.checkPopedom("011203");

		/// <summary>
		/// Decides whether the button that opens the schedule editor is visible.
		/// </summary>
		private bool SetTime = tUtils.checkPopedom("011204");

		/// <summary>
		/// Releases the components owned by the container, such as the context menu, before the
		/// base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires the events. Controls dock from the last added to the first,
		/// so panelEx2 is the top strip, then panelEx6 with the filters and bar1, the tree on the
		/// left with the splitter beside it, and dgData fills the rest. The device download button
		/// is wired to btnKaoQ_Click and btnKaoQin to btnKaoQin_Click; btnSaveExcel starts disabled
		/// and only an import preview enables it. The open dialog accepts .xls files only.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IXVANOR.OA.frmKQMgr));
			this.dgData = new DevComponents.DotNetBar.Controls.DataGridViewX();
			this.treeType = new DevComponents.AdvTree.AdvTree();
			this.nodeType = new DevComponents.AdvTree.Node();
			this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
			this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
			this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
			this.panelEx6 = new DevComponents.DotNetBar.PanelEx();
			this.txtQuery = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.labelX2 = new DevComponents.DotNetBar.LabelX();
			this.txtNb = new DevComponents.Editors.IntegerInput();
			this.btnQuery = new DevComponents.DotNetBar.ButtonX();
			this.dateTime1 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.labDate = new DevComponents.DotNetBar.LabelX();
			this.labelX3 = new DevComponents.DotNetBar.LabelX();
			this.datetime2 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
			this.labTime = new DevComponents.DotNetBar.LabelX();
			this.bar1 = new DevComponents.DotNetBar.Bar();
			this.btnKaoQin = new DevComponents.DotNetBar.ButtonItem();
			this.btnDownLoad = new DevComponents.DotNetBar.ButtonItem();
			this.btnSetTime = new DevComponents.DotNetBar.ButtonItem();
			this.btnDRExcel = new DevComponents.DotNetBar.ButtonItem();
			this.btnMBExcel = new DevComponents.DotNetBar.ButtonItem();
			this.btnSaveExcel = new DevComponents.DotNetBar.ButtonItem();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.labelX1 = new DevComponents.DotNetBar.LabelX();
			this.elementStyle6 = new DevComponents.DotNetBar.ElementStyle();
			this.elementStyle5 = new DevComponents.DotNetBar.ElementStyle();
			this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
			this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.conMS = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mentxt = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.dgData)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.treeType)).BeginInit();
			this.panelEx6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNb)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTime1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datetime2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
			this.panelEx2.SuspendLayout();
			this.conMS.SuspendLayout();
			base.SuspendLayout();
			this.dgData.AllowUserToAddRows = false;
			this.dgData.AllowUserToDeleteRows = false;
			this.dgData.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
			this.dgData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgData.DefaultCellStyle = dataGridViewCellStyle;
			this.dgData.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dgData.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
			this.dgData.Location = new System.Drawing.Point(228, 93);
			this.dgData.Name = "dgData";
			this.dgData.ReadOnly = true;
			this.dgData.RowTemplate.Height = 23;
			this.dgData.Size = new System.Drawing.Size(710, 361);
			this.dgData.TabIndex = 23;
			this.dgData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgData_CellMouseDown);
			this.dgData.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgGrid_ColumnWidthChanged);
			this.treeType.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
			this.treeType.AllowDrop = true;
			this.treeType.BackColor = System.Drawing.SystemColors.Window;
			this.treeType.BackgroundStyle.Class = "TreeBorderKey";
			this.treeType.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.treeType.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeType.DragDropEnabled = false;
			this.treeType.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
			this.treeType.Location = new System.Drawing.Point(0, 93);
			this.treeType.Name = "treeType";
			DevComponents.AdvTree.Node[] array = new DevComponents.AdvTree.Node[1];
			array[0] = this.nodeType;
			this.treeType.Nodes.AddRange(array);
			this.treeType.NodesConnector = this.nodeConnector1;
			this.treeType.NodeStyle = this.elementStyle1;
			this.treeType.PathSeparator = ";";
			this.treeType.Size = new System.Drawing.Size(222, 361);
			this.treeType.TabIndex = 22;
			this.treeType.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.treeType_NodeClick);
			this.nodeType.Expanded = true;
			this.nodeType.ExpandVisibility = DevComponents.AdvTree.eNodeExpandVisibility.Visible;
			this.nodeType.FullRowBackground = true;
			this.nodeType.Name = "nodeType";
			this.nodeType.Selectable = false;
			this.nodeType.Style = this.elementStyle3;
			this.nodeType.Text = "<b>公司部门</b>";
			this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(221, 230, 247);
			this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(138, 168, 228);
			this.elementStyle3.BackColorGradientAngle = 90;
			this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle3.BorderBottomWidth = 1;
			this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
			this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle3.BorderLeftWidth = 1;
			this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle3.BorderRightWidth = 1;
			this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle3.BorderTopWidth = 1;
			this.elementStyle3.Class = "";
			this.elementStyle3.CornerDiameter = 4;
			this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle3.Description = "Blue";
			this.elementStyle3.Name = "elementStyle3";
			this.elementStyle3.PaddingBottom = 1;
			this.elementStyle3.PaddingLeft = 1;
			this.elementStyle3.PaddingRight = 1;
			this.elementStyle3.PaddingTop = 1;
			this.elementStyle3.TextColor = System.Drawing.Color.Black;
			this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
			this.elementStyle1.Class = "";
			this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle1.Name = "elementStyle1";
			this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
			this.panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx6.Controls.Add(this.txtQuery);
			this.panelEx6.Controls.Add(this.labelX2);
			this.panelEx6.Controls.Add(this.txtNb);
			this.panelEx6.Controls.Add(this.btnQuery);
			this.panelEx6.Controls.Add(this.dateTime1);
			this.panelEx6.Controls.Add(this.labDate);
			this.panelEx6.Controls.Add(this.labelX3);
			this.panelEx6.Controls.Add(this.datetime2);
			this.panelEx6.Controls.Add(this.labTime);
			this.panelEx6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx6.Location = new System.Drawing.Point(0, 36);
			this.panelEx6.Name = "panelEx6";
			this.panelEx6.Size = new System.Drawing.Size(938, 32);
			this.panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx6.Style.GradientAngle = 90;
			this.panelEx6.TabIndex = 116;
			this.txtQuery.Border.Class = "TextBoxBorder";
			this.txtQuery.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtQuery.Location = new System.Drawing.Point(269, 4);
			this.txtQuery.Name = "txtQuery";
			this.txtQuery.Size = new System.Drawing.Size(86, 21);
			this.txtQuery.TabIndex = 2;
			this.txtQuery.TextChanged += new System.EventHandler(this.txtQuery_TextChanged);
			this.txtQuery.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQuery_KeyDown);
			this.labelX2.AutoSize = true;
			this.labelX2.BackgroundStyle.Class = "";
			this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX2.Location = new System.Drawing.Point(177, 5);
			this.labelX2.Name = "labelX2";
			this.labelX2.Size = new System.Drawing.Size(105, 18);
			this.labelX2.TabIndex = 3;
			this.labelX2.Text = "员工姓名或编号：";
			this.txtNb.BackgroundStyle.Class = "DateTimeInputBackground";
			this.txtNb.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.txtNb.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
			this.txtNb.Location = new System.Drawing.Point(76, 4);
			this.txtNb.Name = "txtNb";
			this.txtNb.Size = new System.Drawing.Size(86, 21);
			this.txtNb.TabIndex = 115;
			this.btnQuery.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btnQuery.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
			this.btnQuery.Image = IXVANOR.OA.Properties.Resources.查询;
			this.btnQuery.Location = new System.Drawing.Point(728, 3);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(56, 23);
			this.btnQuery.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.btnQuery.TabIndex = 1;
			this.btnQuery.Text = "查 询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.dateTime1.BackgroundStyle.Class = "DateTimeInputBackground";
			this.dateTime1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTime1.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.dateTime1.ButtonDropDown.Visible = true;
			this.dateTime1.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.dateTime1.IsPopupCalendarOpen = false;
			this.dateTime1.Location = new System.Drawing.Point(424, 4);
			this.dateTime1.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.dateTime1.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.dateTime1.MonthCalendar.BackgroundStyle.Class = "";
			this.dateTime1.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTime1.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.dateTime1.MonthCalendar.ClearButtonVisible = true;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.dateTime1.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTime1.MonthCalendar.DisplayMonth = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
			this.dateTime1.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.dateTime1.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.dateTime1.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.dateTime1.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.dateTime1.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.dateTime1.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.dateTime1.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.dateTime1.MonthCalendar.TodayButtonVisible = true;
			this.dateTime1.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.dateTime1.Name = "dateTime1";
			this.dateTime1.Size = new System.Drawing.Size(133, 21);
			this.dateTime1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.dateTime1.TabIndex = 6;
			this.dateTime1.ValueChanged += new System.EventHandler(this.dateTime1_ValueChanged);
			this.dateTime1.TextChanged += new System.EventHandler(this.dateTime1_TextChanged);
			this.labDate.AutoSize = true;
			this.labDate.BackgroundStyle.Class = "";
			this.labDate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labDate.Location = new System.Drawing.Point(563, 6);
			this.labDate.Name = "labDate";
			this.labDate.Size = new System.Drawing.Size(19, 16);
			this.labDate.TabIndex = 109;
			this.labDate.Text = "--";
			this.labelX3.AutoSize = true;
			this.labelX3.BackgroundStyle.Class = "";
			this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX3.Location = new System.Drawing.Point(6, 5);
			this.labelX3.Name = "labelX3";
			this.labelX3.Size = new System.Drawing.Size(81, 18);
			this.labelX3.TabIndex = 114;
			this.labelX3.Text = "考勤机编号：";
			this.datetime2.BackgroundStyle.Class = "DateTimeInputBackground";
			this.datetime2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.datetime2.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
			this.datetime2.ButtonDropDown.Visible = true;
			this.datetime2.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
			this.datetime2.IsPopupCalendarOpen = false;
			this.datetime2.Location = new System.Drawing.Point(586, 4);
			this.datetime2.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
			this.datetime2.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
			this.datetime2.MonthCalendar.BackgroundStyle.Class = "";
			this.datetime2.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.datetime2.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
			this.datetime2.MonthCalendar.ClearButtonVisible = true;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.Class = "";
			this.datetime2.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.datetime2.MonthCalendar.DisplayMonth = new System.DateTime(2011, 10, 1, 0, 0, 0, 0);
			this.datetime2.MonthCalendar.MarkedDates = new System.DateTime[0];
			this.datetime2.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
			this.datetime2.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.datetime2.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
			this.datetime2.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.datetime2.MonthCalendar.NavigationBackgroundStyle.Class = "";
			this.datetime2.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.datetime2.MonthCalendar.TodayButtonVisible = true;
			this.datetime2.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
			this.datetime2.Name = "datetime2";
			this.datetime2.Size = new System.Drawing.Size(132, 21);
			this.datetime2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.datetime2.TabIndex = 110;
			this.datetime2.ValueChanged += new System.EventHandler(this.datetime2_ValueChanged);
			this.datetime2.TextChanged += new System.EventHandler(this.datetime2_TextChanged);
			this.labTime.AutoSize = true;
			this.labTime.BackgroundStyle.Class = "";
			this.labTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labTime.Location = new System.Drawing.Point(362, 5);
			this.labTime.Name = "labTime";
			this.labTime.Size = new System.Drawing.Size(68, 18);
			this.labTime.TabIndex = 111;
			this.labTime.Text = "选择时间：";
			this.bar1.AntiAlias = true;
			this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
			this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[]
			{
				this.btnKaoQin,
				this.btnDownLoad,
				this.btnSetTime,
				this.btnDRExcel,
				this.btnMBExcel,
				this.btnSaveExcel
			});
			this.bar1.Location = new System.Drawing.Point(0, 68);
			this.bar1.Name = "bar1";
			this.bar1.Size = new System.Drawing.Size(938, 25);
			this.bar1.Stretch = true;
			this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.bar1.TabIndex = 117;
			this.bar1.TabStop = false;
			this.bar1.Text = "bar1";
			this.btnKaoQin.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnKaoQin.Icon = (System.Drawing.Icon)resources.GetObject("btnKaoQin.Icon");
			this.btnKaoQin.Name = "btnKaoQin";
			this.btnKaoQin.Text = "考勤";
			this.btnKaoQin.Click += new System.EventHandler(this.btnKaoQin_Click);
			this.btnDownLoad.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnDownLoad.Icon = (System.Drawing.Icon)resources.GetObject("btnDownLoad.Icon");
			this.btnDownLoad.Name = "btnDownLoad";
			this.btnDownLoad.Text = "从设备下载考勤数据";
			this.btnDownLoad.Click += new System.EventHandler(this.btnKaoQ_Click);
			this.btnSetTime.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSetTime.Icon = (System.Drawing.Icon)resources.GetObject("btnSetTime.Icon");
			this.btnSetTime.Name = "btnSetTime";
			this.btnSetTime.Text = "设置考勤时间段";
			this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
			this.btnDRExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnDRExcel.Icon = (System.Drawing.Icon)resources.GetObject("btnDRExcel.Icon");
			this.btnDRExcel.Name = "btnDRExcel";
			this.btnDRExcel.Text = "导入Excel";
			this.btnDRExcel.Click += new System.EventHandler(this.btnDRExcel_Click);
			this.btnMBExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnMBExcel.Icon = (System.Drawing.Icon)resources.GetObject("btnMBExcel.Icon");
			this.btnMBExcel.Name = "btnMBExcel";
			this.btnMBExcel.Text = "模版下载";
			this.btnMBExcel.Click += new System.EventHandler(this.btnMBExcel_Click);
			this.btnSaveExcel.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
			this.btnSaveExcel.Enabled = false;
			this.btnSaveExcel.Icon = (System.Drawing.Icon)resources.GetObject("btnSaveExcel.Icon");
			this.btnSaveExcel.Name = "btnSaveExcel";
			this.btnSaveExcel.Text = "导入确认";
			this.btnSaveExcel.Click += new System.EventHandler(this.btnSaveExcel_Click);
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.panelEx2.Controls.Add(this.labelX1);
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelEx2.Location = new System.Drawing.Point(0, 0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(938, 36);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 0;
			this.labelX1.BackgroundStyle.Class = "";
			this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.labelX1.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.labelX1.Location = new System.Drawing.Point(7, 9);
			this.labelX1.Name = "labelX1";
			this.labelX1.Size = new System.Drawing.Size(35, 23);
			this.labelX1.TabIndex = 0;
			this.labelX1.Text = "考勤";
			this.elementStyle6.BackColor = System.Drawing.Color.FromArgb(234, 227, 245);
			this.elementStyle6.BackColor2 = System.Drawing.Color.FromArgb(180, 158, 222);
			this.elementStyle6.BackColorGradientAngle = 90;
			this.elementStyle6.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle6.BorderBottomWidth = 1;
			this.elementStyle6.BorderColor = System.Drawing.Color.DarkGray;
			this.elementStyle6.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle6.BorderLeftWidth = 1;
			this.elementStyle6.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle6.BorderRightWidth = 1;
			this.elementStyle6.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle6.BorderTopWidth = 1;
			this.elementStyle6.Class = "";
			this.elementStyle6.CornerDiameter = 4;
			this.elementStyle6.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle6.Description = "Purple";
			this.elementStyle6.Name = "elementStyle6";
			this.elementStyle6.PaddingBottom = 1;
			this.elementStyle6.PaddingLeft = 1;
			this.elementStyle6.PaddingRight = 1;
			this.elementStyle6.PaddingTop = 1;
			this.elementStyle6.TextColor = System.Drawing.Color.Black;
			this.elementStyle5.BackColor = System.Drawing.Color.FromArgb(227, 236, 243);
			this.elementStyle5.BackColor2 = System.Drawing.Color.FromArgb(155, 187, 210);
			this.elementStyle5.BackColorGradientAngle = 90;
			this.elementStyle5.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle5.BorderBottomWidth = 1;
			this.elementStyle5.BorderColor = System.Drawing.Color.DarkGray;
			this.elementStyle5.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle5.BorderLeftWidth = 1;
			this.elementStyle5.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle5.BorderRightWidth = 1;
			this.elementStyle5.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle5.BorderTopWidth = 1;
			this.elementStyle5.Class = "";
			this.elementStyle5.CornerDiameter = 4;
			this.elementStyle5.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle5.Description = "BlueMist";
			this.elementStyle5.Name = "elementStyle5";
			this.elementStyle5.PaddingBottom = 1;
			this.elementStyle5.PaddingLeft = 1;
			this.elementStyle5.PaddingRight = 1;
			this.elementStyle5.PaddingTop = 1;
			this.elementStyle5.TextColor = System.Drawing.Color.Black;
			this.elementStyle4.BackColor = System.Drawing.Color.White;
			this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(228, 228, 240);
			this.elementStyle4.BackColorGradientAngle = 90;
			this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle4.BorderBottomWidth = 1;
			this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
			this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle4.BorderLeftWidth = 1;
			this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle4.BorderRightWidth = 1;
			this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.elementStyle4.BorderTopWidth = 1;
			this.elementStyle4.Class = "";
			this.elementStyle4.CornerDiameter = 4;
			this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.elementStyle4.Description = "Gray";
			this.elementStyle4.Name = "elementStyle4";
			this.elementStyle4.PaddingBottom = 1;
			this.elementStyle4.PaddingLeft = 1;
			this.elementStyle4.PaddingRight = 1;
			this.elementStyle4.PaddingTop = 1;
			this.elementStyle4.TextColor = System.Drawing.Color.Black;
			this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
			this.expandableSplitter1.ExpandableControl = this.treeType;
			this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripDarkColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(252, 151, 61);
			this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(255, 184, 94);
			this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
			this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
			this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.FromArgb(0, 0, 0);
			this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
			this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(101, 147, 207);
			this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
			this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(227, 239, 255);
			this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
			this.expandableSplitter1.Location = new System.Drawing.Point(222, 93);
			this.expandableSplitter1.Name = "expandableSplitter1";
			this.expandableSplitter1.Size = new System.Drawing.Size(6, 361);
			this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
			this.expandableSplitter1.TabIndex = 118;
			this.expandableSplitter1.TabStop = false;
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "xls(*.xls)|*.xls";
			this.conMS.Items.AddRange(new ToolStripItem[]
			{
				this.mentxt
			});
			this.conMS.Name = "contextMenuStrip1";
			this.conMS.Size = new System.Drawing.Size(119, 26);
			this.mentxt.Name = "mentxt";
			this.mentxt.Size = new System.Drawing.Size(118, 22);
			this.mentxt.Text = "修改说明";
			this.mentxt.Click += new System.EventHandler(this.mentxt_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(938, 454);
			base.Controls.Add(this.dgData);
			base.Controls.Add(this.expandableSplitter1);
			base.Controls.Add(this.treeType);
			base.Controls.Add(this.bar1);
			base.Controls.Add(this.panelEx6);
			base.Controls.Add(this.panelEx2);
			base.Name = "frmKQMgr";
			this.Text = "frmPersonwrokList";
			base.Load += new System.EventHandler(this.frmPersonwrokList_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgData)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.treeType)).EndInit();
			this.panelEx6.ResumeLayout(false);
			this.panelEx6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtNb)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateTime1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datetime2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
			this.panelEx2.ResumeLayout(false);
			this.conMS.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		public frmKQMgr()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Downloads every log record from the device and merges each punch into its user's row for
		/// that day. PanDuanTime first checks the punch against the slot windows widened by the
		/// grace minutes; only then does PanDuan rate it, and the slot's time and code are
		/// overwritten, so the latest punch in a slot wins. Errors after connecting end in empty
		/// catch blocks with no message; only the connect failure is reported.
		/// </summary>
		private void btnKaoQ_Click(object sender, EventArgs e)
		{
			// Clears the shared rating state so nothing from an earlier clock-in or import carries
			// into the first punch.
			this.Type = "";
			this.Howtime = "";
			this.isLate = "";
			this.isWeek = "";
			this.fPesronID = "";
			this.BeLate = "";
			// Set to "1" once the current slot was still empty before this punch. Late minutes are
			// added to fBeLate only then, so re-downloading the same log does not count them
			// twice. It is cleared for each punch read.
			string type_ = "";
			try
			{
				// A new device object is made and connected by USB on each click; Connect leaves
				// bIsConnected false when txtNb is empty or the link fails.
				zkemkeeper.CZKEMClass axCZKEM = new zkemkeeper.CZKEMClass();
				this.Connect(ref axCZKEM);
				if (!this.bIsConnected)
				{
					tMessage.ShowMsg_Exclamation("请连接考勤机。");
				}
				else
				{
					List<tblPersonwrokList> dt = new List<tblPersonwrokList>();
					TWFUserInfo modelUser = new TWFUserInfo();
					try
					{
						string dwEnrollNumber = "";
						int dwVerifyMode = 0;
						int dwInOutMode = 0;
						int iYear = 0;
						int iMonth = 0;
						int iDay = 0;
						int iHour = 0;
						int iMinute = 0;
						int iSecond = 0;
						int dWorkcode = 0;
						this.Cursor = Cursors.WaitCursor;
						// EnableDevice is called with false before the log is read.
						axCZKEM.EnableDevice(this.iMachineNumber, false);
						// When ReadGeneralLogData returns false nothing is merged, no message
						// appears and the grid is not reloaded.
						if (axCZKEM.ReadGeneralLogData(this.iMachineNumber))
						{
							int iCount = 0;
							// Each call hands out the next buffered record until it returns false;
							// nothing here clears the device log, so a later download reads the
							// same punches again.
							while (axCZKEM.SSR_GetGeneralLogData(this.iMachineNumber, out dwEnrollNumber, out dwVerifyMode, out dwInOutMode, out iYear, out iMonth, out iDay, out iHour, out iMinute, out iSecond, ref dWorkcode))
							{
								iCount++;
								type_ = "";
								// The enroll number is used as the user key; punches whose number
								// matches no user are skipped.
								modelUser = tdb.bllUserInfo.GetModel(dwEnrollNumber);
								if (modelUser != null)
								{
									// The text has no zero padding, for example 8:3:7 for
									// 08:03:07, which Convert.ToDateTime still parses;
									// Utils.GetDate of it gives the fDate used in the lookup
									// below.
									string date = iYear.ToString() + "-" + iMonth.ToString() + "-" + iDay.ToString() + " " + iHour.ToString() + ":" + iMinute.ToString() + ":" + iSecond.ToString();
									// Finds the stored row for this user and day; its key goes
									// into fPesronID and its presence decides add or edit.
									dt = tdb.bllPersonwrokList.GetModelList(" fUserID='" + modelUser.fUserID + "' and fDate='" + Utils.GetDate(date) + "'");
									DateTime dtTime = System.Convert.ToDateTime(date);
									foreach (tblPersonwrokList modelW in dt)
									{
										this.fPesronID = modelW.fPersonID;
									}
									if (dt.Count == 0 || dt == null)
									{
										this.Type = "add";
									}
									else
									{
										this.Type = "edit";
									}
									this.isWeek = dtTime.DayOfWeek.ToString();
									tblPersonwrokList model = new tblPersonwrokList();
									// A new row gets a fresh GUID key plus the user's id, name,
									// day and weekday; an existing row is reloaded by key so its
									// other slots are kept.
									if (this.Type.Equals("add"))
									{
										model.fPersonID = Utils.getGUID();
										model.fUserID = modelUser.fUserID;
										model.fUserName = modelUser.fUserName;
										model.fDate = Utils.GetDate(date);
										model.fWeekName = this.isWeek;
									}
									else if (this.Type.Equals("edit"))
									{
										model = tdb.bllPersonwrokList.GetModel(this.fPesronID);
									}
									// PanDuanTime works as a gate: a punch outside every widened
									// window leaves Howtime empty and is dropped without calling
									// PanDuan.
									this.PanDuanTime(dtTime);
									if (!this.Howtime.Equals("") && this.Howtime.Length > 0)
									{
										// The first pass rates the punch without the message box. A punch left
										// unrated outside the break is rated again, so overtime still counts.
										this.PanDuan("导入", dtTime);
										if (this.Howtime.Equals("") && !this.isLate.Equals("0"))
										{
											this.PanDuan(this.isWeek, dtTime);
										}
										// Break-time punches and any punch PanDuan leaves unrated
										// write nothing.
										if (this.Howtime.Equals(""))
										{
											continue;
										}
										if (this.isLate.Equals(""))
										{
											this.isLate = "2";
										}
										// Only the slot chosen by PanDuan changes: its time
										// becomes this punch and its code becomes isLate, while
										// type_ records whether the slot was empty before.
										if (this.Howtime.Equals("1"))
										{
											if (model.fFirst == null || model.fFirstTime == null || model.fFirst == "" || model.fFirstTime == "")
											{
												type_ = "1";
											}
											model.fFirstTime = dtTime.ToString();
											model.fFirst = this.isLate;
										}
										else if (this.Howtime.Equals("2"))
										{
											if (model.fSecondTime == null || model.fSecond == null || model.fSecond == "" || model.fSecondTime == "")
											{
												type_ = "1";
											}
											model.fSecondTime = dtTime.ToString();
											model.fSecond = this.isLate;
										}
										else if (this.Howtime.Equals("3"))
										{
											if (model.fThird == null || model.fThirdTime == null || model.fThird == "" || model.fThirdTime == "")
											{
												type_ = "1";
											}
											model.fThirdTime = dtTime.ToString();
											model.fThird = this.isLate;
										}
										else if (this.Howtime.Equals("4"))
										{
											if (model.fFourth == null || model.fFourthTime == null || model.fFourth == "" || model.fFourthTime == "")
											{
												type_ = "1";
											}
											model.fFourthTime = dtTime.ToString();
											model.fFourth = this.isLate;
										}
										// For a new row the late minutes are stored as they are; a
										// non-numeric BeLate leaves fBeLate at its default.
										if (this.Type.Equals("add"))
										{
											try
											{
												if (this.BeLate.Trim() != "" && this.isLate.Equals("1"))
												{
													model.fBeLate = System.Convert.ToInt32(this.BeLate);
												}
											}
											catch
											{
											}
											tdb.bllPersonwrokList.Add(model);
										}
										else if (this.Type.Equals("edit"))
										{
											// For example 5 minutes already stored plus 8 from
											// this punch gives 13; if either value fails to parse,
											// fBeLate is set to 0 instead.
											try
											{
												if (type_.Equals("1") && this.isLate.Equals("1") && this.BeLate.Trim() != "")
												{
													model.fBeLate = System.Convert.ToInt32(double.Parse(this.BeLate) + double.Parse(model.fBeLate.ToString()));
												}
											}
											catch
											{
												model.fBeLate = 0;
											}
											tdb.bllPersonwrokList.Update(model);
										}
									}
								}
							}
							// Reached only after the whole buffer was read; the grid then reloads
							// with the current filters.
							tMessage.ShowMsg("考勤数据下载完毕。");
							this.LoadGrid();
						}
						// Closes the link and unlocks txtNb; an exception inside the loop skips
						// this step.
						this.disConnect(ref axCZKEM);
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Rates one punch time dt against the schedule row keyed "1" and sets Howtime, isLate and
		/// BeLate. The branches are tested top to bottom and the first match wins, so the break
		/// test runs before the slot tests. The tag "导入" hides the break message box and turns off
		/// the after-last-slot branch; any other tag allows both. If the schedule cannot be read or
		/// parsed, the catch leaves all three outputs empty.
		/// </summary>
		private void PanDuan(string _zktc, DateTime dt)
		{
			try
			{
				// Cleared first so a punch that matches no branch returns all three empty.
				this.isLate = "";
				this.BeLate = "";
				this.Howtime = "";
				tblPersonWeekList bllPersonWeekListInfo = new tblPersonWeekList();
				bllPersonWeekListInfo = tdb.bllPersonWeekList.GetModel("1");
				DateTime _FirstTimeFrom = default(DateTime);
				DateTime _FirstTimeTo = default(DateTime);
				DateTime _FirstTimeToE = default(DateTime);
				DateTime _SecondTimeFrom = default(DateTime);
				DateTime _SecondTimeTo = default(DateTime);
				DateTime _ThirdTimeFrom = default(DateTime);
				DateTime _ThirdTimeTo = default(DateTime);
				DateTime _ThirdTimeToE = default(DateTime);
				DateTime _FourthTimeFrom = default(DateTime);
				DateTime _FourthTimeTo = default(DateTime);
				DateTime _dtFirst = default(DateTime);
				DateTime _dtLast = default(DateTime);
				// fSort2 is the grace period in minutes added after the end of slots 1 and 3.
				int _Minute = bllPersonWeekListInfo.fSort2;
				// Bounds of dt's own day; slot 1 counts from midnight, so any punch before
				// FirstTimeTo is on time.
				_dtFirst = System.Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 00:00:00");
				_dtLast = System.Convert.ToDateTime(dt.ToString("yyyy-MM-dd") + " 23:59:59");
				_FirstTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fFirstTimeFrom);
				_FirstTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fFirstTimeTo);
				_SecondTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fSecondFrom);
				_SecondTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fSecondTo);
				_ThirdTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fThirdFrom);
				_ThirdTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fThirdTo);
				_FourthTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fFourthFrom);
				_FourthTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fFourthTo);
				// The stored slot times carry some other date; adding the year, month and day
				// differences moves each onto dt's day with its clock time kept. A stored day 1 of
				// month 1 against a punch on day 15 of month 10 gives a month offset of 9 and a
				// day offset of 14.
				int iYearF = dt.Year - _FirstTimeFrom.Year;
				int iMonthF = dt.Month - _FirstTimeFrom.Month;
				int iDayF = dt.Day - _FirstTimeFrom.Day;
				_FirstTimeFrom = _FirstTimeFrom.AddYears(iYearF);
				_FirstTimeFrom = _FirstTimeFrom.AddMonths(iMonthF);
				_FirstTimeFrom = _FirstTimeFrom.AddDays((double)iDayF);
				_FirstTimeTo = _FirstTimeTo.AddYears(iYearF);
				_FirstTimeTo = _FirstTimeTo.AddMonths(iMonthF);
				_FirstTimeTo = _FirstTimeTo.AddDays((double)iDayF);
				// End of the late window for slot 1: with FirstTimeTo at 08:30 and 10 grace
				// minutes it is 08:40.
				_FirstTimeToE = _FirstTimeTo.AddMinutes((double)_Minute);
				_SecondTimeFrom = _SecondTimeFrom.AddYears(iYearF);
				_SecondTimeFrom = _SecondTimeFrom.AddMonths(iMonthF);
				_SecondTimeFrom = _SecondTimeFrom.AddDays((double)iDayF);
				_SecondTimeTo = _SecondTimeTo.AddYears(iYearF);
				_SecondTimeTo = _SecondTimeTo.AddMonths(iMonthF);
				_SecondTimeTo = _SecondTimeTo.AddDays((double)iDayF);
				_ThirdTimeFrom = _ThirdTimeFrom.AddYears(iYearF);
				_ThirdTimeFrom = _ThirdTimeFrom.AddMonths(iMonthF);
				_ThirdTimeFrom = _ThirdTimeFrom.AddDays((double)iDayF);
				_ThirdTimeTo = _ThirdTimeTo.AddYears(iYearF);
				_ThirdTimeTo = _ThirdTimeTo.AddMonths(iMonthF);
				_ThirdTimeTo = _ThirdTimeTo.AddDays((double)iDayF);
				_ThirdTimeToE = _ThirdTimeTo.AddMinutes((double)_Minute);
				_FourthTimeFrom = _FourthTimeFrom.AddYears(iYearF);
				_FourthTimeFrom = _FourthTimeFrom.AddMonths(iMonthF);
				_FourthTimeFrom = _FourthTimeFrom.AddDays((double)iDayF);
				_FourthTimeTo = _FourthTimeTo.AddYears(iYearF);
				_FourthTimeTo = _FourthTimeTo.AddMonths(iMonthF);
				_FourthTimeTo = _FourthTimeTo.AddDays((double)iDayF);
				// A punch strictly between the end of slot 2 and the start of slot 3 is in the
				// break and gets code "0" with no slot; the test is skipped when both times are
				// equal, since no break exists then.
				if (System.DateTime.Compare(_SecondTimeTo, _ThirdTimeFrom) != 0 && System.DateTime.Compare(dt, _SecondTimeTo) > 0 && System.DateTime.Compare(dt, _ThirdTimeFrom) < 0)
				{
					this.isLate = "0";
					if (!_zktc.Equals("导入"))
					{
						tMessage.ShowMsg_Exclamation("打卡时间不在有效时间内");
					}
				}
				else if (dt >= _dtFirst && dt <= _FirstTimeTo)
				{
					// From midnight up to FirstTimeTo is an on-time slot 1 punch.
					this.isLate = "0";
					this.Howtime = "1";
				}
				else if (dt > _FirstTimeTo && dt <= _FirstTimeToE)
				{
					// Late in slot 1: minutes past FirstTimeTo, rounded; with 08:30 and a punch at
					// 08:37:40 the span is 7.67 minutes and BeLate becomes "8".
					this.isLate = "1";
					TimeSpan _ts = dt.Subtract(_FirstTimeTo);
					double totalMinute = _ts.TotalMinutes;
					this.BeLate = totalMinute.ToString("f0");
					this.Howtime = "1";
				}
				else if (dt > _FirstTimeToE && dt < _SecondTimeFrom)
				{
					// Past the grace window but before slot 2 starts counts as leaving early in
					// slot 2; a punch at 11:45 against a 12:00 start gives "15".
					this.isLate = "4";
					TimeSpan _ts = _SecondTimeFrom.Subtract(dt);
					double totalMinute = _ts.TotalMinutes;
					this.BeLate = totalMinute.ToString("f0");
					this.Howtime = "2";
				}
				else if (dt >= _SecondTimeFrom && dt <= _SecondTimeTo)
				{
					// Inside the slot 2 window, on time.
					this.isLate = "0";
					this.Howtime = "2";
				}
				else if (dt >= _ThirdTimeFrom && dt <= _ThirdTimeTo)
				{
					// Inside the slot 3 window, on time.
					this.isLate = "0";
					this.Howtime = "3";
				}
				else if (dt > _ThirdTimeTo && dt <= _ThirdTimeToE)
				{
					// Late in slot 3, measured from ThirdTimeTo in the same way as slot 1.
					this.isLate = "1";
					TimeSpan _ts = dt.Subtract(_ThirdTimeTo);
					double d = _ts.TotalMinutes;
					this.BeLate = d.ToString("f0");
					this.Howtime = "3";
				}
				else if (dt > _ThirdTimeToE && dt < _FourthTimeFrom)
				{
					// Leaving before slot 4 starts, measured like the slot 2 case.
					this.isLate = "4";
					TimeSpan _ts = _FourthTimeFrom.Subtract(dt);
					double d2 = _ts.TotalMinutes;
					this.BeLate = d2.ToString("f0");
					this.Howtime = "4";
				}
				else if (dt >= _FourthTimeFrom && dt <= _FourthTimeTo)
				{
					// Inside the slot 4 window, on time.
					this.isLate = "0";
					this.Howtime = "4";
				}
				else if (dt > _FourthTimeTo && dt <= _dtLast && !_zktc.Equals("导入"))
				{
					// After slot 4 ends, only for tags other than "导入": an 18:00 end and a 19:30
					// punch give code "3" and "90"; with the import tag such a punch stays
					// unrated.
					this.isLate = "3";
					TimeSpan _ts = dt.Subtract(_FourthTimeTo);
					double d3 = _ts.TotalMinutes;
					this.BeLate = d3.ToString("f0");
					this.Howtime = "4";
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Sets only Howtime, by testing dt against each slot from its From time to its To time
		/// plus the grace minutes, with the same date shift as PanDuan. The four tests run in order
		/// without else, so where widened windows overlap the later slot wins, and a punch outside
		/// all four leaves Howtime empty.
		/// </summary>
		private void PanDuanTime(DateTime dt)
		{
			try
			{
				this.Howtime = "";
				Utils.GetDate_Year();
				tblPersonWeekList bllPersonWeekListInfo = new tblPersonWeekList();
				bllPersonWeekListInfo = tdb.bllPersonWeekList.GetModel("1");
				DateTime _FirstTimeFrom = default(DateTime);
				DateTime _FirstTimeTo = default(DateTime);
				DateTime _SecondTimeFrom = default(DateTime);
				DateTime _SecondTimeTo = default(DateTime);
				DateTime _ThirdTimeFrom = default(DateTime);
				DateTime _ThirdTimeTo = default(DateTime);
				DateTime _FourthTimeFrom = default(DateTime);
				DateTime _FourthTimeTo = default(DateTime);
				_FirstTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fFirstTimeFrom);
				int iYearF = dt.Year - _FirstTimeFrom.Year;
				int iMonthF = dt.Month - _FirstTimeFrom.Month;
				int iDayF = dt.Day - _FirstTimeFrom.Day;
				_FirstTimeFrom = _FirstTimeFrom.AddYears(iYearF);
				_FirstTimeFrom = _FirstTimeFrom.AddMonths(iMonthF);
				_FirstTimeFrom = _FirstTimeFrom.AddDays((double)iDayF);
				_FirstTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fFirstTimeTo);
				_FirstTimeTo = _FirstTimeTo.AddYears(iYearF);
				_FirstTimeTo = _FirstTimeTo.AddMonths(iMonthF);
				_FirstTimeTo = _FirstTimeTo.AddDays((double)iDayF);
				// Unlike PanDuan, every slot end here gets the grace added, not just slots 1 and
				// 3.
				int iMinute = bllPersonWeekListInfo.fSort2;
				_FirstTimeTo = _FirstTimeTo.AddMinutes(double.Parse(iMinute.ToString()));
				if (dt >= _FirstTimeFrom && dt <= _FirstTimeTo)
				{
					this.Howtime = "1";
				}
				_SecondTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fSecondFrom);
				_SecondTimeFrom = _SecondTimeFrom.AddYears(iYearF);
				_SecondTimeFrom = _SecondTimeFrom.AddMonths(iMonthF);
				_SecondTimeFrom = _SecondTimeFrom.AddDays((double)iDayF);
				_SecondTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fSecondTo);
				_SecondTimeTo = _SecondTimeTo.AddYears(iYearF);
				_SecondTimeTo = _SecondTimeTo.AddMonths(iMonthF);
				_SecondTimeTo = _SecondTimeTo.AddDays((double)iDayF);
				int iMinute2 = bllPersonWeekListInfo.fSort2;
				_SecondTimeTo = _SecondTimeTo.AddMinutes(double.Parse(iMinute2.ToString()));
				if (dt >= _SecondTimeFrom && dt <= _SecondTimeTo)
				{
					this.Howtime = "2";
				}
				_ThirdTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fThirdFrom);
				_ThirdTimeFrom = _ThirdTimeFrom.AddYears(iYearF);
				_ThirdTimeFrom = _ThirdTimeFrom.AddMonths(iMonthF);
				_ThirdTimeFrom = _ThirdTimeFrom.AddDays((double)iDayF);
				_ThirdTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fThirdTo);
				_ThirdTimeTo = _ThirdTimeTo.AddYears(iYearF);
				_ThirdTimeTo = _ThirdTimeTo.AddMonths(iMonthF);
				_ThirdTimeTo = _ThirdTimeTo.AddDays((double)iDayF);
				int iMinute3 = bllPersonWeekListInfo.fSort2;
				_ThirdTimeTo = _ThirdTimeTo.AddMinutes(double.Parse(iMinute3.ToString()));
				if (dt >= _ThirdTimeFrom && dt <= _ThirdTimeTo)
				{
					this.Howtime = "3";
				}
				_FourthTimeFrom = System.Convert.ToDateTime(bllPersonWeekListInfo.fFourthFrom);
				_FourthTimeFrom = _FourthTimeFrom.AddYears(iYearF);
				_FourthTimeFrom = _FourthTimeFrom.AddMonths(iMonthF);
				_FourthTimeFrom = _FourthTimeFrom.AddDays((double)iDayF);
				_FourthTimeTo = System.Convert.ToDateTime(bllPersonWeekListInfo.fFourthTo);
				_FourthTimeTo = _FourthTimeTo.AddYears(iYearF);
				_FourthTimeTo = _FourthTimeTo.AddMonths(iMonthF);
				_FourthTimeTo = _FourthTimeTo.AddDays((double)iDayF);
				_FourthTimeTo = _FourthTimeTo.AddMinutes(double.Parse(bllPersonWeekListInfo.fSort2.ToString()));
				if (dt >= _FourthTimeFrom && dt <= _FourthTimeTo)
				{
					this.Howtime = "4";
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Opens the schedule editor modally; the grid is not reloaded afterwards, but every later
		/// rating reads the schedule again.
		/// </summary>
		private void btnSetTime_Click(object sender, EventArgs e)
		{
			try
			{
				frmWeekTimeInfo frmWeekTimeInfo = new frmWeekTimeInfo();
				frmWeekTimeInfo.Icon = base.Icon;
				frmWeekTimeInfo.ShowDialog();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reloads with the current filters.
		/// </summary>
		private void btnQuery_Click(object sender, EventArgs e)
		{
			try
			{
				this.LoadGrid();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a where fragment from the text box, the two date pickers and the user's rights,
		/// then binds the result of getPersonInfo for the selected department node. Any error, such
		/// as a missing column name, is swallowed and can leave the grid only partly set up.
		/// </summary>
		private void LoadGrid()
		{
			try
			{
				string where = "";
				this.strTypeID = tDotNetBar.getAdvTreeSelectedName(this.treeType);
				// Matches the text anywhere in the name or the number; single quotes are doubled
				// before the text goes into the SQL.
				if (this.txtQuery.Text.Trim().Length > 0)
				{
					where = string.Concat(new string[]
					{
						where,
						" and (tblPersonwrokList.fUserName like '%",
						this.txtQuery.Text.Trim().Replace("'", "''"),
						"%'or tblPersonwrokList.fUserNb like '%",
						this.txtQuery.Text.Trim().Replace("'", "''"),
						"%') "
					});
				}
				// A picker with empty text adds no bound; each bound is inclusive and compares
				// fDate with the picked day.
				if (this.dateTime1.Text.Trim().Length > 0)
				{
					where = where + " and fDate >= '" + Utils.GetDate(this.dateTime1.Value.ToString()) + "'";
				}
				if (this.datetime2.Text.Trim().Length > 0)
				{
					where = where + " and fDate  <= '" + Utils.GetDate(this.datetime2.Value.ToString()) + "'";
				}
				// When PartTypeID equals the literal 000','default no rights filter is added;
				// otherwise the first set flag picks the filter, and with no flag set there is
				// none.
				if (!loginInfo.PartTypeID.Equals("000','default"))
				{
					// View_All keeps users of the departments UF_GetChildPart returns for the
					// login's PartTypeID; View_Part keeps rows without a user plus users of the
					// departments it returns for the user's own department; View_Self keeps only
					// the login user's rows.
					if (this.View_All)
					{
						where = where + " and tblPersonwrokList.fUserID in (select fuserid from twfuserinfo where fpartid in \r\n                                (select id from UF_GetChildPart('" + loginInfo.PartTypeID + "')))";
					}
					else if (this.View_Part)
					{
						where = where + " and (tblPersonwrokList.fUserID is null or tblPersonwrokList.fUserID ='' or fUserID in (select fuserid from twfuserinfo where fpartid in \r\n                                (select id from UF_GetChildPart('" + loginInfo.loginUserInfo.fPartID + "',default))))";
					}
					else if (this.View_Self)
					{
						where = where + " and tblPersonwrokList.fUserID='" + loginInfo.loginUserInfo.fUserID + "'";
					}
				}
				this.dgData.DataSource = tdb.bllPersonwrokListMgr.getPersonInfo(where, this.strTypeID);
				// Saving belongs to an import preview, so any reload disables it and a replaced
				// preview cannot be saved.
				this.btnSaveExcel.Enabled = false;
				if (this.dgData.DataSource != null)
				{
					// These names must match the columns getPersonInfo returns; a missing one
					// throws and the catch skips the rest of this block.
					this.dgData.Columns["ID"].Visible = false;
					this.dgData.Columns["员工编号"].Visible = false;
					this.dgData.Columns["第一次迟到记录"].Visible = false;
					this.dgData.Columns["第二次迟到记录"].Visible = false;
					this.dgData.Columns["第三次迟到记录"].Visible = false;
					this.dgData.Columns["第四次迟到记录"].Visible = false;
					// Restores the widths saved under gridID for this user.
					tGrid.GridColumnWidth_Load(ref this.dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Parses the device number from txtNb and opens a USB link; on success it registers for
		/// device events and locks txtNb, and on failure it shows the device error code. With txtNb
		/// empty it only shows a tip and leaves bIsConnected unchanged.
		/// </summary>
		private void Connect(ref zkemkeeper.CZKEMClass _axCZKEM1)
		{
			try
			{
				if (this.txtNb.Text.Trim().Length < 1 || this.txtNb.Text.Trim() == "")
				{
					this.txtNb.Focus();
					tMessage.MsgTip(this.txtNb, "请先输入考勤机编号");
				}
				else
				{
					int idwErrorCode = 0;
					this.Cursor = Cursors.WaitCursor;
					// A non-numeric value throws here, and the catch returns with the wait cursor
					// still set and bIsConnected unchanged.
					this.iMachineNumber = System.Convert.ToInt32(this.txtNb.Text.Trim());
					this.bIsConnected = _axCZKEM1.Connect_USB(this.iMachineNumber);
					if (this.bIsConnected)
					{
						_axCZKEM1.RegEvent(this.iMachineNumber, 65535);
						// Locked so the number cannot change while iMachineNumber is in use;
						// disConnect unlocks it.
						this.txtNb.IsInputReadOnly = true;
					}
					else
					{
						_axCZKEM1.GetLastError(ref idwErrorCode);
						MessageBox.Show("Unable to connect the device,ErrorCode=" + idwErrorCode.ToString(), "Error");
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Closes the link, clears bIsConnected and unlocks txtNb so a new device number can be
		/// entered.
		/// </summary>
		private void disConnect(ref zkemkeeper.CZKEMClass _axCZKEM1)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				_axCZKEM1.Disconnect();
				this.bIsConnected = false;
				this.Cursor = Cursors.Default;
				this.txtNb.IsInputReadOnly = false;
				this.Cursor = Cursors.Default;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Applies styles, presets the start date, shows the schedule button by permission, and
		/// builds the department tree before the first grid load, so the selected-node lookup sees
		/// a filled tree.
		/// </summary>
		private void frmPersonwrokList_Load(object sender, EventArgs e)
		{
			try
			{
				tUtils.LoadColorSchemeStyle_pan(ref this.panelEx2);
				tUtils.LoadColorSchemeStyle_pan(ref this.panelEx6);
				tUtils.LoadStyle_grid(ref this.dgData);
				try
				{
					// Presets the first day of the database server's current month: starting from
					// year 1, month 1, day 1 and adding year−1 years and month−1 months, a server
					// day in month 10 gives day 1 of month 10 of that year. A failure leaves the
					// picker unchanged.
					DateTime dt = default(DateTime);
					dt = System.Convert.ToDateTime("0001-01-01");
					DateTime n2 = System.Convert.ToDateTime(tdb.dbSQLRemote.getDBDate());
					dt = dt.AddYears(n2.Year - 1);
					dt = dt.AddMonths(n2.Month - 1);
					this.dateTime1.Text = dt.ToString();
				}
				catch
				{
				}
				if (this.SetTime)
				{
					this.btnSetTime.Visible = true;
				}
				else
				{
					this.btnSetTime.Visible = false;
				}
				this.Load_User();
				this.LoadGrid();
			}
			catch
			{
			}
		}

		private void chkPopedom()
		{
		}

		/// <summary>
		/// Fills the tree with type 001 departments the user may see: every top-level one (fPID
		/// '0') for View_All, otherwise only the user's own. View_All and View_Part get whole
		/// subtrees, View_Self a single node. With no flag set dl stays null, the loop throws and
		/// the catch leaves the tree empty.
		/// </summary>
		private void Load_User()
		{
			try
			{
				this.treeType.Nodes.Clear();
				List<TWFPart> dl = null;
				if (this.View_All)
				{
					dl = tdb.bllPart.GetModelList("  fPartTypeID='001' and  fPID='0'  ");
				}
				else if (this.View_Part)
				{
					dl = tdb.bllPart.GetModelList("  fPartTypeID='001' and  fPartID='" + loginInfo.loginUserInfo.fPartID + "'");
				}
				else if (this.View_Self)
				{
					dl = tdb.bllPart.GetModelList("  fPartTypeID='001' and  fPartID='" + loginInfo.loginUserInfo.fPartID + "'");
				}
				foreach (TWFPart modelP in dl)
				{
					Node nodeMain = new Node();
					nodeMain.Name = modelP.fPartID;
					nodeMain.Text = modelP.fPartName;
					if (this.View_All)
					{
						this.Load_User_List_Part(modelP.fPartID, ref nodeMain);
					}
					else if (this.View_Part)
					{
						this.Load_User_List_Part(modelP.fPartID, ref nodeMain);
					}
					this.treeType.Nodes.Add(nodeMain);
				}
				this.treeType.Refresh();
				this.treeType.ExpandAll();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Adds each child department of _pid under nodeMain and recurses into it, so the depth
		/// follows the fPID chain; a null id is looked up as empty text.
		/// </summary>
		private void Load_User_List_Part(string _pid, ref Node nodeMain)
		{
			try
			{
				if (_pid == null)
				{
					_pid = "";
				}
				List<TWFPart> dl = tdb.bllPart.GetModelList("  fPID='" + _pid + "'  ");
				foreach (TWFPart modelP in dl)
				{
					Node nodeMain2 = new Node();
					nodeMain2.Name = modelP.fPartID;
					nodeMain2.Text = modelP.fPartName;
					this.Load_User_List_Part(modelP.fPartID, ref nodeMain2);
					nodeMain.Nodes.Add(nodeMain2);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Adds one node per user of the given department, keyed by user id; a null id adds
		/// nothing.
		/// </summary>
		private void Load_User_List(string _partID, ref Node nodeMain)
		{
			try
			{
				if (_partID != null)
				{
					List<TWFUserInfo> dl = tdb.bllUserInfo.GetModelList("  fPartID='" + _partID + "' ");
					foreach (TWFUserInfo modelUser in dl)
					{
						Node nodeMain2 = new Node();
						nodeMain2.Name = modelUser.fUserID;
						nodeMain2.Text = modelUser.fUserName;
						nodeMain.Nodes.Add(nodeMain2);
					}
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Appends to IDlist an open IN list with the users of department _SqlWhere, then
		/// LoadUserID extends it with users of every sub-department. A department with users u1 and
		/// u2 and one child with u3 yields and fUserID in ('u1','u2','0','u3','0' with no closing
		/// parenthesis. The '0' entry keeps each group from ending in a comma or being empty.
		/// </summary>
		private void LoadPartID(string _SqlWhere)
		{
			try
			{
				string strIDlist2 = "";
				List<TWFPart> dl = tdb.bllPart.GetModelList("  fPartID='" + _SqlWhere + "'");
				foreach (TWFPart modelP in dl)
				{
					List<TWFUserInfo> du = new List<TWFUserInfo>();
					du = tdb.bllUserInfo.GetModelList(" fPartID='" + modelP.fPartID + "'");
					foreach (TWFUserInfo modelUser in du)
					{
						strIDlist2 = strIDlist2 + "'" + modelUser.fUserID + "',";
					}
					this.IDlist = this.IDlist + " and fUserID in (" + strIDlist2 + "'0'";
					this.LoadUserID(modelP.fPartID);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// For each child of _pid it appends a comma, that child's users and '0', then descends
		/// into the child.
		/// </summary>
		private void LoadUserID(string _pid)
		{
			try
			{
				string strIDlist2 = "";
				if (_pid == null)
				{
					_pid = "";
				}
				List<TWFPart> dl = tdb.bllPart.GetModelList("  fPID='" + _pid + "'  ");
				foreach (TWFPart modelP in dl)
				{
					List<TWFUserInfo> du = new List<TWFUserInfo>();
					du = tdb.bllUserInfo.GetModelList(" fPartID='" + modelP.fPartID + "'");
					foreach (TWFUserInfo modelUser in du)
					{
						// strIDlist2 is not reset between siblings, so later groups repeat earlier
						// ids, which an IN list tolerates.
						strIDlist2 = strIDlist2 + "'" + modelUser.fUserID + "',";
					}
					this.IDlist = this.IDlist + "," + strIDlist2 + "'0'";
					this.LoadUserID(modelP.fPartID);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Saves the widths on every column resize under gridID and the login user.
		/// </summary>
		private void dgGrid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			try
			{
				tGrid.GridColumnWidth_Save(ref this.dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Any node click reloads so the department filter follows the selection.
		/// </summary>
		private void treeType_NodeClick(object sender, TreeNodeMouseEventArgs e)
		{
			try
			{
				this.LoadGrid();
			}
			catch
			{
			}
		}

		/// <summary>
		/// Enter reloads, although each text change already reloads through txtQuery_TextChanged.
		/// </summary>
		private void txtQuery_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					this.LoadGrid();
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Records a punch for the logged-in user at the database server's clock. It reuses today's
		/// row when one exists, rates the time with PanDuan (a break punch shows a message), writes
		/// the chosen slot, recomputes both half-day work times and adds or updates the row. A
		/// punch that fits no slot still saves the row with no slot changed.
		/// </summary>
		private void btnKaoQin_Click(object sender, EventArgs e)
		{
			this.Type = "";
			this.Howtime = "";
			this.isLate = "";
			this.isWeek = "";
			this.fPesronID = "";
			this.BeLate = "";
			try
			{
				tblPersonwrokList bllPersonInfo = new tblPersonwrokList();
				List<tblPersonwrokList> dtlist = new List<tblPersonwrokList>();
				tblPersonwrokList model = null;
				bllPersonInfo.fPersonID = Utils.getGUID();
				// Day and time come from the database server, not from this machine's clock.
				dtlist = tdb.bllPersonwrokList.GetModelList(" fUserID='" + loginInfo.loginUserInfo.fUserID + "' and fDate='" + Utils.GetDate(tdb.dbSQLRemote.getDBDate()) + "'");
				// The first stored row for today is reused; model stays null otherwise, which
				// later selects Add.
				if (dtlist != null && dtlist.Count > 0)
				{
					model = new tblPersonwrokList();
					model = dtlist[0];
					if (model != null)
					{
						bllPersonInfo = model;
					}
				}
				bllPersonInfo.fUserID = loginInfo.loginUserInfo.fUserID;
				bllPersonInfo.fUserName = loginInfo.loginUserInfo.fUserName;
				bllPersonInfo.fDate = Utils.GetDate(tdb.dbSQLRemote.getDBDate());
				this.isWeek = System.Convert.ToDateTime(tdb.dbSQLRemote.getDBDate()).DayOfWeek.ToString();
				bllPersonInfo.fWeekName = this.isWeek;
				DateTime dt = System.Convert.ToDateTime(tdb.dbSQLRemote.getDBDateTime());
				// The note is cleared on every clock-in, on a reused row as well.
				bllPersonInfo.ftxt = "";
				this.PanDuan("", dt);
				// Slot 1 keeps its late minutes as an integer in fBeLate; slots 2, 3 and 4 keep
				// BeLate as text in fSpare3, fSpare4 and fSpare5, the same fields the Excel save
				// fills.
				string a = this.Howtime;
				if (a != null)
				{
					if (!(a == "1"))
					{
						if (!(a == "2"))
						{
							if (!(a == "3"))
							{
								if (a == "4")
								{
									bllPersonInfo.fFourthTime = dt.ToString();
									bllPersonInfo.fFourth = this.isLate;
									bllPersonInfo.fSpare5 = this.BeLate;
								}
							}
							else
							{
								bllPersonInfo.fThirdTime = dt.ToString();
								bllPersonInfo.fThird = this.isLate;
								bllPersonInfo.fSpare4 = this.BeLate;
							}
						}
						else
						{
							bllPersonInfo.fSecondTime = dt.ToString();
							bllPersonInfo.fSecond = this.isLate;
							bllPersonInfo.fSpare3 = this.BeLate;
						}
					}
					else
					{
						bllPersonInfo.fFirstTime = dt.ToString();
						bllPersonInfo.fFirst = this.isLate;
						bllPersonInfo.fBeLate = Utils.ObjToInt(this.BeLate, 0);
					}
				}
				// Morning work time needs both slot 1 and slot 2 times; text equal to either
				// placeholder after Utils.GetDate counts as unset. The absolute span is written as
				// hours:minutes, so 08:25 to 12:05 gives 3:40.
				if (!Utils.GetDate(bllPersonInfo.fFirstTime).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Trim().Equals("") && !Utils.GetDate(bllPersonInfo.fSecondTime).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Trim().Equals(""))
				{
					DateTime dt2 = System.Convert.ToDateTime(bllPersonInfo.fSecondTime);
					TimeSpan _ts = dt2.Subtract(System.Convert.ToDateTime(bllPersonInfo.fFirstTime));
					TimeSpan _tsd = _ts.Duration();
					bllPersonInfo.fSpare1 = Utils.GetTime(_tsd.Hours.ToString() + ":" + _tsd.Minutes.ToString());
				}
				// Afternoon work time from slots 3 and 4 by the same rule, into fSpare2.
				if (!Utils.GetDate(bllPersonInfo.fThirdTime).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Trim().Equals("") && !Utils.GetDate(bllPersonInfo.fFourthTime).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Trim().Equals(""))
				{
					TimeSpan _ts = System.Convert.ToDateTime(bllPersonInfo.fFourthTime).Subtract(System.Convert.ToDateTime(bllPersonInfo.fThirdTime));
					TimeSpan _tsd = _ts.Duration();
					bllPersonInfo.fSpare2 = Utils.GetTime(_tsd.Hours.ToString() + ":" + _tsd.Minutes.ToString());
				}
				if (model == null)
				{
					tdb.bllPersonwrokList.Add(bllPersonInfo);
				}
				else
				{
					tdb.bllPersonwrokList.Update(bllPersonInfo);
				}
				// Setting and then clearing the text fires txtQuery_TextChanged twice, so the grid
				// reloads and ends without a name filter.
				this.txtQuery.Text = loginInfo.loginUserInfo.fUserName;
				this.cmbName = "员工姓名";
				this.txtQuery.Text = "";
				this.cmbName = "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Reloads on every keystroke.
		/// </summary>
		private void txtQuery_TextChanged(object sender, EventArgs e)
		{
			this.LoadGrid();
		}

		private void dateTime1_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// A change in either date picker reloads the grid with the new range.
		/// </summary>
		private void dateTime1_ValueChanged(object sender, EventArgs e)
		{
			this.LoadGrid();
		}

		private void datetime2_ValueChanged(object sender, EventArgs e)
		{
			this.LoadGrid();
		}

		private void datetime2_TextChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Copies the import template from the template folder under the start path to a file the
		/// user picks, then tries to open it with excel.exe. File.Copy does not overwrite, so
		/// picking an existing file throws and the outer catch shows the exception text.
		/// </summary>
		private void btnMBExcel_Click(object sender, EventArgs e)
		{
			try
			{
				string hebID = "";
				SaveFileDialog spDialog = new SaveFileDialog();
				hebID = "考勤信息导入模板-示例";
				// The default name gets a yyyyMMdd_HH_mm_ss stamp, so repeated downloads get
				// distinct names.
				spDialog.FileName = hebID + DateTime.Now.ToString("yyyyMMdd_HH_mm_ss") + ".xls";
				spDialog.Filter = "(*)|*.xls";
				string directory = Application.StartupPath + "\\template\\" + hebID + ".xls";
				string strPath = "";
				if (!File.Exists(directory))
				{
					tMessage.ShowMsg_Exclamation("不能找到模板文件");
				}
				else if (spDialog.ShowDialog() == DialogResult.OK)
				{
					strPath = spDialog.FileName;
					File.Copy(directory, strPath);
					tMessage.ShowMsg("下载成功。");
					try
					{
						// If the start fails, for example with no excel.exe found, an install hint
						// appears and the copied file stays.
						Process pP = new Process();
						pP.StartInfo.FileName = "excel.exe";
						pP.StartInfo.Arguments = "\"" + strPath + "\"";
						pP.Start();
					}
					catch
					{
						tMessage.ShowMsg_Exclamation("系统没有安装Excel,请先安装Excel");
					}
				}
			}
			catch (Exception me)
			{
				tMessage.ShowMsg_Exclamation(me.ToString());
			}
		}

		/// <summary>
		/// Reads an .xls sheet into an in-memory preview with one row per employee account and work
		/// day, merging morning (上午), afternoon (下午) and whole-day (全天) sheet rows. Each sign-in or
		/// sign-out time is rated with PanDuan under the import tag and shown as status text plus
		/// minutes, which btnSaveExcel later turns back into codes. Nothing is written to the
		/// database here.
		/// </summary>
		private void btnDRExcel_Click(object sender, EventArgs e)
		{
			DataTable dtTemp = null;
			try
			{
				dtTemp = null;
				DataTable dtYGWork = null;
				DataRow[] rowsYG = null;
				DataTable dt = null;
				string hebID = "";
				if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
				{
					hebID = this.openFileDialog1.FileName;
					string retInfo = "";
					string TypeInput_ = "导入";
					// The sheet needs the template columns 员工账号, 姓名, 工作日期, 对应时段, 是否旷工, 签到时间, 签退时间,
					// 工作时间, 加班时间 and 例外情况; a missing one throws in the loop and the catch clears
					// the grid.
					dtTemp = DbHelperOffice.importExcelToDataTable(hebID, ref retInfo);
					if (dtTemp == null || dtTemp.Rows == null)
					{
						tMessage.ShowMsg_Exclamation("导入文件错误，加载数据失败，请确认数据文件是以导入模板为基础。\n" + retInfo);
					}
					else if (dtTemp.Rows.Count == 0)
					{
						tMessage.ShowMsg_Exclamation("导入文件中未找到相关数据。");
					}
					else if (dtTemp != null && dtTemp.Rows.Count > 0)
					{
						// The preview keeps slot times as text plus a status and a minutes column
						// per half day; the minutes columns are hidden later but stay in the data
						// for the save.
						this.dgData.DataSource = null;
						dt = new DataTable();
						dt.Columns.Add("员工ID", typeof(string));
						dt.Columns.Add("员工账号", typeof(string));
						dt.Columns.Add("姓名", typeof(string));
						dt.Columns.Add("工作日期", typeof(string));
						dt.Columns.Add("第一次考勤时间", typeof(string));
						dt.Columns.Add("第二次考勤时间", typeof(string));
						dt.Columns.Add("迟到(上)", typeof(string));
						dt.Columns.Add("迟到(上)分钟", typeof(string));
						dt.Columns.Add("早退(上)", typeof(string));
						dt.Columns.Add("早退(上)分钟", typeof(string));
						dt.Columns.Add("工作时间(上)", typeof(string));
						dt.Columns.Add("第三次考勤时间", typeof(string));
						dt.Columns.Add("第四次考勤时间", typeof(string));
						dt.Columns.Add("迟到(下)", typeof(string));
						dt.Columns.Add("迟到(下)分钟", typeof(string));
						dt.Columns.Add("早退(下)", typeof(string));
						dt.Columns.Add("早退(下)分钟", typeof(string));
						dt.Columns.Add("工作时间(下/全)", typeof(string));
						dt.Columns.Add("加班时间", typeof(string));
						dt.Columns.Add("说明", typeof(string));
						// Users with fSyncRecordStatus >= 0 are loaded once, and each sheet row is
						// matched by account against fUserNb in memory.
						string strYGWork = "select fUserID,fUserNb,fUserName from TWFUserInfo where fSyncRecordStatus>=0 ";
						dtYGWork = tdb.dbSQLRemote.Query_dt(strYGWork);
						int inum = 0;
						for (int i = 0; i < dtTemp.Rows.Count; i++)
						{
							// Rows missing the account, name or date are skipped and not counted
							// as errors.
							if (!Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "").Equals("") && !Utils.ObjToStr(dtTemp.Rows[i]["姓名"], "").Equals("") && !Utils.ObjToStr(dtTemp.Rows[i]["工作日期"], "").Equals(""))
							{
								DataRow dr = dt.NewRow();
								// drDel starts as a detached blank row whose empty 员工ID means
								// nothing to remove; it becomes the earlier preview row for the
								// same account and day when one exists.
								DataRow drDel = dt.NewRow();
								rowsYG = null;
								rowsYG = dtYGWork.Select(" fUserNb='" + Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "").Replace("'", "''") + "'");
								// An unknown account only increments inum, which is reported once
								// after the loop.
								if (rowsYG == null || rowsYG.Length < 1)
								{
									inum++;
								}
								else
								{
									// User id and name come from the user table, not from the
									// sheet; with duplicate accounts the last match wins.
									foreach (DataRow rowsY in rowsYG)
									{
										dr["员工ID"] = Utils.ObjToStr(rowsY["fUserID"], "");
										dr["姓名"] = Utils.ObjToStr(rowsY["fUserName"], "");
									}
									dr["员工账号"] = Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "");
									string sdate = Utils.GetDate(Utils.ObjToStr(dtTemp.Rows[i]["工作日期"], ""));
									dr["工作日期"] = sdate;
									DataRow[] rowsb2;
									DataRow[] rows2;
									DataRow[] rowsb;
									// Morning rows fill slots 1 and 2, afternoon rows slots 3 and
									// 4, whole-day rows slots 1 and 4.
									if (Utils.ObjToStr(dtTemp.Rows[i]["对应时段"], "").Equals("上午"))
									{
										// The earlier preview row for this account and day is
										// copied into the new row so the other half day survives
										// the merge.
										rowsb2 = dt.Select(" 员工账号='" + Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "").Replace("'", "''") + "' and 工作日期='" + Utils.GetDate(Utils.ObjToStr(dtTemp.Rows[i]["工作日期"], "")).Replace("'", "''") + "'");
										if (rowsb2 != null && rowsb2.Length > 0)
										{
											dr["第一次考勤时间"] = rowsb2[0]["第一次考勤时间"];
											dr["第二次考勤时间"] = rowsb2[0]["第二次考勤时间"];
											dr["第三次考勤时间"] = rowsb2[0]["第三次考勤时间"];
											dr["第四次考勤时间"] = rowsb2[0]["第四次考勤时间"];
											dr["工作时间(上)"] = rowsb2[0]["工作时间(上)"];
											dr["迟到(上)"] = rowsb2[0]["迟到(上)"];
											dr["早退(上)"] = rowsb2[0]["早退(上)"];
											dr["工作时间(下/全)"] = rowsb2[0]["工作时间(下/全)"];
											dr["迟到(下)"] = rowsb2[0]["迟到(下)"];
											dr["早退(下)"] = rowsb2[0]["早退(下)"];
											dr["迟到(下)分钟"] = rowsb2[0]["迟到(下)分钟"];
											dr["早退(下)分钟"] = rowsb2[0]["早退(下)分钟"];
											dr["说明"] = rowsb2[0]["说明"];
											dr["加班时间"] = rowsb2[0]["加班时间"];
											drDel = rowsb2[0];
										}
										// An absence mark (是否旷工 equal to True) writes 旷工 into the
										// half-day work time instead of rating any times.
										if (Utils.ObjToStr(dtTemp.Rows[i]["是否旷工"], "").Equals("True"))
										{
											dr["工作时间(上)"] = "旷工";
										}
										else
										{
											DateTime dt1;
											// A missing day or time becomes the placeholder date,
											// shown as an empty time with the status 未打卡 (no
											// punch).
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], "").Equals(""))
											{
												dt1 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt1 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], ""));
											}
											if (System.DateTime.Compare(dt1, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第一次考勤时间"] = "";
												dr["迟到(上)"] = "未打卡";
											}
											else
											{
												dr["第一次考勤时间"] = Utils.GetDate(dt1.ToString()) + " " + Utils.GetTime(dt1.ToString());
												// Rated with the import tag, so a break punch shows
												// no message. Only code 0 (status cleared) and code
												// 1 (迟到, late, with minutes) change the column;
												// other codes leave the copied or empty value.
												this.PanDuan(TypeInput_, dt1);
												if (this.isLate.Equals("0"))
												{
													dr["迟到(上)"] = "";
												}
												else if (this.isLate.Equals("1"))
												{
													dr["迟到(上)"] = "迟到";
													dr["迟到(上)分钟"] = this.BeLate;
												}
											}
											DateTime dt2;
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], "").Equals(""))
											{
												dt2 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt2 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], ""));
											}
											if (System.DateTime.Compare(dt2, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第二次考勤时间"] = "";
												dr["早退(上)"] = "未打卡";
											}
											else
											{
												dr["第二次考勤时间"] = Utils.GetDate(dt2.ToString()) + " " + Utils.GetTime(dt2.ToString());
												// Sign-out is judged by code 0 and code 4 (早退, left
												// early, with the minutes still missing).
												this.PanDuan(TypeInput_, dt2);
												if (this.isLate.Equals("0"))
												{
													dr["早退(上)"] = "";
												}
												else if (this.isLate.Equals("4"))
												{
													dr["早退(上)"] = "早退";
													dr["早退(上)分钟"] = this.BeLate;
												}
											}
											// A work time given in the sheet wins; otherwise the
											// span between the two punches is written as
											// hours:minutes, only when both are real times.
											if (!Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "").Equals(""))
											{
												dr["工作时间(上)"] = Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "");
											}
											else if (!Utils.GetDate(dt1.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals("") && !Utils.GetDate(dt2.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals(""))
											{
												TimeSpan _ts = dt2.Subtract(dt1);
												TimeSpan _tsd = _ts.Duration();
												dr["工作时间(上)"] = Utils.GetTime(_tsd.Hours.ToString() + ":" + _tsd.Minutes.ToString());
											}
										}
										// The sheet's exception note goes in front of the current
										// note unless both are equal after trimming, so the same
										// note on the morning and afternoon rows is kept once.
										if (!Utils.ObjToStr(dr["说明"], "").Trim().Equals(Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "").Trim()))
										{
											dr["说明"] = Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "") + " " + Utils.ObjToStr(dr["说明"], "");
										}
									}
									else if (Utils.ObjToStr(dtTemp.Rows[i]["对应时段"], "").Equals("下午"))
									{
										rowsb = dt.Select(" 员工账号='" + Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "").Replace("'", "''") + "' and 工作日期='" + Utils.GetDate(Utils.ObjToStr(dtTemp.Rows[i]["工作日期"], "")).Replace("'", "''") + "'");
										if (rowsb != null && rowsb.Length > 0)
										{
											dr["第一次考勤时间"] = rowsb[0]["第一次考勤时间"];
											dr["第二次考勤时间"] = rowsb[0]["第二次考勤时间"];
											dr["第三次考勤时间"] = rowsb[0]["第三次考勤时间"];
											dr["第四次考勤时间"] = rowsb[0]["第四次考勤时间"];
											dr["工作时间(上)"] = rowsb[0]["工作时间(上)"];
											dr["迟到(上)"] = rowsb[0]["迟到(上)"];
											dr["早退(上)"] = rowsb[0]["早退(上)"];
											dr["迟到(上)分钟"] = rowsb[0]["迟到(上)分钟"];
											dr["早退(上)分钟"] = rowsb[0]["早退(上)分钟"];
											dr["工作时间(下/全)"] = rowsb[0]["工作时间(下/全)"];
											dr["迟到(下)"] = rowsb[0]["迟到(下)"];
											dr["早退(下)"] = rowsb[0]["早退(下)"];
											dr["说明"] = rowsb[0]["说明"];
											dr["加班时间"] = rowsb[0]["加班时间"];
											drDel = rowsb[0];
										}
										if (Utils.ObjToStr(dtTemp.Rows[i]["是否旷工"], "").Equals("True"))
										{
											dr["工作时间(下/全)"] = "旷工";
										}
										else
										{
											DateTime dt3;
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], "").Equals(""))
											{
												dt3 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt3 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], ""));
											}
											if (System.DateTime.Compare(dt3, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第三次考勤时间"] = "";
												dr["迟到(下)"] = "未打卡";
											}
											else
											{
												dr["第三次考勤时间"] = Utils.GetDate(dt3.ToString()) + " " + Utils.GetTime(dt3.ToString());
												this.PanDuan(TypeInput_, dt3);
												if (this.isLate.Equals("0"))
												{
													dr["迟到(下)"] = "";
												}
												else if (this.isLate.Equals("1"))
												{
													dr["迟到(下)"] = "迟到";
													dr["迟到(下)分钟"] = this.BeLate;
												}
											}
											DateTime dt4;
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], "").Equals(""))
											{
												dt4 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt4 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], ""));
											}
											if (System.DateTime.Compare(dt4, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第四次考勤时间"] = "";
												dr["早退(下)"] = "未打卡";
											}
											else
											{
												dr["第四次考勤时间"] = Utils.GetDate(dt4.ToString()) + " " + Utils.GetTime(dt4.ToString());
												// With an overtime value in the sheet the sign-out
												// is not rated: the status becomes 加班 (overtime) and
												// the minutes are the value read as a clock time, so
												// 01:30 gives 90.
												if (Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "").Equals(""))
												{
													this.PanDuan(TypeInput_, dt4);
													if (this.isLate.Equals("0"))
													{
														dr["早退(下)"] = "";
													}
													else if (this.isLate.Equals("4"))
													{
														dr["早退(下)"] = "早退";
														dr["早退(下)分钟"] = this.BeLate;
													}
												}
												else
												{
													dr["早退(下)"] = "加班";
													dr["加班时间"] = Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "");
													TimeSpan _ts2 = System.Convert.ToDateTime(Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "")).Subtract(System.Convert.ToDateTime("00:00:00"));
													double totalMinute2 = _ts2.TotalMinutes;
													dr["早退(下)分钟"] = totalMinute2.ToString("f0");
												}
											}
											if (!Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "").Equals(""))
											{
												dr["工作时间(下/全)"] = Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "");
											}
											else if (!Utils.GetDate(dt3.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals("") && !Utils.GetDate(dt4.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals(""))
											{
												TimeSpan _ts3 = dt4.Subtract(dt3);
												TimeSpan _tsd3 = _ts3.Duration();
												dr["工作时间(下/全)"] = Utils.GetTime(_tsd3.Hours.ToString() + ":" + _tsd3.Minutes.ToString());
											}
										}
										if (!Utils.ObjToStr(dr["说明"], "").Trim().Equals(Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "").Trim()))
										{
											dr["说明"] = Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "") + " " + Utils.ObjToStr(dr["说明"], "");
										}
									}
									else if (Utils.ObjToStr(dtTemp.Rows[i]["对应时段"], "").Equals("全天"))
									{
										rows2 = dt.Select(" 员工账号='" + Utils.ObjToStr(dtTemp.Rows[i]["员工账号"], "").Replace("'", "''") + "' and 工作日期='" + Utils.GetDate(Utils.ObjToStr(dtTemp.Rows[i]["工作日期"], "")).Replace("'", "''") + "'");
										if (rows2 != null && rows2.Length > 0)
										{
											// A whole-day row replaces any earlier preview row for
											// the same account and day without taking over its
											// values.
											drDel = rows2[0];
										}
										if (Utils.ObjToStr(dtTemp.Rows[i]["是否旷工"], "").Equals("True"))
										{
											dr["工作时间(下/全)"] = "旷工";
										}
										else
										{
											DateTime dt5;
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], "").Equals(""))
											{
												dt5 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt5 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签到时间"], ""));
											}
											if (System.DateTime.Compare(dt5, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第一次考勤时间"] = "";
												dr["迟到(上)"] = "未打卡";
											}
											else
											{
												dr["第一次考勤时间"] = Utils.GetDate(dt5.ToString()) + " " + Utils.GetTime(dt5.ToString());
												this.PanDuan(TypeInput_, dt5);
												if (this.isLate.Equals("0"))
												{
													dr["迟到(上)"] = "";
												}
												else if (this.isLate.Equals("1"))
												{
													dr["迟到(上)"] = "迟到";
													dr["迟到(上)分钟"] = this.BeLate;
												}
											}
											DateTime dt6;
											if (sdate.Equals("") || Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], "").Equals(""))
											{
												dt6 = System.Convert.ToDateTime("1900-01-01");
											}
											else
											{
												dt6 = System.Convert.ToDateTime(sdate + " " + Utils.ObjToStr(dtTemp.Rows[i]["签退时间"], ""));
											}
											if (System.DateTime.Compare(dt6, DateTime.Parse("1900-01-01")) == 0)
											{
												dr["第四次考勤时间"] = "";
												dr["早退(下)"] = "未打卡";
											}
											else
											{
												dr["第四次考勤时间"] = Utils.GetDate(dt6.ToString()) + " " + Utils.GetTime(dt6.ToString());
												if (Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "").Equals(""))
												{
													this.PanDuan(TypeInput_, dt6);
													if (this.isLate.Equals("0"))
													{
														dr["早退(下)"] = "";
													}
													else if (this.isLate.Equals("4"))
													{
														dr["早退(下)"] = "早退";
														dr["早退(下)分钟"] = this.BeLate;
													}
												}
												else
												{
													dr["早退(下)"] = "加班";
													dr["加班时间"] = Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "");
													TimeSpan _ts4 = System.Convert.ToDateTime(Utils.ObjToStr(dtTemp.Rows[i]["加班时间"], "")).Subtract(System.Convert.ToDateTime("00:00:00"));
													double totalMinute3 = _ts4.TotalMinutes;
													dr["早退(下)分钟"] = totalMinute3.ToString("f0");
												}
											}
											if (!Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "").Equals(""))
											{
												dr["工作时间(下/全)"] = Utils.ObjToStr(dtTemp.Rows[i]["工作时间"], "");
											}
											else if (!Utils.GetDate(dt5.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals("") && !Utils.GetDate(dt6.ToString()).Replace("1900-01-01 00:00:00", "").Replace("0001-01-01 00:00:00", "").Equals(""))
											{
												TimeSpan _ts5 = dt6.Subtract(dt5);
												TimeSpan _tsd5 = _ts5.Duration();
												dr["工作时间(下/全)"] = Utils.GetTime(_tsd5.Hours.ToString() + ":" + _tsd5.Minutes.ToString());
											}
										}
										if (!Utils.ObjToStr(dr["说明"], "").Trim().Equals(Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "").Trim()))
										{
											dr["说明"] = Utils.ObjToStr(dtTemp.Rows[i]["例外情况"], "") + " " + Utils.ObjToStr(dr["说明"], "");
										}
									}
									// Removing the earlier row before adding keeps one preview row
									// per account and day; the blank detached row fails this
									// check.
									if (!Utils.ObjToStr(drDel["员工ID"], "").Equals(""))
									{
										dt.Rows.Remove(drDel);
									}
									dt.Rows.Add(dr);
								}
							}
						}
						// Binding enables saving; the id, account and minute columns are hidden
						// but remain in the data for btnSaveExcel.
						this.dgData.DataSource = dt;
						this.btnSaveExcel.Enabled = true;
						this.dgData.Columns["员工ID"].Visible = false;
						this.dgData.Columns["员工账号"].Visible = false;
						this.dgData.Columns["迟到(上)分钟"].Visible = false;
						this.dgData.Columns["早退(上)分钟"].Visible = false;
						this.dgData.Columns["迟到(下)分钟"].Visible = false;
						this.dgData.Columns["早退(下)分钟"].Visible = false;
						tGrid.GridColumnWidth_Load(ref this.dgData, this.gridID, loginInfo.loginUserInfo.fUserID);
						if (inum > 0)
						{
							tMessage.ShowMsg_Exclamation("账号错误信息数：" + Utils.ObjToStr(inum, "0"));
						}
					}
				}
			}
			catch (Exception me)
			{
				// Any failure drops the whole preview, so a half-built table cannot be saved.
				dtTemp = null;
				this.dgData.DataSource = null;
				tMessage.ShowMsg_Exclamation("失败。" + me.Message);
			}
		}

		/// <summary>
		/// Writes each preview row into tblPersonwrokList after a yes/no question. An existing row
		/// for the same user id and day is updated, otherwise a new row with a fresh GUID is added;
		/// the status texts are turned back into codes. The first failure stops the loop and shows
		/// the exception, and rows already written stay written.
		/// </summary>
		private void btnSaveExcel_Click(object sender, EventArgs e)
		{
			try
			{
				if (tMessage.ShowMsg_Question("确认导入考勤信息？") != DialogResult.Yes)
				{
					return;
				}
				int inum_i = 0;
				int inum_u = 0;
				string rtn = "";
				tblPersonwrokList bllPersonInfo = new tblPersonwrokList();
				List<tblPersonwrokList> dtlist = new List<tblPersonwrokList>();
				tblPersonwrokList model = null;
				// Rows.Count has no trailing new-row entry, since AllowUserToAddRows is false.
				for (int i = 0; i < this.dgData.Rows.Count; i++)
				{
					bllPersonInfo = new tblPersonwrokList();
					model = null;
					bllPersonInfo.fPersonID = Utils.getGUID();
					dtlist = tdb.bllPersonwrokList.GetModelList(" fUserID='" + Utils.ObjToStr(this.dgData.Rows[i].Cells["员工ID"].Value, "").Replace("'", "''") + "' and fDate='" + Utils.ObjToStr(this.dgData.Rows[i].Cells["工作日期"].Value, "").Replace("'", "''") + "'");
					if (dtlist != null && dtlist.Count > 0)
					{
						model = new tblPersonwrokList();
						model = dtlist[0];
						if (model != null)
						{
							bllPersonInfo = model;
						}
					}
					bllPersonInfo.fUserID = Utils.ObjToStr(this.dgData.Rows[i].Cells["员工ID"].Value, "");
					bllPersonInfo.fUserName = Utils.ObjToStr(this.dgData.Rows[i].Cells["姓名"].Value, "");
					bllPersonInfo.fDate = Utils.GetDate(Utils.ObjToStr(this.dgData.Rows[i].Cells["工作日期"].Value, ""));
					// An empty or unparsable work day throws here and stops the save.
					this.isWeek = System.Convert.ToDateTime(Utils.ObjToStr(this.dgData.Rows[i].Cells["工作日期"].Value, "")).DayOfWeek.ToString();
					bllPersonInfo.fWeekName = this.isWeek;
					bllPersonInfo.ftxt = Utils.ObjToStr(this.dgData.Rows[i].Cells["说明"].Value, "");
					bllPersonInfo.fFirstTime = Utils.ObjToStr(this.dgData.Rows[i].Cells["第一次考勤时间"].Value, "");
					// Status text to code: empty gives 0 unless the half day is marked 旷工 (then
					// empty), 迟到 gives 1, 未打卡 gives 2; any other text leaves the field as it was
					// on the loaded or new row.
					string a = Utils.ObjToStr(this.dgData.Rows[i].Cells["迟到(上)"].Value, "");
					if (a != null)
					{
						if (!(a == ""))
						{
							if (!(a == "迟到"))
							{
								if (a == "未打卡")
								{
									bllPersonInfo.fFirst = "2";
								}
							}
							else
							{
								bllPersonInfo.fFirst = "1";
							}
						}
						else if (Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(上)"].Value, "").Equals("旷工"))
						{
							bllPersonInfo.fFirst = "";
						}
						else
						{
							bllPersonInfo.fFirst = "0";
						}
					}
					// Minutes go where btnKaoQin_Click puts them: slot 1 late in fBeLate (0 when
					// blank), slot 2 early in fSpare3, slot 3 late in fSpare4, slot 4 early or
					// overtime in fSpare5, and fSpare1 and fSpare2 take the two work times.
					bllPersonInfo.fBeLate = Utils.ObjToInt(this.dgData.Rows[i].Cells["迟到(上)分钟"].Value, 0);
					bllPersonInfo.fSecondTime = Utils.ObjToStr(this.dgData.Rows[i].Cells["第二次考勤时间"].Value, "");
					string a2 = Utils.ObjToStr(this.dgData.Rows[i].Cells["早退(上)"].Value, "");
					if (a2 != null)
					{
						if (!(a2 == ""))
						{
							if (!(a2 == "早退"))
							{
								if (a2 == "未打卡")
								{
									bllPersonInfo.fSecond = "2";
								}
							}
							else
							{
								bllPersonInfo.fSecond = "4";
							}
						}
						else if (Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(上)"].Value, "").Equals("旷工"))
						{
							bllPersonInfo.fSecond = "";
						}
						else
						{
							bllPersonInfo.fSecond = "0";
						}
					}
					bllPersonInfo.fSpare3 = Utils.ObjToStr(this.dgData.Rows[i].Cells["早退(上)分钟"].Value, "");
					bllPersonInfo.fSpare1 = Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(上)"].Value, "");
					bllPersonInfo.fThirdTime = Utils.ObjToStr(this.dgData.Rows[i].Cells["第三次考勤时间"].Value, "");
					string a3 = Utils.ObjToStr(this.dgData.Rows[i].Cells["迟到(下)"].Value, "");
					if (a3 != null)
					{
						if (!(a3 == ""))
						{
							if (!(a3 == "迟到"))
							{
								if (a3 == "未打卡")
								{
									bllPersonInfo.fThird = "2";
								}
							}
							else
							{
								bllPersonInfo.fThird = "1";
							}
						}
						else if (Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(下/全)"].Value, "").Equals("旷工"))
						{
							bllPersonInfo.fThird = "";
						}
						else
						{
							bllPersonInfo.fThird = "0";
						}
					}
					bllPersonInfo.fSpare4 = Utils.ObjToStr(this.dgData.Rows[i].Cells["迟到(下)分钟"].Value, "");
					bllPersonInfo.fFourthTime = Utils.ObjToStr(this.dgData.Rows[i].Cells["第四次考勤时间"].Value, "");
					// Slot 4 also maps 早退 to 4 and 加班 to 3, matching PanDuan's after-hours code.
					string a4 = Utils.ObjToStr(this.dgData.Rows[i].Cells["早退(下)"].Value, "");
					if (a4 != null)
					{
						if (!(a4 == ""))
						{
							if (!(a4 == "早退"))
							{
								if (!(a4 == "未打卡"))
								{
									if (a4 == "加班")
									{
										bllPersonInfo.fFourth = "3";
									}
								}
								else
								{
									bllPersonInfo.fFourth = "2";
								}
							}
							else
							{
								bllPersonInfo.fFourth = "4";
							}
						}
						else if (Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(下/全)"].Value, "").Equals("旷工"))
						{
							bllPersonInfo.fFourth = "";
						}
						else
						{
							bllPersonInfo.fFourth = "0";
						}
					}
					bllPersonInfo.fSpare5 = Utils.ObjToStr(this.dgData.Rows[i].Cells["早退(下)分钟"].Value, "");
					bllPersonInfo.fSpare2 = Utils.ObjToStr(this.dgData.Rows[i].Cells["工作时间(下/全)"].Value, "");
					if (model == null)
					{
						tdb.bllPersonwrokList.Add(bllPersonInfo);
						inum_i++;
					}
					else
					{
						tdb.bllPersonwrokList.Update(bllPersonInfo);
						inum_u++;
					}
				}
				// The summary lists inserted and updated counts; nothing is shown when the preview
				// held no rows.
				if (inum_i > 0)
				{
					rtn = "导入成功数：" + Utils.ObjToStr(inum_i, "0") + "；";
				}
				if (inum_u > 0)
				{
					rtn += "修改成功数：" + Utils.ObjToStr(inum_u, "0");
				}
				if (!rtn.Equals(""))
				{
					tMessage.ShowMsg(rtn);
				}
			}
			catch (Exception me)
			{
				tMessage.ShowMsg_Exclamation(me.ToString());
			}
		}

		/// <summary>
		/// A right-click on any cell, header cells included, opens the note menu at the cursor; the
		/// menu then acts on the grid's current row.
		/// </summary>
		private void dgData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			try
			{
				if (e.Button == MouseButtons.Right)
				{
					this.conMS.Show(Control.MousePosition.X, Control.MousePosition.Y);
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// Edits the 说明 note of the current row in a modal dialog and writes it straight to
		/// tblPersonwrokList by fPersonID, with a new fSyncLastModifyDate. It needs the ID column
		/// from LoadGrid; in the import preview that column is absent, the lookup throws and the
		/// catch makes the menu do nothing.
		/// </summary>
		private void mentxt_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dgData.CurrentRow != null)
				{
					if (!Utils.ObjToStr(this.dgData.CurrentRow.Cells["ID"].Value, "").Equals(""))
					{
						frmWrite frmWrite = new frmWrite();
						frmWrite.Icon = base.Icon;
						frmWrite.M_CRCCText = Utils.ObjToStr(this.dgData.CurrentRow.Cells["说明"].Value, "");
						frmWrite.Text = Utils.ObjToStr(this.dgData.CurrentRow.Cells["姓名"].Value, "") + " " + Utils.ObjToStr(this.dgData.CurrentRow.Cells["工作日期"].Value, "") + " 编辑说明";
						if (frmWrite.ShowDialog() == DialogResult.OK)
						{
							// Quotes in both the note and the key are doubled before they go into
							// the SQL text.
							string update = "update tblPersonwrokList set ftxt='" + (frmWrite.M_CRCCText ?? "").Replace("'", "''") + "',fSyncLastModifyDate='" + Utils.GetDateTimeF() + "' where fPersonID='" + Utils.ObjToStr(this.dgData.CurrentRow.Cells["ID"].Value, "").Replace("'", "''") + "'";
							// The cell changes only when a row was updated; otherwise a failure
							// message appears and the grid keeps the old note.
							if (tdb.dbSQLRemote.ExecuteSql(update) > 0)
							{
								this.dgData.CurrentRow.Cells["说明"].Value = frmWrite.M_CRCCText;
							}
							else
							{
								tMessage.ShowMsg_Exclamation("说明编辑失败");
							}
						}
					}
					else
					{
						tMessage.ShowMsg_Exclamation("所选考勤记录有误，请重新选择！");
					}
				}
			}
			catch
			{
			}
		}
	}
}
