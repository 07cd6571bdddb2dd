using Drarelin.Editer;
using Drarelin.Library;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Drarelin.Designer
{
	public class frmDataSourceConfig : Form
	{
		private IContainer components = null;
		private Label label1;
		private Report report1;
		private Button b_Add;
		private Button b_Del;
		private Button b_Read;
		private Button b_OK;
		private Button b_Cancel;
		public CheckBox checkBox1;

		private ReportBase contextReport;
		/// <summary>
		/// 获取或设置相关联的 ReportBase 组件。
		/// </summary>
		[Description("获取或设置相关联的 ReportBase 组件。")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public ReportBase ContextReport
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.contextReport; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { this.contextReport = value; }
		}

		private string providerNameDefault;
		public string ProviderNameDefault
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.providerNameDefault; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.providerNameDefault != value)
					this.providerNameDefault = value;
			}
		}

		private string connectionStringDefault;
		public string ConnectionStringDefault
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return this.connectionStringDefault; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				if (this.connectionStringDefault != value)
					this.connectionStringDefault = value;
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		public frmDataSourceConfig()
		{
			this.ProviderNameDefault = string.Empty;
			this.ConnectionStringDefault = string.Empty;
			InitializeComponent();
		}

		#region 系统相关
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void frmTableDesigner_Load(object sender, EventArgs e)
		{
			Init();
			this.LoadDatasourceConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void b_Add_Click(object sender, EventArgs e)
		{
			try
			{
				int row = this.report1.AddRow(Band.Detail);
				this.report1[row, "useDefaultDataSource"].Value = 0;
				this.report1.SetCurrentCell(this.report1[row, "colName"]);
			}
			catch (System.Exception exp)
			{
				MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void b_Del_Click(object sender, EventArgs e)
		{
			try
			{
				if (report1.CurrentCell != null)
				{
					report1.DeleteRow(report1.CurrentCell.RowIndex);
				}
			}
			catch (System.Exception exp)
			{
				MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			} 
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void b_Read_Click(object sender, EventArgs e)
		{
			int i_error = 0;
			string src = string.Empty;
			string colValues = string.Empty;
			string useDefault = string.Empty;
			for (int row = 0; row < this.report1.RowCount; row++)
			{
				if (this.report1.Rows[row].Band == Band.Detail)
				{
					colValues = report1[row, "colName"].IsNullValue ? string.Empty : report1[row, "colName"].Value.ToString();
					src = report1[row, "colSrc"].IsNullValue ? string.Empty : report1[row, "colSrc"].Value.ToString();
					useDefault = report1[row, "useDefaultDataSource"].IsNullValue ? string.Empty : report1[row, "useDefaultDataSource"].Value.ToString();
					try
					{
						using (DatabaseManager databaseManager = new DatabaseManager(colValues, src))
						{
							databaseManager.Open();
						}
					}
					catch (Exception exp)
					{
						i_error++;
						MessageBox.Show("行坐标：" + row.ToString() + "，出现错误：" + exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			if ((i_error == 0) && (report1.GetRowCount() > 0))
				MessageBox.Show("保存成功！", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void b_OK_Click(object sender, EventArgs e)
		{
			SaveDatasourceConfig();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void report1_CellBeginEdit(object sender, CellBeginEditEventArgs e)
		{
			if ((e.Cell.OwningRow.Band == Band.Detail) && (e.Cell.OwningColumn.ColumnName == "colName"))
			{
				ReportComboBoxEditer comboBoxEditer = e.Editer as ReportComboBoxEditer;
				if (comboBoxEditer != null)
				{
					comboBoxEditer.IsAutoOpenListBox = true;
				}
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void report1_CellValueChanged(object sender, CellValueChangedEventArgs e)
		{
			if ((e.Cell.OwningRow.Band == Band.Detail) && (e.Cell.OwningColumn.ColumnName == "useDefaultDataSource") && Drarelin.Library.Helpers.CheckedTrueOrFalse(e.Cell.Value))
			{
				Row rowObj;
				for (int i = 0; i < report1.RowCount; i++)
				{
					rowObj = report1.Rows[i];
					if ((rowObj.Band == Band.Detail) && (i != e.Cell.RowIndex))
						report1[i, "useDefaultDataSource"].Value = 0;
				}
			}
		}
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void Init()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("ColumnName", typeof(string));
			dataTable.Rows.Add(new object[1] { "System.Data.SQLite" });
			dataTable.Rows.Add(new object[1] { "System.Data.SqlClient" });
			dataTable.Rows.Add(new object[1] { "MySql.Data.MySqlClient" });
			dataTable.Rows.Add(new object[1] { "System.Data.OracleClient" });

			report1.CellDataSource.Add(new CellDataSource("ds1", dataTable, null, "ColumnName", "ColumnName"));
		}

		/// <summary>
		/// 读取数据源配置文件
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadDatasourceConfig()
		{
			try
			{
				string filename = report1.ReportDir + "\\dataSourceConfig.xml";
				DataTable ds = null;
				string errorInfo = string.Empty;

				bool isTableInPreDs = false;
				int tableInPreDsRow = -1;
				if (Helpers.GetDataSourceConfig(filename, ref ds, ref errorInfo))
				{
					for (int i = 0; i < ds.Rows.Count; i++)
					{
						int row = report1.AddRow(Band.Detail);

						report1[row, "colName"].Value = ds.Rows[i]["ColumnName"].ToString();
						report1[row, "colSrc"].Value = ds.Rows[i]["ColumnSrc"].ToString();
						report1[row, "useDefaultDataSource"].Value = ds.Rows[i]["UseDefaultDataSource"].ToString();

						if (ds.Rows[i]["ColumnName"].ToString().Equals(ContextReport.ProviderName) && ds.Rows[i]["ColumnSrc"].ToString().Equals(ContextReport.ConnectionString))
						{
							isTableInPreDs = true;
							tableInPreDsRow = row;
						}
					}
				}
				else if (!string.IsNullOrEmpty(errorInfo))
				{
					MessageBox.Show(errorInfo, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				if (isTableInPreDs)
				{
					report1[tableInPreDsRow, "useDefaultDataSource"].Value = 1;
				}
				else if (!string.IsNullOrEmpty(ContextReport.ProviderName) && !string.IsNullOrEmpty(ContextReport.ConnectionString))
				{
					int row = report1.AddRow(Band.Detail);
					report1[row, "colName"].Value = ContextReport.ProviderName;
					report1[row, "colSrc"].Value = ContextReport.ConnectionString;
					report1[row, "useDefaultDataSource"].Value = 1;
				}

				for (int row = 0; row < report1.RowCount; row++)
				{
					if (report1.Rows[row].Band == Band.Detail && report1[row, "useDefaultDataSource"].Value.ToString() == "1")
					{
						report1.SetCurrentCell(report1[row, "row"]);
					}
				}
			}
			catch (System.Exception exp)
			{
				MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// 保存数据源配置文件
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void SaveDatasourceConfig()
		{
			string filename = report1.ReportDir + "\\dataSourceConfig.xml";
			for (int row = 0; row < report1.RowCount; row++)
			{
				if (this.report1.Rows[row].Band == Band.Detail)
				{
					Cell cell = report1[row, "colName"];
					if (cell.IsNullValue)
					{
						MessageBox.Show("第 " + row.ToString() + " 行：列名不能为空", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
						report1.SetCurrentCell(cell);
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
					cell = report1[row, "colSrc"];
					if (cell.IsNullValue)
					{
						MessageBox.Show("第 " + row.ToString() + " 行：数据源不能为空", "通知", MessageBoxButtons.OK, MessageBoxIcon.Information);
						report1.SetCurrentCell(cell);
						this.DialogResult = System.Windows.Forms.DialogResult.None;
						return;
					}
				}
			}

			try
			{
				using (System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(filename, System.Text.Encoding.Unicode))
				{
					xmlWriter.Formatting = System.Xml.Formatting.Indented;
					xmlWriter.WriteStartDocument();
					xmlWriter.WriteStartElement("DataSourceConfig");

					string colName = string.Empty;
					string colValue = string.Empty;
					string useDefault = string.Empty;

					for (int row = 0; row < this.report1.RowCount; row++)
					{
						if (this.report1.Rows[row].Band == Band.Detail)
						{
							xmlWriter.WriteStartElement("Datasource");
							colName = colValue = useDefault = string.Empty;
							colName = report1[row, "colName"].Value.ToString();
							colValue = report1[row, "colSrc"].Value.ToString();
							useDefault = report1[row, "useDefaultDataSource"].Value.ToString();
							xmlWriter.WriteElementString("ColumnName", colName);
							xmlWriter.WriteElementString("ColumnSrc", colValue);
							xmlWriter.WriteElementString("UseDefaultDataSource", useDefault);

							if (useDefault == "1")
							{
								this.ProviderNameDefault = colName;
								this.ConnectionStringDefault = colValue;
								if (this.checkBox1.Checked)
								{
									ContextReport.ProviderName = colName;
									ContextReport.ConnectionString = colValue;
								}
							}

							xmlWriter.WriteEndElement();
						}
					}
					xmlWriter.WriteEndElement();
					xmlWriter.WriteEndDocument();
				}
			}
			catch (System.Exception exp)
			{
				MessageBox.Show(exp.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region 组件设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			Column dataColumn1 = new Column();
			Column dataColumn2 = new Column();
			Column dataColumn3 = new Column();
			Column dataColumn4 = new Column();
			Row detailRow1 = new Row();
			Cell formulaCell6 = new Cell();
			Cell comboBoxCell1 = new Cell();
			Cell cell3 = new Cell();
			Cell cell4 = new Cell();
			Row headerRow1 = new Row();
			Cell cell25 = new Cell();
			Cell cell26 = new Cell();
			Cell cell27 = new Cell();
			Cell cell28 = new Cell();
			this.label1 = new Label();
			this.b_Add = new Button();
			this.b_Del = new Button();
			this.b_Read = new Button();
			this.b_OK = new Button();
			this.b_Cancel = new Button();
			this.checkBox1 = new CheckBox();
			this.report1 = new Report();
			((System.ComponentModel.ISupportInitialize)(this.report1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(17, 16);
			this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(795, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "在下表的【列名】列设置数据源连接类名，如：System.Data.SqlClient，设置连接字符串列【数据源】，并且可设置使用默认数据源列【使用默认数据源】";
			// 
			// b_Add
			// 
			this.b_Add.Location = new System.Drawing.Point(69, 546);
			this.b_Add.Margin = new System.Windows.Forms.Padding(4);
			this.b_Add.Name = "b_Add";
			this.b_Add.Size = new System.Drawing.Size(100, 29);
			this.b_Add.TabIndex = 3;
			this.b_Add.Text = "添加(&A)";
			this.b_Add.UseVisualStyleBackColor = true;
			this.b_Add.Click += new EventHandler(this.b_Add_Click);
			// 
			// b_Del
			// 
			this.b_Del.Location = new System.Drawing.Point(177, 546);
			this.b_Del.Margin = new System.Windows.Forms.Padding(4);
			this.b_Del.Name = "b_Del";
			this.b_Del.Size = new System.Drawing.Size(100, 29);
			this.b_Del.TabIndex = 4;
			this.b_Del.Text = "删除(&D)";
			this.b_Del.UseVisualStyleBackColor = true;
			this.b_Del.Click += new EventHandler(this.b_Del_Click);
			// 
			// b_Read
			// 
			this.b_Read.Location = new System.Drawing.Point(343, 546);
			this.b_Read.Margin = new System.Windows.Forms.Padding(4);
			this.b_Read.Name = "b_Read";
			this.b_Read.Size = new System.Drawing.Size(100, 29);
			this.b_Read.TabIndex = 5;
			this.b_Read.Text = "读取配置(&R)";
			this.b_Read.UseVisualStyleBackColor = true;
			this.b_Read.Click += new EventHandler(this.b_Read_Click);
			// 
			// b_OK
			// 
			this.b_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.b_OK.Location = new System.Drawing.Point(768, 546);
			this.b_OK.Margin = new System.Windows.Forms.Padding(4);
			this.b_OK.Name = "b_OK";
			this.b_OK.Size = new System.Drawing.Size(100, 29);
			this.b_OK.TabIndex = 1;
			this.b_OK.Text = "保存(&S)";
			this.b_OK.UseVisualStyleBackColor = true;
			this.b_OK.Click += new EventHandler(this.b_OK_Click);
			// 
			// b_Cancel
			// 
			this.b_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.b_Cancel.Location = new System.Drawing.Point(876, 546);
			this.b_Cancel.Margin = new System.Windows.Forms.Padding(4);
			this.b_Cancel.Name = "b_Cancel";
			this.b_Cancel.Size = new System.Drawing.Size(100, 29);
			this.b_Cancel.TabIndex = 2;
			this.b_Cancel.Text = "取消(&C)";
			this.b_Cancel.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(19, 504);
			this.checkBox1.Margin = new System.Windows.Forms.Padding(4);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(523, 19);
			this.checkBox1.TabIndex = 6;
			this.checkBox1.Text = "切换报表数据源时，返回时直接切换到刚修改的数据源。（缺省保留当前设计的数据源）";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// report1
			// 
			this.report1.AllowOrder = false;
			this.report1.AllowUserDropColumn = false;

			this.report1.BackColor = System.Drawing.Color.White;
			dataColumn1.CellValueType = Drarelin.Library.ColumnValueType.Number;
			dataColumn1.ColumnName = "row";
			dataColumn1.Width = 60;
			dataColumn2.ColumnName = "colName";
			dataColumn2.Width = 300;
			dataColumn3.ColumnName = "colSrc";
			dataColumn3.Width = 500;
			dataColumn4.CellValueType = Drarelin.Library.ColumnValueType.Number;
			dataColumn4.ColumnName = "useDefaultDataSource";
			this.report1.Columns.AddRange(new Column[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4});
			formulaCell6.Alignment = System.Drawing.StringAlignment.Center;
			formulaCell6.FormulaExpression = "$ROWINDEX()+1";
			comboBoxCell1.DataSourceName = "ds1";
			comboBoxCell1.EditType = typeof(ReportComboBoxEditer);
			comboBoxCell1.ReadOnly = false;
			cell3.ReadOnly = false;
			cell4.Alignment = System.Drawing.StringAlignment.Center;
			cell4.CellDrawMode = Drarelin.Library.CellDrawMode.CheckBox;
			cell4.ReadOnly = false;
			detailRow1.Cells.AddRange(new Cell[] {
            formulaCell6,
            comboBoxCell1,
            cell3,
            cell4});
			detailRow1.Height = 60;
			this.report1.DetailRows.AddRange(new Row[] {
            detailRow1});
			this.report1.Font = new System.Drawing.Font("宋体", 9F);
			this.report1.ForeColor = System.Drawing.SystemColors.ControlText;
			cell25.Alignment = System.Drawing.StringAlignment.Center;
			cell25.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
			cell25.Value = "序列";
			cell26.Alignment = System.Drawing.StringAlignment.Center;
			cell26.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
			cell26.Value = "colName";
			cell27.Alignment = System.Drawing.StringAlignment.Center;
			cell27.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
			cell27.Value = "colSrc";
			cell28.Alignment = System.Drawing.StringAlignment.Center;
			cell28.CellDrawMode = Drarelin.Library.CellDrawMode.Ribbon;
			cell28.Value = "useDefaultDataSource";
			headerRow1.Cells.AddRange(new Cell[] {
            cell25,
            cell26,
            cell27,
            cell28});
			this.report1.HeaderRows.AddRange(new Row[] {
            headerRow1});
			this.report1.Location = new System.Drawing.Point(17, 46);
			this.report1.Margin = new System.Windows.Forms.Padding(4);
			this.report1.Name = "report1";
			this.report1.PrintMargins = new System.Drawing.Printing.Margins(50, 50, 50, 50);
			this.report1.ReadOnly = false;
			this.report1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.report1.ShowFixedLine = false;
			this.report1.ShowSeriesHeader = false;
			this.report1.Size = new System.Drawing.Size(999, 450);
			this.report1.TabIndex = 0;
			this.report1.Text = "report1";
			this.report1.CellBeginEdit += new EventHandler<CellBeginEditEventArgs>(this.report1_CellBeginEdit);
			this.report1.CellValueChanged += new EventHandler<CellValueChangedEventArgs>(this.report1_CellValueChanged);
			// 
			// frmDataSourceConfig
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.ClientSize = new System.Drawing.Size(1037, 601);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.b_Cancel);
			this.Controls.Add(this.b_OK);
			this.Controls.Add(this.b_Read);
			this.Controls.Add(this.b_Del);
			this.Controls.Add(this.b_Add);
			this.Controls.Add(this.report1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.Name = "frmDataSourceConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "数据源设置";
			this.Load += new System.EventHandler(this.frmTableDesigner_Load);
			((System.ComponentModel.ISupportInitialize)(this.report1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
