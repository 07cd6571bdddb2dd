using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using Drarelin;
using Drarelin.Library;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ReportTests
{
    /// <summary>Builds templates the way the report designer does and drives them the way 012's frmPrintView does.</summary>
    internal static class Templates
    {
        /// <summary>A stock-in bill: a title row, a header row and one detail row bound to the data's columns.</summary>
        public static Report StockInBill()
        {
            Report report = new Report();
            report.Size = new Size(800, 600);
            string[] names = { "fGoodsName", "fQty", "fPrice" };
            int[] widths = { 160, 80, 90 };
            for (int i = 0; i < names.Length; i++)
            {
                Column column = new Column();
                column.ColumnName = names[i];
                column.Width = widths[i];
                report.Columns.Add(column);
            }
            report.TitleRows.Add(TextRow("入库单", string.Empty, string.Empty));
            report.HeaderRows.Add(TextRow("名称", "数量", "单价"));
            Row detail = new Row();
            foreach (string name in names)
            {
                Cell cell = new Cell();
                cell.DataField = name;
                detail.Cells.Add(cell);
            }
            report.DetailRows.Add(detail);
            return report;
        }

        public static Row TextRow(params string[] texts)
        {
            Row row = new Row();
            foreach (string text in texts)
            {
                Cell cell = new Cell();
                cell.Value = text;
                row.Cells.Add(cell);
            }
            return row;
        }

        public static DataTable StockInData(int rows)
        {
            DataTable table = new DataTable();
            table.Columns.Add("fGoodsName", typeof(string));
            table.Columns.Add("fQty", typeof(int));
            table.Columns.Add("fPrice", typeof(decimal));
            for (int i = 0; i < rows; i++)
            {
                table.Rows.Add("物料" + (i + 1), i + 1, 2.5m * (i + 1));
            }
            return table;
        }

        /// <summary>What frmPrintView.LoadReportData does with a stored template and a table: bytes to a file, OpenGSCFile, bind.</summary>
        public static Report LoadStored(byte[] template, DataTable table, string folder)
        {
            string file = Path.Combine(folder, Guid.NewGuid() + ".gsc");
            File.WriteAllBytes(file, template);
            Report view = new Report();
            view.Size = new Size(800, 600);
            Assert.True(view.OpenGSCFile(file));
            view.DataSource = table;
            view.DataBind();
            view.SetAutoHeight(false);
            return view;
        }

        /// <summary>The template as frmPrintSet stores it in tblReportData.fReportData: the bytes SaveasGSCFile writes.</summary>
        public static byte[] Save(Report report, string folder)
        {
            string file = Path.Combine(folder, Guid.NewGuid() + ".gsc");
            report.SaveasGSCFile(file);
            return File.ReadAllBytes(file);
        }

        public static string[] Texts(Report report, int rowIndex)
        {
            string[] texts = new string[report.ColumnCount];
            for (int j = 0; j < report.ColumnCount; j++)
            {
                texts[j] = report.GetCell(rowIndex, j).FormatValue;
            }
            return texts;
        }

        /// <summary>Counts the pixels darker than mid-grey inside a rectangle.</summary>
        public static int DarkPixels(Bitmap bitmap, Rectangle area)
        {
            int count = 0;
            for (int x = Math.Max(0, area.Left); x < Math.Min(bitmap.Width, area.Right); x++)
            {
                for (int y = Math.Max(0, area.Top); y < Math.Min(bitmap.Height, area.Bottom); y++)
                {
                    if (bitmap.GetPixel(x, y).GetBrightness() < 0.5f) count++;
                }
            }
            return count;
        }
    }

    /// <summary>A folder of its own for each test class, removed afterwards.</summary>
    public sealed class TempFolder : IDisposable
    {
        public TempFolder()
        {
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path);
        }

        public string Path { get; private set; }

        public void Dispose()
        {
            try
            {
                Directory.Delete(Path, true);
            }
            catch (IOException)
            {
            }
        }
    }

    /// <summary>
    /// Printing, the print preview and the PDF export ask the default printer for its paper: the
    /// machine gets CUPS's PDF printer (packages cups and printer-driver-cups-pdf) when it has none.
    /// </summary>
    public sealed class PrinterFixture
    {
        public PrinterFixture()
        {
            // Asked of CUPS itself: Mono keeps the printer list it read first.
            if (!File.Exists("/usr/sbin/cupsd") || !File.Exists("/usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd")) return;
            if (Run("pgrep", "-x cupsd") != 0)
            {
                Run("/usr/sbin/cupsd", string.Empty);
                System.Threading.Thread.Sleep(1500);
            }
            if (Output("lpstat", "-d").Contains(":")) return;
            Run("lpadmin", "-p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E");
            Run("lpadmin", "-d PDF");
        }

        internal static string Output(string file, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit(30000);
                return output;
            }
        }

        private static int Run(string file, string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                process.StandardOutput.ReadToEnd();
                process.StandardError.ReadToEnd();
                process.WaitForExit(30000);
                return process.ExitCode;
            }
        }
    }
}
