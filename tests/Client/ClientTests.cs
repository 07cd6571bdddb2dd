/*
 * Runs the client against a live server. Each test builds a fresh DbStandIn database and
 * ServerHost, then points tdb at that server's port through Connect, and most then log in as admin
 * through Login before driving frmMain or frmLogin. Connect has to come first, because
 * tdb.LoadInit builds the remote proxies that Login, tdb.dbSQLRemote and the screens all call
 * through. tdb.configIni, tdb's proxies and loginInfo are static, so every test overwrites what
 * the one before it left there. Rows are seeded with plain SQL through tdb.dbSQLRemote. FindGrid
 * finds the first populated grid on a screen so the test can check what it lists.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BELVATRA.BLL.TLib.Server.certification;
using BELVATRA.Server.Tests;
using IXVANOR;
using IXVANOR.BLL;
using Tests;
using Xunit;

namespace Client.Tests
{
    /// <summary>
    /// The client against a running server registration: tdb.LoadInit's proxies, LoginUser, the main window.
    /// Logins go through LoginUser(..., false): the seed has no licence.
    /// </summary>
    public class ClientTests
    {
        /// <summary>
        /// Points the client at the server started for this test. The same config.ini file is used
        /// by every test, so each call overwrites the previous test's port before the proxies are
        /// rebuilt.
        /// </summary>
        private static void Connect(ServerHost _Server)
        {
            // Application.StartupPath is the test host's folder here; config.ini goes beside the tests.
            tdb.configIni = new BELVATRA.Common.IniFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.ini"));
            // Only the [client] ServerIP and ServerPort keys are written. LoadInit then reads the
            // address from them.
            tdb.configIni.WriteValue("client", "ServerIP", "127.0.0.1");
            tdb.configIni.WriteValue("client", "ServerPort", _Server.Port.ToString());
            // The assertion stops the test here when the proxies can't be built, before any login
            // or SQL runs against a missing server.
            Assert.True(tdb.LoadInit());
        }

        /// <summary>
        /// Logs in through LoginUser with a final false, the overload without the licence check. On
        /// success it hands every out value to frmLogin.SetLoginInfo, which fills loginInfo for
        /// frmMain and the BLL calls. On failure it returns false with LoginUser's text in _msg and
        /// skips SetLoginInfo, so loginInfo keeps whatever an earlier login stored.
        /// </summary>
        private static bool Login(string _UserNb, string _PWD, ref DataTable _dtMenu, ref string _msg)
        {
            RegInfo regInfo = null;
            BELVATRA.Model.TWFUserInfo userInfo = null;
            BELVATRA.Model.TWFPart part = null;
            BELVATRA.Model.TWFDuty duty = null;
            BELVATRA.Model.tblOffer offer = null;
            string menuNbList = "", partTypeID = "";
            if (!tdb.bllUserInfoMgr.LoginUser(_UserNb, _PWD, ref regInfo, ref userInfo, ref part, ref duty, ref offer, ref menuNbList, ref partTypeID, ref _dtMenu, ref _msg, false))
                return false;
            // SetLoginInfo runs only after a successful LoginUser, so a refused login never
            // half-fills loginInfo.
            frmLogin.SetLoginInfo(regInfo, userInfo, part, duty, offer, menuNbList, partTypeID);
            return true;
        }

        /// <summary>
        /// Searches the control tree depth first for the first DataGridView with at least one row,
        /// and returns null when no grid has rows. A grid with zero rows is passed over: its
        /// children are not searched, and the search moves on to the next sibling. For example, an
        /// empty header grid placed before the data grid is skipped.
        /// </summary>
        private static DataGridView FindGrid(Control _Parent)
        {
            foreach (Control c in _Parent.Controls)
            {
                // The ?? only recurses when c is not itself a grid, so a grid's own child controls
                // are never searched.
                DataGridView grid = c as DataGridView ?? FindGrid(c);
                if (grid != null && grid.Rows.Count > 0)
                    return grid;
            }
            return null;
        }

        /// <summary>
        /// Seeds one goods type and one goods row before login. It then opens menu 260101 through
        /// frmMain.OpenMenu and expects the screen to carry that menu number as its Tag and to list
        /// the seeded goods name in its 材料名称 column.
        /// </summary>
        [Fact]
        public void After_login_the_main_window_opens_a_menu_screen_that_lists_its_rows()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                // The type row goes in first. The goods row points at it through fGoodsTypeID T1
                // and carries the same fGTListID.
                tdb.dbSQLRemote.ExecuteSql("insert into tblGoodsType (fGoodsTypeID, fGoodsTypeName, fPGoodsTypeID, fGTListID, fUserID, fSort, fSyncRecordStatus) values ('T1', N'瓷砖', '0', 'GOODS_TYPE_01', '1000', 1, 1)");
                tdb.dbSQLRemote.ExecuteSql("insert into tblGoodsInfo (fGoodsID, fGoodsNb, fGoodsName, fGoodsTypeID, fGTListID, fSyncRecordStatus) values ('G1', 'ZC001', N'地砖800', 'T1', 'GOODS_TYPE_01', 1)");

                DataTable dtMenu = null;
                string msg = "";
                Assert.True(Login("admin", "admin", ref dtMenu, ref msg), msg);

                using (frmMain main = new frmMain(dtMenu))
                {
                    Form frm = main.OpenMenu("260101", ref msg);
                    Assert.True(frm != null, msg);
                    // DoEvents lets the new screen process its pending messages before its Tag and
                    // grid are read.
                    Application.DoEvents();
                    Assert.Equal("260101", frm.Tag);
                    DataGridView grid = FindGrid(frm);
                    Assert.NotNull(grid);
                    Assert.Equal("地砖800", grid.Rows[0].Cells["材料名称"].Value.ToString());
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Expects that showing frmMain opens frmClientRemind with the seeded appointment listed
        /// under 客户名称.
        /// </summary>
        [Fact]
        public void After_login_the_main_window_shows_the_appointment_reminder()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                DataTable dtMenu = null;
                string msg = "";
                Assert.True(Login("admin", "admin", ref dtMenu, ref msg), msg);
                // These rows are inserted after login because the appointment row needs
                // loginInfo's user ID and DateToday. That makes it an appointment for today with
                // fIsNew 1, belonging to the logged-in user.
                tdb.dbSQLRemote.ExecuteSql("insert into tblClientInfo (fClientID, fClientName, fMobile, fClientStateListID, fSyncRecordStatus) values ('CLIENT-0001', N'李四', '13900000000', 'STATE_1', 1)");
                tdb.dbSQLRemote.ExecuteSql("insert into tblPrjInfo (fPrjID, fClientID, fClientName, fSyncRecordStatus) values ('PRJ-0001', 'CLIENT-0001', N'李四', 1)");
                tdb.dbSQLRemote.ExecuteSql("insert into tblClientYYList (fID, fClientID, fUserID, fYYDay, fYYTime, fIsNew, fSyncRecordStatus) values ('YY-0001', 'CLIENT-0001', '" + loginInfo.loginUserInfo.fUserID + "', '" + loginInfo.DateToday + "', '10:00', '1', 1)");

                using (frmMain main = new frmMain(dtMenu))
                {
                    main.Show();
                    Application.DoEvents();
                    Form remind = null;
                    // The reminder is found by its full type name among Application.OpenForms, so
                    // the test needs no compile-time reference to that form.
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().FullName == "IXVANOR.ClientInfo.frmClientRemind") remind = f;
                    Assert.NotNull(remind);
                    DataGridView grid = FindGrid(remind);
                    Assert.NotNull(grid);
                    Assert.Equal("李四", grid.Rows[0].Cells["客户名称"].Value.ToString());
                    remind.Close();
                }
            }
        }

        /// <summary>
        /// Sends one message to the logged-in user and waits for frmMain's timerMsg to show it in a
        /// frmMessageBox. A second timer, closer, captures the box's body text and closes the box
        /// so the wait loop can end.
        /// </summary>
        [Fact]
        public void A_message_sent_to_the_login_user_shows_on_the_main_windows_timer_and_is_marked_shown()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                DataTable dtMenu = null;
                string msg = "";
                Assert.True(Login("admin", "admin", ref dtMenu, ref msg), msg);
                Assert.True(tdb.bllMsgMgr.SendEMail(loginInfo.loginUserInfo.fUserID, loginInfo.loginUserInfo.fUserName, "工程验收", "明天上午验收", loginInfo.loginUserInfo));

                string shown = null;
                using (frmMain main = new frmMain(dtMenu))
                using (Timer closer = new Timer { Interval = 100 })
                {
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is BELVATRA.Lib.MessageBox.frmMessageBox) { shown = ((BELVATRA.Lib.MessageBox.frmMessageBox)f).strBody; f.Close(); return; }
                    };
                    main.Show();
                    ((Timer)typeof(frmMain).GetField("timerMsg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(main)).Interval = 100;
                    closer.Start();
                    // Waits at most 100 rounds of 100 ms, about ten seconds. DoEvents lets both
                    // timers fire, and the loop ends as soon as closer has captured a body.
                    for (int i = 0; i < 100 && shown == null; i++)
                    {
                        Application.DoEvents();
                        System.Threading.Thread.Sleep(100);
                    }
                }
                Assert.NotNull(shown);
                Assert.Contains(loginInfo.loginUserInfo.fUserName, shown);
                Assert.Contains("工程验收", shown);
                Assert.Contains("明天上午验收", shown);
                // The message row in box 801_01 is expected to show fAlertNumber 1 after being
                // displayed once.
                Assert.Equal("1", tdb.dbSQLRemote.Query_dt("select fAlertNumber from tblMsg where fBoxListID='801_01'").Rows[0][0].ToString());
            }
        }

        /// <summary>
        /// Runs without a login, so frmMain gets a null menu table. The test presses the first
        /// drop-down item of the main menu's last item, expecting frmSetNetwork to open. closer is
        /// started before that click so it can find the dialog, set the app port to one above the
        /// running server's and press OK.
        /// </summary>
        [Fact]
        public void The_main_windows_network_settings_reconnect_when_saved()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                using (frmMain main = new frmMain(null))
                using (Timer closer = new Timer { Interval = 100 })
                {
                    closer.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms)
                            if (f is frmSetNetwork)
                            {
                                ((DevComponents.Editors.IntegerInput)f.Controls.Find("intPortApp", true)[0]).Value = server.Port + 1;
                                ((Button)f.Controls.Find("btnOK", true)[0]).PerformClick();
                                return;
                            }
                    };
                    closer.Start();
                    ((ToolStripMenuItem)main.MainMenuStrip.Items[main.MainMenuStrip.Items.Count - 1]).DropDownItems[0].PerformClick();
                }
                // Saving the settings is expected to write the new port into loginInfo.ServerPort.
                // Here that is server.Port + 1.
                Assert.Equal(server.Port + 1, loginInfo.ServerPort);
            }
        }

        /// <summary>
        /// Replaces loginInfo's menu list after login so frmMain builds its menu from only menu
        /// numbers 21 and 260101. The strip is then expected to hold two items, the one tagged 21
        /// having exactly one child tagged 260101.
        /// </summary>
        [Fact]
        public void The_main_menu_holds_only_what_checkPopedom_allows()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                DataTable dtMenu = null;
                string msg = "";
                Assert.True(Login("admin", "admin", ref dtMenu, ref msg), msg);
                // The list is wrapped in commas on both sides, in the same comma-separated form
                // LoginUser's menuNbList takes.
                loginInfo.loginMenuNbList = ",21,260101,";

                using (frmMain main = new frmMain(dtMenu))
                {
                    ToolStripMenuItem baseInfo = null;
                    foreach (ToolStripItem item in main.MainMenuStrip.Items)
                        if ("21".Equals(item.Tag)) baseInfo = (ToolStripMenuItem)item;
                    Assert.NotNull(baseInfo);
                    Assert.Equal(2, main.MainMenuStrip.Items.Count); // 基础资料 and 系统
                    Assert.Single(baseInfo.DropDownItems);
                    Assert.Equal("260101", baseInfo.DropDownItems[0].Tag);
                }
            }
        }

        /// <summary>
        /// LoginUser's refusal comes back through Login as false, with the exact text 密码错误。 in msg.
        /// </summary>
        [Fact]
        public void A_wrong_password_is_refused_with_LoginUsers_message()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                DataTable dtMenu = null;
                string msg = "";
                Assert.False(Login("admin", "wrong", ref dtMenu, ref msg));
                Assert.Equal("密码错误。", msg);
            }
        }

        /// <summary>
        /// Adds a customer account whose fClientPwd holds Utils.MD5 of the plain password. It then
        /// expects frmLogin.LoginClient to refuse that account with a message starting 检测注册信息失败。.
        /// </summary>
        [Fact]
        public void A_customer_login_is_refused_without_a_licence()
        {
            using (DbStandIn db = new DbStandIn())
            using (ServerHost server = ServerHost.Start(db.ConnectionString))
            {
                Connect(server);
                tdb.dbSQLRemote.ExecuteSql("insert into tblClientInfo (fClientID, fClientName, fMobile, fClientZH, fClientPwd, fSyncRecordStatus) values ('C1', N'张三', '13800000000', 'zhangsan', '" + BELVATRA.Common.Utils.MD5("123456") + "', 1)");
                string msg = "";
                using (frmLogin login = new frmLogin())
                {
                    Assert.False(login.LoginClient("zhangsan", "123456", ref msg));
                }
                Assert.StartsWith("检测注册信息失败。", msg);
            }
        }
    }
}
