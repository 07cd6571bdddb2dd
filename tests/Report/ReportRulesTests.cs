using System;
using System.Data;
using System.IO;
using System.Linq;
using Drarelin;
using Drarelin.BarcodeLib;
using Drarelin.Library;
using NPOI.HSSF.UserModel;
using Xunit;

namespace ReportTests
{
    /// <summary>The rules the jobs rest on: what a template keeps, formulas, and the barcode symbologies.</summary>
    public class ReportRulesTests : IClassFixture<PrinterFixture>, IDisposable
    {
        private readonly TempFolder folder = new TempFolder();

        public void Dispose()
        {
            folder.Dispose();
        }

        [Fact]
        public void MergedTitleAndFormulaCellsSurviveTheStoredTemplate()
        {
            Report design = Templates.StockInBill();
            design.Columns.Add(new Column { ColumnName = "fAmount", Width = 90 });
            design.TitleRows[0].Cells.Add(new Cell());
            design.HeaderRows[0].Cells.Add(new Cell { Value = "金额" });
            design.DetailRows[0].Cells.Add(new Cell { FormulaExpression = "=fQty*fPrice" });
            design.Columns.Add(new Column { ColumnName = "fAmountText", Width = 160 });
            design.TitleRows[0].Cells.Add(new Cell());
            design.HeaderRows[0].Cells.Add(new Cell { Value = "大写" });
            design.DetailRows[0].Cells.Add(new Cell { FormulaExpression = "=RMBToUpper(fQty*fPrice)" });
            design.ReSet();
            design.MergeCells(0, 0, 0, 3);

            Report view = Templates.LoadStored(Templates.Save(design, folder.Path), Templates.StockInData(2), folder.Path);

            Cell title = view.GetCell(0, 2);
            Assert.True(title.IsMerge);
            Assert.Equal(0, title.MergeStartColumnIndex);
            Assert.Equal(3, title.MergeEndColumnIndex);
            Assert.Equal("2.5", view.GetCell(2, 3).FormatValue);
            Assert.Equal("10", view.GetCell(3, 3).FormatValue);
            Assert.Equal("贰元伍角整", view.GetCell(2, 4).FormatValue);
            Assert.Equal("壹拾元整", view.GetCell(3, 4).FormatValue);

            string file = Path.Combine(folder.Path, "merged.xls");
            view.SaveAs(ExportType.XLS, file);
            using (FileStream stream = File.OpenRead(file))
            {
                NPOI.SS.UserModel.ISheet sheet = new HSSFWorkbook(stream).GetSheetAt(0);
                Assert.Equal(1, sheet.NumMergedRegions);
                Assert.Equal("A1:D1", sheet.GetMergedRegion(0).FormatAsString());
            }
        }

        [Fact]
        public void RenamingAColumnRewritesOnlyThatNameInTheFormulas()
        {
            using (ReportDesigner design = new ReportDesigner())
            {
                design.NewReport();
                design.Columns[0].ColumnName = "fPrice";
                design.Columns[1].ColumnName = "fPriceTax";
                design.GetCell(1, 2).FormulaExpression = "=fPrice+fPriceTax";

                design.Columns[0].ColumnName = "fUnitPrice";

                Assert.Equal("=fUnitPrice+fPriceTax", design.GetCell(1, 2).FormulaExpression);
            }
        }

        [Fact]
        public void Code128EncodesStartSymbolDataCheckSymbolAndStop()
        {
            // Code set B: start 104, "A" = 33, check (104 + 33) mod 103 = 34, then the stop symbol.
            Assert.Equal("11010010000" + "10100011000" + "10001011000" + "1100011101011", Encode(TYPE.CODE128B, "A"));
            // A run of four digits goes into code set C: start C (105), 12, 34, check (105 + 12 + 68) mod 103 = 82.
            Assert.Equal("11010011100" + "10110011100" + "10001011000" + "10010011110" + "1100011101011", Encode(TYPE.CODE128, "1234"));
        }

        [Fact]
        public void Ean13AddsTheCheckDigitAndPicksParitiesByTheFirstDigit()
        {
            string modules = Encode(TYPE.EAN13, "400638133393");

            Assert.Equal(95, modules.Length);
            // First digit 4 gives the parities L G L L G G for the digits 0 0 6 3 8 1.
            Assert.Equal("101" + "0001101" + "0100111" + "0101111" + "0111101" + "0001001" + "0110011" + "01010", modules.Substring(0, 50));
            // The check digit is 1: the last right-hand code before the end guard is R(1).
            Assert.Equal("1100110" + "101", modules.Substring(85));
            Assert.Equal(modules, Encode(TYPE.EAN13, "4006381333931"));
            Assert.ThrowsAny<Exception>(() => Encode(TYPE.EAN13, "4006381333932"));
            // A JAN code is an EAN-13 with a Japanese prefix, 45 or 49.
            Assert.Equal(Encode(TYPE.EAN13, "490123456789"), Encode(TYPE.JAN13, "490123456789"));
        }

        [Fact]
        public void Code39FramesTheTextWithAsterisksAndRejectsLowerCaseUnlessExtended()
        {
            // "*" is n w n n w n w n n (narrow 1 module, wide 3), the same at both ends.
            const string star = "100010111011101";
            string modules = Encode(TYPE.CODE39, "A");
            Assert.StartsWith(star + "0", modules);
            Assert.EndsWith("0" + star, modules);
            Assert.ThrowsAny<Exception>(() => Encode(TYPE.CODE39, "a"));
            // The extended form writes "a" as "+A".
            Assert.Equal(Encode(TYPE.CODE39, "+A"), Encode(TYPE.CODE39Extended, "a"));
        }

        /// <summary>A barcode cell's display value is its module pattern ('1' a bar module).</summary>
        private static string Encode(TYPE type, string text)
        {
            Cell cell = new Cell();
            cell.CellDrawMode = CellDrawMode.Barcode;
            cell.BarcodeEncoding = type;
            cell.Value = text;
            return cell.FormatValue;
        }
    }
}
