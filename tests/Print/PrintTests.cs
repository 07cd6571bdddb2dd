/*
 * Exercises the print screens end to end against the stored report templates. Each test writes its
 * bill rows straight into the tables with SQL and opens the screen a business list opens:
 * frmPrintView, frmPrintOther, frmPrintSet through frmMain, or frmPrint for a grid. It then
 * captures what the preview dialog, the report engine or the printer produced. RowsOf turns a
 * report band into rows of displayed cell texts, so assertions compare text rather than layout.
 * PreviewPages and DarkPixels render pages to images, and PrintedText waits for the PDF the
 * printer writes and reads it with pdftotext.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BELVATRA.Model;
using DevComponents.DotNetBar.Controls;
using Drarelin;
using Drarelin.Library;
using Drarelin.Print;
using IXVANOR;
using IXVANOR.BLL;
using IXVANOR.Print;
using IXVANOR.Print.rptDrarelin;
using NPOI.HSSF.UserModel;
using Xunit;

namespace Print.Tests
{
    /// <summary>Part 012's jobs through its own screens, against the seeded report templates.</summary>
    public class PrintTests : IClassFixture<PrintProgram>, IDisposable
    {
        /// <summary>
        /// Only the template-design test uses the fixture, for the menu table it passes to frmMain.
        /// </summary>
        private readonly PrintProgram program;
        /// <summary>
        /// A new folder for each test instance, removed in Dispose; it receives the exported files
        /// and the .gsc copies of the stored templates.
        /// </summary>
        private readonly ReportTests.TempFolder folder = new ReportTests.TempFolder();

        public PrintTests(PrintProgram _program)
        {
            program = _program;
            // Cleared for each test, so the messages asserted on or joined into failure texts are
            // only those this test caused.
            Ui.Messages.Clear();
        }

        public void Dispose()
        {
            folder.Dispose();
        }

        /// <summary>A stock-in bill as the stock-in screen stores it: the bill and its goods rows (name, quantity, price).</summary>
        private static void AddStockInBill(string _ID, string _Nb, params object[][] _Goods)
        {
            // The bill's date, supplier and user names are fixed, so tests vary only the ID, the
            // bill number and the goods. _ID is both the bill key and the prefix of its row keys:
            // AddStockInBill("SI1", …, {"水泥", 10, 2.5}) writes row SI1_0 with goods number M000.
            tdb.dbSQLRemote.ExecuteSql("insert into tblStorageIn (fStorageInID, fStorageNb, fDate, fOfferName, fStockUserName, fWriteUserName, fSyncRecordStatus) values ('"
                + _ID + "', '" + _Nb + "', '2026-12-15', N'建材商行', N'李四', N'张三', 1)");
            for (int i = 0; i < _Goods.Length; i++)
            {
                // Each goods entry is {name, quantity, price}, boxed as int or double; both are
                // converted to decimal so the stored amount is their exact product, e.g. 2 × 15 =
                // 30.
                decimal num = Convert.ToDecimal(_Goods[i][1]), price = Convert.ToDecimal(_Goods[i][2]);
                // The goods number is "M00" followed by the index, so the first ten rows read M000
                // to M009. fSort takes the index, and the tests expect the detail rows in that
                // order.
                tdb.dbSQLRemote.ExecuteSql("insert into tblStorageInList (fID, fStorageInID, fGoodsNb, fGoodsName, fGoodsUnit, fNumber, fAvgPrice, fSumPrice, fSort, fSyncRecordStatus) values ('"
                    + _ID + "_" + i + "', '" + _ID + "', 'M00" + i + "', N'" + _Goods[i][0] + "', N'件', " + num + ", " + price + ", " + (num * price) + ", " + i + ", 1)");
            }
        }

        /// <summary>
        /// Walks every row of the filled report, keeps those of one band and reads each cell's
        /// FormatValue, the text as displayed. Indexes in the result count within the band only, so
        /// title[1] is the second title row whatever comes before it. A band with no rows gives an
        /// empty list.
        /// </summary>
        private static List<string[]> RowsOf(ReportBase _Report, Band _Band)
        {
            List<string[]> rows = new List<string[]>();
            for (int i = 0; i < _Report.RowCount; i++)
            {
                if (_Report.Rows[i].Band != _Band) continue;
                string[] texts = new string[_Report.ColumnCount];
                for (int j = 0; j < _Report.ColumnCount; j++) texts[j] = _Report.GetCell(i, j).FormatValue;
                rows.Add(texts);
            }
            return rows;
        }

        /// <summary>
        /// With a PreviewPrintController in place, Print renders each page into an image instead of
        /// sending it to a printer, so the array length is the page count. The controller stays set
        /// on the document; each later call sets a new one.
        /// </summary>
        private static Image[] PreviewPages(PrintDocument _Document)
        {
            PreviewPrintController controller = new PreviewPrintController();
            _Document.PrintController = controller;
            _Document.Print();
            return controller.GetPreviewPageInfo().Select(p => p.Image).ToArray();
        }

        /// <summary>
        /// The page image is copied into a Bitmap so its pixels can be read, and the area is chosen
        /// from that bitmap's size, e.g. its top tenth for the title band.
        /// </summary>
        private static int DarkPixels(Image _Page, Func<Bitmap, Rectangle> _Area)
        {
            using (Bitmap bitmap = new Bitmap(_Page))
            {
                return ReportTests.Templates.DarkPixels(bitmap, _Area(bitmap));
            }
        }

        /// <summary>A goods row of a bill (number, name, unit, quantity, price, amount), numbers as written by decimal.</summary>
        private static string Goods(string[] _Cells)
        {
            // Cell 2 is left out. The quantity, price and amount cells are reparsed as decimal and
            // written with "0.####", so trailing zeros drop: "2.5000" becomes 2.5 and "25.00"
            // becomes 25. The same function serves report rows and CSV lines, which keep the same
            // cell order.
            return string.Join(" ", _Cells[0], _Cells[1], _Cells[3], decimal.Parse(_Cells[4]).ToString("0.####"), decimal.Parse(_Cells[5]).ToString("0.####"), decimal.Parse(_Cells[6]).ToString("0.####"));
        }

        private static string PdfText(string _File)
        {
            // With "-" as the output file, pdftotext writes the text to standard output, and
            // -layout keeps each line's words in page order.
            return ReportTests.PrinterFixture.Output("pdftotext", "-layout \"" + _File + "\" -");
        }

        /// <summary>The text of the PDF that CUPS's PDF printer writes (to ~/PDF, or its folder for anonymous jobs) for what _Print sends.</summary>
        private static string PrintedText(Action _Print)
        {
            // The PDFs already present are listed first, so the file this print creates is found
            // as the difference between two listings.
            string[] folders = { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf/ANONYMOUS" };
            Func<string[]> files = () => folders.Where(Directory.Exists).SelectMany(f => Directory.GetFiles(f, "*.pdf")).ToArray();
            string[] before = files();
            _Print();
            // Polls up to 300 times at 100 ms, about 30 seconds. A file counts only once its
            // trimmed text ends with %%EOF, so a PDF still being written is not read. On timeout
            // the empty string makes the callers' Contains assertions fail.
            for (int i = 0; i < 300; i++)
            {
                string file = files().Except(before).FirstOrDefault();
                if (file != null && File.ReadAllText(file).TrimEnd().EndsWith("%%EOF")) return PdfText(file);
                System.Threading.Thread.Sleep(100);
            }
            return "";
        }

        [Fact]
        public void A_stock_in_bill_is_previewed_through_its_stored_report_with_the_bill_rows()
        {
            // Two bills are stored but the where fragment selects SI1 only, so SI2's goods must
            // not appear among the detail rows.
            AddStockInBill("SI1", "I20261215001", new object[] { "水泥", 10, 2.5 }, new object[] { "瓷砖", 2, 15 });
            AddStockInBill("SI2", "I20261215002", new object[] { "木板", 1, 99 });
            bool loaded = false;
            ReportBase previewed = null;
            List<string[]> title = null, detail = null, summary = null;
            int pages = 0;
            Ui.Run(() =>
            {
                // The lambda reads the title, detail and summary bands of the previewed report and
                // renders its pages into locals, which are asserted after Ui.Run returns.
                Ui.When<frmPrintPreviewDlg>(dlg =>
                {
                    previewed = dlg.ContextReport;
                    title = RowsOf(previewed, Band.Title);
                    detail = RowsOf(previewed, Band.Detail);
                    summary = RowsOf(previewed, Band.Summary);
                    pages = PreviewPages(dlg.Document).Length;
                });
                // LoadReportData takes the template ID, a fragment beginning with " and " that
                // narrows the template's stored query, and two flags. With the last flag true the
                // preview dialog appears in these tests, and the return value tells whether the
                // data loaded.
                frmPrintView view = new frmPrintView();
                // as the stock-in list prints a bill (010 frmStorageInList)
                loaded = view.LoadReportData("Storage_in", " and tblStorageIn.fStorageInID='SI1'", false, true);
                // The preview holds the very Report object kept in the view's ReportView field,
                // not a copy.
                Assert.Same(Ui.Get<Report>(view, "ReportView"), previewed);
            });

            Assert.True(loaded, string.Join(" | ", Ui.Messages));
            Assert.Equal("入库单", title[0][0]);
            // Cells 0, 1, 3 and 4 of the second title row hold the labels and values of the bill
            // number and date; cell 2 is not checked.
            Assert.Equal(new[] { "单号：", "I20261215001", "日期：", "2026-12-15" }, new[] { title[1][0], title[1][1], title[1][3], title[1][4] });
            Assert.Equal(new[] { "供货商：", "建材商行" }, title[2].Take(2).ToArray());
            Assert.Equal(new[] { "M000 水泥 件 10 2.5 25", "M001 瓷砖 件 2 15 30" }, detail.Select(Goods).ToArray());
            // Worked totals: amounts 25 + 30 = 55, written in words in cell 1 and as 55.00 in cell
            // 6, and quantities 10 + 2 = 12 in cell 4.
            Assert.Equal(new[] { "合计", "大写：伍拾伍元整", "12", "55.00" }, new[] { summary[0][0], summary[0][1], summary[0][4], summary[0][6] });
            Assert.Equal(1, pages);
        }

        [Fact]
        public void A_stock_out_return_bill_prints_the_materials_of_its_rows_from_the_catalogue()
        {
            // The catalogue row carries number, spec and unit. The return row below stores only
            // fGoodsID, so these detail cells come from the catalogue through the template's
            // query.
            tdb.dbSQLRemote.ExecuteSql("insert into tblGoodsInfo (fGoodsID, fGoodsNb, fGoodsName, fSpec, fUnit, fSyncRecordStatus) values ('G1', 'M100', N'防水涂料', N'20kg', N'桶', 1)");
            // as the return screen stores the bill (010 frmStorageOutTui): the person who returns the materials in fPayeeUserName
            tdb.dbSQLRemote.ExecuteSql("insert into tblStorageOut (fStorageOutID, fNb, fDate, fPayeeUserID, fPayeeUserName, fIsTui, fSyncRecordStatus) values ('SO1', 'T20261215001', '2026-12-15', '000', N'王师傅', '1', 1)");
            // and its rows: the material by fGoodsID only
            tdb.dbSQLRemote.ExecuteSql("insert into tblStorageOutList (fID, fStorageOutID, fGoodsID, fNumber, fAvgPrice, fSumPrice, fIsCK) values ('SO1a', 'SO1', 'G1', 2, 150, 300, '0')");
            List<string[]> detail = null, footer = null;
            Ui.Run(() =>
            {
                Ui.When<frmPrintPreviewDlg>(dlg =>
                {
                    detail = RowsOf(dlg.ContextReport, Band.Detail);
                    footer = RowsOf(dlg.ContextReport, Band.Footer);
                });
                new frmPrintView().LoadReportData("Storage_outtui", " and tblStorageOut.fStorageOutID='SO1'", false, true);
            });

            // Single fails unless exactly one detail row was built for the one return row.
            string[] row = detail.Single();
            Assert.Equal(new[] { "M100", "防水涂料", "20kg", "桶" }, row.Take(4).ToArray());
            Assert.Equal(new[] { "退料人：", "王师傅" }, footer[0].Take(2).ToArray());
        }

        [Fact]
        public void A_stored_report_exports_to_excel_pdf_and_csv_with_its_rows()
        {
            // Worked totals: 20 × 12 = 240 and 40 × 3 = 120, summing to 360, which the PDF text
            // must contain.
            AddStockInBill("SI5", "I20261215005", new object[] { "石膏板", 20, 12 }, new object[] { "龙骨", 40, 3 });
            string xls = Path.Combine(folder.Path, "bill.xls"), pdf = Path.Combine(folder.Path, "bill.pdf"), csv = Path.Combine(folder.Path, "bill.csv");
            Ui.Run(() =>
            {
                Ui.When<frmPrintView>(view =>
                {
                    // The lambda takes the view's ReportView report and saves it in all three
                    // formats before any assertion runs.
                    Report report = Ui.Get<Report>(view, "ReportView");
                    // what the export button does (ExportType.XLS), and the engine's other two formats
                    report.SaveAs(ExportType.XLS, xls);
                    report.SaveAs(ExportType.PDF, pdf);
                    report.SaveAs(ExportType.CSVAll, csv);
                });
                // Here the last flag is false, and the lambda acts on frmPrintView rather than on
                // a preview dialog.
                new frmPrintView().LoadReportData("Storage_in", " and tblStorageIn.fStorageInID='SI5'", false, false);
            });

            using (FileStream stream = File.OpenRead(xls))
            {
                // Only the first sheet is read. NPOI returns null for rows and cells never
                // written, so only rows with a cell 1 contribute a name.
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                List<string> names = new List<string>();
                for (int i = 0; i <= sheet.LastRowNum; i++)
                {
                    if (sheet.GetRow(i) != null && sheet.GetRow(i).GetCell(1) != null) names.Add(sheet.GetRow(i).GetCell(1).ToString());
                }
                Assert.Contains("石膏板", names);
                Assert.Contains("龙骨", names);
                Assert.Equal("入库单", sheet.GetRow(0).GetCell(0).StringCellValue);
            }
            // Encoding.Default reads the CSV in the system code page. Lines starting with M00 are
            // the goods rows, and splitting on commas gives the cells in the order Goods expects.
            string[] goods = File.ReadAllLines(csv, Encoding.Default).Where(l => l.StartsWith("M00")).Select(l => Goods(l.Split(','))).ToArray();
            Assert.Equal(new[] { "M000 石膏板 件 20 12 240", "M001 龙骨 件 40 3 120" }, goods);
            // The PDF must have one page; the reader is closed before pdftotext opens the same
            // file.
            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(pdf);
            Assert.Equal(1, reader.NumberOfPages);
            reader.Close();
            string text = PdfText(pdf);
            Assert.Contains("I20261215005", text);
            Assert.Contains("石膏板", text);
            Assert.Contains("360", text);
        }

        [Fact]
        public void A_stock_in_bill_printed_from_its_preview_reaches_the_printer_with_its_text()
        {
            // One line of 8 × 45.5 = 364, the amount looked for in the printed text.
            AddStockInBill("SI6", "I20261215006", new object[] { "防水涂料", 8, 45.5 });
            string text = PrintedText(() => Ui.Run(() =>
            {
                // the preview's print button, then the print dialog's OK
                Ui.When<frmPrintPreviewDlg>(dlg =>
                {
                    // The preview's tsbPrint button is pressed from inside the lambda, after
                    // Ui.Pump. The PDF that results is what PrintedText returns.
                    Ui.Pump();
                    Ui.Get<ToolStripButton>(dlg, "tsbPrint").PerformClick();
                });
                new frmPrintView().LoadReportData("Storage_in", " and tblStorageIn.fStorageInID='SI6'", false, true);
            }));

            Assert.Contains("I20261215006", text);
            Assert.Contains("防水涂料", text);
            Assert.Contains("364", text);
        }

        [Fact]
        public void A_template_designed_from_the_print_settings_screen_is_stored_and_previews_with_data()
        {
            AddStockInBill("SI3", "I20261215003", new object[] { "乳胶漆", 3, 120 });
            List<string> logged = null;
            List<string[]> previewHeader = null, previewDetail = null;
            Ui.Run(() =>
            {
                // frmMain is built from the fixture's menu table and disposed at the end of the
                // using block. OpenMenu returns the form of menu 9103 or leaves the reason in msg,
                // which becomes the assertion message.
                using (IXVANOR.frmMain main = new IXVANOR.frmMain(program.dtMenu))
                {
                    string msg = "";
                    Form set = main.OpenMenu("9103", ref msg);
                    Assert.True(set is frmPrintSet, msg);
                    Ui.Pump();
                    // a new report: its ID, name and query, the layout made in the designer
                    Ui.Get<TextBoxX>(set, "txtReportID").Text = "Storage_in_2";
                    // The ID Storage_in_2 is new, but the query is copied from Storage_in, so the
                    // designed fields fGoodsName, fNumber and fSumPrice exist in its result. The
                    // order-by sorts the rows by fSort.
                    Ui.Get<TextBoxX>(set, "txtReportName").Text = "入库单打印二";
                    Ui.Get<TextBoxX>(set, "txtSql1").Text = tdb.bllReportData.GetModel("Storage_in").fSql1;
                    Ui.Get<TextBoxX>(set, "txtSqlOrderBy1").Text = " order by tblStorageInList.fSort";
                    Ui.When<Drarelin.Designer.frmReportDesigner>(designer =>
                    {
                        // In the designer the lambda starts a new report, writes the captions into
                        // row 0, binds row 1 to the fields and calls the non-public ApplyReport by
                        // reflection. The preview later reads the captions from the Header band
                        // and the values from the Detail band.
                        ReportDesigner design = designer.reportDesign1;
                        design.NewReport();
                        string[] headers = { "名称", "数量", "金额" }, fields = { "fGoodsName", "fNumber", "fSumPrice" };
                        for (int j = 0; j < 3; j++)
                        {
                            design.GetCell(0, j).Value = headers[j];
                            design.GetCell(1, j).DataField = fields[j];
                        }
                        typeof(Drarelin.Designer.frmReportDesigner).GetMethod("ApplyReport", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(designer, null);
                    });
                    // btnSet is clicked after the designer lambda is given, and btnAdd after
                    // btnSet, so the template is designed before it is stored.
                    Ui.Click(set, "btnSet");
                    Ui.Pump();
                    Ui.Click(set, "btnAdd");
                    Ui.Pump();
                    // preview the stored template with a bill
                    Ui.When<frmPrintPreviewDlg>(dlg =>
                    {
                        previewHeader = RowsOf(dlg.ContextReport, Band.Header);
                        previewDetail = RowsOf(dlg.ContextReport, Band.Detail);
                    });
                    // The preview runs the stored Storage_in_2 with a fragment selecting SI3 only.
                    Ui.Get<TextBoxX>(set, "txtViewSqlWhere").Text = " and tblStorageIn.fStorageInID='SI3'";
                    Ui.Click(set, "btnView");
                    Ui.Pump();
                    // Copied before frmMain is disposed. Exactly one message, 添加成功。, is expected.
                    logged = new List<string>(Ui.Messages);
                }
            });

            Assert.Equal(new[] { "添加成功。" }, logged);
            tblReportData stored = tdb.bllReportData.GetModel("Storage_in_2");
            Assert.Equal("入库单打印二", stored.fReportName);
            Assert.Equal(tdb.bllReportData.GetModel("Storage_in").fSql1, stored.fSql1);
            Assert.Equal(new[] { "名称", "数量", "金额" }, previewHeader.Single().Take(3).ToArray());
            string[] row = previewDetail.Single();
            // The single detail row: 3 × 120 = 360, with the numbers reformatted by "0.##".
            Assert.Equal("乳胶漆 3 360", row[0] + " " + decimal.Parse(row[1]).ToString("0.##") + " " + decimal.Parse(row[2]).ToString("0.##"));
        }

        [Fact]
        public void A_material_order_prints_through_the_reports_filed_under_its_group()
        {
            // One order with one line, 40 × 35 = 1400.
            tdb.dbSQLRemote.ExecuteSql("insert into TblOrder (FGuid, FOrderNb, FOrderDate, FSupplierName, FPrjName, fSyncRecordStatus) values ('O1', 'D20261215001', '2026-12-15', N'瓷砖厂', N'阳光小区3-101', 1)");
            tdb.dbSQLRemote.ExecuteSql("insert into TblOrderDetail (FGuid, FOrderID, FGoodsNb, FGoodsName, FGoodsUnit, FNumber, FGoodsAvg, FGoodsPrice, fSyncRecordStatus) values ('O1a', 'O1', 'M010', N'地砖800', N'片', 40, 35, 1400, 1)");
            List<string> reports = null;
            List<string[]> title = null, detail = null;
            Ui.Run(() =>
            {
                // as the material order screen prints (001 frmGoodsDDInfo)
                frmPrintOther other = new frmPrintOther();
                // M_ReportPID names the report group: the combo lists the reports filed under
                // Order, and only Order_Goods is expected there. The where fragment narrows by
                // forderID, and M_sqlAdd stays empty.
                other.M_ReportPID = "Order";
                other.M_sqlWhere = " and forderID='O1'";
                other.M_sqlAdd = "";
                other.Show();
                Ui.Pump();
                // The items are DotNetBar ComboBoxItem objects whose Name holds the report ID.
                reports = Ui.Get<ComboBoxEx>(other, "cmbPrintReport").Items.Cast<DevComponents.DotNetBar.ComboBoxItem>().Select(i => i.Name).ToList();
                Ui.When<frmPrintPreviewDlg>(dlg =>
                {
                    title = RowsOf(dlg.ContextReport, Band.Title);
                    detail = RowsOf(dlg.ContextReport, Band.Detail);
                });
                Ui.Click(other, "btnPrintView");
                Ui.Pump();
            });

            Assert.Equal(new[] { "Order_Goods" }, reports);
            Assert.Equal(new[] { "材料订单", "D20261215001", "瓷砖厂" }, new[] { title[0][0], title[1][1], title[2][1] });
            string[] row = detail.Single();
            // Cells 0, 1, 5 and 7 hold the number, name, quantity and amount of the line.
            Assert.Equal("M010 地砖800 40 1400", row[0] + " " + row[1] + " " + decimal.Parse(row[5]).ToString("0.##") + " " + decimal.Parse(row[7]).ToString("0.##"));
        }

        [Fact]
        public void The_grid_print_lays_the_visible_rows_out_on_pages_under_the_title()
        {
            int allPages = 0, halfPages = 0, titled = 0, untitled = 0, firstInk = 0, lastInk = 0;
            Ui.Run(() =>
            {
                DataTable table = new DataTable();
                table.Columns.Add("ID");
                table.Columns.Add("fName");
                table.Columns.Add("fMoney");
                // 150 rows, with money i × 2.5 stored as text. The ID column is hidden below, so
                // only name and money are visible.
                for (int i = 0; i < 150; i++) table.Rows.Add(i.ToString(), "材料" + i, (i * 2.5).ToString());
                using (DataGridViewX grid = new DataGridViewX())
                using (frmPrint print = new frmPrint())
                {
                    // A grid with no parent form gets its own BindingContext, without which a
                    // DataGridView does not bind its DataSource. AllowUserToAddRows is off so no
                    // empty new-row line is counted or printed.
                    grid.BindingContext = new BindingContext();
                    grid.AllowUserToAddRows = false;
                    grid.DataSource = table;
                    grid.Columns["ID"].Visible = false;
                    // as the materials list opens it (001 frmGoodsList)
                    print.dataGridViewPrint = grid;
                    print.PrintTitle = "材料清单";
                    // The title band is taken as the top tenth of the page.
                    Func<Bitmap, Rectangle> titleBand = b => new Rectangle(0, 0, b.Width, b.Height / 10);
                    Image[] pages = PreviewPages(print.printDocument);
                    allPages = pages.Length;
                    titled = DarkPixels(pages[0], titleBand);
                    // The ink of the whole first page and of the whole last page, compared at the
                    // end.
                    firstInk = DarkPixels(pages[0], b => new Rectangle(0, 0, b.Width, b.Height));
                    lastInk = DarkPixels(pages[pages.Length - 1], b => new Rectangle(0, 0, b.Width, b.Height));
                    // Hiding rows 75 to 149 leaves 75 visible rows, which must need fewer pages
                    // than 150 but still more than one.
                    for (int i = 75; i < 150; i++) grid.Rows[i].Visible = false;
                    halfPages = PreviewPages(print.printDocument).Length;
                    // With the title cleared, the same band is measured again; the title must add
                    // more than 100 dark pixels.
                    print.PrintTitle = "";
                    untitled = DarkPixels(PreviewPages(print.printDocument)[0], titleBand);
                }
            });

            Assert.True(allPages > halfPages && halfPages > 1, allPages + " pages for 150 rows, " + halfPages + " for 75");
            Assert.True(titled > untitled + 100, "title band: " + titled + " dark pixels with the title, " + untitled + " without");
            // The last page holds only the rows left over, so it carries less ink than the full
            // first page.
            Assert.True(lastInk < firstInk, "the last page holds the rows left over");
        }

        [Fact]
        public void The_grid_print_sends_the_previewed_rows_to_the_printer()
        {
            string text = PrintedText(() => Ui.Run(() =>
            {
                DataTable table = new DataTable();
                table.Columns.Add("fGoodsNb");
                table.Columns.Add("fName");
                table.Rows.Add("M100", "地板胶");
                table.Rows.Add("M101", "踢脚线");
                using (DataGridViewX grid = new DataGridViewX())
                using (frmPrint print = new frmPrint())
                {
                    grid.BindingContext = new BindingContext();
                    grid.AllowUserToAddRows = false;
                    grid.DataSource = table;
                    print.dataGridViewPrint = grid;
                    print.PrintTitle = "材料清单";
                    // The lambda presses btnPrint on the frmPrint dialog that ShowDialog shows.
                    // The printed text must carry the title and both rows.
                    Ui.When<frmPrint>(shown =>
                    {
                        Ui.Pump();
                        Ui.Click(shown, "btnPrint");
                    });
                    print.ShowDialog();
                }
            }));

            Assert.Contains("材料清单", text);
            Assert.Contains("M100", text);
            Assert.Contains("踢脚线", text);
        }

        [Fact]
        public void Every_seeded_template_binds_only_fields_that_its_query_returns()
        {
            // Every template that has a query is checked, and at least ten such templates must
            // exist.
            DataTable reports = tdb.dbSQLRemote.Query_dt("select fID from tblReportData where fSql1 is not null");
            Assert.True(reports.Rows.Count >= 10);
            foreach (DataRow dr in reports.Rows)
            {
                tblReportData model = tdb.bllReportData.GetModel(dr["fID"].ToString());
                // " and 1=0" is placed before the order-by, so the query returns its columns but
                // no rows. This relies on each stored query accepting an " and" fragment, as the
                // LoadReportData fragments do. A null result means the query failed.
                DataTable result = tdb.dbSQLRemote.Query_dt(model.fSql1 + " and 1=0" + model.fSqlOrderBy1);
                Assert.True(result != null, model.fID + ": its query fails");
                string file = Path.Combine(folder.Path, model.fID + ".gsc");
                // The stored layout bytes are written to a .gsc file because the Report opens
                // templates from files. OpenGSCFile returns false if it cannot open one.
                File.WriteAllBytes(file, model.fReportData);
                using (Report report = new Report())
                {
                    Assert.True(report.OpenGSCFile(file), model.fID);
                    for (int i = 0; i < report.RowCount; i++)
                    {
                        for (int j = 0; j < report.ColumnCount; j++)
                        {
                            string field = report.GetCell(i, j).DataField;
                            // An empty DataField marks an unbound cell; any other value must name
                            // a column of the query's result.
                            Assert.True(string.IsNullOrEmpty(field) || result.Columns.Contains(field), model.fID + ": no field " + field);
                        }
                    }
                }
            }
        }
    }
}
