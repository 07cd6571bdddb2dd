/*
 * UI tests for the client-information screens. Every body runs inside Ui.Run on its own STA
 * thread. Screens are opened the way the main window opens them, through OpenMenu, and are driven
 * by field name with Ui.Get, Ui.Click and Ui.Toolbar. The results are checked in the database
 * through tdb's BLL objects and in what the grids show. A dialog opened by a command is answered
 * by a handler queued with Ui.When before that command is pressed; Ui's timer hands each newly
 * visible form of that type to the handler. The Program001 fixture, with its server, database and
 * admin login, is shared by every test in the class, so rows added by one test remain for the
 * others.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using BaseInfo.Tests;
using BELVATRA.Lib.tToolBox.tDataGrid;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using IXVANOR.ClientInfo;
using Xunit;

namespace ClientInfo.Tests
{
    /// <summary>
    /// Part 004's jobs through its screens, each opened as the main window opens it (the TWFMenu row's dll and form,
    /// Tag = menu number), on clients entered through the screens. Client types
    /// (家装) and client sources (朋友介绍) come with the seed.
    /// </summary>
    public class ClientInfoTests : IClassFixture<Program001>
    {
        /// <summary>
        /// The fixture parameter is what makes xUnit build Program001, with its server and admin
        /// login, before the first test runs. The instance itself is not kept.
        /// </summary>
        public ClientInfoTests(Program001 _program)
        {
        }

        /// <summary>Opens a menu screen as frmMain.OpenMenu does (dll and form of its TWFMenu row, Tag, Text, Show).</summary>
        private static Form OpenMenu(string _MenuNb)
        {
            // Reads the menu row by its number. The NotNull assertion fails early when the number
            // has no row in the seed.
            TWFMenu menu = tdb.bllMenu.GetModel(_MenuNb);
            Assert.NotNull(menu);
            string dir = System.IO.Path.GetDirectoryName(typeof(ClientInfoTests).Assembly.Location);
            // The dll named by fDllName is loaded from the test assembly's folder, and the form is
            // created by the full type name in fFormName. Both values are trimmed of surrounding
            // spaces first. CreateInstance gives null for an unknown type name, and the next
            // assertion catches that.
            Form frm = Assembly.LoadFrom(System.IO.Path.Combine(dir, menu.fDllName.Trim())).CreateInstance(menu.fFormName.Trim()) as Form;
            Assert.NotNull(frm);
            frm.Tag = menu.fMenuNb;
            frm.Text = menu.fMenuName;
            frm.Show();
            // 800 ms of message pumping lets the shown form run its load handlers and fill its
            // grids before the test reads them.
            Ui.Pump(800);
            return frm;
        }

        /// <summary>Drops a combo's list down as the user does (its DropDown handler) and picks the item _text.</summary>
        private static void Pick(Form _form, string _combo, string _handler, string _text)
        {
            // When _handler is given, the combo's private DropDown handler is called first, with a
            // null sender, so any items it adds are in Items before the scan below. Pass null for
            // combos the screen already filled.
            if (_handler != null)
            {
                _form.GetType().GetMethod(_handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_form, new object[] { null, EventArgs.Empty });
            }
            ComboBox cmb = Ui.Get<ComboBox>(_form, _combo);
            foreach (object item in cmb.Items)
            {
                // Matching uses EndsWith, not equality, so an item whose text is "A-B" is picked
                // for _text "B". The first matching item wins, and no match throws with the
                // combo's name.
                if (item.ToString().EndsWith(_text))
                {
                    cmb.SelectedItem = item;
                    return;
                }
            }
            throw new Exception(_text + " not in " + _combo);
        }

        /// <summary>
        /// Reads column _col of every grid row as a string. Convert.ToString turns a null or DBNull
        /// cell into an empty string, so blank cells never throw.
        /// </summary>
        private static List<string> GridColumn(DataGridView _grid, string _col)
        {
            List<string> lst = new List<string>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                lst.Add(Convert.ToString(row.Cells[_col].Value));
            }
            return lst;
        }

        private static void SelectRow(DataGridView _grid, string _col, string _value)
        {
            foreach (DataGridViewRow row in _grid.Rows)
            {
                // Compares as strings, so a numeric cell matches only its ToString form.
                if (Convert.ToString(row.Cells[_col].Value) == _value)
                {
                    // Clears any earlier selection, then makes the matching row both the current
                    // row and the only selected one. Screens that read CurrentCell and screens
                    // that read SelectedRows see the same row. The first match is used, and no
                    // match throws.
                    _grid.ClearSelection();
                    _grid.CurrentCell = row.Cells[_col];
                    row.Selected = true;
                    return;
                }
            }
            throw new Exception(_value + " not in the grid");
        }

        /// <summary>Adds a client through the My clients screen and its client dialog.</summary>
        private static void AddClient(Form _list, string _name, string _mobile)
        {
            // Queues the frmMyClientInfo handler before btnAdd opens that dialog. The handler
            // fills name and mobile, then picks type 家装 and source 朋友介绍, then sets estate 阳光花园 and
            // area 96, and saves.
            Ui.When<frmMyClientInfo>(f =>
            {
                Ui.Get<TextBoxX>(f, "txtName").Text = _name;
                Ui.Get<TextBoxX>(f, "txtMobile").Text = _mobile;
                Pick(f, "cmbType", "cmbType_DropDown", "家装");
                Pick(f, "cmbFrom", "cmbFrom_DropDown", "朋友介绍");
                Ui.Get<ComboBox>(f, "cmbLP").Text = "阳光花园";
                Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtArea").Value = 96;
                Ui.Click(f, "btnSave");
                // If the save leaves the dialog open, it is closed here so the list screen's add
                // command can return.
                if (f.Visible)
                {
                    f.Close();
                }
            });
            // Pump afterwards gives the queued handler time to run, so the client is stored before
            // the caller looks it up.
            Ui.Toolbar(_list, "tToolBar162", "btnAdd");
            Ui.Pump();
        }

        private static tblClientInfo ClientByName(string _name)
        {
            // Builds a where-clause fragment from the exact name. Single then requires exactly one
            // match, so a second client of the same name in the shared database fails the lookup
            // here.
            List<tblClientInfo> lst = tdb.bllClientInfo.GetModelList(" fClientName='" + _name + "'");
            Assert.Single(lst);
            return lst[0];
        }

        /// <summary>
        /// Expects a client added through the dialog to start with state STATE_1 and fIsYL 0. It
        /// should also get one project carrying the estate typed into the dialog, and appear in the
        /// list's 客户名称 column.
        /// </summary>
        [Fact]
        public void My_clients_adds_a_client_with_its_project_that_the_list_then_shows()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "张三", "13800000001");

                tblClientInfo client = ClientByName("张三");
                Assert.Equal("STATE_1", client.fClientStateListID);
                Assert.Equal("0", client.fIsYL);
                List<tblPrjInfo> prj = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'");
                Assert.Single(prj);
                Assert.Equal("阳光花园", prj[0].fLPName);
                Assert.Contains("张三", GridColumn(Ui.Get<tDataGridPage>(list, "tDgData").dgData, "客户名称"));
            });
        }

        /// <summary>
        /// Saves the dialog with only a mobile number filled in. The tip is read through Ui.TipOf
        /// inside the handler, while the dialog is still open, and then no client with that mobile
        /// may exist.
        /// </summary>
        [Fact]
        public void A_client_without_a_name_is_refused_with_the_screens_message()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                string tip = null;
                Ui.When<frmMyClientInfo>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtMobile").Text = "13800000002";
                    Ui.Click(f, "btnSave");
                    tip = Ui.TipOf(Ui.Get<TextBoxX>(f, "txtName"));
                    f.Close();
                });
                Ui.Toolbar(list, "tToolBar162", "btnAdd");
                Ui.Pump();
                Assert.Equal("请输入客户名称。", tip);
                Assert.Empty(tdb.bllClientInfo.GetModelList(" fMobile='13800000002'"));
            });
        }

        /// <summary>
        /// Menu 2306 is a single entry screen, not a list with a dialog, so its fields are filled
        /// directly. Saving is expected to store the client as STATE_4 with its customer login. It
        /// should also store a project on the typed estate and exactly one quote whose fQDMoney is
        /// 150000.
        /// </summary>
        [Fact]
        public void Signed_client_entry_stores_client_project_contract_and_the_customers_login()
        {
            Ui.Run(() =>
            {
                Form frm = OpenMenu("2306");
                Ui.Get<TextBoxX>(frm, "txtName").Text = "李四";
                Pick(frm, "cmbType", "cmbType_DropDown", "家装");
                Pick(frm, "cmbFrom", "cmbFrom_DropDown", "朋友介绍");
                Ui.Get<TextBoxX>(frm, "txtMobile").Text = "13900000001";
                Ui.Get<ComboBox>(frm, "cmbLP").Text = "翠湖苑";
                Ui.Get<DevComponents.Editors.DoubleInput>(frm, "txtArea").Value = 120;
                Ui.Get<DevComponents.Editors.DoubleInput>(frm, "txtQDMoney").Value = 150000;
                Ui.Get<TextBoxX>(frm, "txtClientZH").Text = "lisi";
                Ui.Get<TextBoxX>(frm, "txtClientPwd").Text = "pw123";
                Ui.Get<TextBoxX>(frm, "txtClientPwd2").Text = "pw123";
                Ui.Click(frm, "btnSave");
                Ui.Pump();

                tblClientInfo client = ClientByName("李四");
                Assert.Equal("STATE_4", client.fClientStateListID);
                Assert.Equal("lisi", client.fClientZH);
                // The stored password must equal Utils.MD5 of the typed text. Both password boxes
                // carry the same value, so the screen's match check passes.
                Assert.Equal(BELVATRA.Common.Utils.MD5("pw123"), client.fClientPwd);
                tblPrjInfo prj = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'")[0];
                Assert.Equal("翠湖苑", prj.fLPName);
                List<tblPrjQuote> quote = tdb.bllPrjQuote.GetModelList(" fPrjID='" + prj.fPrjID + "'");
                Assert.Single(quote);
                Assert.Equal(150000m, quote[0].fQDMoney);
            });
        }

        /// <summary>
        /// Traces fIsYL from 0 to 3 when the client is moved out with btnRefresh and a reason. Menu
        /// 230705 then passes the request, taking fIsYL to 5, and the passed client must leave the
        /// approval grid.
        /// </summary>
        [Fact]
        public void A_client_moved_to_dead_waits_for_approval_and_is_dead_once_approved()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "王五", "13800000003");
                tblClientInfo client = ClientByName("王五");
                MoveOut(list, "王五", "btnRefresh", "已在别家装修");
                Assert.Equal("3", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);

                Form approve = OpenMenu("230705");
                DataGridView grid = Ui.Get<DataGridView>(approve, "dgData");
                Assert.Contains("王五", GridColumn(grid, "客户名称"));
                SelectRow(grid, "客户名称", "王五");
                // frmCheckSug is expected to open from btnPass. Its handler types the opinion and
                // presses OK, and is queued before the toolbar click.
                Ui.When<IXVANOR.BaseInfo.frmCheckSug>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtSug").Text = "同意";
                    Ui.Click(f, "btnOK");
                });
                Ui.Toolbar(approve, "tToolBar161", "btnPass");
                Ui.Pump();
                Assert.Equal("5", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);
                Assert.DoesNotContain("王五", GridColumn(grid, "客户名称"));
            });
        }

        [Fact]
        public void Sales_targets_add_a_yearly_target_in_a_class_made_on_the_screen()
        {
            Ui.Run(() =>
            {
                // Creates the target class on the screen before adding the target. btnAimClass
                // opens frmAimClass, and that form's btnAdd opens frmWorkTaskType, so the inner
                // When is queued from inside the outer handler, just before btnAdd is pressed.
                Form list = OpenMenu("230101");
                Ui.When<frmAimClass>(f =>
                {
                    Ui.When<frmWorkTaskType>(w =>
                    {
                        Ui.Get<TextBoxX>(w, "txtName").Text = "新客户签单";
                        Ui.Click(w, "btnSave");
                    });
                    Ui.Click(f, "btnAdd");
                    // Still inside the frmAimClass handler, the new class name must already be in
                    // its grid before the form is closed.
                    Assert.Contains("新客户签单", GridColumn(Ui.Get<DataGridView>(f, "dgData"), "分类名称"));
                    f.Close();
                });
                Ui.Click(list, "btnAimClass");
                Ui.Pump();
                // btnAdd on tToolBar161 opens frmAimManagerInfo. There the new class and part 一分公司
                // are picked from combos that need no DropDown call, which is why the handler
                // argument is null.
                Ui.When<frmAimManagerInfo>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtAimName").Text = "年度签单50户";
                    Pick(f, "cmbAimType", null, "新客户签单");
                    Pick(f, "cmbPartName", null, "一分公司");
                    Ui.Click(f, "btnSave");
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                Ui.Toolbar(list, "tToolBar161", "btnAdd");
                Ui.Pump();

                // The stored target is expected to carry fPartID 002, list type AIM_01 and the
                // current calendar year as fStartYear.
                List<tblAimManager> aims = tdb.bllAimManager.GetModelList(" fAimName='年度签单50户'");
                Assert.Single(aims);
                Assert.Equal("新客户签单", aims[0].fAimTypeName);
                Assert.Equal("002", aims[0].fPartID);
                Assert.Equal("AIM_01", aims[0].fListTypeID);
                Assert.Equal(DateTime.Now.Year, aims[0].fStartYear);
            });
        }

        [Fact]
        public void A_follow_up_is_recorded_from_the_reminder_the_main_window_opens_after_login()
        {
            Ui.Run(() =>
            {
                // The administrator also works as a salesman (role 003); user roles have no screen in the program.
                TWFUserRole role = new TWFUserRole();
                // The role row is written through the BLL before the list screen opens. Its ID is
                // a fresh GUID and it links the logged-in user to role 003.
                role.fUserRoleID = BELVATRA.Common.Utils.getGUID();
                role.fUserID = loginInfo.loginUserInfo.fUserID;
                role.fRoleID = "003";
                Assert.True(tdb.bllUserRole.Add(role));
                Form list = OpenMenu("2305");
                Ui.When<frmMyClientInfo>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtName").Text = "赵六";
                    Ui.Get<TextBoxX>(f, "txtMobile").Text = "13800000004";
                    Pick(f, "cmbType", "cmbType_DropDown", "家装");
                    Pick(f, "cmbFrom", "cmbFrom_DropDown", "朋友介绍");
                    Ui.Get<ComboBox>(f, "cmbLP").Text = "阳光花园";
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtArea").Value = 88;
                    // The frmClientUser handler is queued before the private
                    // txtPartName_ButtonCustomClick is called directly, which has the same effect
                    // as pressing that box's custom button. OK then accepts the picker as it
                    // opens.
                    Ui.When<IXVANOR.BaseInfo.frmClientUser>(p => Ui.Click(p, "btnOK"));
                    f.GetType().GetMethod("txtPartName_ButtonCustomClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, EventArgs.Empty });
                    Ui.Click(f, "btnSave");
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                Ui.Toolbar(list, "tToolBar162", "btnAdd");
                Ui.Pump();
                tblClientInfo client = ClientByName("赵六");

                // frmMain_Shown: IXVANOR.ClientInfo.frmClientRemind by reflection, counts and ID lists in its public fields.
                string dir = System.IO.Path.GetDirectoryName(typeof(ClientInfoTests).Assembly.Location);
                // The reminder is created from IXVANOR.ClientInfo.dll in the test folder rather
                // than through a menu row. Its counts and ID lists are set before Show.
                Form remind = Assembly.LoadFrom(System.IO.Path.Combine(dir, "IXVANOR.ClientInfo.dll")).CreateInstance("IXVANOR.ClientInfo.frmClientRemind") as Form;
                Type t = remind.GetType();
                // The first count and list stay at 0 and empty. The second get 1 and the new
                // client's ID wrapped in single quotes, so only dgGrid2 is expected to list that
                // client.
                t.GetField("Client").SetValue(remind, 0);
                t.GetField("ClientIDList").SetValue(remind, "");
                t.GetField("WClient").SetValue(remind, 1);
                t.GetField("WClientIDList").SetValue(remind, "'" + client.fClientID + "'");
                remind.Show();
                Ui.Pump(800);
                DataGridView grid = Ui.Get<DataGridView>(remind, "dgGrid2");
                Assert.Contains("赵六", GridColumn(grid, "客户名称"));

                SelectRow(grid, "客户名称", "赵六");
                Ui.When<frmMyBespeakInfo>(f =>
                {
                    Ui.Get<RichTextBox>(f, "txtYY").Text = "客户约周六到店看方案";
                    Ui.Click(f, "btnSave");
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                // Calls the private dgGrid2_CellDoubleClick with the grid as sender and cell (0,
                // 0), after the client's row was selected. The frmMyBespeakInfo handler queued
                // just above writes the follow-up text and saves.
                t.GetMethod("dgGrid2_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(remind, new object[] { grid, new DataGridViewCellEventArgs(0, 0) });
                Ui.Pump();
                // The follow-up is expected as exactly one tblClientYYList row of type 电话沟通, whose
                // fYYMero holds the typed text.
                List<tblClientYYList> rows = tdb.bllClientYYList.GetModelList(" fClientID='" + client.fClientID + "' and fThisYYTypeName='电话沟通'");
                Assert.Single(rows);
                Assert.Equal("客户约周六到店看方案", rows[0].fYYMero);
            });
        }

        /// <summary>Moves the client _name of the My clients list out with the toolbar command _button, giving _reason.</summary>
        private static void MoveOut(Form _list, string _name, string _button, string _reason)
        {
            // Selects the client in the list, queues a frmZRYY handler that types the reason and
            // presses OK, then presses _button on tToolBar162. The tests use btnRefresh to move a
            // client to dead (fIsYL 3), btnQuery to float one (1) and btnExit to make one invalid
            // (4).
            SelectRow(Ui.Get<tDataGridPage>(_list, "tDgData").dgData, "客户名称", _name);
            Ui.When<frmZRYY>(f =>
            {
                Ui.Get<TextBoxX>(f, "txtMero").Text = _reason;
                Ui.Click(f, "btnOK");
            });
            Ui.Toolbar(_list, "tToolBar162", _button);
            Ui.Pump();
        }

        /// <summary>
        /// After btnQuery floats the client (fIsYL 1), the pool screen 2307 is opened. The test
        /// switches cmbShow to 列表显示 so the dataYL grid lists the pool.
        /// </summary>
        [Fact]
        public void A_floating_client_is_shown_in_the_pool_and_claimed_by_the_user()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "孙七", "13800000005");
                tblClientInfo client = ClientByName("孙七");
                MoveOut(list, "孙七", "btnQuery", "长期联系不上");
                Assert.Equal("1", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);

                Form pool = OpenMenu("2307");
                ComboBox show = Ui.Get<ComboBox>(pool, "cmbShow");
                show.SelectedItem = "列表显示";
                Ui.Pump();
                DataGridView grid = Ui.Get<DataGridView>(pool, "dataYL");
                SelectRow(grid, "客户名称", "孙七");
                Ui.Pump();
                // Selecting the row is expected to fill the ucClient panel, whose private labName
                // label then contains the client's name.
                Assert.Contains("孙七", Ui.Get<Label>(Ui.Get<ucClientInfo>(pool, "ucClient"), "labName").Text);
                Ui.Click(pool, "btnYYClient");
                Ui.Pump();

                // btnYYClient is expected to set fIsYL back to 0 and make the logged-in user the
                // project's fYWUserID. The claimed client must also leave the pool grid.
                Assert.Equal("0", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);
                tblPrjInfo prj = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'")[0];
                Assert.Equal(loginInfo.loginUserInfo.fUserID, prj.fYWUserID);
                Assert.DoesNotContain("孙七", GridColumn(grid, "客户名称"));
            });
        }

        /// <summary>
        /// btnExit is expected to set fIsYL to 4 and log exactly one tblClientYYList row. That row
        /// should have fIsUpdate 9, type 转无效 and the reason as fYYMero, and the client must leave
        /// the valid list.
        /// </summary>
        [Fact]
        public void A_client_moved_to_invalid_leaves_the_valid_list_with_its_reason_logged()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "周八", "13800000006");
                tblClientInfo client = ClientByName("周八");
                MoveOut(list, "周八", "btnExit", "电话为空号");

                Assert.Equal("4", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);
                List<tblClientYYList> log = tdb.bllClientYYList.GetModelList(" fClientID='" + client.fClientID + "' and fIsUpdate='9'");
                Assert.Single(log);
                Assert.Equal("转无效", log[0].fYYTypeName);
                Assert.Equal("电话为空号", log[0].fYYMero);
                Assert.DoesNotContain("周八", GridColumn(Ui.Get<tDataGridPage>(list, "tDgData").dgData, "客户名称"));
            });
        }

        /// <summary>
        /// Takes the same path to fIsYL 3 as the dead-client test. Here btnReturn on the approval
        /// screen, with its frmCheckSug opinion, is expected to set the client back to 0.
        /// </summary>
        [Fact]
        public void A_returned_dead_client_request_makes_the_client_valid_again()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "吴九", "13800000007");
                tblClientInfo client = ClientByName("吴九");
                MoveOut(list, "吴九", "btnRefresh", "预算太低");
                Assert.Equal("3", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);

                Form approve = OpenMenu("230705");
                SelectRow(Ui.Get<DataGridView>(approve, "dgData"), "客户名称", "吴九");
                Ui.When<IXVANOR.BaseInfo.frmCheckSug>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtSug").Text = "再跟进";
                    Ui.Click(f, "btnOK");
                });
                Ui.Toolbar(approve, "tToolBar161", "btnReturn");
                Ui.Pump();
                Assert.Equal("0", tdb.bllClientInfo.GetModel(client.fClientID).fIsYL);
            });
        }

        [Fact]
        public void A_complaint_is_recorded_for_a_picked_client_and_handed_to_a_picked_handler()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "郑十", "13800000008");
                tblClientInfo client = ClientByName("郑十");

                Form bill = OpenMenu("230902");
                // Each picker's handler is queued before the bill screen's private
                // ButtonCustomClick handler that opens it. The client picker gets the chosen row
                // selected, and frmChoiceUser is accepted with OK as it opens.
                Ui.When<IXVANOR.Selected.frmSelectedClient>(p =>
                {
                    SelectRow(Ui.Get<DataGridView>(p, "dgData"), "客户名称", "郑十");
                    Ui.Click(p, "btnOK");
                });
                bill.GetType().GetMethod("txtClientName_ButtonCustomClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bill, new object[] { null, EventArgs.Empty });
                Ui.When<frmChoiceUser>(p => Ui.Click(p, "btnOK"));
                bill.GetType().GetMethod("txtUserName_ButtonCustomClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(bill, new object[] { null, EventArgs.Empty });
                Ui.Get<TextBoxX>(bill, "txtMero").Text = "卫生间漏水";
                Ui.Click(bill, "btnSave");
                Ui.Pump();

                // One complaint row is expected for the client, with fCBLTID CBLT_02, the typed
                // text, and the logged-in user's name as handler.
                List<tblClientBillList> bills = tdb.bllClientBillList.GetModelList(" fClientID='" + client.fClientID + "'");
                Assert.Single(bills);
                Assert.Equal("CBLT_02", bills[0].fCBLTID);
                Assert.Equal("卫生间漏水", bills[0].fTxt);
                Assert.Equal(loginInfo.loginUserInfo.fUserName, bills[0].fDealPersonName);
            });
        }

        /// <summary>
        /// btnMoveFirst on the list toolbar, with the client selected, is expected to open
        /// frmClientUser. Pressing OK there should store the logged-in user's ID and name as the
        /// project's fUNZTUserID and fUNZTUserName.
        /// </summary>
        [Fact]
        public void A_drawing_maker_is_assigned_to_the_selected_clients_project()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "钱一", "13800000009");
                tblClientInfo client = ClientByName("钱一");
                SelectRow(Ui.Get<tDataGridPage>(list, "tDgData").dgData, "客户名称", "钱一");
                Ui.When<IXVANOR.BaseInfo.frmClientUser>(p => Ui.Click(p, "btnOK"));
                Ui.Toolbar(list, "tToolBar162", "btnMoveFirst");
                Ui.Pump();

                tblPrjInfo prj = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'")[0];
                Assert.Equal(loginInfo.loginUserInfo.fUserID, prj.fUNZTUserID);
                Assert.Equal(loginInfo.loginUserInfo.fUserName, prj.fUNZTUserName);
            });
        }

        [Fact]
        public void A_marketing_event_is_recorded_with_its_class_way_and_size()
        {
            Ui.Run(() =>
            {
                // The event screen's combos need no DropDown call, so Pick gets null. The manager
                // name is typed directly and the record is saved with btnSaveList.
                Form frm = OpenMenu("230201");
                Ui.Get<TextBoxX>(frm, "txtSellName").Text = "国庆小区样板间开放";
                Ui.Get<TextBoxX>(frm, "txtMgrUserName").Text = "系统管理员";
                Pick(frm, "cmbType", null, "小区推广");
                Pick(frm, "cmbStyleName", null, "小区驻点");
                Pick(frm, "cmbActivitySizeName", null, "中型");
                Ui.Click(frm, "btnSaveList");
                Ui.Pump();

                // The stored event is expected to carry each picked text in its own name column:
                // class, way and size.
                List<tblSellManager> events = tdb.bllSellManager.GetModelList(" fSellName='国庆小区样板间开放'");
                Assert.Single(events);
                Assert.Equal("小区推广", events[0].fSellTypeName);
                Assert.Equal("小区驻点", events[0].fSellStyleName);
                Assert.Equal("中型", events[0].fActivitySizeListName);
            });
        }

        [Fact]
        public void A_return_visit_rule_is_saved_as_a_formula_with_its_questions()
        {
            Ui.Run(() =>
            {
                // The rule is built from stage 签单, the operator + and 30 days. The stored fFormula
                // is expected to be [STATE_4]+30, so the stage is saved by its state list ID in
                // brackets followed by the operator and the day count.
                Form frm = OpenMenu("230904");
                Ui.Get<TextBoxX>(frm, "txtName").Text = "签单后30天回访";
                Pick(frm, "cmbPrjDoing", null, "签单");
                Pick(frm, "cmbJJ", null, "+");
                Ui.Get<DevComponents.Editors.IntegerInput>(frm, "txtDays").Value = 30;
                // In frmQuestionInfo a question is added with btnAdd, selected in dgQuestion and
                // carried back with btnSelect. The rule screen's dataQuestion grid must show it
                // before the save.
                Ui.When<frmQuestionInfo>(q =>
                {
                    Ui.Get<TextBoxX>(q, "txtQuestion").Text = "对设计方案满意吗";
                    Ui.Click(q, "btnAdd");
                    DataGridView grid = Ui.Get<DataGridView>(q, "dgQuestion");
                    SelectRow(grid, "回访问题内容", "对设计方案满意吗");
                    Ui.Click(q, "btnSelect");
                });
                Ui.Click(frm, "btnQuestion");
                Ui.Pump();
                Assert.Contains("对设计方案满意吗", GridColumn(Ui.Get<DataGridView>(frm, "dataQuestion"), "回访问题内容"));
                Ui.Toolbar(frm, "tToolBar161", "btnSave");
                Ui.Pump();

                List<tblPriceList> rules = tdb.bllPriceList.GetModelList(" fName='签单后30天回访'");
                Assert.Single(rules);
                Assert.Equal("PRICE_TYPE_09", rules[0].fPriceTypeListID);
                Assert.Equal("[STATE_4]+30", rules[0].fFormula);
                // Exactly one tblPrjQuestion row must point at the saved rule. The query passes
                // fPriceListID as a named parameter.
                Assert.Equal(1, tdb.dbSQLRemote.Query_dt("select fID from tblPrjQuestion where fPriceListID=@fPriceListID", new Dictionary<string, object> { { "fPriceListID", rules[0].fPriceListID } }).Rows.Count);
            });
        }

        [Fact]
        public void Clients_typed_into_the_batch_grid_are_added_and_a_row_without_an_estate_is_refused()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                // frmClientGridIn's grid is bound to a DataTable, so rows are added to the table
                // with their values in column order. The fifth value is the estate and the seventh
                // the area, as the later 楼盘 assignment and the fArea check of 110 show.
                Ui.When<frmClientGridIn>(f =>
                {
                    System.Data.DataTable rows = (System.Data.DataTable)Ui.Get<DataGridView>(f, "dgData").DataSource;
                    rows.Rows.Add("冯二", "13800000010", "", "", "阳光花园", "三室两厅", "110", "");
                    rows.Rows.Add("陈三", "13800000011", "", "", "", "", "", "");
                    // The first save must be refused with 第2行请输入楼盘。, since the second table row
                    // (index 1, counted from 1 in the message) has no estate. It must store
                    // nothing, not even the complete first row. After that row's 楼盘 is filled, the
                    // second save stores both clients.
                    Ui.Click(f, "btnSave");
                    Assert.Contains("第2行请输入楼盘。", Ui.Messages);
                    Assert.Empty(tdb.bllClientInfo.GetModelList(" fClientName='冯二'"));
                    rows.Rows[1]["楼盘"] = "翠湖苑";
                    Ui.Click(f, "btnSave");
                    f.Close();
                });
                // btnReturn on the list toolbar opens the batch dialog. The queued handler does
                // the entry and closes it.
                Ui.Toolbar(list, "tToolBar162", "btnReturn");
                Ui.Pump();

                tblClientInfo client = ClientByName("冯二");
                Assert.Equal("STATE_1", client.fClientStateListID);
                tblPrjInfo prj = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'")[0];
                Assert.Equal("阳光花园", prj.fLPName);
                Assert.Equal(110m, prj.fArea);
                ClientByName("陈三");
                Assert.Contains("冯二", GridColumn(Ui.Get<tDataGridPage>(list, "tDgData").dgData, "客户名称"));
            });
        }

        [Fact]
        public void A_client_deleted_from_the_pool_takes_its_project_quote_with_it()
        {
            Ui.Run(() =>
            {
                Form list = OpenMenu("2305");
                AddClient(list, "郑十", "13800000020");
                tblClientInfo client = ClientByName("郑十");
                MoveOut(list, "郑十", "btnQuery", "长期联系不上");
                // The quote is added straight through the BLL, on the floated client's project, so
                // there is a dependent row for the delete to take along.
                tblPrjQuote quote = new tblPrjQuote();
                quote.fPrjQuoteID = BELVATRA.Common.Utils.getGUID();
                quote.fPrjID = tdb.bllPrjInfo.GetModelList(" fClientID='" + client.fClientID + "'")[0].fPrjID;
                quote.fQuoteName = "郑十家装";
                tdb.bllPrjQuote.Add(quote);

                Form pool = OpenMenu("2307");
                Ui.Get<ComboBox>(pool, "cmbShow").SelectedItem = "列表显示";
                Ui.Pump();
                SelectRow(Ui.Get<DataGridView>(pool, "dataYL"), "客户名称", "郑十");
                Ui.Pump();
                Ui.Click(pool, "btnDel");
                Ui.Pump();

                // Removal is checked as no row with fSyncRecordStatus of 0 or more, so a row kept
                // with a negative status counts as deleted.
                Assert.Empty(tdb.bllClientInfo.GetModelList(" fClientID='" + client.fClientID + "' and fSyncRecordStatus>=0"));
                Assert.Empty(tdb.bllPrjQuote.GetModelList(" fPrjQuoteID='" + quote.fPrjQuoteID + "' and fSyncRecordStatus>=0"));
            });
        }

        [Fact]
        public void Renaming_a_client_to_another_client_of_the_same_estate_asks_before_saving()
        {
            Ui.Run(() =>
            {
                // Both clients get the same estate from AddClient. Renaming the second to the
                // first one's name through btnEdit is expected to raise this confirmation. Ui's
                // timer answers Yes and records the text.
                Form list = OpenMenu("2305");
                AddClient(list, "卫十二", "13800000021");
                AddClient(list, "蒋十三", "13800000022");
                // before marks where this test's messages start. Ui.Messages is static and keeps
                // texts from earlier tests, so only the range added after it is searched.
                int before = Ui.Messages.Count;
                SelectRow(Ui.Get<tDataGridPage>(list, "tDgData").dgData, "客户名称", "蒋十三");
                Ui.When<frmMyClientInfo>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtName").Text = "卫十二";
                    Ui.Click(f, "btnSave");
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                Ui.Toolbar(list, "tToolBar162", "btnEdit");
                Ui.Pump();
                Assert.Contains("该客户在客户档案库里已经存在，是否保存？", Ui.Messages.GetRange(before, Ui.Messages.Count - before));
            });
        }
    }
}
