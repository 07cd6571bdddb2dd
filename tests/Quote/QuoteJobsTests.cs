/*
 * Drives the budget screens end to end, from the list and viewer through the editor, change
 * orders, status changes, schedules and reports. NewBudget, AddHouse, AddLine and AddCost insert a
 * client, project, budget, rooms, lines and other costs through the BLL. Each test then opens a
 * screen and answers the forms it raises with handlers registered before the call that raises
 * them. AddItem and BarItem drive the editors' item picker and command bars, and Column flattens
 * one grid column so a row can be found by its text. Each NewBudget with lines starts at a price
 * total of 1450 and a cost total of 950, and the later asserts build on those figures.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BaseInfo.Tests;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;
using IXVANOR.BLL;
using IXVANOR.Quote;
using Xunit;

namespace Quote.Tests
{
    /// <summary>Part 014's jobs: budget list and view, budget editor, change orders, cost reports and worksheets.</summary>
    public partial class QuoteTests
    {
        /// <summary>
        /// Pairs a project with the budget row built for it, so the helpers can attach rooms, lines
        /// and costs using both ids at once.
        /// </summary>
        private class Budget
        {
            public tblPrjInfo Prj;
            public tblPrjQuote Quote;
        }

        /// <summary>A client with a project and a base budget ("item") holding two lines in the room 客厅.</summary>
        private static Budget NewBudget(string _Client, bool _Lines = true)
        {
            tblClientInfo client = new tblClientInfo();
            client.fClientID = BELVATRA.Common.Utils.getGUID();
            client.fClientName = _Client;
            client.fClientTypeID = "CT_01";
            client.fDate = "2026-06-01";
            Assert.True(tdb.bllClientInfo.Add(client));
            Budget b = new Budget();
            b.Prj = new tblPrjInfo();
            b.Prj.fPrjID = BELVATRA.Common.Utils.getGUID();
            b.Prj.fClientID = client.fClientID;
            b.Prj.fClientName = _Client;
            b.Prj.fPrjName = _Client + "新居";
            b.Prj.fLPName = "阳光花园";
            // The area starts at 100; the editor test sets it to 120 and checks the stored value.
            b.Prj.fArea = 100;
            b.Prj.fWriteUserID = loginInfo.loginUserInfo.fUserID;
            Assert.True(tdb.bllPrjInfo.Add(b.Prj));
            b.Quote = new tblPrjQuote();
            b.Quote.fPrjQuoteID = BELVATRA.Common.Utils.getGUID();
            b.Quote.fPrjID = b.Prj.fPrjID;
            // Quote type "item" is the base budget. The change-order tests pass the prefix item_
            // and then look for orders of type item_add and item_del.
            b.Quote.fQuoteTypeID = "item";
            b.Quote.fQuoteName = "基础装修";
            // fTag_1 "0" makes this an ordinary budget. The package tests set it to "1" and expect
            // the list to show 套餐预算 and to open the package editor instead.
            b.Quote.fTag_1 = "0";
            // fStateType "1" marks a real budget; the template test finds saved templates with
            // fStateType '2', so these rows never match that query.
            b.Quote.fStateType = "1";
            // The business state starts at STATE_2 (待做预算). StateUpdate moves it to STATE_4, and
            // start of works is expected to move it on to STATE_5.
            b.Quote.fYWStateListID = "STATE_2";
            b.Quote.fYWState = "待做预算";
            b.Quote.fQuoteDate = "2026-06-01";
            b.Quote.fWriteUserID = loginInfo.loginUserInfo.fUserID;
            Assert.True(tdb.bllPrjQuote.Add(b.Quote));
            // The room 客厅 at sort 1 is created even when _Lines is false, so such a budget still
            // has a room unless the test deletes it.
            tblPrjHouse house = AddHouse(b, "客厅", 1);
            if (_Lines)
            {
                // Worked totals: price 30 × 40 = 1200 and 25 × 10 = 250, together 1450; cost 20 ×
                // 40 = 800 and 15 × 10 = 150, together 950.
                AddLine(b, house, "I01", "墙面乳胶漆", 30m, 40m, 20m);
                AddLine(b, house, "I02", "地面找平", 25m, 10m, 15m);
            }
            return b;
        }

        /// <summary>A room of the budget _b.</summary>
        private static tblPrjHouse AddHouse(Budget _b, string _Name, int _Sort)
        {
            tblPrjHouse house = new tblPrjHouse();
            house.fPrjHouseID = BELVATRA.Common.Utils.getGUID();
            // Rooms carry the budget id as well as the project id, so the template test can check
            // that one budget's rooms survive a load into another budget of the same project.
            house.fPrjID = _b.Prj.fPrjID;
            house.fPrjQuoteID = _b.Quote.fPrjQuoteID;
            house.fHouseName = _Name;
            house.fSort = _Sort;
            Assert.True(tdb.bllPrjHouse.Add(house));
            return house;
        }

        /// <summary>An other cost (其它费用) of the budget _b.</summary>
        private static void AddCost(Budget _b, string _PriceTypeID, string _Name, decimal _Money)
        {
            // An other cost has a price type and one amount with no quantity. The detail print
            // shows it after the room lines, for example 其它 管理费 100.
            tblPrjPriceList cost = new tblPrjPriceList();
            cost.fPrjPriceListID = BELVATRA.Common.Utils.getGUID();
            cost.fPrjID = _b.Prj.fPrjID;
            cost.fPrjQuoteID = _b.Quote.fPrjQuoteID;
            cost.fPriceTypeID = _PriceTypeID;
            cost.fPriceName = _Name;
            cost.fDecimal = _Money;
            Assert.True(tdb.bllPrjPriceList.Add(cost));
        }

        /// <summary>A line of catalogue item _ItemID (tblItem, made on first use) in _house.</summary>
        private static void AddLine(Budget _b, tblPrjHouse _house, string _ItemID, string _Name, decimal _Price, decimal _Num, decimal _CostPrice)
        {
            // Catalogue items persist across tests, so one is added only when its id is absent. A
            // later call with the same id but other prices leaves the catalogue unchanged, while
            // the budget line still takes this call's arguments.
            if (tdb.bllItem.GetModel(_ItemID) == null)
            {
                tblItem cat = new tblItem();
                cat.fItemID = _ItemID;
                cat.fItemName = _Name;
                cat.fUnit = "㎡";
                cat.fPrice = _Price;
                cat.fPriceCost = _CostPrice;
                Assert.True(tdb.bllItem.Add(cat));
            }
            tblPrjItem item = new tblPrjItem();
            item.fPrjItemID = BELVATRA.Common.Utils.getGUID();
            item.fPrjID = _b.Prj.fPrjID;
            item.fPrjQuoteID = _b.Quote.fPrjQuoteID;
            item.fPrjHouseID = _house.fPrjHouseID;
            item.fHouseName = _house.fHouseName;
            item.fItemID = _ItemID;
            item.fItemName = _Name;
            item.fUnit = "㎡";
            item.fPrice = _Price;
            item.fPrjNum = _Num;
            // Amounts are unit price × quantity, for example 30 × 40 = 1200, and the cost amount
            // is worked out the same way from the cost price.
            item.fPrjPrice = _Price * _Num;
            item.fPriceCost = _CostPrice;
            item.fPrjPriceCost = _CostPrice * _Num;
            // The sort value is the id's length, so each three-character id used in these tests
            // gets 3.
            item.fSort = _ItemID.Length;
            Assert.True(tdb.bllPrjItem.Add(item));
        }

        /// <summary>
        /// Returns one column's values as strings in row order, so a row can be found by its text
        /// with IndexOf, which gives -1 when the text is absent. A null cell becomes an empty
        /// string through Convert.ToString.
        /// </summary>
        private static List<string> Column(DataGridView _grid, string _col)
        {
            List<string> lst = new List<string>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                lst.Add(Convert.ToString(row.Cells[_col].Value));
            }
            return lst;
        }

        [Fact]
        public void Budget_list_shows_the_budget_and_opens_it_read_only_with_its_lines()
        {
            Budget b = NewBudget("预算客户张");
            Ui.Run(() =>
            {
                Ui.Messages.Clear();
                Form list = OpenMenu("240102");
                Assert.Equal("", string.Join("|", Ui.Messages));
                DataGridViewX grid = Ui.Get<DataGridViewX>(list, "dgData");
                // Other tests add budgets to the same database, so the row is found by client name
                // rather than by position.
                int row = Column(grid, "客户名称").IndexOf("预算客户张");
                Assert.True(row >= 0);
                Assert.Equal("基础装修", Convert.ToString(grid.Rows[row].Cells["预算类型"].Value));
                // The edit command is pressed with this row current, so it opens this client's
                // budget.
                grid.CurrentCell = grid.Rows[row].Cells["客户名称"];
                List<string> lines = null;
                string mode = null;
                // The viewer handler is registered before the toolbar press that opens the viewer;
                // it records the line names and the title, then closes the form.
                Ui.When<frmQuoteView>(f =>
                {
                    lines = Column(Ui.Get<DataGridViewX>(f, "dgYSItem"), "项目名称");
                    mode = f.Text;
                    f.Close();
                });
                Ui.Toolbar(list, "tToolBar161", "btnEdit");
                Ui.Pump();
                // Both seeded lines must appear in insertion order, and a title ending in —查看 is
                // what marks read-only viewing.
                Assert.Equal(new List<string> { "墙面乳胶漆", "地面找平" }, lines);
                Assert.EndsWith("—查看", mode);
            });
        }

        [Fact]
        public void A_package_budget_opens_from_the_list_in_the_package_screen_read_only()
        {
            Budget b = NewBudget("套餐客户");
            // Switching fTag_1 to "1" turns the stored budget into a package budget before the
            // list reads it.
            b.Quote.fTag_1 = "1";
            Assert.True(tdb.bllPrjQuote.Update(b.Quote));
            List<string> lines = null;
            bool canSave = true;
            Ui.Run(() =>
            {
                Form list = OpenMenu("240101");
                DataGridViewX grid = Ui.Get<DataGridViewX>(list, "dgData");
                int row = Column(grid, "客户名称").IndexOf("套餐客户");
                Assert.Equal("套餐预算", Convert.ToString(grid.Rows[row].Cells["预算类型"].Value));
                grid.CurrentCell = grid.Rows[row].Cells["客户名称"];
                Ui.When<frmQuoteTC>(f =>
                {
                    lines = Column(Ui.Get<DataGridViewX>(f, "dgData"), "fItemName");
                    // canSave starts as true and lines as null, so if the handler never runs, the
                    // asserts below fail instead of passing.
                    canSave = Ui.Get<Button>(f, "btnSave").Visible;
                    f.Close();
                });
                Ui.Toolbar(list, "tToolBar161", "btnEdit");
                Ui.Pump();
            });
            Assert.Equal(new List<string> { "墙面乳胶漆", "地面找平" }, lines);
            Assert.False(canSave);
        }

        [Fact]
        public void A_budget_is_made_from_its_header_to_its_lines_and_its_totals()
        {
            Budget b = NewBudget("预算客户李");
            // I03 may already exist from another test; it is added only when missing, with price
            // 50 and cost 35.
            if (tdb.bllItem.GetModel("I03") == null)
            {
                tblItem cat = new tblItem();
                cat.fItemID = "I03";
                cat.fItemName = "吊顶";
                cat.fUnit = "㎡";
                cat.fPrice = 50m;
                cat.fPriceCost = 35m;
                Assert.True(tdb.bllItem.Add(cat));
            }
            Ui.Run(() =>
            {
                // The header step sets the area to 120 and presses 下一步 into frmQuoteThird, so both
                // handlers are registered before QuotePrice_Form is called.
                Ui.When<frmQuoteFirst>(f =>
                {
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobArea").Value = 120;
                    Ui.Click(f, "btnNext");
                });
                Ui.When<frmQuoteThird>(f =>
                {
                    // Adds two of I03, which is 50 × 2 = 100, then sets a discount of 95 and
                    // saves.
                    AddItem(f, "I03", 2m);
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobZk").Value = 95;
                    Ui.Click(f, "btnSave");
                    f.Close();
                });
                // Mode "1" starts at the header step; the tests below pass "3" and register only
                // the lines editor.
                new clsQuote().QuotePrice_Form("1", b.Prj, b.Quote, null, "", "");
            });
            Assert.Equal(120m, tdb.bllPrjInfo.GetModel(b.Prj.fPrjID).fArea);
            // The query filters by budget id and orders by fSort, and the new line must come after
            // the two seeded ones.
            List<tblPrjItem> lines = tdb.bllPrjItem.GetModelList(" fPrjQuoteID='" + b.Quote.fPrjQuoteID + "' order by fSort");
            Assert.Equal(new List<string> { "墙面乳胶漆", "地面找平", "吊顶" }, lines.ConvertAll(l => l.fItemName));
            tblPrjQuote saved = tdb.bllPrjQuote.GetModel(b.Quote.fPrjQuoteID);
            // Worked totals: price 1200 + 250 + 100 = 1550 and cost 800 + 150 + 70 = 1020. The
            // signed amount is 1550 × 95 / 100 = 1472.5 plus the other costs, so the discount
            // applies only to the item total.
            Assert.Equal(30m * 40m + 25m * 10m + 50m * 2m, saved.fSumPriceItem);
            Assert.Equal(20m * 40m + 15m * 10m + 35m * 2m, saved.fSumPriceItemCost);
            Assert.Equal(saved.fSumPriceItem + saved.fSumPriceList, saved.fSumPrice);
            Assert.Equal(1550m * 95 / 100 + saved.fSumPriceList, saved.fQDMoney);
        }

        [Fact]
        public void A_discount_below_the_designers_minimum_is_refused_and_nothing_is_saved()
        {
            Budget b = NewBudget("预算客户钱");
            string tip = null;
            Ui.Run(() =>
            {
                Ui.When<frmQuoteThird>(f =>
                {
                    DevComponents.Editors.DoubleInput zk = Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobZk");
                    // A discount of 70 is below the designer's minimum, so the save must be
                    // refused with a tip on the discount box. tip stays null if the handler never
                    // runs.
                    zk.Value = 70;
                    Ui.Click(f, "btnSave");
                    tip = Ui.TipOf(zk);
                    f.Close();
                });
                new clsQuote().QuotePrice_Form("3", b.Prj, b.Quote, null, "", "");
            });
            Assert.Equal("小于最低折扣率,请重新输入。", tip);
            // NewBudget never sets the item total, so a value still at 0 shows that the refused
            // save wrote nothing to the budget row.
            Assert.Equal(0m, tdb.bllPrjQuote.GetModel(b.Quote.fPrjQuoteID).fSumPriceItem);
        }

        [Fact]
        public void Items_outside_the_package_keep_one_set_of_material_lines_when_the_budget_is_saved_again()
        {
            // a package budget (fTag_1 "1") without rooms: its editor opens on the 套餐外项目 entry, whose lines have no room
            Budget b = NewBudget("套餐外客户", false);
            b.Quote.fTag_1 = "1";
            Assert.True(tdb.bllPrjQuote.Update(b.Quote));
            // Every room of the budget is deleted so that the editor opens on lines that have no
            // room.
            foreach (tblPrjHouse house in tdb.bllPrjHouse.GetModelList(" fPrjQuoteID='" + b.Quote.fPrjQuoteID + "'"))
            {
                Assert.True(tdb.bllPrjHouse.Delete(house.fPrjHouseID));
            }
            // The material line 水槽 (1 per unit) is created only together with T01, so the goods
            // exist only if this branch was the one that made the item.
            if (tdb.bllItem.GetModel("T01") == null)
            {
                tblItem cat = new tblItem();
                cat.fItemID = "T01";
                cat.fItemName = "水槽安装";
                cat.fUnit = "项";
                cat.fPrice = 200m;
                Assert.True(tdb.bllItem.Add(cat));
                tblItemGoods goods = new tblItemGoods();
                goods.fItemGoodsID = BELVATRA.Common.Utils.getGUID();
                goods.fItemID = "T01";
                goods.fGoodsName = "水槽";
                goods.fUnit = "个";
                goods.fNumber = 1m;
                Assert.True(tdb.bllItemGoods.Add(goods));
            }
            Ui.Run(() =>
            {
                Ui.When<frmQuoteThird>(f =>
                {
                    AddItem(f, "T01", 2m);
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobZk").Value = 100;
                    // The budget is saved twice on purpose: the second save must replace the
                    // material lines rather than add a second set.
                    Ui.Click(f, "btnSave");
                    Ui.Click(f, "btnSave");
                    f.Close();
                });
                new clsQuote().QuotePrice_Form("3", b.Prj, b.Quote, null, "", "");
            });
            // Only rows with fSyncRecordStatus of 0 or more are counted. A single line of 2 means
            // 1 sink per unit × 2 units.
            List<tblPrjItemGoods> lines = tdb.bllPrjItemGoods.GetModelList(" fPrjQuoteID='" + b.Quote.fPrjQuoteID + "' and fSyncRecordStatus>=0");
            Assert.Single(lines);
            Assert.Equal(2m, lines[0].fPrjNumberGoods);
        }

        [Fact]
        public void A_budget_saved_as_a_template_loads_its_rooms_and_lines_into_another_budget()
        {
            Budget from = NewBudget("模板来源客户");
            Budget to = NewBudget("模板载入客户", false);
            // The project's main-material budget keeps its own room when a template is loaded into the other budget.
            Budget zc = new Budget { Prj = to.Prj, Quote = new tblPrjQuote { fPrjQuoteID = BELVATRA.Common.Utils.getGUID(), fPrjID = to.Prj.fPrjID, fQuoteTypeID = "zc", fStateType = "1" } };
            Assert.True(tdb.bllPrjQuote.Add(zc.Quote));
            AddHouse(zc, "主卧", 1);
            Ui.Run(() =>
            {
                // The template is saved in mode add from the source budget. The handler names it
                // 客厅模板 and presses the add-template button.
                frmQuoteTemplate add = new frmQuoteTemplate();
                add.mType = "add";
                add.PrjQuoteID = from.Quote.fPrjQuoteID;
                add.modPrjLoad = from.Quote;
                Ui.When<frmQuoteTemplate>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtQuery").Text = "客厅模板";
                    Ui.Click(f, "btnAddTemplate");
                    f.Close();
                });
                add.ShowDialog();
            });
            // Exactly one template with this name must exist, so a template of the same name left
            // in the database would break this check.
            List<tblPrjQuote> templates = tdb.bllPrjQuote.GetModelList(" fStateType='2' and fQuoteName='客厅模板'");
            Assert.Single(templates);
            Ui.Run(() =>
            {
                frmQuoteTemplate load = new frmQuoteTemplate();
                load.mType = "load";
                load.modPrjLoad = to.Quote;
                Ui.When<frmQuoteTemplate>(f =>
                {
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    // The template row is selected by its name before 确定 is pressed, and the
                    // dialog must return OK.
                    grid.CurrentCell = grid.Rows[Column(grid, "模板名称").IndexOf("客厅模板")].Cells["模板名称"];
                    Ui.Click(f, "btnOK");
                });
                Assert.Equal(DialogResult.OK, load.ShowDialog());
            });
            List<tblPrjItem> lines = tdb.bllPrjItem.GetModelList(" fPrjQuoteID='" + to.Quote.fPrjQuoteID + "' order by fSort");
            Assert.Equal(new List<string> { "墙面乳胶漆", "地面找平" }, lines.ConvertAll(l => l.fItemName));
            // Loaded lines must take the target project's id, not the source project's.
            Assert.Equal(to.Prj.fPrjID, lines[0].fPrjID);
            // The main-material budget zc must still hold exactly its one room 主卧, so a load may
            // change only the target budget's rooms.
            Assert.Single(tdb.bllPrjHouse.GetModelList(" fPrjQuoteID='" + zc.Quote.fPrjQuoteID + "'"));
        }

        /// <summary>Opens the project status screen as 008's frmPrjDoingList does for operation _QD.</summary>
        private static frmStateUpdate StateUpdate(Budget _b, string _QD)
        {
            // Puts the budget into the signed state (item total and total 1450, signed amount
            // 1400) and stores it. Only then is frmStateUpdate created with the project, the
            // budget and the operation code; the caller shows it.
            _b.Quote.fSumPriceItem = 1450;
            _b.Quote.fSumPrice = 1450;
            _b.Quote.fQDMoney = 1400;
            _b.Quote.fYWStateListID = "STATE_4";
            _b.Quote.fYWState = "签单";
            // quote_qd is the signed stage. Start of works is expected to change it to quote_sg on
            // both the budget and the project.
            _b.Quote.fStateTag = "quote_qd";
            Assert.True(tdb.bllPrjQuote.Update(_b.Quote));
            frmStateUpdate f = new frmStateUpdate();
            f.modInfo = _b.Prj;
            f.modPrjQuote = _b.Quote;
            f.strQD = _QD;
            return f;
        }

        [Fact]
        public void Start_of_works_sets_the_budget_and_project_to_started()
        {
            Budget b = NewBudget("开工客户");
            DialogResult result = DialogResult.None;
            Ui.Run(() =>
            {
                frmStateUpdate frm = StateUpdate(b, "2");
                Ui.When<frmStateUpdate>(f =>
                {
                    Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtKGDate").Value = new DateTime(2026, 7, 1);
                    Ui.Click(f, "btnSave");
                    Ui.Pump();
                    // A successful save may close the form itself, so the handler closes it only
                    // if it is still visible. If the save fails, the dialog still ends and the
                    // result check reports the failure.
                    if (f.Visible)
                    {
                        f.Close();
                    }
                });
                result = frm.ShowDialog();
            });
            Assert.Equal(DialogResult.OK, result);
            tblPrjQuote quote = tdb.bllPrjQuote.GetModel(b.Quote.fPrjQuoteID);
            Assert.Equal("STATE_5", quote.fYWStateListID);
            Assert.Equal("quote_sg", quote.fStateTag);
            tblPrjInfo prj = tdb.bllPrjInfo.GetModel(b.Prj.fPrjID);
            Assert.Equal("quote_sg", prj.fStateTag);
            // StartsWith allows the stored start date to carry a time part.
            Assert.StartsWith("2026-07-01", prj.fKGDate);
        }

        [Fact]
        public void Start_of_works_without_a_start_date_is_refused_with_the_screens_message()
        {
            Budget b = NewBudget("未开工客户");
            string tip = null;
            Ui.Run(() =>
            {
                frmStateUpdate frm = StateUpdate(b, "2");
                Ui.When<frmStateUpdate>(f =>
                {
                    DevComponents.Editors.DateTimeAdv.DateTimeInput kg = Ui.Get<DevComponents.Editors.DateTimeAdv.DateTimeInput>(f, "dtKGDate");
                    // Clearing the text leaves no start date. The save must refuse with the tip
                    // checked below, and the state must stay STATE_4.
                    kg.Text = "";
                    Ui.Click(f, "btnSave");
                    tip = Ui.TipOf(kg);
                    f.Close();
                });
                frm.ShowDialog();
            });
            Assert.Equal("请选择实际开工日期。", tip);
            Assert.Equal("STATE_4", tdb.bllPrjQuote.GetModel(b.Quote.fPrjQuoteID).fYWStateListID);
        }

        [Fact]
        public void Drawing_production_1408_starts_a_drawing_and_stores_its_folder()
        {
            Budget b = NewBudget("制图客户");
            // The project is assigned for drawing to the logged-in user with status 0. After the
            // path is confirmed, the status is expected to be 1.
            b.Prj.fUNZTUserID = loginInfo.loginUserInfo.fUserID;
            b.Prj.fUNZTUserName = loginInfo.loginUserInfo.fUserName;
            b.Prj.fUNZTUserTime = "2026-06-02 09:00:00";
            b.Prj.fUNZTZT = 0;
            Assert.True(tdb.bllPrjInfo.Update(b.Prj));
            Ui.Run(() =>
            {
                Form frm = OpenMenu("1408");
                // The 1408 screen shows its rows in a paged grid, so the rows are read from that
                // grid's inner DataGridView.
                DataGridView grid = Ui.Get<BELVATRA.Lib.tToolBox.tDataGrid.tDataGridPage>(frm, "tDgData").dgData;
                int row = Column(grid, "客户名称").IndexOf("制图客户");
                Assert.True(row >= 0);
                grid.CurrentCell = grid.Rows[row].Cells["客户名称"];
                Ui.When<frmTZLJPZ>(f =>
                {
                    // The folder typed here is the value that must end up in fUNZTLJ.
                    Ui.Get<TextBoxX>(f, "txtPath").Text = "/srv/drawings/zhitu";
                    Ui.Click(f, "btnOK");
                });
                Ui.Toolbar(frm, "tToolBar161", "btnEdit");
                Ui.Pump();
            });
            tblPrjInfo prj = tdb.bllPrjInfo.GetModel(b.Prj.fPrjID);
            Assert.Equal(1, prj.fUNZTZT);
            Assert.Equal("/srv/drawings/zhitu", prj.fUNZTLJ);
        }

        /// <summary>Adds the catalogue item _ItemID through the item picker of the editor _form, with quantity _Num.</summary>
        private static void AddItem(Form _form, string _ItemID, decimal _Num)
        {
            // The picker handler is registered before the add command opens the picker. The
            // catalogue row is found by item id, and its name cell is made current before 确定.
            Ui.When<IXVANOR.Selected.frmSelectedItem>(p =>
            {
                DataGridView items = Ui.Get<DataGridView>(p, "dgData");
                items.CurrentCell = items.Rows[Column(items, "项目编号").IndexOf(_ItemID)].Cells["项目名称"];
                Ui.Click(p, "btnOK");
            });
            BarItem(_form, "btnGridAdd");
            DataGridView grid = Ui.Get<DataGridView>(_form, "dgData");
            // The quantity is written into fPrjNum on the last grid row, which assumes the picker
            // appended exactly one row at the end.
            grid.CurrentCell = grid["fPrjNum", grid.Rows.Count - 1];
            grid.CurrentCell.Value = _Num;
        }

        /// <summary>Presses the command _item (a ButtonItem) of whichever command bar of _form holds it.</summary>
        private static void BarItem(Control _form, string _item)
        {
            // Searches child controls depth first, checking only ToolStrip controls for an item
            // with this key, and clicks the first match.
            foreach (Control c in _form.Controls)
            {
                ToolStrip strip = c as ToolStrip;
                if (strip != null && strip.Items.ContainsKey(_item))
                {
                    strip.Items[_item].PerformClick();
                    return;
                }
                // A container without the item throws from its own recursive call. Catching that
                // lets the search go on with the next sibling, while a match returns at once.
                if (c.HasChildren)
                {
                    try
                    {
                        BarItem(c, _item);
                        return;
                    }
                    catch (MissingMemberException)
                    {
                    }
                }
            }
            // Reached only when no control under _form holds the item, so a missing command fails
            // with the form and item names.
            throw new MissingMemberException(_form.Name, _item);
        }

        [Fact]
        public void Progress_schedule_adds_a_step_with_its_planned_date()
        {
            Budget b = NewBudget("进度客户");
            Ui.Run(() =>
            {
                // The schedule form is opened for the project in new mode. Its 添加 command appends
                // a row, the handler fills in the step text and planned date, and 修改 saves.
                frmPrjDoingMgrInfo frm = new frmPrjDoingMgrInfo();
                frm.strPrjID = b.Prj.fPrjID;
                frm.mType = "new";
                Ui.When<frmPrjDoingMgrInfo>(f =>
                {
                    BarItem(f, "btnTJ");
                    DataGridView grid = Ui.Get<DataGridView>(f, "dgData");
                    DataGridViewRow row = grid.Rows[grid.Rows.Count - 1];
                    row.Cells["进度内容"].Value = "水电开槽";
                    row.Cells["计划完成日期"].Value = "2026-08-15";
                    BarItem(f, "btnXG");
                    Ui.Pump();
                    f.Close();
                });
                frm.ShowDialog();
            });
            List<tblPrjDoing> steps = tdb.bllPrjDoing.GetModelList(" fPrjID='" + b.Prj.fPrjID + "'");
            // Exactly one step, numbered 1, shows that the new project had no steps and the save
            // added one.
            Assert.Single(steps);
            Assert.Equal("水电开槽", steps[0].fDoingTxt);
            Assert.Equal(1, steps[0].fIndex);
            Assert.StartsWith("2026-08-15", steps[0].fPlanDate);
        }

        [Fact]
        public void A_change_order_saves_the_items_added_to_it_and_its_total()
        {
            Budget b = NewBudget("增项客户");
            Ui.Run(() =>
            {
                // The list opens in add mode on the base budget, and the prefix item_ is expected
                // to yield the stored type item_add.
                frmQuoteAddDelList list = new frmQuoteAddDelList();
                list.mType = "add";
                list.mTypeNext = "del";
                list.modInfo = b.Prj;
                list.modPrjQuoteItem = b.Quote;
                list.sTitleName = "item_";
                // The editor handler is registered before the list handler, so it is in place when
                // the list's 新增 opens the editor.
                Ui.When<frmQuoteAddDel>(f =>
                {
                    AddItem(f, "I01", 3m);
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobZk").Value = 100;
                    Ui.Click(f, "btnSave");
                    Ui.Pump();
                    f.Close();
                });
                Ui.When<frmQuoteAddDelList>(f =>
                {
                    Ui.Click(f, "btnNew");
                    Ui.Pump();
                    f.Close();
                });
                list.ShowDialog();
            });
            List<tblPrjQuote> orders = tdb.bllPrjQuote.GetModelList(" fPrjID='" + b.Prj.fPrjID + "' and fQuoteTypeID='item_add'");
            Assert.Single(orders);
            tblPrjQuote order = orders[0];
            Assert.Equal("增加项目1", order.fQuoteName);
            List<tblPrjItem> lines = tdb.bllPrjItem.GetModelList(" fPrjQuoteID='" + order.fPrjQuoteID + "'");
            Assert.Single(lines);
            Assert.Equal("I01", lines[0].fItemID);
            Assert.Equal(3m, lines[0].fPrjNum);
            // Three of I01 at 30 at a discount of 100 gives 3 × 30 = 90, both on the line and as
            // the order's item total.
            Assert.Equal(90m, lines[0].fPrjPrice);
            Assert.Equal("add", lines[0].fPrjTypeTag);
            Assert.Equal(90m, order.fSumPriceItem);
        }

        [Fact]
        public void A_reduction_refuses_more_than_the_budgeted_quantity_and_saves_the_reduced_line()
        {
            Budget b = NewBudget("减项客户");
            // The base budget is marked signed before the reduction list opens.
            b.Quote.fStateTag = "quote_qd";
            Assert.True(tdb.bllPrjQuote.Update(b.Quote));
            string refused = null;
            object reset = null;
            Ui.Run(() =>
            {
                frmQuoteAddDelList list = new frmQuoteAddDelList();
                list.mType = "del";
                list.mTypeNext = "add";
                list.modInfo = b.Prj;
                list.modPrjQuoteItem = b.Quote;
                list.sTitleName = "item_";
                Ui.When<frmQuoteAddDel>(f =>
                {
                    DataGridView grid = Ui.Get<DataGridView>(f, "dgData");
                    // I01 has 40 in the budget. Entering 50 must bring up a warning that quotes 40
                    // and reset the cell to 0.
                    int row = Column(grid, "fItemID").IndexOf("I01");
                    Ui.Messages.Clear();
                    grid.CurrentCell = grid["fPrjNumDel", row];
                    grid.CurrentCell.Value = 50m;
                    Ui.Pump();
                    refused = string.Join("|", Ui.Messages);
                    reset = grid["fPrjNumDel", row].Value;
                    grid.CurrentCell = grid["fPrjNumDel", row];
                    // A valid reduction of 5 is then entered and saved at a discount of 100, so 5
                    // × 30 = 150.
                    grid.CurrentCell.Value = 5m;
                    Ui.Get<DevComponents.Editors.DoubleInput>(f, "dobZk").Value = 100;
                    Ui.Click(f, "btnSave");
                    Ui.Pump();
                    f.Close();
                });
                Ui.When<frmQuoteAddDelList>(f =>
                {
                    Ui.Click(f, "btnNew");
                    Ui.Pump();
                    f.Close();
                });
                list.ShowDialog();
            });
            Assert.Equal("请注意：减少用量不能超过用量：40.0000。", refused);
            Assert.Equal(0m, Convert.ToDecimal(reset));
            tblPrjQuote order = tdb.bllPrjQuote.GetModelList(" fPrjID='" + b.Prj.fPrjID + "' and fQuoteTypeID='item_del'")[0];
            // Only lines with a nonzero quantity are counted, and the single one left must be the
            // reduced I01 line.
            List<tblPrjItem> lines = tdb.bllPrjItem.GetModelList(" fPrjQuoteID='" + order.fPrjQuoteID + "' and fPrjNum<>0");
            Assert.Single(lines);
            Assert.Equal("del", lines[0].fPrjTypeTag);
            Assert.Equal(5m, lines[0].fPrjNum);
            Assert.Equal(150m, lines[0].fPrjPrice);
        }

        [Fact]
        public void Budget_reports_open_the_cost_report_with_price_cost_and_profit_of_each_line()
        {
            Budget b = NewBudget("预算客户赵");
            int rows = 0;
            decimal profit = 0;
            string sum = null;
            Ui.Run(() =>
            {
                // The report menu opens for the base budget. Its cost button opens
                // frmQuoteReportCost, whose handler is registered first.
                frmQuoteReport frm = new frmQuoteReport();
                frm.ReportPID = "Quote";
                frm.PrjQuoteID = b.Quote.fPrjQuoteID;
                Ui.When<frmQuoteReportCost>(f =>
                {
                    Ui.Pump();
                    DataGridViewX grid = Ui.Get<DataGridViewX>(f, "dgData");
                    rows = grid.Rows.Count;
                    // The first row is 墙面乳胶漆 with profit 1200 − 800 = 400; the totals line shows
                    // 1450, 950 and 500.
                    profit = Convert.ToDecimal(grid.Rows[0].Cells["利润"].Value);
                    sum = Ui.Get<Control>(f, "labSum").Text;
                    f.Close();
                });
                Ui.When<frmQuoteReport>(f =>
                {
                    Ui.Click(f, "btnQuoteCost");
                    f.Close();
                });
                frm.ShowDialog();
            });
            Assert.Equal(2, rows);
            Assert.Equal(400m, profit);
            Assert.Equal("报价合计：1450.00    成本合计：950.00    利润：500.00", sum);
        }

        [Fact]
        public void Budget_reports_print_the_budget_details_with_the_client_its_lines_and_other_costs()
        {
            Budget b = NewBudget("预算客户钱");
            // A 管理费 of 100 is added so that the detail print lists an other cost after the room
            // lines.
            AddCost(b, "PRICE_TYPE_01", "管理费", 100m);
            List<string> reports = null, lines = new List<string>(), title = new List<string>();
            Ui.Run(() =>
            {
                Ui.Messages.Clear();
                frmQuoteReport frm = new frmQuoteReport();
                frm.ReportPID = "Quote";
                frm.PrjQuoteID = b.Quote.fPrjQuoteID;
                Ui.When<IXVANOR.Print.rptDrarelin.frmPrintView>(v =>
                {
                    Drarelin.Report report = Ui.Get<Drarelin.Report>(v, "ReportView");
                    for (int i = 0; i < report.RowCount; i++)
                    {
                        // Only Detail and Title rows are collected, each as columns 0, 1 and 5
                        // joined by spaces; rows of other bands get null and are skipped by the ?.
                        // call.
                        List<string> cells = report.Rows[i].Band == Drarelin.Library.Band.Detail ? lines : report.Rows[i].Band == Drarelin.Library.Band.Title ? title : null;
                        cells?.Add(report.GetCell(i, 0).FormatValue + " " + report.GetCell(i, 1).FormatValue + " " + report.GetCell(i, 5).FormatValue);
                    }
                    v.Close();
                });
                Ui.When<frmQuotePrint>(f =>
                {
                    reports = new List<string>();
                    // The report names offered by frmQuotePrint are kept so the test can require
                    // Quote_PrjItemA4_H_1 among them.
                    foreach (DevComponents.DotNetBar.ComboBoxItem item in Ui.Get<ComboBoxEx>(f, "cmbPrintReport").Items)
                    {
                        reports.Add(item.Name);
                    }
                    Ui.Click(f, "btnPrint");
                    f.Close();
                });
                Ui.When<frmQuoteReport>(f =>
                {
                    Ui.Click(f, "btnQuoteItemInfo");
                    f.Close();
                });
                frm.ShowDialog();
                Assert.Equal("", string.Join("|", Ui.Messages));
            });
            Assert.Contains("Quote_PrjItemA4_H_1", reports);
            Assert.StartsWith("装修预算明细", title[0]);
            Assert.Equal("客户： 预算客户钱 预算客户钱新居", title[1]);
            // The regex strips trailing zero decimals, so for example 1200.00 becomes 1200 and
            // amounts compare as whole numbers.
            Assert.Equal(new List<string> { "客厅 墙面乳胶漆 1200", "客厅 地面找平 250", "其它 管理费 100" }, lines.ConvertAll(l => System.Text.RegularExpressions.Regex.Replace(l, @"\.0+\b", "")));
        }

        [Fact]
        public void Budget_report_buttons_preview_their_own_reports_with_the_budgets_rows_and_totals()
        {
            Budget b = NewBudget("预算客户孙");
            // A second room 卧室 at sort 2 holds 4 of I03 at 50, adding 200 to the price and 4 × 35
            // = 140 to the cost of the base budget.
            AddLine(b, AddHouse(b, "卧室", 2), "I03", "吊顶", 50m, 4m, 35m);
            AddCost(b, "PRICE_TYPE_01", "管理费", 100m);
            // the project's main-material budget ("zc") with two lines, its water/electric budget ("item_sd") with a line in
            // each of two rooms and an other cost, and a stock-out bill for the project, stored through the BLL as the screens do
            Func<string, string, tblPrjQuote> quote = (_Type, _Name) =>
            {
                tblPrjQuote q = new tblPrjQuote();
                q.fPrjQuoteID = BELVATRA.Common.Utils.getGUID();
                q.fPrjID = b.Prj.fPrjID;
                q.fQuoteTypeID = _Type;
                q.fQuoteName = _Name;
                q.fStateType = "1";
                q.fQuoteDate = "2026-06-01";
                q.fWriteUserID = loginInfo.loginUserInfo.fUserID;
                Assert.True(tdb.bllPrjQuote.Add(q));
                return q;
            };
            tblPrjQuote zc = quote("zc", "主材");
            // Six fields per material (name, unit, quantity, price, cost price, management price),
            // which is why the loop steps by 6.
            string[] goods = { "地砖800", "片", "40", "35", "25", "30", "乳胶漆", "桶", "5", "300", "200", "250" };
            for (int i = 0; i < goods.Length; i += 6)
            {
                decimal num = decimal.Parse(goods[i + 2]), price = decimal.Parse(goods[i + 3]), costPrice = decimal.Parse(goods[i + 4]), mgr = decimal.Parse(goods[i + 5]);
                tblPrjGoodsQuote line = new tblPrjGoodsQuote();
                line.fID = BELVATRA.Common.Utils.getGUID();
                line.fPrjID = b.Prj.fPrjID;
                line.fPrjQuoteID = zc.fPrjQuoteID;
                line.fGoodsName = goods[i];
                line.fUnit = goods[i + 1];
                line.fNumber = num;
                line.fPriceAvg = price;
                // Amounts are per-unit value × quantity, for example a cost of 40 × 25 = 1000 for
                // 地砖800.
                line.fPrice = price * num;
                line.fCostPriceAvg = costPrice;
                line.fCostPrice = costPrice * num;
                line.fPriceMgrAvg = mgr;
                line.fPriceMgr = mgr * num;
                // fSort is the table offset, 0 and 6, which keeps the two materials in table
                // order.
                line.fSort = i;
                Assert.True(tdb.bllPrjGoodsQuote.Add(line));
            }
            Budget sd = new Budget { Prj = b.Prj, Quote = quote("item_sd", "水电") };
            // Each row is room, item id, name, price, quantity and cost price: 45 × 20 = 900 in 厨房
            // and 12 × 50 = 600 in 卫生间.
            foreach (string[] l in new[] { new[] { "厨房", "S01", "水管铺设", "45", "20", "30" }, new[] { "卫生间", "S02", "电线布线", "12", "50", "8" } })
            {
                AddLine(sd, AddHouse(sd, l[0], 0), l[1], l[2], decimal.Parse(l[3]), decimal.Parse(l[4]), decimal.Parse(l[5]));
            }
            AddCost(sd, "PRICE_TYPE_10", "水电管理费", 50m);
            // The stock-out line refers to this goods row by id, which is where the report gets
            // the name and unit it shows.
            tblGoodsInfo tile = new tblGoodsInfo();
            tile.fGoodsID = BELVATRA.Common.Utils.getGUID();
            tile.fGoodsNb = "M800";
            tile.fGoodsName = "地砖800";
            tile.fUnit = "片";
            Assert.True(tdb.bllGoodsInfo.Add(tile));
            tblStorageOut bill = new tblStorageOut();
            bill.fStorageOutID = BELVATRA.Common.Utils.getGUID();
            bill.fNb = "C20260610001";
            bill.fDate = "2026-06-10";
            bill.fProjectID = b.Prj.fPrjID;
            bill.fClientID = b.Prj.fClientID;
            bill.fPayeeUserName = "王师傅";
            bill.fIsTui = "0";
            // The bill's sum matches its single line, 10 × 35 = 350.
            bill.fSumMoney = 350m;
            Assert.True(tdb.bllStorageOut.Add(bill));
            tblStorageOutList out1 = new tblStorageOutList();
            out1.fID = BELVATRA.Common.Utils.getGUID();
            out1.fStorageOutID = bill.fStorageOutID;
            out1.fGoodsID = tile.fGoodsID;
            out1.fNumber = 10m;
            out1.fAvgPrice = 35m;
            out1.fSumPrice = 350m;
            Assert.True(tdb.bllStorageOutList.Add(out1));

            // Maps each report title to the preview rows that press captured for it.
            Dictionary<string, List<string>> previews = new Dictionary<string, List<string>>();
            Ui.Run(() =>
            {
                Ui.Messages.Clear();
                frmQuoteReport frm = new frmQuoteReport();
                frm.ReportPID = "Quote";
                frm.PrjQuoteID = b.Quote.fPrjQuoteID;
                Ui.When<frmQuoteReport>(f =>
                {
                    // Presses a report button and returns the rows its preview shows, "band: cells" (a merged range once,
                    // numbers without trailing zeros). frmQuotePrint previews at once when the button's report is its only
                    // choice; when it lists more it waits with the button's own report selected first, and 打印 previews it.
                    List<string> press(string button)
                    {
                        List<string> rows = new List<string>();
                        Ui.When<IXVANOR.Print.rptDrarelin.frmPrintView>(v =>
                        {
                            Drarelin.Report report = Ui.Get<Drarelin.Report>(v, "ReportView");
                            for (int i = 0; i < report.RowCount; i++)
                            {
                                List<string> cells = new List<string>();
                                for (int j = 0; j < report.ColumnCount; j++)
                                {
                                    Drarelin.Cell cell = report.Rows[i].Cells[j];
                                    // A merged range spans several columns; only the cell where
                                    // the range starts is read, so its text appears once.
                                    if (!cell.IsMerge || cell.MergeStartColumnIndexDiffer == 0)
                                    {
                                        cells.Add(report.GetCell(i, j).FormatValue);
                                    }
                                }
                                rows.Add(report.Rows[i].Band + ": " + System.Text.RegularExpressions.Regex.Replace(string.Join(" ", cells).Trim(), @"\.0+\b", ""));
                            }
                            v.Close();
                        });
                        // Polls every 50 ms for a visible frmQuotePrint. Because rows.Count must
                        // be 0, it acts only while no preview has been captured, that is, when the
                        // print form is waiting for a choice.
                        Timer choose = new Timer();
                        choose.Interval = 50;
                        choose.Tick += (s, e) =>
                        {
                            foreach (Form open in Application.OpenForms)
                            {
                                if (open is frmQuotePrint && open.Visible && rows.Count == 0)
                                {
                                    // Stopping before the deferred click keeps the timer from
                                    // firing again while the preview is open.
                                    choose.Stop();
                                    open.BeginInvoke((MethodInvoker)delegate
                                    {
                                        Ui.Click(open, "btnPrint");
                                        open.Close();
                                    });
                                    return;
                                }
                            }
                        };
                        choose.Start();
                        Ui.Click(f, button);
                        // Stopped once the press returns, so the timer cannot act on the form
                        // raised by the next button.
                        choose.Stop();
                        return rows;
                    }
                    previews["预算封面"] = press("btnFM");
                    previews["成本报表"] = press("btnQuoteItemCost");
                    previews["主材预算成本"] = press("btnQuoteZCCost");
                    previews["水电预算明细"] = press("btnQuoteSDInfo");
                    previews["出库材料"] = press("btnPrjOut");
                    f.Close();
                });
                frm.ShowDialog();
                Assert.Equal("", string.Join("|", Ui.Messages));
            });
            // Cover rows per budget and room: 200 + 600 + 900 + 1450 = 3150. The other costs and
            // the main-material lines are not part of this sum.
            Assert.Equal(new List<string>
            {
                "Title: 装饰工程预算书",
                "Title: 客户： 预算客户孙",
                "Title: 工程： 预算客户孙新居",
                "Title: 地址：",
                "Title: 设计师：",
                "Header: 预算 房间 金额",
                "Detail: 基础装修 卧室 200",
                "Detail: 水电 卫生间 600",
                "Detail: 水电 厨房 900",
                "Detail: 基础装修 客厅 1450",
                "Summary: 合计 大写：叁仟壹佰伍拾元整 3150",
            }, previews["预算封面"]);
            // Cost of the base budget's lines only: 140 + 800 + 150 = 1090.
            Assert.Equal(new List<string>
            {
                "Title: 装修预算成本",
                "Title: 客户： 预算客户孙 工程： 预算客户孙新居",
                "Header: 房间 项目名称 单位 数量 成本单价 成本金额",
                "Detail: 卧室 吊顶 ㎡ 4 35 140",
                "Detail: 客厅 墙面乳胶漆 ㎡ 40 20 800",
                "Detail: 客厅 地面找平 ㎡ 10 15 150",
                "Summary: 合计 大写：壹仟零玖拾元整 1090",
            }, previews["成本报表"]);
            string client = "Title: 客户： 预算客户孙 工程： 预算客户孙新居";
            // Main-material cost: 40 × 25 + 5 × 200 = 2000.
            Assert.Equal(new List<string> { "Title: 主材预算成本", client, "Header: 材料名称 单位 数量 成本单价 成本金额",
                "Detail: 地砖800 片 40 25 1000", "Detail: 乳胶漆 桶 5 200 1000", "Summary: 合计 2000" }, previews["主材预算成本"]);
            // Water/electric detail: 600 + 900 plus the 50 other cost = 1550.
            Assert.Equal(new List<string> { "Title: 水电预算明细", client, "Header: 房间 项目名称 单位 数量 单价 金额",
                "Detail: 卫生间 电线布线 ㎡ 50 12 600", "Detail: 厨房 水管铺设 ㎡ 20 45 900", "Detail: 2.其它 水电管理费    50", "Summary: 合计 1550" }, previews["水电预算明细"]);
            Assert.Equal(new List<string> { "Title: 出库材料", client, "Header: 出库单号 材料名称 单位 数量 单价 金额",
                "Detail: C20260610001 地砖800 片 10 35 350", "Summary: 合计 350" }, previews["出库材料"]);
        }

        [Fact]
        public void Worksheets_screen_stores_the_worksheet_location_of_its_menu()
        {
            Ui.Run(() =>
            {
                Ui.Messages.Clear();
                Form frm = OpenMenu("240801");
                // Before a location is set, opening the screen must produce this message. After 指定
                // stores a folder, 查看 becomes enabled.
                Assert.Contains("请先 指定工作表位置", Ui.Messages);
                Ui.When<frmTZLJPZ>(f =>
                {
                    Ui.Get<TextBoxX>(f, "txtPath").Text = "/srv/worksheets";
                    Ui.Click(f, "btnOK");
                });
                Ui.Click(frm, "btnZDWZ");
                Ui.Pump();
                Assert.True(Ui.Get<Button>(frm, "btnCKWZ").Enabled);
            });
            // The location is stored as a tblList row keyed by the menu number, with the folder
            // kept in fName.
            tblList row = tdb.bllList.GetModel("240801");
            Assert.NotNull(row);
            Assert.Equal("/srv/worksheets", row.fName);
            Assert.Equal("1456", row.fListTypeNb);
        }
    }
}
