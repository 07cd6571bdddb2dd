/*
 * Opens statistics screens the way the main menu does and checks their query results against
 * clients inserted straight through the BLL. OpenMenu reads the menu row, loads its assembly from
 * the folder that holds the test assembly, creates the form by type name and shows it. Each test
 * then sets a date range, presses the query button and reads the grid. The class is partial, so
 * the fixture injected here also serves the budget tests in the other half of the class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BaseInfo.Tests;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using Xunit;

namespace Quote.Tests
{
    /// <summary>Part 013's statistics screens, opened from their TWFMenu rows as the main window opens them.</summary>
    public partial class QuoteTests : IClassFixture<Program001>
    {
        /// <summary>
        /// xUnit creates this fixture once for the class and passes the same instance to every
        /// test's constructor.
        /// </summary>
        private readonly Program001 program;

        public QuoteTests(Program001 _program)
        {
            program = _program;
        }

        /// <summary>Opens a menu screen as frmMain.OpenMenu does: its row's dll and form, Tag = menu number, Show.</summary>
        private static Form OpenMenu(string _MenuNb)
        {
            // GetModel looks the row up by menu number, so an unknown number fails here instead of
            // as a null reference further down.
            TWFMenu menu = tdb.bllMenu.GetModel(_MenuNb);
            Assert.NotNull(menu);
            string dir = System.IO.Path.GetDirectoryName(typeof(QuoteTests).Assembly.Location);
            // The DLL path is built next to the test assembly, so the screen assemblies must sit
            // in the test output folder. Both names are trimmed before use. A type name that is
            // not found, or that is not a Form, gives null through the as cast and fails the check
            // below.
            Form frm = System.Reflection.Assembly.LoadFrom(System.IO.Path.Combine(dir, menu.fDllName.Trim())).CreateInstance(menu.fFormName.Trim()) as Form;
            Assert.NotNull(frm);
            frm.Tag = menu.fMenuNb;
            frm.Text = menu.fMenuName;
            frm.Show();
            Ui.Pump(800);
            return frm;
        }

        private static tblClientInfo AddClient(string _Name, string _Date, string _FromID, string _FromName)
        {
            tblClientInfo mod = new tblClientInfo();
            mod.fClientID = BELVATRA.Common.Utils.getGUID();
            mod.fClientName = _Name;
            mod.fDate = _Date;
            mod.fClientFromListID = _FromID;
            mod.fClientFromListName = _FromName;
            // Each client is written under the logged-in user, so loginInfo.loginUserInfo must
            // already be set when a test runs.
            mod.fWriteUserID = loginInfo.loginUserInfo.fUserID;
            Assert.True(tdb.bllClientInfo.Add(mod));
            return mod;
        }

        [Fact]
        public void Client_visits_statistics_count_the_clients_of_the_date_range_and_draw_the_charts()
        {
            // Two clients fall inside the queried month and one falls a year earlier. A count of 2
            // in the single grid row therefore shows that the date filter leaves the third client
            // out.
            AddClient("到店客户甲", "2026-03-05", "FROM_01", "网络");
            AddClient("到店客户乙", "2026-03-20", "FROM_01", "网络");
            AddClient("范围外客户", "2025-01-01", "FROM_01", "网络");
            Ui.Run(() =>
            {
                Form frm = OpenMenu("3903");
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtDate1").Value = new DateTime(2026, 3, 1);
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtDate2").Value = new DateTime(2026, 3, 31);
                Ui.Click(frm, "btnQuery");
                Ui.Pump(800);
                DataGridViewX grid = Ui.Get<DataGridViewX>(frm, "dgrid");
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("2", Convert.ToString(grid.Rows[0].Cells["数量"].Value));
                // The chart picture must have been drawn as well, not only the grid filled.
                Assert.NotNull(Ui.Get<PictureBox>(frm, "picPhoto1").Image);
            });
        }

        [Fact]
        public void Client_statistics_count_the_clients_per_source()
        {
            AddClient("来源客户一", "2026-05-02", "FROM_QQ", "朋友介绍");
            Ui.Run(() =>
            {
                Form frm = OpenMenu("3902");
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtDate1").Value = new DateTime(2026, 5, 1);
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dtDate2").Value = new DateTime(2026, 5, 31);
                Ui.Click(frm, "btnQuery");
                Ui.Pump(800);
                DataGridViewX grid = Ui.Get<DataGridViewX>(frm, "dgrid");
                Assert.Equal(2, grid.Rows.Count);
                // Only the first row is read: it must be the source of the client added above,
                // with its single client.
                Assert.Equal("朋友介绍", Convert.ToString(grid.Rows[0].Cells["来源"].Value));
                Assert.Equal("1", Convert.ToString(grid.Rows[0].Cells["数量"].Value));
            });
        }

        [Fact]
        public void Operations_report_3901_shows_the_signed_and_unsigned_client_columns()
        {
            Ui.Run(() =>
            {
                Form frm = OpenMenu("3901");
                // This report has no date inputs. Pressing its query button alone must produce
                // both client-count columns, which are looked up by column name in the paged
                // grid's inner DataGridView.
                Ui.Click(frm, "btnQuoe");
                Ui.Pump();
                DataGridView grid = Ui.Get<BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage>(frm, "tDgData").dgData;
                Assert.True(grid.Columns.Contains("已签单客户数量"));
                Assert.True(grid.Columns.Contains("未签单客户数量"));
            });
        }
    }
}
