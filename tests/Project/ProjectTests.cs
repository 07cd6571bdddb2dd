/*
 * Drives the project and material screens as a user would. Each test inserts the rows it needs
 * with SQL and opens a menu's form as the main window does: OpenMenu loads the assembly and form
 * named in the TWFMenu row. Lambdas for the dialogs that form opens are given to Ui.When before
 * the click that opens them, and the test then checks the tables and Ui.Messages. Helpers chain
 * into flows: MakeStockInBill and ActOnBill for stock-in bills, TransferOut and PickTransferOut
 * for transfers, OnCrewNodes and CheckCrewNode for crew payment nodes, and EditCharge,
 * PayClientNode and EnterPayment for charges and client payments.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BaseInfo.Tests;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using Xunit;

namespace Project.Tests
{
    /// <summary>
    /// Parts 008 and 010 through their screens, each opened as the main window opens it (the TWFMenu row's dll
    /// and form, Tag = menu number), with the dialogs they open answered as a user would.
    /// </summary>
    public class ProjectTests : IClassFixture<Program001>
    {
        private readonly Program001 program;

        public ProjectTests(Program001 _program)
        {
            program = _program;
        }

        /// <summary>
        /// Asserts that the statement touched at least one row, with the SQL as the failure text.
        /// An update whose where clause matches nothing, such as a missing project or config row,
        /// fails at once.
        /// </summary>
        private static void Sql(string _sql)
        {
            Assert.True(tdb.dbSQLRemote.ExecuteSql(_sql) > 0, _sql);
        }

        /// <summary>
        /// Returns the query's rows with no assertion. Callers that index Rows[0] fail on an empty
        /// result.
        /// </summary>
        private static DataTable Query(string _sql)
        {
            return tdb.dbSQLRemote.Query_dt(_sql);
        }

        /// <summary>
        /// Reads the menu row, loads its fDllName from the folder of the test assembly and creates
        /// its fFormName, both trimmed first. A missing menu row, or a type that is not a Form,
        /// fails at the NotNull assertions.
        /// </summary>
        private static Form OpenMenu(string _MenuNb)
        {
            TWFMenu menu = tdb.bllMenu.GetModel(_MenuNb);
            Assert.NotNull(menu);
            string dir = System.IO.Path.GetDirectoryName(typeof(ProjectTests).Assembly.Location);
            Form frm = Assembly.LoadFrom(System.IO.Path.Combine(dir, menu.fDllName.Trim())).CreateInstance(menu.fFormName.Trim()) as Form;
            Assert.NotNull(frm);
            // Tag and Text are set before Show, so they are already in place when the form is
            // first shown.
            frm.Tag = menu.fMenuNb;
            frm.Text = menu.fMenuName;
            frm.Show();
            Ui.Pump(800);
            return frm;
        }

        /// <summary>A dialog that its button left open (the action failed) is closed, so the test goes on to its checks.</summary>
        private static void CloseIfOpen(Form _form)
        {
            // A form that its own button already closed is left alone; only a visible form that
            // has not been disposed is closed here.
            Ui.Pump();
            if (!_form.IsDisposed && _form.Visible)
            {
                _form.Close();
            }
        }

        private static string Said()
        {
            // The messages joined into one string, used as the failure text of assertions.
            return string.Join(" | ", Ui.Messages);
        }

        /// <summary>Presses a DotNetBar ButtonItem (a toolbar item of a Bar).</summary>
        private static void ClickItem(object _form, string _item)
        {
            // The item is looked up by field name and its non-public ToolItem property is read by
            // reflection. That value must be a ToolStripItem, whose PerformClick raises the click.
            object item = Ui.Get<object>(_form, _item);
            ToolStripItem tool = (ToolStripItem)item.GetType().GetProperty("ToolItem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(item);
            tool.PerformClick();
        }

        /// <summary>Makes the row whose column _col shows _text the current row of _grid.</summary>
        private static void SelectRow(DataGridView _grid, string _col, string _text)
        {
            // Rows are matched on the text of column _col through Convert.ToString, so a null
            // value matches only an empty _text, and the first matching row wins. CurrentCell is
            // set to the row's first visible cell because a DataGridView refuses a hidden cell as
            // current. No match throws, naming the text.
            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (Convert.ToString(row.Cells[_col].Value) == _text)
                {
                    foreach (DataGridViewCell cell in row.Cells)
                    {
                        if (cell.Visible)
                        {
                            _grid.CurrentCell = cell;
                            return;
                        }
                    }
                }
            }
            throw new Exception(_text + " not in the grid");
        }

        /// <summary>A signed project (client, client type, budget in state 4) as the dispatch list shows it.</summary>
        private static void AddSignedProject(string _PrjID, string _Name)
        {
            // AddSignedProject("P1", "张三") makes client CP1, project P1 named 张三新居 with client
            // type CT_01, and an 'item' quote QP1 in STATE_4. Tests find the project by that 新居
            // name and the client by the C prefix.
            Sql("insert into tblClientInfo (fClientID, fClientName, fSyncRecordStatus) values ('C" + _PrjID + "', N'" + _Name + "', 1)");
            Sql("insert into tblPrjInfo (fPrjID, fPrjName, fClientID, fClientName, fClientTypeID, fSyncRecordStatus) values ('" + _PrjID + "', N'" + _Name + "新居', 'C" + _PrjID + "', N'" + _Name + "', 'CT_01', 1)");
            Sql("insert into tblPrjQuote (fPrjQuoteID, fPrjID, fQuoteTypeID, fYWStateListID, fStateType, fSyncRecordStatus) values ('Q" + _PrjID + "', '" + _PrjID + "', 'item', 'STATE_4', '1', 1)");
        }

        [Fact]
        public void Dispatch_assigns_a_project_manager_and_sends_him_the_message()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P1", "张三");
                // A user and one role row for 李经理, so that the manager picker has him to select.
                Sql("insert into TWFUserInfo (fUserID, fUserNb, fUserName, fPwd, fPartID, fDutyID, fState, fSyncRecordStatus) values ('U5', 'pm1', N'李经理', 'x', '000', '000', '1', 1)");
                Sql("insert into TWFUserRole (fUserRoleID, fUserID, fRoleID, fSyncRecordStatus) values ('UR5', 'U5', '005', 1)");

                // Menu 250405 is the dispatch list. The lambda for frmPrjMgrSelect is given before
                // btnItemAdd is pressed.
                Form list = OpenMenu("250405");
                DataGridViewX grid = Ui.Get<DataGridViewX>(list, "dgData");
                SelectRow(grid, "工程名称", "张三新居");
                Ui.When<IXVANOR.BaseInfo.frmPrjMgrSelect>(f =>
                {
                    SelectRow(Ui.Get<DataGridViewX>(f, "dgData"), "姓名", "李经理");
                    Ui.Click(f, "btnOK");
                });
                ClickItem(list, "btnItemAdd");
                Ui.Pump();

                // The picked manager is stored on the project by ID and name, the success message
                // is shown, and a message row with subject 指派项目经理 is written.
                DataTable prj = Query("select fItemMgrID, fItemMgrName from tblPrjInfo where fPrjID='P1'");
                Assert.Equal("U5", prj.Rows[0]["fItemMgrID"].ToString());
                Assert.Equal("李经理", prj.Rows[0]["fItemMgrName"].ToString());
                Assert.Contains("指派项目经理成功。", Ui.Messages);
                Assert.True(Query("select * from tblMsg where fSubject=N'指派项目经理'").Rows.Count > 0);
            });
        }

        /// <summary>Material _Name with id _GoodsID (the seed's warehouse GOODS_WAREHOUSE_01 takes it in).</summary>
        private static void AddGoods(string _GoodsID, string _Name)
        {
            // The material number equals its ID, and the unit and price are fixed at 块 and 5.
            Sql("insert into tblGoodsInfo (fGoodsID, fGoodsNb, fGoodsName, fUnit, fPrice, fSyncRecordStatus) values ('" + _GoodsID + "', '" + _GoodsID + "', N'" + _Name + "', N'块', 5, 1)");
        }

        /// <summary>Makes a bill in the stock-in list of menu _MenuNb: supplier, material _Name picked, 10 at price 5, submitted.</summary>
        private static void MakeStockInBill(string _MenuNb, string _Name)
        {
            // Opens the list and gives the bill form's lambda before the list's btnAdd. Inside,
            // the supplier is typed, the goods picker's lambda selects _Name and the bill's btnAdd
            // adds it as row 0. That row gets 10 at price 5, 50 in all, and btnPass submits the
            // bill.
            Form list = OpenMenu(_MenuNb);
            Ui.When<IXVANOR.Material.frmStorageIn>(f =>
            {
                Ui.Get<TextBoxX>(f, "txtOfferName").Text = "建材公司";
                Ui.When<IXVANOR.Selected.frmSelectedGoods>(g =>
                {
                    SelectRow(Ui.Get<DataGridViewX>(g, "dgData"), "材料名称", _Name);
                    Ui.Click(g, "btnOK");
                });
                Ui.Toolbar(f, "tToolBar161", "btnAdd");
                Ui.Pump();
                DataGridViewX lines = Ui.Get<DataGridViewX>(f, "dgGrid");
                // Quantity and price are set on row 0 only, the row added for the picked material.
                lines.Rows[0].Cells["fNumber"].Value = 10m;
                lines.Rows[0].Cells["fAvgPrice"].Value = 5m;
                Ui.Toolbar(f, "tToolBar161", "btnPass");
                CloseIfOpen(f);
            });
            Ui.Toolbar(list, "tToolBar161", "btnAdd");
            Ui.Pump();
            list.Close();
        }

        /// <summary>Opens menu _MenuNb's list, takes its first bill with toolbar command _ListButton and presses _Button in the bill.</summary>
        private static void ActOnBill(string _MenuNb, string _ListButton, string _Button)
        {
            // Takes the first listed bill, so the bill to act on must head the list; an empty list
            // fails with the messages so far. Cell 1 of row 0 becomes the current cell.
            Form list = OpenMenu(_MenuNb);
            BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage page = Ui.Get<BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage>(list, "tdgData");
            Assert.True(page.dgData.Rows.Count > 0, _MenuNb + " lists no bill; " + Said());
            page.dgData.CurrentCell = page.dgData.Rows[0].Cells[1];
            Ui.When<IXVANOR.Material.frmStorageIn>(f =>
            {
                // Inside the bill, _Button is pressed on its toolbar, and CloseIfOpen covers a
                // bill that stays open after a refused action.
                Ui.Toolbar(f, "tToolBar161", _Button);
                CloseIfOpen(f);
            });
            Ui.Toolbar(list, "tToolBar161", _ListButton);
            Ui.Pump();
            list.Close();
        }

        [Fact]
        public void A_stock_in_bill_is_made_checked_and_booked_into_the_stock()
        {
            Ui.Run(() =>
            {
                // The same material goes through three menus: it is made in 260301, checked in
                // 260302 (btnCheck on the list, btnPass in the bill) and booked in 260303
                // (btnStorageIn on both).
                AddGoods("G1", "地砖800");
                MakeStockInBill("260301", "地砖800");
                ActOnBill("260302", "btnCheck", "btnPass");
                ActOnBill("260303", "btnStorageIn", "btnStorageIn");

                // Exactly one stock row of 10 at 5 in the seed's warehouse GOODS_WAREHOUSE_01, and
                // a movement of type 入库 whose running balance fSinceNum is 10.
                DataTable stock = Query("select fNumber, fAvgPrice, fMoney from tblGoodStorage where fGoodsID='G1' and fWareHouseID='GOODS_WAREHOUSE_01'");
                Assert.True(stock.Rows.Count == 1, Said());
                Assert.Equal(10m, Convert.ToDecimal(stock.Rows[0]["fNumber"]));
                Assert.Equal(5m, Convert.ToDecimal(stock.Rows[0]["fAvgPrice"]));
                DataTable moves = Query("select fInOutType, fInNum, fSinceNum from tblStorageInOut where fGoodsID='G1'");
                Assert.Equal("入库", moves.Rows[0]["fInOutType"].ToString());
                Assert.Equal(10m, Convert.ToDecimal(moves.Rows[0]["fSinceNum"]));
            });
        }

        [Fact]
        public void A_purchase_return_larger_than_the_stock_is_refused_and_books_nothing()
        {
            Ui.Run(() =>
            {
                // Menus 260311 to 260313 take the same three steps for a purchase return. G2 has
                // no stock, so returning 10 exceeds the stock of 0. The 库存不足 message is expected,
                // and neither stock nor movement rows may appear.
                AddGoods("G2", "墙砖300");
                MakeStockInBill("260311", "墙砖300");
                ActOnBill("260312", "btnCheck", "btnPass");
                ActOnBill("260313", "btnStorageIn", "btnStorageIn");

                Assert.True(Ui.Messages.Exists(m => m.Contains("库存不足")), Said());
                Assert.Equal(0, Query("select * from tblGoodStorage where fGoodsID='G2'").Rows.Count);
                Assert.Equal(0, Query("select * from tblStorageInOut where fGoodsID='G2'").Rows.Count);
            });
        }

        [Fact]
        public void An_inspection_without_a_project_is_refused_with_the_screens_message()
        {
            Ui.Run(() =>
            {
                // Only the content is typed before btnSave. The tip on txtProjectName is read
                // through Ui.TipOf, and no inspection row may be stored.
                Form frm = OpenMenu("250502");
                Ui.Get<TextBoxX>(frm, "txtfContent").Text = "墙面开裂";
                Ui.Click(frm, "btnSave");
                Ui.Pump();

                Assert.Equal("请选择项目名称。", Ui.TipOf(Ui.Get<Control>(frm, "txtProjectName")));
                Assert.Equal(0, Query("select * from tblPolling").Rows.Count);
            });
        }

        [Fact]
        public void An_inspection_photo_is_uploaded_with_the_inspection_and_shown_again_when_it_is_viewed()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P9", "赵六");
                // The project's manager is set to user 000 and its inspector fields are cleared
                // before the inspection is made.
                Sql("update tblPrjInfo set fPrjMgrID='000', fPrjMgrName=N'管理员', fPrjXJY='', fPrjXJYID='' where fPrjID='P9'");
                string store = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photos-" + Guid.NewGuid().ToString("N"));
                // The server file store is pointed at a new temp folder, removed at the end. The
                // photo is a blank 40 × 30 PNG whose size is checked when it is viewed.
                Sql("update TblSysConfig set fValue='" + store + "' where fType=N'服务器文件存放路径'");
                string photo = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "photo-" + Guid.NewGuid().ToString("N") + ".png");
                new System.Drawing.Bitmap(40, 30).Save(photo, System.Drawing.Imaging.ImageFormat.Png);
                // The client's image cache as a fresh install has it: none.
                string cache = tUtils.GetClientImgLocation("login", "ClientImg") + "/ClientImg";
                // Deleted only if present, because Directory.Delete throws when the folder does
                // not exist.
                if (System.IO.Directory.Exists(cache))
                {
                    System.IO.Directory.Delete(cache, true);
                }

                Form frm = OpenMenu("250502");
                // The project picker's lambda selects 赵六新居, and PressCustom on txtProjectName
                // follows it.
                Ui.When<IXVANOR.Selected.frmSelectProject>(f =>
                {
                    SelectRow(Ui.Get<DataGridViewX>(f, "dgData"), "工程名称", "赵六新居");
                    Ui.Click(f, "btnOK");
                });
                Ui.PressCustom(frm, "txtProjectName");
                Ui.Get<TextBoxX>(frm, "txtfContent").Text = "水电验收";
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "datTime").Value = DateTime.Today;
                Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(frm, "dateStartTime").Value = DateTime.Now;
                // The photo window's lambda answers its file dialog with the PNG, then presses
                // btnFile and btnOK. The toolbar's btnAdd comes after that lambda, and btnSave
                // stores the inspection.
                Ui.When<IXVANOR.Project.frmPollingImg>(f =>
                {
                    Ui.AnswerFileDialog(Ui.Get<OpenFileDialog>(f, "openFileDialog1"), photo);
                    Ui.Click(f, "btnFile");
                    Ui.Click(f, "btnOK");
                    CloseIfOpen(f);
                });
                Ui.Toolbar(frm, "tToolBar161", "btnAdd");
                Ui.Click(frm, "btnSave");
                Ui.Pump();

                // Exactly one attachment of type 2, linked to the project's inspection through
                // fATID = fID. Its fIsUpdate holds the extension png and its fListTypeName is
                // 现场照片.
                DataTable attach = Query("select a.fAID, a.fIsUpdate, a.fListTypeName, p.fID from tblAttach a join tblPolling p on a.fATID=p.fID where a.fType=2 and p.fPrjID='P9'");
                Assert.True(attach.Rows.Count == 1, Said());
                Assert.Equal("png", attach.Rows[0]["fIsUpdate"].ToString());
                Assert.Equal("现场照片", attach.Rows[0]["fListTypeName"].ToString());
                // Viewed on a client without the cached copy, the photo comes from the server's store.
                System.IO.Directory.Delete(cache, true);
                // The inspection is opened in view mode with its stored model. The tree's single
                // node must be named by the attachment's fAID and carry an image of the saved 40 ×
                // 30 size.
                IXVANOR.Project.frmPollingInfo view = new IXVANOR.Project.frmPollingInfo();
                view.Type = "view";
                view.modPoll = tdb.bllPoll.GetModel(attach.Rows[0]["fID"].ToString());
                view.Show();
                Ui.Pump(800);
                DevComponents.AdvTree.AdvTree photos = Ui.Get<DevComponents.AdvTree.AdvTree>(view, "advTree1");
                Assert.Equal(1, photos.Nodes.Count);
                Assert.Equal(attach.Rows[0]["fAID"].ToString(), photos.Nodes[0].Name);
                Assert.Equal(new System.Drawing.Size(40, 30), photos.Nodes[0].Image.Size);
                // Both deletes throw if the folder is missing. Together with the earlier delete,
                // this requires that upload and viewing each left the cache folder in place, and
                // that the upload created the store.
                System.IO.Directory.Delete(cache, true);
                System.IO.Directory.Delete(store, true);
            });
        }

        [Fact]
        public void A_stock_out_bill_without_a_receiver_is_refused_with_the_screens_message()
        {
            Ui.Run(() =>
            {
                // Menu 260401's btnAdd leads to the stock-out bill. Only the client is typed, so
                // the save must be refused with the tip on txtPayeeUserName, and no bill without a
                // receiver may exist.
                Form list = OpenMenu("260401");
                string tip = null;
                Ui.When<IXVANOR.Material.frmStorageOut>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtClientName").Text = "张三";
                    Ui.Toolbar(f, "tToolBar162", "btnSave");
                    Ui.Pump();
                    tip = Ui.TipOf(Ui.Get<Control>(f, "txtPayeeUserName"));
                    CloseIfOpen(f);
                });
                Ui.Click(list, "btnAdd");
                Ui.Pump();

                Assert.Equal("请选择领料人。", tip);
                Assert.Equal(0, Query("select * from tblStorageOut where isnull(fPayeeUserName, '')=''").Rows.Count);
            });
        }
        [Fact]
        public void Progress_starts_the_works_of_a_project_the_user_manages()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P2", "王五");
                // User 000 becomes the project's item manager, and both project and quote are
                // marked quote_qd with one works row, before the progress list under menu 2501 is
                // opened.
                Sql("update tblPrjInfo set fItemMgrID='000', fStateTag='quote_qd' where fPrjID='P2'");
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000 where fPrjID='P2'");
                Sql("insert into tblPrjDoing (fPrjDoingID, fPrjID, fIndex, fDoingTxt, fSyncRecordStatus) values ('D2', 'P2', 1, N'水电', 1)");

                Form list = OpenMenu("2501");
                DataGridViewX grid = Ui.Get<DataGridViewX>(list, "dgData");
                SelectRow(grid, "工程名称", "王五新居");
                Ui.Pump();
                // The state dialog's lambda sets the start date dtKGDate and saves, and btnPrjKG
                // follows it. The start must move the client to STATE_5 and the project to
                // quote_sg.
                Ui.When<IXVANOR.Quote.frmStateUpdate>(f =>
                {
                    Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtKGDate").Value = new DateTime(2026, 7, 1);
                    Ui.Click(f, "btnSave");
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnPrjKG");
                Ui.Pump();

                Assert.Contains("开工操作完成。", Ui.Messages);
                Assert.Equal("STATE_5", Query("select fClientStateListID from tblClientInfo where fClientID='CP2'").Rows[0][0].ToString());
                Assert.Equal("quote_sg", Query("select fStateTag from tblPrjInfo where fPrjID='P2'").Rows[0][0].ToString());
            });
        }
        [Fact]
        public void Progress_completes_a_project_and_marks_its_client_completed()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P801", "严一");
                // The project is set up as quote_gb with its quote in STATE_6 and a works row that
                // has an end date. Completion through btnPrjJG with dtJGDate must move the client
                // to STATE_7.
                Sql("update tblPrjInfo set fItemMgrID='000', fStateTag='quote_gb' where fPrjID='P801'");
                Sql("update tblPrjQuote set fStateTag='quote_gb', fYWStateListID='STATE_6', fQDMoney=1000, fSumPrice=1000 where fPrjID='P801'");
                Sql("insert into tblPrjDoing (fPrjDoingID, fPrjID, fIndex, fDoingTxt, fEndDate, fSyncRecordStatus) values ('D801', 'P801', 1, N'水电', '2026-07-30', 1)");

                Form list = OpenMenu("2501");
                SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "工程名称", "严一新居");
                Ui.Pump();
                Ui.When<IXVANOR.Quote.frmStateUpdate>(f =>
                {
                    Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtJGDate").Value = new DateTime(2026, 8, 1);
                    Ui.Click(f, "btnSave");
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnPrjJG");
                Ui.Pump();

                Assert.True(Ui.Messages.Contains("竣工操作完成。"), Said());
                Assert.Equal("STATE_7", Query("select fClientStateListID from tblClientInfo where fClientID='CP801'").Rows[0][0].ToString());
            });
        }
        /// <summary>Selects the item of a combo box whose text is _text.</summary>
        private static void Pick(ComboBox _combo, string _text)
        {
            // An item matches by ToString or, for a DotNetBar ComboBoxItem, by its Text, and the
            // first match is selected. Pick(combo, "") selects an item with empty text. No match
            // throws, naming the combo.
            foreach (object item in _combo.Items)
            {
                if (item.ToString() == _text || (item is DevComponents.DotNetBar.ComboBoxItem && ((DevComponents.DotNetBar.ComboBoxItem)item).Text == _text))
                {
                    _combo.SelectedItem = item;
                    return;
                }
            }
            throw new Exception(_text + " not in " + _combo.Name);
        }

        [Fact]
        public void Other_charges_book_a_client_receipt_into_the_project_and_the_ledger()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P3", "赵六");
                // Account BA3 starts at a balance of 0, so after the receipt its balance equals
                // the 500 booked.
                Sql("insert into tblBankAccount (fBankAccountID, fBankAccountName, fBankTypeListID, fMoney, fState, fSort, fSyncRecordStatus) values ('BA3', N'基本户', '07', 0, '1', 1, 1)");
                // the list offers the projects that have a charge already
                Sql("insert into tblPrjOtherCharge (fID, fPrjID, fPrjName, fType, fCostTypeID, fCostType, fMoney, fSyncRecordStatus) values ('OC3', 'P3', N'赵六新居', '1', 'Charge_1', N'其他费用', 100, 1)");

                Form list = OpenMenu("290503");
                DevComponents.AdvTree.AdvTree tree = Ui.Get<DevComponents.AdvTree.AdvTree>(list, "TreePrj");
                // Project nodes sit under the first root node, each named by its fPrjID.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().First(n => n.Name == "P3");
                Ui.When<IXVANOR.Project.frmPrjOtherChargeInfo>(f =>
                {
                    // The cost type, amount 500, date and account are filled in, the account
                    // picked by the text the combo shows for it.
                    Pick(Ui.Get<ComboBox>(f, "cmbCostTypeName"), "其他费用");
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobMoney").Value = 500;
                    Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "datTime").Value = new DateTime(2026, 8, 1);
                    Pick(Ui.Get<ComboBox>(f, "cmbBankAccount"), "银行账户 --> 基本户");
                    Ui.Click(f, "btnSave");
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnGridAdd");
                Ui.Pump();

                // The new charge is the one other than OC3, and its fClientNb CP3 is the project's
                // client. The ledger gets fInMoney 500, and the account balance becomes 0 + 500 =
                // 500.
                DataTable charge = Query("select fMoney, fSpare1, fClientNb from tblPrjOtherCharge where fPrjID='P3' and fID<>'OC3'");
                Assert.True(charge.Rows.Count == 1, Said());
                Assert.Equal(500m, Convert.ToDecimal(charge.Rows[0]["fMoney"]));
                Assert.Equal("CP3", charge.Rows[0]["fClientNb"].ToString());
                DataTable ledger = Query("select fInMoney, fListTypeNb from tblMoneyInOut where fAccountID='BA3'");
                Assert.Equal(500m, Convert.ToDecimal(ledger.Rows[0]["fInMoney"]));
                Assert.Equal(500m, Convert.ToDecimal(Query("select fMoney from tblBankAccount where fBankAccountID='BA3'").Rows[0][0]));
            });
        }

        /// <summary>Opens other charges (menu 290503) on project _PrjID, edits the charge _ID there and runs _act on its form.</summary>
        private static void EditCharge<T>(string _PrjID, string _ID, Action<T> _act) where T : Form
        {
            // Selects the project in the tree, picks the empty-text item of cmbPrjCharge, then
            // selects the charge by its ID column. btnGridEdit follows the lambda for form type T,
            // which runs _act and saves. Callers pass frmPrjOtherCharge for the payment with items
            // and frmPrjOtherChargeInfo for the receipt.
            Form list = OpenMenu("290503");
            DevComponents.AdvTree.AdvTree tree = Ui.Get<DevComponents.AdvTree.AdvTree>(list, "TreePrj");
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().First(n => n.Name == _PrjID);
            Pick(Ui.Get<ComboBox>(list, "cmbPrjCharge"), "");
            Ui.Pump();
            SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "ID", _ID);
            Ui.When<T>(f =>
            {
                _act(f);
                Ui.Click(f, "btnSave");
                CloseIfOpen(f);
            });
            ClickItem(list, "btnGridEdit");
            Ui.Pump();
            list.Close();
        }

        [Fact]
        public void Editing_other_charges_saves_the_last_item_and_moves_a_payment_and_a_receipt_to_another_account()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P802", "严二");
                Sql("insert into tblBankAccount (fBankAccountID, fBankAccountName, fBankTypeListID, fMoney, fState, fSort, fSyncRecordStatus) values ('BA802', N'旧户', '07', 0, '1', 1, 1)");
                Sql("insert into tblBankAccount (fBankAccountID, fBankAccountName, fBankTypeListID, fMoney, fState, fSort, fSyncRecordStatus) values ('BA803', N'新户', '07', 0, '1', 1, 1)");
                // a water and electricity payment of two items, 100 + 200, on a project whose fFBXS is not set
                Sql("insert into tblPrjOtherCharge (fID, fPrjID, fPrjName, fClientNb, fClientName, fType, fCostTypeID, fCostType, fMoney, fYSMoney, fTime, fSpare1, fSpare2, fSyncRecordStatus) values ('OC802', 'P802', N'严二新居', 'CP802', N'严二', '0', 'Charge_item_1', N'水电实际发生', 300, 0, '2026-08-01', 'BA802', N'旧户', 1)");
                // Worked setup: payment OC802 totals 100 + 200 = 300 and is booked out of BA802 by
                // ledger row M802. Receipt OC803 of 500 is booked into BA802 by M803, and both
                // account balances start at 0.
                Sql("insert into tblMoneyInOut (fMInOutID, fPrjChargeID, fAccountID, fInMoney, fOutMoney, fListTypeNb, fSyncRecordStatus) values ('M802', 'OC802', 'BA802', 0, 300, '212', 1)");
                Sql("insert into tblPrjCostInfo (fGuid, fPrjID, fFYID, fName, fPrice, fNum, fSyncLastModifyDate, fSyncRecordStatus) values ('G802a', 'P802', 'OC802', N'水泥', 100, 1, '2026-08-01 10:00:00', 1)");
                Sql("insert into tblPrjCostInfo (fGuid, fPrjID, fFYID, fName, fPrice, fNum, fSyncLastModifyDate, fSyncRecordStatus) values ('G802b', 'P802', 'OC802', N'沙子', 200, 1, '2026-08-01 11:00:00', 1)");
                // a client receipt of 500 booked into the same account
                Sql("insert into tblPrjOtherCharge (fID, fPrjID, fPrjName, fClientNb, fClientName, fType, fCostTypeID, fCostType, fMoney, fYSMoney, fTime, fSpare1, fSpare2, fSyncRecordStatus) values ('OC803', 'P802', N'严二新居', 'CP802', N'严二', '1', 'Charge_1', N'其他费用', 500, 0, '2026-08-02', 'BA802', N'旧户', 1)");
                Sql("insert into tblMoneyInOut (fMInOutID, fPrjChargeID, fAccountID, fInMoney, fOutMoney, fListTypeNb, fSyncRecordStatus) values ('M803', 'OC803', 'BA802', 500, 0, '211', 1)");

                EditCharge<IXVANOR.Project.frmPrjOtherCharge>("P802", "OC802", f =>
                {
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    // The second item's price goes from 200 to 250, so the payment becomes 100 +
                    // 250 = 350, and its account changes to 新户.
                    grid.CurrentCell = grid.Rows[1].Cells["fPrice"];
                    grid.Rows[1].Cells["fPrice"].Value = 250;
                    Pick(Ui.Get<ComboBox>(f, "cmbBankAccount"), "银行账户 --> 新户");
                });
                // After the first edit each asserted balance equals the sum of that account's
                // ledger rows. BA803 holds only the moved 350 payment, giving −350, and BA802 only
                // the 500 receipt.
                Assert.Equal(250m, Convert.ToDecimal(Query("select fPrice from tblPrjCostInfo where fGuid='G802b'").Rows[0][0]));
                Assert.Equal(350m, Convert.ToDecimal(Query("select fOutMoney from tblMoneyInOut where fMInOutID='M802'").Rows[0][0]));
                Assert.Equal(-350m, Convert.ToDecimal(Query("select fMoney from tblBankAccount where fBankAccountID='BA803'").Rows[0][0]));
                Assert.Equal(500m, Convert.ToDecimal(Query("select fMoney from tblBankAccount where fBankAccountID='BA802'").Rows[0][0]));

                // Moving the receipt as well leaves BA803 at −350 + 500 = 150 and BA802 with no
                // rows, at 0. Each of the two edits shows 修改成功。 once.
                EditCharge<IXVANOR.Project.frmPrjOtherChargeInfo>("P802", "OC803", f => Pick(Ui.Get<ComboBox>(f, "cmbBankAccount"), "银行账户 --> 新户"));
                Assert.True(Ui.Messages.Count(m => m == "修改成功。") == 2, Said());
                Assert.Equal(150m, Convert.ToDecimal(Query("select fMoney from tblBankAccount where fBankAccountID='BA803'").Rows[0][0]));
                Assert.Equal(0m, Convert.ToDecimal(Query("select fMoney from tblBankAccount where fBankAccountID='BA802'").Rows[0][0]));
            });
        }
        /// <summary>Opens client payments (menu 290501) on project _PrjID's nodes in payment mode and runs _act on the payment form.</summary>
        private static void PayClientNode(string _Name, Action<IXVANOR.Project.frmPayMoney> _act)
        {
            // The list is filtered with 已生成交款节点 before the client's row is picked by 客户名称.
            // btnMoney follows the lambda for the payment form, which runs _act.
            Form list = OpenMenu("290501");
            Pick(Ui.Get<ComboBox>(list, "cmbState"), "已生成交款节点");
            Ui.Pump();
            SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "客户名称", _Name);
            Ui.When<IXVANOR.Project.frmPayMoney>(f =>
            {
                _act(f);
                CloseIfOpen(f);
            });
            ClickItem(list, "btnMoney");
            Ui.Pump();
            list.Close();
        }

        /// <summary>Enters _Money paid on 2026-08-01 into row _Row of the payment form and saves it.</summary>
        private static void EnterPayment(IXVANOR.Project.frmPayMoney _f, int _Row, decimal _Money)
        {
            // CurrentCell moves to the row's fNodeName first so the edits belong to that row. The
            // amount and time are then written, and the grid is saved with bar1btnSave.
            DataGridViewX grid = Ui.Get<DataGridViewX>(_f, "dgData");
            grid.CurrentCell = grid.Rows[_Row].Cells["fNodeName"];
            grid.Rows[_Row].Cells["fRealityPay"].Value = _Money;
            grid.Rows[_Row].Cells["fRealityPayTime"].Value = "2026-08-01";
            ClickItem(_f, "bar1btnSave");
            Ui.Pump();
        }

        [Fact]
        public void Client_payments_make_the_nodes_of_a_signed_project_and_take_the_first_payment()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P4", "孙七");
                // Signed amount 1000 and a signing date. btnGridAdd generates the nodes, and the
                // payment form's lambda closes it unused.
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000, fQDDate='2026-06-01' where fPrjID='P4'");

                Form list = OpenMenu("290501");
                SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "客户名称", "孙七");
                Ui.When<IXVANOR.Project.frmPayMoney>(f => f.Close());
                ClickItem(list, "btnGridAdd");
                Ui.Pump();
                list.Close();
                // Two nodes in fSort order, 首期款 of 600 and a second of 400, together the signed
                // 1000.
                DataTable nodes = Query("select fNodeName, fShouldPay from tblNodePay where fPrjID='P4' order by fSort");
                Assert.True(nodes.Rows.Count == 2, Said());
                Assert.Equal("首期款", nodes.Rows[0]["fNodeName"].ToString());
                Assert.Equal(600m, Convert.ToDecimal(nodes.Rows[0]["fShouldPay"]));
                Assert.Equal(400m, Convert.ToDecimal(nodes.Rows[1]["fShouldPay"]));

                // Paying the full 600 on row 0 must record fRealityPay 600 and mark the node
                // complete with fIsComplete '1'.
                PayClientNode("孙七", f => EnterPayment(f, 0, 600m));

                Assert.Contains("交款成功。", Ui.Messages);
                DataTable paid = Query("select fRealityPay, fIsComplete from tblNodePay where fPrjID='P4' and fNodeName=N'首期款'");
                Assert.Equal(600m, Convert.ToDecimal(paid.Rows[0]["fRealityPay"]));
                Assert.Equal("1", paid.Rows[0]["fIsComplete"].ToString());
            });
        }

        [Fact]
        public void A_client_payment_before_the_earlier_node_is_paid_is_refused()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P5", "周八");
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000, fQDDate='2026-06-01' where fPrjID='P5'");
                // The nodes are generated directly, then 400 is paid on row 1 while row 0 is
                // unpaid. The refusal message is expected, and no node may become complete.
                Assert.True(tdb.bllNodePayMgr.CreatedClientPay("P5", loginInfo.loginUserInfo));

                PayClientNode("周八", f => EnterPayment(f, 1, 400m));

                Assert.Contains("该交款节点前还有节点未交款，不能进行该节点的交款。", Ui.Messages);
                Assert.Equal(0, Query("select * from tblNodePay where fPrjID='P5' and fIsComplete='1'").Rows.Count);
            });
        }
        [Fact]
        public void Planning_client_payments_saves_the_due_dates_typed_into_both_grids()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P17", "韩二");
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000, fQDDate='2026-06-01' where fPrjID='P17'");
                // A second quote of type 'zc' and a node ZN17 with fIsCheck '2' are added before
                // the client nodes are generated.
                Sql("insert into tblPrjQuote (fPrjQuoteID, fPrjID, fQuoteTypeID, fYWStateListID, fStateType, fSyncRecordStatus) values ('ZP17', 'P17', 'zc', 'STATE_4', '1', 1)");
                Sql("insert into tblNodePay (fID, fPrjID, fNodeName, fCurrentMoney, fShouldPay, fRealityPay, fSurplusMoney, fShouldPayTime, fIsCheck, fIsComplete, fIsShow, fSort, fSyncRecordStatus) values ('ZN17', 'P17', N'主材款', 300, 300, 0, 300, '2026-07-01', '2', '0', '1', 1, 1)");
                Assert.True(tdb.bllNodePayMgr.CreatedClientPay("P17", loginInfo.loginUserInfo));

                // Menu 290502 leads to the same payment form through btnGridEdit. The lambda types
                // one due date into row 0 of both dgData and dgZC and saves each grid with its own
                // button, bar1btnSave or bar2btnSave.
                Form list = OpenMenu("290502");
                SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "客户名称", "韩二");
                Ui.When<IXVANOR.Project.frmPayMoney>(f =>
                {
                    foreach (string g in new[] { "dgData", "dgZC" })
                    {
                        DataGridViewX grid = Ui.Get<DataGridViewX>(f, g);
                        grid.CurrentCell = grid.Rows[0].Cells["fShouldPayTime"];
                        grid.Rows[0].Cells["fShouldPayTime"].Value = "2026-09-15";
                        ClickItem(f, g == "dgData" ? "bar1btnSave" : "bar2btnSave");
                        Ui.Pump();
                    }
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnGridEdit");
                Ui.Pump();
                list.Close();

                // Both first nodes must carry the typed date. Ordered by fIsCheck, 首期款 comes
                // before 主材款, whose fIsCheck is '2'.
                DataTable due = Query("select fNodeName from tblNodePay where fPrjID='P17' and fSort=1 and convert(varchar(10), fShouldPayTime, 23)='2026-09-15' order by fIsCheck");
                Assert.True(due.Rows.Count == 2, Said());
                Assert.Equal("首期款", due.Rows[0]["fNodeName"].ToString());
                Assert.Equal("主材款", due.Rows[1]["fNodeName"].ToString());
            });
        }
        [Fact]
        public void Crew_payments_make_the_nodes_of_a_project_and_send_the_first_one_on()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P6", "吴九");
                // Signed total 1000 with fSumPriceList 0. The coefficient picker selects 0.8, so
                // the nodes come to 1000 × 0.8 = 800, split 400 + 400.
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000, fSumPriceList=0, fQDDate='2026-06-01' where fPrjID='P6'");

                Form list = OpenMenu("250601");
                SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "客户名称", "吴九");
                Ui.When<IXVANOR.Project.frmXSxz>(g =>
                {
                    SelectRow(Ui.Get<DataGridViewX>(g, "dgData"), "发包系数", "0.8");
                    Ui.Click(g, "btnOK");
                });
                Ui.When<IXVANOR.Project.frmNodePayInfo>(f =>
                {
                    // Row 0 is made current and btnEdit requests its payment, after which 提付完成。
                    // must be shown.
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    grid.CurrentCell = grid.Rows[0].Cells["fNodeName"];
                    Ui.Toolbar(f, "tToolBar161", "btnEdit");
                    Ui.Pump();
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnGridAdd");
                Ui.Pump();

                DataTable nodes = Query("select fID, fNodeName, fShouldPay, fIsComplete from tblNodePay where fPrjID='P6' order by fSort");
                Assert.True(nodes.Rows.Count == 2, Said());
                Assert.Equal(400m, Convert.ToDecimal(nodes.Rows[0]["fShouldPay"]));
                Assert.Equal(400m, Convert.ToDecimal(nodes.Rows[1]["fShouldPay"]));
                Assert.True(Ui.Messages.Contains("提付完成。"), Said());
                // The requested first node is complete ('1') and its workflow task has moved to
                // wf_pay_02, while the second node's task stays at wf_pay_01.
                Assert.Equal("1", nodes.Rows[0]["fIsComplete"].ToString());
                Assert.Equal("wf_pay_02", Query("select fStepNb from TWFTask where fTaskNb='" + nodes.Rows[0]["fID"] + "'").Rows[0][0].ToString());
                Assert.Equal("wf_pay_01", Query("select fStepNb from TWFTask where fTaskNb='" + nodes.Rows[1]["fID"] + "'").Rows[0][0].ToString());
            });
        }
        /// <summary>Step of the workflow task of node _NodeID.</summary>
        private static string StepOf(object _NodeID)
        {
            // The task is found by fTaskNb equal to the node ID, and Rows[0] throws if the node
            // has no task.
            return Query("select fStepNb from TWFTask where fTaskNb='" + _NodeID + "'").Rows[0][0].ToString();
        }

        [Fact]
        public void A_crew_payment_node_is_passed_by_the_supervisor_and_returned_by_the_project_manager()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P7", "郑十");
                Sql("update tblPrjInfo set fPrjMgrID='000', fItemMgrID='000' where fPrjID='P7'");
                Sql("update tblPrjQuote set fStateTag='quote_qd', fSumPrice=1000, fSumPriceList=0 where fPrjID='P7'");
                // The nodes are made directly, with the SYS_PriceXS_01 filter in place of the
                // picker. TaskPass then moves the first node through wf_pay_01 and wf_pay_02, and
                // err holds the reason if a pass fails.
                Assert.True(tdb.bllNodePayMgr.CreatedNodeList("P7", loginInfo.loginUserInfo, " and flistid='SYS_PriceXS_01'"));
                string node = Query("select fID from tblNodePay where fPrjID='P7' order by fSort").Rows[0][0].ToString();
                string err = "";
                Assert.True(tdb.bllWF.TaskPass("wf_pay", node, "wf_pay_01", "提付", loginInfo.loginUserInfo, null, ref err), err);
                Assert.True(tdb.bllWF.TaskPass("wf_pay", node, "wf_pay_02", "提付审核", loginInfo.loginUserInfo, null, ref err), err);

                // In menu 250603 the ticked row with fIsSign and fIsAgreePay set to 是 is checked,
                // moving the node to wf_pay_04 with fIsComplete '3'. Menu 250604's btnReturn then
                // sends it back to wf_pay_03 with fIsComplete '2'.
                Form check = OpenMenu("250603");
                DataGridViewX grid = Ui.Get<DataGridViewX>(check, "dgData");
                SelectRow(grid, "fID", node);
                grid.CurrentRow.Cells["fIsSign"].Value = "是";
                grid.CurrentRow.Cells["fIsAgreePay"].Value = "是";
                grid.CurrentRow.Cells["fSelected"].Value = true;
                Ui.Toolbar(check, "tToolBar161", "btnCheck");
                Ui.Pump();
                check.Close();
                Assert.True(Ui.Messages.Contains("审核通过。"), Said());
                Assert.Equal("wf_pay_04", StepOf(node));
                Assert.Equal("3", Query("select fIsComplete from tblNodePay where fID='" + node + "'").Rows[0][0].ToString());

                Form pass = OpenMenu("250604");
                SelectRow(Ui.Get<DataGridViewX>(pass, "dgData"), "fID", node);
                Ui.Toolbar(pass, "tToolBar161", "btnReturn");
                Ui.Pump();
                Assert.True(Ui.Messages.Contains("退回成功。"), Said());
                Assert.Equal("wf_pay_03", StepOf(node));
                Assert.Equal("2", Query("select fIsComplete from tblNodePay where fID='" + node + "'").Rows[0][0].ToString());
            });
        }
        /// <summary>
        /// Makes a transfer of 4 of material _GoodsID (10 in stock in the main warehouse at price 5) to a second warehouse
        /// from menu 260501, saved and submitted, with TblSysConfig 11 (禁用调拨审核) = _NoCheck; then _Then.
        /// </summary>
        private static void TransferOut(string _GoodsID, string _Name, string _NoCheck, Action _Then)
        {
            // Stock of 10 at 5, 50 in all, is put into the main warehouse. The second warehouse is
            // inserted only when no row for it exists yet. TblSysConfig 11 is set to _NoCheck and
            // reset to '1' in finally, even when _Then fails.
            AddGoods(_GoodsID, _Name);
            Sql("insert into tblGoodStorage (fID, fGoodsID, fWareHouseID, fNumber, fAvgPrice, fMoney, fSyncRecordStatus) values ('S" + _GoodsID + "', '" + _GoodsID + "', 'GOODS_WAREHOUSE_01', 10, 5, 50, 1)");
            if (Query("select * from tblList where fListID='GOODS_WAREHOUSE_02'").Rows.Count == 0)
            {
                Sql("insert into tblList (fListID, fName, fListTypeNb, fIsShow, fSort, fSyncRecordStatus) values ('GOODS_WAREHOUSE_02', N'工地仓库', 'GOODS_WAREHOUSE', '1', 2, 1)");
            }
            Sql("update TblSysConfig set fValue='" + _NoCheck + "' where fID='11'");
            try
            {
                Form list = OpenMenu("260501");
                Ui.When<IXVANOR.Material.frmMoveOutInfo>(f =>
                {
                    Pick(Ui.Get<ComboBox>(f, "cmbOutWh"), "主仓库");
                    Pick(Ui.Get<ComboBox>(f, "cmbInWh"), "工地仓库");
                    Ui.When<IXVANOR.Selected.frmSelectedGoods>(g =>
                    {
                        SelectRow(Ui.Get<DataGridViewX>(g, "dgData"), "材料名称", _Name);
                        Ui.Click(g, "btnOK");
                    });
                    // The picked material is added through the goods toolbar, row 0 gets 4 at
                    // price 5, and btnSave stores the transfer-out bill.
                    Ui.Toolbar(f, "tToolBar16Goods", "btnAdd");
                    Ui.Pump();
                    DataGridViewX lines = Ui.Get<DataGridViewX>(f, "dgGrid");
                    lines.Rows[0].Cells["fNumber"].Value = 4m;
                    lines.Rows[0].Cells["fAvgPrice"].Value = 5m;
                    Ui.Toolbar(f, "tToolBar161", "btnSave");
                    CloseIfOpen(f);
                });
                Ui.Click(list, "btnAdd");
                Ui.Pump();
                list.Close();
                _Then();
            }
            finally
            {
                Sql("update TblSysConfig set fValue='1' where fID='11'");
            }
        }

        /// <summary>Takes the transfer-out bill in the picker that the transfer-in bill opens (the menu's own list is passed over).</summary>
        private static void PickTransferOut(IXVANOR.Material.frmMoveOutList _g)
        {
            // A picker without m_tqOut set is passed over: the method gives itself to Ui.When
            // again for the next frmMoveOutList and returns. The picker with m_tqOut set gets the
            // bill that leaves the main warehouse.
            if (!_g.m_tqOut)
            {
                Ui.When<IXVANOR.Material.frmMoveOutList>(PickTransferOut);
                return;
            }
            SelectRow(Ui.Get<DataGridViewX>(_g, "dgData"), "调出仓库", "主仓库");
            Ui.Click(_g, "btnOK");
        }

        [Fact]
        public void A_transfer_with_the_check_switched_off_moves_the_stock_out_and_into_the_other_warehouse()
        {
            Ui.Run(() =>
            {
                // With the check switched off, the transfer-in bill under menu 260511 picks the
                // transfer-out bill, is checked with btnCheck and saved.
                TransferOut("G8", "木地板", "1", () =>
                {
                    Form list = OpenMenu("260511");
                    Ui.When<IXVANOR.Material.frmMoveInInfo>(f =>
                    {
                        Ui.When<IXVANOR.Material.frmMoveOutList>(PickTransferOut);
                        Ui.Toolbar(f, "tToolBar161", "btnCheck");
                        Ui.Pump();
                        Ui.Toolbar(f, "tToolBar161", "btnSave");
                        CloseIfOpen(f);
                    });
                    Ui.Click(list, "btnAdd");
                    Ui.Pump();
                });

                // The transfer-out bill, fType 1, linked to G8's movements must reach step 04. The
                // main warehouse keeps 10 − 4 = 6, the second holds 4, and there are two movement
                // rows.
                DataTable bill = Query("select fID from tblOutInMove where fType=1 and fID in (select fBillID from tblStorageInOut where fGoodsID='G8')");
                Assert.True(bill.Rows.Count == 1, Said());
                Assert.Equal("04", Query("select fStepNb from TWFTask where fTaskNb='" + bill.Rows[0][0] + "'").Rows[0][0].ToString());
                Assert.Equal(6m, Convert.ToDecimal(Query("select fNumber from tblGoodStorage where fGoodsID='G8' and fWareHouseID='GOODS_WAREHOUSE_01'").Rows[0][0]));
                DataTable into = Query("select fNumber from tblGoodStorage where fGoodsID='G8' and fWareHouseID='GOODS_WAREHOUSE_02'");
                Assert.True(into.Rows.Count == 1, Said());
                Assert.Equal(4m, Convert.ToDecimal(into.Rows[0][0]));
                DataTable moves = Query("select fInOutType from tblStorageInOut where fGoodsID='G8' order by fInOutType");
                Assert.Equal(2, moves.Rows.Count);
            });
        }

        [Fact]
        public void A_transfer_with_the_check_on_waits_at_the_check_and_moves_no_stock()
        {
            Ui.Run(() =>
            {
                // With the check on ('0'), nothing follows the save: the bill waits at step 02,
                // stock stays at 10 and no movement is written.
                TransferOut("G9", "踢脚线", "0", () => { });

                DataTable bill = Query("select tblOutInMove.fID from tblOutInMove inner join tblOutInMoveList on tblOutInMoveList.fOutInMoveID=tblOutInMove.fID where tblOutInMoveList.fGoodsID='G9'");
                Assert.True(bill.Rows.Count == 1, Said());
                Assert.Equal("02", Query("select fStepNb from TWFTask where fTaskNb='" + bill.Rows[0][0] + "'").Rows[0][0].ToString());
                Assert.Equal(10m, Convert.ToDecimal(Query("select fNumber from tblGoodStorage where fGoodsID='G9'").Rows[0][0]));
                Assert.Equal(0, Query("select * from tblStorageInOut where fGoodsID='G9'").Rows.Count);
            });
        }

        /// <summary>Opens the sales return noted _Txt from the list of menu _MenuNb and presses _Button in it.</summary>
        private static void ActOnReturn(string _MenuNb, string _Txt, string _Button)
        {
            // The lambda for the return bill is given before the list's row is chosen by its 备注
            // text and btnOK is pressed. Inside, _Button is pressed on tToolBar162.
            Form list = OpenMenu(_MenuNb);
            Ui.When<IXVANOR.Material.frmStorageOutTui>(f =>
            {
                Ui.Toolbar(f, "tToolBar162", _Button);
                CloseIfOpen(f);
            });
            SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "备注", _Txt);
            Ui.Click(list, "btnOK");
            Ui.Pump();
            list.Close();
        }

        [Fact]
        public void A_sales_return_saved_again_after_a_refused_save_is_one_bill_and_books_its_goods_into_a_warehouse_without_them()
        {
            Ui.Run(() =>
            {
                AddGoods("G17", "瓷砖胶");
                // Cost price 4 is set on the material. The return form gets project, client, note
                // and receiver typed, and the goods picker's lambda adds 瓷砖胶 as row 0.
                Sql("update tblGoodsInfo set fPriceCost=4 where fGoodsID='G17'");
                Form list = OpenMenu("260411");
                Ui.When<IXVANOR.Material.frmStorageOutTui>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtProjectName").Text = "王五新居";
                    Ui.Get<TextBoxX>(f, "txtClientName").Text = "王五";
                    Ui.Get<TextBoxX>(f, "txtTxt").Text = "退回瓷砖胶";
                    Ui.Get<TextBoxX>(f, "txtPayeeUserName").Text = "王师傅";
                    Ui.When<IXVANOR.Selected.frmSelectedGoods>(g =>
                    {
                        SelectRow(Ui.Get<DataGridViewX>(g, "dgData"), "材料名称", "瓷砖胶");
                        Ui.Click(g, "btnOK");
                    });
                    Ui.Toolbar(f, "tToolBar161", "btnAdd");
                    Ui.Pump();
                    // saved before the quantity is typed: refused, then saved again with it
                    Ui.Toolbar(f, "tToolBar162", "btnSave");
                    // The first save, with no quantity, is refused. The second, with quantity 3,
                    // must still leave exactly one bill with this note.
                    Ui.Pump();
                    Ui.Get<DataGridView>(f, "dgGrid").Rows[0].Cells["fNumber"].Value = 3m;
                    Ui.Toolbar(f, "tToolBar162", "btnSave");
                    CloseIfOpen(f);
                });
                Ui.Click(list, "btnAdd");
                Ui.Pump();
                list.Close();
                Assert.Equal(1, Query("select * from tblStorageOut where fTxt=N'退回瓷砖胶'").Rows.Count);

                // Menu 260412 passes the return, and 260413 books it. The lambda given just before
                // closes a frmPrintPreviewDlg shown during the booking.
                ActOnReturn("260412", "退回瓷砖胶", "btnPass");
                Ui.When<Drarelin.Print.frmPrintPreviewDlg>(d => d.Close());
                ActOnReturn("260413", "退回瓷砖胶", "btnStorageOut");

                // G17 had no stock row, so booking the return must create exactly one, holding the
                // 3 returned.
                DataTable stock = Query("select fNumber from tblGoodStorage where fGoodsID='G17'");
                Assert.True(stock.Rows.Count == 1, Said());
                Assert.Equal(3m, Convert.ToDecimal(stock.Rows[0][0]));
            });
        }

        /// <summary>Raises the DropDown event of _combo, as opening its list does.</summary>
        private static void DropDown(ComboBox _combo)
        {
            // ComboBox.OnDropDown is protected, so it is invoked by reflection. The cost plan test
            // raises it on the project combo before picking the project.
            typeof(ComboBox).GetMethod("OnDropDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(_combo, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void A_subcontract_is_saved_with_its_items()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P10", "钱一");
                Form frm = OpenMenu("250701");
                try
                {
                    Ui.Get<TextBoxX>(frm, "txtProjectName").Text = "钱一新居";
                    // Both the project name and its ID box are filled by hand.
                    Ui.Get<TextBoxX>(frm, "fProjectID").Text = "P10";
                    Ui.Get<TextBoxX>(frm, "txtfFenBaoName").Text = "水电班组";
                    DataGridViewX grid = Ui.Get<DataGridViewX>(frm, "dgGrid");
                    // A row is added, and CurrentCell moves to each cell before its value is set,
                    // as typing would. 2 × 10 gives the fSumPrice of 20 checked below.
                    grid.Rows.Add();
                    grid.CurrentCell = grid.Rows[0].Cells["fItemName"];
                    grid.Rows[0].Cells["fItemName"].Value = "水电";
                    grid.CurrentCell = grid.Rows[0].Cells["fNumber"];
                    grid.Rows[0].Cells["fNumber"].Value = 2m;
                    grid.CurrentCell = grid.Rows[0].Cells["fPersonPrice"];
                    grid.Rows[0].Cells["fPersonPrice"].Value = 10m;
                    Ui.Click(frm, "btnSave");
                }
                finally
                {
                    // Closed in finally, so a failing step does not leave the form open.
                    CloseIfOpen(frm);
                }

                Assert.Contains("保存成功", Ui.Messages);
                DataTable head = Query("select fFenBaoID, fPrjName, fFenBaoName from tblPrjFenBaoList where fPrjID='P10'");
                Assert.True(head.Rows.Count == 1, Said());
                Assert.Equal("水电班组", head.Rows[0]["fFenBaoName"].ToString());
                // Only rows with fSyncRecordStatus >= 0 count as items of the subcontract.
                DataTable items = Query("select fItemName, fSumPrice from tblPrjFenBaoInfo where fSyncRecordStatus>=0 and fFenBaoID='" + head.Rows[0]["fFenBaoID"] + "'");
                Assert.Equal(1, items.Rows.Count);
                Assert.Equal("水电", items.Rows[0]["fItemName"].ToString());
                Assert.Equal(20m, Convert.ToDecimal(items.Rows[0]["fSumPrice"]));
            });
        }

        [Fact]
        public void A_subcontract_without_items_is_refused_with_the_screens_message()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P12", "冯三");
                Form frm = OpenMenu("250701");
                string tip = null;
                try
                {
                    Ui.Get<TextBoxX>(frm, "txtProjectName").Text = "冯三新居";
                    Ui.Get<TextBoxX>(frm, "fProjectID").Text = "P12";
                    Ui.Click(frm, "btnSave");
                    Ui.Pump();
                    // With no item rows the save is refused. The tip sits on the grid, and no
                    // subcontract head may be stored.
                    tip = Ui.TipOf(Ui.Get<Control>(frm, "dgGrid"));
                }
                finally
                {
                    CloseIfOpen(frm);
                }

                Assert.Equal("请输入分包项目。", tip);
                Assert.Equal(0, Query("select * from tblPrjFenBaoList where fPrjID='P12'").Rows.Count);
            });
        }

        [Fact]
        public void A_cost_plan_is_saved_for_a_signed_project()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P11", "孔二");
                Sql("update tblPrjQuote set fStateTag='quote_qd' where fPrjID='P11'");
                Form frm = OpenMenu("250801");
                try
                {
                    // The project field is a ComboBox despite its txt prefix.
                    ComboBox prj = Ui.Get<ComboBox>(frm, "txtfProjectName");
                    DropDown(prj);
                    Pick(prj, "孔二新居");
                    DataGridViewX grid = Ui.Get<DataGridViewX>(frm, "dgGrid");
                    grid.Rows.Add();
                    grid.CurrentCell = grid.Rows[0].Cells["fItemName"];
                    grid.Rows[0].Cells["fItemName"].Value = "水电";
                    grid.CurrentCell = grid.Rows[0].Cells["fPerson"];
                    grid.Rows[0].Cells["fPerson"].Value = 300m;
                    // The department grid: budget 1000 lowered by 50 plans 950.
                    DataGridViewX part = Ui.Get<DataGridViewX>(frm, "dgGridG");
                    part.Rows.Add();
                    foreach (object[] cell in new[] { new object[] { "fItemName", "木工" }, new object[] { "fYuSCosts", 1000m }, new object[] { "fCostsDesc", 50m } })
                    {
                        part.CurrentCell = part.Rows[0].Cells[(string)cell[0]];
                        part.Rows[0].Cells[(string)cell[0]].Value = cell[1];
                    }
                    Ui.Click(frm, "btnSave");
                }
                finally
                {
                    CloseIfOpen(frm);
                }

                Assert.Contains("保存成功", Ui.Messages);
                Assert.Equal(1, Query("select * from tblPrjCosts where fProjectID='P11' and fProjectName=N'孔二新居'").Rows.Count);
                // The item grid's row is stored with fPartID '1' and its fPerson of 300.
                DataTable items = Query("select fItemName, fPerson from tblPrjCostsList where fProjectID='P11' and fPartID='1'");
                Assert.True(items.Rows.Count == 1, Said());
                Assert.Equal("水电", items.Rows[0]["fItemName"].ToString());
                Assert.Equal(300m, Convert.ToDecimal(items.Rows[0]["fPerson"]));
                // The department row stores planned cost 1000 − 50 = 950, the change −50, and
                // fDescActive 5, the cut as a percent of the budget (50 of 1000).
                DataTable parts = Query("select fPlanCosts, fPlanPc, fDescActive from tblPrjCostsList where fProjectID='P11' and fItemName=N'木工'");
                Assert.True(parts.Rows.Count == 1, Said());
                Assert.Equal(950m, Convert.ToDecimal(parts.Rows[0]["fPlanCosts"]));
                Assert.Equal(-50m, Convert.ToDecimal(parts.Rows[0]["fPlanPc"]));
                Assert.Equal(5m, Convert.ToDecimal(parts.Rows[0]["fDescActive"]));
            });
        }

        /// <summary>Opens crew payments menu _MenuNb on 褚四's project and runs _act on its node window.</summary>
        private static void OnCrewNodes(string _MenuNb, Action<IXVANOR.Project.frmNodePayInfo> _act)
        {
            // The list is filtered with 已生成付款节点 and the row of client 褚四 is chosen, so only that
            // test's project is used. btnGridEdit follows the lambda for the node window.
            Form list = OpenMenu(_MenuNb);
            Pick(Ui.Get<ComboBox>(list, "cmbState"), "已生成付款节点");
            Ui.Pump();
            SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "客户名称", "褚四");
            Ui.When<IXVANOR.Project.frmNodePayInfo>(f =>
            {
                _act(f);
                CloseIfOpen(f);
            });
            ClickItem(list, "btnGridEdit");
            Ui.Pump();
            list.Close();
        }

        /// <summary>Ticks node _NodeID in node check menu _MenuNb with the columns _Yes set to 是 and presses _Button.</summary>
        private static void CheckCrewNode(string _MenuNb, string _NodeID, string _Button, params string[] _Yes)
        {
            // The node row is found by fID, the given columns are set to 是 and fSelected is ticked
            // before _Button is pressed on the check list.
            Form check = OpenMenu(_MenuNb);
            DataGridViewX grid = Ui.Get<DataGridViewX>(check, "dgData");
            SelectRow(grid, "fID", _NodeID);
            foreach (string col in _Yes)
            {
                grid.CurrentRow.Cells[col].Value = "是";
            }
            grid.CurrentRow.Cells["fSelected"].Value = true;
            Ui.Toolbar(check, "tToolBar161", _Button);
            Ui.Pump();
            check.Close();
        }

        [Fact]
        public void A_crew_payment_node_goes_from_its_menus_to_paid()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P13", "褚四");
                Sql("update tblPrjInfo set fPrjMgrID='000', fItemMgrID='000' where fPrjID='P13'");
                // Signed 1000 with subcontract price 800. Client and crew nodes are both
                // generated, and the test follows the first node with fIsCheck '0' in fSort order.
                Sql("update tblPrjQuote set fStateTag='quote_qd', fQDMoney=1000, fSumPrice=1000, fSumPriceList=0, fFBPrice=800, fQDDate='2026-06-01' where fPrjID='P13'");
                // the client's payment nodes of the project stay out of the crew screens
                Assert.True(tdb.bllNodePayMgr.CreatedClientPay("P13", loginInfo.loginUserInfo));
                Assert.True(tdb.bllNodePayMgr.CreatedNodeList("P13", loginInfo.loginUserInfo, " and flistid='SYS_PriceXS_01'"));
                string node = Query("select fID from tblNodePay where fPrjID='P13' and fIsCheck='0' order by fSort").Rows[0][0].ToString();

                int rows = 0;
                bool canRequest = false;
                // The lambda reads the row count and whether btnEdit is enabled, saves, then
                // requests the first node's payment with btnEdit.
                OnCrewNodes("250601", f =>
                {
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    rows = grid.Rows.Count;
                    canRequest = Ui.Get<BELVATRA.Lib.tToolBox.tToolBar.tToolBar16>(f, "tToolBar161").btnEditEnabled;
                    Ui.Toolbar(f, "tToolBar161", "btnSave");
                    Ui.Pump();
                    grid.CurrentCell = grid.Rows[0].Cells["fNodeName"];
                    Ui.Toolbar(f, "tToolBar161", "btnEdit");
                    Ui.Pump();
                });
                Assert.Equal(3, rows); // two crew nodes and their total
                Assert.True(canRequest);
                // The save must not report that the node totals differ from the subcontract price
                // of 800, and the request must move the node to wf_pay_02.
                Assert.False(Ui.Messages.Exists(m => m.Contains("节点付款总额不等于发包价")), Said());
                Assert.Equal("wf_pay_02", StepOf(node));

                OnCrewNodes("250602", f =>
                {
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    grid.CurrentCell = grid.Rows[0].Cells["fNodeName"];
                    // In 250602 the first node gets 400 paid and btnPass submits it. Then 250603
                    // checks it with fIsSign and fIsAgreePay, and 250604 confirms it with
                    // fIsAgreeMgr.
                    grid.Rows[0].Cells["fRealityPay"].Value = 400m;
                    grid.Rows[0].Cells["fShouldPayTime"].Value = "2026-08-01";
                    Ui.Toolbar(f, "tToolBar161", "btnPass");
                    Ui.Pump();
                });
                Assert.True(Ui.Messages.Contains("提交审核成功。"), Said());
                CheckCrewNode("250603", node, "btnCheck", "fIsSign", "fIsAgreePay");
                CheckCrewNode("250604", node, "btnStorageOut", "fIsAgreeMgr");

                Assert.True(Ui.Messages.Contains("确认成功。"), Said());
                // The paid node must end at wf_pay_05 with fIsComplete '4' and fRealityPay 400.
                Assert.Equal("wf_pay_05", StepOf(node));
                DataTable paid = Query("select fIsComplete, fRealityPay from tblNodePay where fID='" + node + "'");
                Assert.Equal("4", paid.Rows[0]["fIsComplete"].ToString());
                Assert.Equal(400m, Convert.ToDecimal(paid.Rows[0]["fRealityPay"]));
            });
        }

        [Fact]
        public void The_income_and_expense_window_shows_the_projects_figures()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P14", "卫五");
                // Signed 1000, with a receipt OC14 of 100, which is the 100 counted as received
                // below.
                Sql("update tblPrjQuote set fQDMoney=1000, fSumPrice=1000 where fPrjID='P14'");
                Sql("insert into tblPrjOtherCharge (fID, fPrjID, fPrjName, fType, fCostTypeID, fCostType, fMoney, fSyncRecordStatus) values ('OC14', 'P14', N'卫五新居', '1', 'Charge_1', N'其他费用', 100, 1)");

                Form list = OpenMenu("290503");
                DevComponents.AdvTree.AdvTree tree = Ui.Get<DevComponents.AdvTree.AdvTree>(list, "TreePrj");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().First(n => n.Name == "P14");
                Ui.When<IXVANOR.Project.frmPrjIncomePay>(f =>
                {
                    // The lambda types the number, subcontract price and fee inputs and saves;
                    // btnPrjSZInfo follows it.
                    Ui.Get<TextBoxX>(f, "txtPIPNb").Text = "SZ14";
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtPIPfbMoney").Value = 800;
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtPIPGZFDJ").Value = 50;
                    Ui.Get<DevComponents.Editors.IntegerInput>(f, "txtPIPGZFSL").Value = 2;
                    Ui.Get<DevComponents.Editors.IntegerInput>(f, "txtPIPWYTS").Value = 3;
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtPIPFKMoney").Value = 20;
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "txtPIPCKXE").Value = 30;
                    Ui.Click(f, "btnSave");
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnPrjSZInfo");
                Ui.Pump();
                Assert.True(Ui.Messages.Contains("保存成功"), Said());

                string[] shown = null;
                Ui.When<IXVANOR.Project.frmPrjIncomePay>(f =>
                {
                    // The second opening reads the window's labels and boxes, strips the <u>
                    // markup they display, and closes with Cancel. Index 0 holds the client name
                    // and index 2 the number; the others are amounts.
                    shown = new[] { "lblPIPKHName", "lblPIPQDMoney", "txtPIPNb", "txtPIPfbMoney", "txtPIPGZFZJ", "txtPIPWYZJ", "txtPIPFKMoney", "txtPIPCKXE", "lblPIPYSWSMoney", "lblPIPJSJEMoney" }
                        .Select(c => Ui.Get<Control>(f, c).Text.Replace("<u>", "").Replace("</u>", "")).ToArray();
                    f.DialogResult = DialogResult.Cancel;
                });
                ClickItem(list, "btnPrjSZInfo");
                Ui.Pump();

                Assert.True(shown != null && shown[0] == "卫五", Said());
                Assert.Equal("SZ14", shown[2]);
                // signed 1000, 发包 800, 工作服 2 × 50, 违约 3 days × 1 (0.1% of the signed amount), 罚款 20, 出库限额 30%;
                // 未收 = 1000 − the 100 received; 结算 = 800 − 100 − 16 (维修基金 2% of 800) − 3
                Assert.Equal(new[] { 1000m, 800m, 100m, 3m, 20m, 30m, 900m, 681m }, shown.Where((t, i) => i != 0 && i != 2).Select(t => Convert.ToDecimal(t)).ToArray());
                // The number typed is the one stored in tblPrjIncomePay.
                Assert.Equal("SZ14", Query("select fPIPNb from tblPrjIncomePay where fPrjID='P14'").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void The_income_and_expense_window_counts_the_delay_of_a_late_completion()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P804", "严四");
                // The planned span from start to completion is 30 days.
                Sql("update tblPrjInfo set fKGDate='2026-07-01', fJGDate='2026-07-31' where fPrjID='P804'");
                Sql("update tblPrjQuote set fQDMoney=1000, fSumPrice=1000 where fPrjID='P804'");
                Sql("insert into tblPrjOtherCharge (fID, fPrjID, fPrjName, fType, fCostTypeID, fCostType, fMoney, fSyncRecordStatus) values ('OC804', 'P804', N'严四新居', '1', 'Charge_1', N'其他费用', 100, 1)");

                Form list = OpenMenu("290503");
                DevComponents.AdvTree.AdvTree tree = Ui.Get<DevComponents.AdvTree.AdvTree>(list, "TreePrj");
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<DevComponents.AdvTree.Node>().First(n => n.Name == "P804");
                string shown = null;
                Ui.When<IXVANOR.Project.frmPrjIncomePay>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtPIPNb").Text = "SZ804";
                    // finished on the 40th day of a 30-day period
                    Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "txtPIPSJJGDate").Value = new DateTime(2026, 8, 10);
                    // The delay label is read straight after the actual completion is set, before
                    // btnSave. It must show 40 − 30 = 10 wrapped in <u>, and the same 10 is stored
                    // as fPIPYQDate.
                    shown = Ui.Get<Control>(f, "lblPIPYQDate").Text;
                    Ui.Click(f, "btnSave");
                    CloseIfOpen(f);
                });
                ClickItem(list, "btnPrjSZInfo");
                Ui.Pump();

                Assert.True(shown == "<u>10</u>", shown + " | " + Said());
                Assert.Equal("10", Query("select fPIPYQDate from tblPrjIncomePay where fPrjID='P804'").Rows[0][0].ToString());
            });
        }

        [Fact]
        public void The_first_issue_is_costed_at_the_stock_in_average_and_lowers_the_stock_money()
        {
            Ui.Run(() =>
            {
                AddGoods("G15", "石膏板");
                // Two materials of type GT15 with state and check flags set, both with names
                // containing 石膏板. Only the first gets stock, 10 at 5, through the stock-in
                // helpers.
                AddGoods("G15B", "石膏板条");
                Sql("insert into tblGoodsType (fGoodsTypeID, fGoodsTypeName, fSyncRecordStatus) values ('GT15', N'板材', 1)");
                Sql("update tblGoodsInfo set fGoodsTypeID='GT15', fGTListID='GOODS_TYPE_01', fState='1', fIsCheck='2' where fGoodsID in ('G15', 'G15B')");
                MakeStockInBill("260301", "石膏板");
                ActOnBill("260302", "btnCheck", "btnPass");
                ActOnBill("260303", "btnStorageIn", "btnStorageIn");
                // TblSysConfig 12 (禁用出库审核): a submitted issue passes its check and goes out at once
                Sql("update TblSysConfig set fValue='1' where fID='12'");
                // Config 12 is reset to '0' in finally, even when a step fails.
                try
                {
                    Form list = OpenMenu("260401");
                    Ui.When<IXVANOR.Material.frmStorageOut>(f =>
                    {
                        Ui.Get<TextBoxX>(f, "txtClientName").Text = "张三";
                        Ui.Get<TextBoxX>(f, "txtPayeeUserName").Text = "系统管理员";
                        Ui.Get<Control>(f, "txtName").Text = "石膏板";
                        // Each material is chosen in the TdgpKH list and added by invoking the
                        // protected OnCellMouseDoubleClick with a left double click on the current
                        // cell, giving two bill lines.
                        DataGridView goods = Ui.Get<BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage>(f, "TdgpKH").dgData;
                        foreach (string name in new[] { "石膏板", "石膏板条" })
                        {
                            SelectRow(goods, "fGoodsName", name);
                            typeof(DataGridView).GetMethod("OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(goods, new object[] {
                                new DataGridViewCellMouseEventArgs(goods.CurrentCell.ColumnIndex, goods.CurrentCell.RowIndex, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)) });
                        }
                        DataGridView lines = Ui.Get<DataGridView>(f, "dgGrid");
                        // the second line is taken off the bill again
                        lines.CurrentCell = lines.Rows[1].Cells["fApplyNumber"];
                        // Removing the second line must not report 删除失败, and the remaining line
                        // asks for 4.
                        Ui.Toolbar(f, "tToolBar161", "btnDel");
                        Ui.Pump();
                        lines.CurrentCell = lines.Rows[0].Cells["fApplyNumber"];
                        lines.Rows[0].Cells["fApplyNumber"].Value = 4m;
                        Ui.Toolbar(f, "tToolBar162", "btnSave");
                        CloseIfOpen(f);
                    });
                    Ui.Click(list, "btnAdd");
                    Ui.Pump();
                }
                finally
                {
                    Sql("update TblSysConfig set fValue='0' where fID='12'");
                }

                Assert.False(Ui.Messages.Exists(m => m.StartsWith("删除失败")), Said());
                // Exactly one issue of G15, costed at the stock-in average of 5. Stock falls to 10
                // − 4 = 6 and its money to 50 − 4 × 5 = 30.
                DataTable issue = Query("select fOutAvg, fOutMoney from tblStorageInOut where fGoodsID='G15' and fInOutType=N'出库'");
                Assert.True(issue.Rows.Count == 1, Said());
                Assert.Equal(5m, Convert.ToDecimal(issue.Rows[0]["fOutAvg"]));
                DataTable stock = Query("select fNumber, fMoney from tblGoodStorage where fGoodsID='G15'");
                Assert.Equal(6m, Convert.ToDecimal(stock.Rows[0]["fNumber"]));
                Assert.Equal(30m, Convert.ToDecimal(stock.Rows[0]["fMoney"]));
            });
        }

        [Fact]
        public void Cancelling_the_supervisor_picker_in_dispatch_assigns_nobody_and_reports_no_failure()
        {
            Ui.Run(() =>
            {
                AddSignedProject("P16", "沈七");
                Form list = OpenMenu("250405");
                SelectRow(Ui.Get<DataGridViewX>(list, "dgData"), "工程名称", "沈七新居");
                // The picker's lambda presses btnCancel. Here btnAdd is used, not the btnItemAdd
                // of the manager dispatch, and neither a failure message nor a supervisor ID may
                // result.
                Ui.When<IXVANOR.BaseInfo.frmPrjMgrSelect>(f => Ui.Click(f, "btnCancel"));
                ClickItem(list, "btnAdd");
                Ui.Pump();

                Assert.DoesNotContain("指派工程监理失败。", Ui.Messages);
                Assert.Equal("", Query("select isnull(fPrjMgrID, '') from tblPrjInfo where fPrjID='P16'").Rows[0][0].ToString());
            });
        }
    }
}
