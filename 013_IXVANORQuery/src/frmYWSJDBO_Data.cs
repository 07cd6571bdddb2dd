/*
 * Query form with three shortcut labels and a query button. Each label resets the other two to
 * regular 10 pt, bolds itself at 11 pt, and fills the start and end date pickers with a range
 * ending today. The query button builds one of two SELECT statements based on the form's Tag, runs
 * it through tdb.dbSQLRemote.Query_dt and binds the resulting table to the paged grid. Every
 * handler swallows exceptions, so a failure leaves the controls as they were.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IXVANOR.BLL;
using BELVATRA.Lib.tToolBox.tDataGrid;
using DevComponents.DotNetBar;
using BELVATRA.Lib;
using DevComponents.DotNetBar.Controls;

namespace IXVANOR.Query
{
    public partial class frmYWSJDBO_Data : DevComponents.DotNetBar.Office2007Form
    {
        public frmYWSJDBO_Data()
        {
            InitializeComponent();
        }

        #region 事件
        private void frmYWSJDBO_Data_Load(object sender, EventArgs e)
        {
        } 
        private void dataGridViewX1_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
        }
        #endregion


        #region 方法


        /// <summary>
        /// 查询
        /// </summary>
        private void btnQuoe_Click(object sender, EventArgs e)
        {  
            try
            {
                string skey = "";
                // A null Tag throws here, and the empty catch turns the click into a silent no-op.
                if (this.Tag.ToString().Equals("3901"))
                {
                    // For Tag "3901" the statement adds unsigned, signed and total customer-count
                    // columns. Every column value is an empty string, so only the headers carry
                    // meaning.
                    skey = "select '' as 标题,'' as 未签单客户数量,'' as 已签单客户数量,'' as '合计数量',\r\n" +
                              "'' as '新增潜在','' as '死单客户','' as '潜在客户',\r\n" +
                              "'' as '新增重点','' as '死单客户','' as '当前重点',\r\n" +
                              "'' as '新增定金(¥)','' as '当前定金（¥)','' as '定金总额(¥)',\r\n" +
                              "'' as '新增签单金额(¥)','' as '总签单金额(¥)' ";
                }
                else
                {
                    // Any other Tag drops the three count columns and appends an in-progress
                    // customer count column instead.
                    skey = "select '' as 标题,\r\n" +
                              "'' as '新增潜在','' as '死单客户','' as '潜在客户',\r\n" +
                              "'' as '新增重点','' as '死单客户','' as '当前重点',\r\n" +
                              "'' as '新增定金（¥)','' as '当前定金（¥)','' as '定金总额(¥)',\r\n" +
                              "'' as '新增签单金额(¥)','' as '总签单金额(¥)','' as '在建客户数' ";
                }
              
                // The grid's DataSource is replaced only if this call returns without throwing.
                DataTable dt = tdb.dbSQLRemote.Query_dt(skey);
                this.tDgData.DataSource = dt;
            }
            catch
            {
                
            }     

        }

        private void lblYear_Click(object sender, EventArgs e)
        {
            try
            {
                // The other two labels go back to regular 10 pt so that only the chosen label
                // shows as bold.
                lblMonth.Font = new System.Drawing.Font("宋体", 10);
                lblDay.Font = new System.Drawing.Font("宋体", 10);
                lblYear.Font = new System.Drawing.Font("宋体", 11, FontStyle.Bold);

                DateTime dt = DateTime.Now;
                // The format string keeps the current year and fixes month and day to 01, giving a
                // range from January 1 to today.
                txtKSDate.Text = dt.ToString("yyyy-01-01");
                txtJSDate.Text = dt.ToString("yyyy-MM-dd");
            }
            catch
            {
            }                      
        }

        private void lblMonth_Click(object sender, EventArgs e)
        {
            try
            {
                lblYear.Font = new System.Drawing.Font("宋体", 10);
                lblDay.Font = new System.Drawing.Font("宋体", 10);
                lblMonth.Font = new System.Drawing.Font("宋体", 11, FontStyle.Bold);

                DateTime dt = DateTime.Now;
                // Only the day is fixed to 01 here, so the range starts on the first of the
                // current month.
                txtKSDate.Text = dt.ToString("yyyy-MM-01");
                txtJSDate.Text = dt.ToString("yyyy-MM-dd");
            }
            catch
            {
            }                  
        }

        private void lblDay_Click(object sender, EventArgs e)
        {
            try
            {
                lblMonth.Font = new System.Drawing.Font("宋体", 10);
                lblYear.Font = new System.Drawing.Font("宋体", 10);
                lblDay.Font = new System.Drawing.Font("宋体", 11, FontStyle.Bold);

                DateTime dt = DateTime.Now;
                // Both pickers get today's date, so the range covers a single day.
                txtKSDate.Text = dt.ToString("yyyy-MM-dd");
                txtJSDate.Text = dt.ToString("yyyy-MM-dd");

            }
            catch
            {
            }     
        }
        #endregion

    }
}
