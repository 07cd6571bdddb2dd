namespace IXVANOR.BaseInfo
{
    partial class frmZhiRiSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.dgGrid = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx4 = new DevComponents.DotNetBar.PanelEx();
            this.txtPartID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtZhiRiID = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtPartName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtZhiriName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.btnGrid = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.datEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.datStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.tToolBar162 = new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).BeginInit();
            this.panelEx4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.panelEx2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(679, 580);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.dgGrid);
            this.panelEx2.Controls.Add(this.panelEx4);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(679, 580);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // dgGrid
            // 
            this.dgGrid.AllowUserToAddRows = false;
            this.dgGrid.AllowUserToDeleteRows = false;
            this.dgGrid.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgGrid.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGrid.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgGrid.Location = new System.Drawing.Point(0, 105);
            this.dgGrid.Name = "dgGrid";
            this.dgGrid.ReadOnly = true;
            this.dgGrid.RowTemplate.Height = 23;
            this.dgGrid.Size = new System.Drawing.Size(679, 475);
            this.dgGrid.TabIndex = 0;
            this.dgGrid.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgGrid_CellMouseClick);
            this.dgGrid.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgGrid_ColumnWidthChanged);
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.Controls.Add(this.txtPartID);
            this.panelEx4.Controls.Add(this.txtZhiRiID);
            this.panelEx4.Controls.Add(this.txtPartName);
            this.panelEx4.Controls.Add(this.labelX4);
            this.panelEx4.Controls.Add(this.txtZhiriName);
            this.panelEx4.Controls.Add(this.labelX3);
            this.panelEx4.Controls.Add(this.btnGrid);
            this.panelEx4.Controls.Add(this.labelX2);
            this.panelEx4.Controls.Add(this.datEnd);
            this.panelEx4.Controls.Add(this.datStart);
            this.panelEx4.Controls.Add(this.labelX1);
            this.panelEx4.Controls.Add(this.tToolBar162);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(679, 105);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 3;
            // 
            // txtPartID
            // 
            this.txtPartID.Border.Class = "TextBoxBorder";
            this.txtPartID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartID.Location = new System.Drawing.Point(617, 71);
            this.txtPartID.Name = "txtPartID";
            this.txtPartID.Size = new System.Drawing.Size(39, 21);
            this.txtPartID.TabIndex = 18;
            this.txtPartID.Visible = false;
            // 
            // txtZhiRiID
            // 
            this.txtZhiRiID.Border.Class = "TextBoxBorder";
            this.txtZhiRiID.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZhiRiID.Location = new System.Drawing.Point(617, 41);
            this.txtZhiRiID.Name = "txtZhiRiID";
            this.txtZhiRiID.Size = new System.Drawing.Size(39, 21);
            this.txtZhiRiID.TabIndex = 17;
            this.txtZhiRiID.Visible = false;
            // 
            // txtPartName
            // 
            this.txtPartName.Border.Class = "TextBoxBorder";
            this.txtPartName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPartName.Location = new System.Drawing.Point(246, 65);
            this.txtPartName.Name = "txtPartName";
            this.txtPartName.ReadOnly = true;
            this.txtPartName.Size = new System.Drawing.Size(135, 21);
            this.txtPartName.TabIndex = 16;
            this.txtPartName.ButtonCustomClick += new System.EventHandler(this.txtPartName_ButtonCustomClick);
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(212, 64);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(44, 23);
            this.labelX4.TabIndex = 15;
            this.labelX4.Text = "部门：";
            // 
            // txtZhiriName
            // 
            this.txtZhiriName.Border.Class = "TextBoxBorder";
            this.txtZhiriName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtZhiriName.ButtonCustom.Visible = true;
            this.txtZhiriName.Location = new System.Drawing.Point(68, 65);
            this.txtZhiriName.Name = "txtZhiriName";
            this.txtZhiriName.ReadOnly = true;
            this.txtZhiriName.Size = new System.Drawing.Size(139, 21);
            this.txtZhiriName.TabIndex = 13;
            this.txtZhiriName.ButtonCustomClick += new System.EventHandler(this.txtZhiriName_ButtonCustomClick);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(7, 64);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "值 日 人：";
            // 
            // btnGrid
            // 
            this.btnGrid.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGrid.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGrid.Location = new System.Drawing.Point(407, 33);
            this.btnGrid.Name = "btnGrid";
            this.btnGrid.Size = new System.Drawing.Size(104, 23);
            this.btnGrid.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGrid.TabIndex = 11;
            this.btnGrid.Text = "生成值日表";
            this.btnGrid.Click += new System.EventHandler(this.btnGrid_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(215, 33);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(21, 23);
            this.labelX2.TabIndex = 10;
            this.labelX2.Text = "至";
            // 
            // datEnd
            // 
            this.datEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datEnd.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datEnd.ButtonDropDown.Visible = true;
            this.datEnd.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datEnd.IsPopupCalendarOpen = false;
            this.datEnd.Location = new System.Drawing.Point(244, 34);
            this.datEnd.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datEnd.MonthCalendar.BackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datEnd.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datEnd.MonthCalendar.ClearButtonVisible = true;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datEnd.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datEnd.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datEnd.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datEnd.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datEnd.MonthCalendar.TodayButtonVisible = true;
            this.datEnd.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datEnd.Name = "datEnd";
            this.datEnd.Size = new System.Drawing.Size(151, 21);
            this.datEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datEnd.TabIndex = 9;
            // 
            // datStart
            // 
            this.datStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.datStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datStart.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.datStart.ButtonDropDown.Visible = true;
            this.datStart.Format = DevComponents.Editors.eDateTimePickerFormat.Long;
            this.datStart.IsPopupCalendarOpen = false;
            this.datStart.Location = new System.Drawing.Point(72, 34);
            this.datStart.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.datStart.MonthCalendar.BackgroundStyle.Class = "";
            this.datStart.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datStart.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.datStart.MonthCalendar.ClearButtonVisible = true;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.datStart.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.datStart.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datStart.MonthCalendar.DisplayMonth = new System.DateTime(2012, 3, 1, 0, 0, 0, 0);
            this.datStart.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.datStart.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.datStart.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.datStart.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.datStart.MonthCalendar.TodayButtonVisible = true;
            this.datStart.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.datStart.Name = "datStart";
            this.datStart.Size = new System.Drawing.Size(135, 21);
            this.datStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.datStart.TabIndex = 8;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 33);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 7;
            this.labelX1.Text = "值日时间：";
            // 
            // tToolBar162
            // 
            this.tToolBar162.btnAddEnabled = true;
            this.tToolBar162.btnAddText = "添加";
            this.tToolBar162.btnAddVisible = false;
            this.tToolBar162.btnCancelEnabled = true;
            this.tToolBar162.btnCancelText = "取消";
            this.tToolBar162.btnCancelVisible = false;
            this.tToolBar162.btnCheckEnabled = true;
            this.tToolBar162.btnCheckText = "审核";
            this.tToolBar162.btnCheckVisible = false;
            this.tToolBar162.btnDelEnabled = true;
            this.tToolBar162.btnDelText = "删除";
            this.tToolBar162.btnDelVisible = false;
            this.tToolBar162.btnEditEnabled = true;
            this.tToolBar162.btnEditText = "修改";
            this.tToolBar162.btnEditVisible = false;
            this.tToolBar162.btnExitEnabled = true;
            this.tToolBar162.btnExitText = "关闭";
            this.tToolBar162.btnExitVisible = true;
            this.tToolBar162.btnMoveFirstEnabled = true;
            this.tToolBar162.btnMoveFirstText = "首张";
            this.tToolBar162.btnMoveFirstVisible = false;
            this.tToolBar162.btnMoveLastEnabled = true;
            this.tToolBar162.btnMoveLastText = "末张";
            this.tToolBar162.btnMoveLastVisible = false;
            this.tToolBar162.btnMoveNextEnabled = true;
            this.tToolBar162.btnMoveNextText = "自动取数";
            this.tToolBar162.btnMoveNextVisible = false;
            this.tToolBar162.btnMovePrevEnabled = false;
            this.tToolBar162.btnMovePrevText = "前张";
            this.tToolBar162.btnMovePrevVisible = false;
            this.tToolBar162.btnPassEnabled = true;
            this.tToolBar162.btnPassText = "通过";
            this.tToolBar162.btnPassVisible = false;
            this.tToolBar162.btnPrintEnabled = true;
            this.tToolBar162.btnPrintText = "打印/导出";
            this.tToolBar162.btnPrintVisible = false;
            this.tToolBar162.btnQueryEnabled = true;
            this.tToolBar162.btnQueryText = "查看流程";
            this.tToolBar162.btnQueryVisible = false;
            this.tToolBar162.btnRefreshEnabled = true;
            this.tToolBar162.btnRefreshText = "查看流程";
            this.tToolBar162.btnRefreshVisible = false;
            this.tToolBar162.btnReturnEnabled = true;
            this.tToolBar162.btnReturnText = "退回";
            this.tToolBar162.btnReturnVisible = false;
            this.tToolBar162.btnSaveEnabled = true;
            this.tToolBar162.btnSaveText = "保存";
            this.tToolBar162.btnSaveVisible = true;
            this.tToolBar162.btnStorageInEnabled = true;
            this.tToolBar162.btnStorageInText = "入库";
            this.tToolBar162.btnStorageInVisible = false;
            this.tToolBar162.btnStorageOutEnabled = true;
            this.tToolBar162.btnStorageOutText = "出库";
            this.tToolBar162.btnStorageOutVisible = false;
            this.tToolBar162.Dock = System.Windows.Forms.DockStyle.Top;
            this.tToolBar162.Location = new System.Drawing.Point(0, 0);
            this.tToolBar162.Name = "tToolBar162";
            this.tToolBar162.Size = new System.Drawing.Size(679, 26);
            this.tToolBar162.Spli1Visible = false;
            this.tToolBar162.Spli2Visible = false;
            this.tToolBar162.Spli3Visible = false;
            this.tToolBar162.Spli4Visible = false;
            this.tToolBar162.TabIndex = 6;
            this.tToolBar162.OnEditButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.EditButtonClick(this.tToolBar162_OnEditButtonClick);
            this.tToolBar162.OnSaveButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.SaveButtonClick(this.tToolBar162_OnSaveButtonClick);
            this.tToolBar162.OnExitButtonClick += new BELVATRA.Lib.tToolBox.tToolBar.tToolBar16.ExitButtonClick(this.tToolBar162_OnExitButtonClick);
            // 
            // frmZhiRiSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 580);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmZhiRiSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "值日安排";
            this.Load += new System.EventHandler(this.frmZhiRiSet_Load);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGrid)).EndInit();
            this.panelEx4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datStart)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgGrid;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private BELVATRA.Lib.tToolBox.tToolBar.tToolBar16 tToolBar162;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZhiriName;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.ButtonX btnGrid;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datEnd;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput datStart;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPartID;
        private DevComponents.DotNetBar.Controls.TextBoxX txtZhiRiID;
    }
}
