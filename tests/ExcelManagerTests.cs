/*
 * Each test's class instance gets its own temporary path, and xUnit calls Dispose after each test
 * to close the shared component and delete the file. Most tests write, go through SaveAndReload, a
 * Save, Close and Load round trip, and read back through the component's getters. Two work on the
 * file itself with the Open XML SDK, one to check how cells are laid out and one to hand the
 * component a workbook it did not write. Failures show up as a false return and a non-empty
 * GetLastError rather than as exceptions.
 */
using System;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using ExcelManager;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives ExcelManagerImp as a COM client does; each test works on a workbook of its own.
    /// </summary>
    public class ExcelManagerTests : IDisposable
    {
        private readonly string _Path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
        // One component serves every test, as a client that keeps it does. Under Mono, a released
        // component's domain unloading while a new one loads the same assemblies can crash the runtime.
        private static readonly IExcelManager _Excel = new ExcelManagerImp();

        /// <summary>
        /// Close comes first so the component lets go of the file before it is deleted; File.Delete
        /// does nothing when the file is missing, as after the failed load test.
        /// </summary>
        public void Dispose()
        {
            _Excel.Close();
            File.Delete(_Path);
        }

        private void SaveAndReload()
        {
            _Excel.Save();
            _Excel.Close();
            Assert.True(_Excel.Load(_Path), _Excel.GetLastError());
        }

        [Fact]
        public void CreateNewWritesAWorkbookWithTheGivenSheetsThatReopens()
        {
            Assert.True(_Excel.CreateNew(_Path, 3), _Excel.GetLastError());
            SaveAndReload();
            Assert.Equal(3, _Excel.GetTotalWorkSheets());
            Assert.Equal(0, _Excel.GetTotalWorkRows(3));
            Assert.Equal("", _Excel.GetLastError());
        }

        [Fact]
        public void CellsOfEachTypeAreReadBackAfterSaveAndReload()
        {
            _Excel.CreateNew(_Path, 2);
            _Excel.SetCellAsString(2, 1, 1, " AB 123 ");
            _Excel.SetCellAsInt(2, 1, 2, -42);
            // 0.1 + 0.2 is 0.30000000000000004, so the exact equality check below passes only if
            // the stored number keeps every digit.
            _Excel.SetCellAsDouble(2, 2, 1, 0.1 + 0.2);
            // Writing the cell again replaces the int -42 with a string.
            _Excel.SetCellAsString(2, 1, 2, "replaced");
            SaveAndReload();
            Assert.Equal(" AB 123 ", _Excel.GetCellAsString(2, 1, 1));
            Assert.Equal("replaced", _Excel.GetCellAsString(2, 1, 2));
            Assert.Equal(0.1 + 0.2, _Excel.GetCellAsDouble(2, 2, 1));
            // Sheet 2 holds rows 1 and 2, while sheet 1 was never written and has none.
            Assert.Equal(2, _Excel.GetTotalWorkRows(2));
            Assert.Equal(0, _Excel.GetTotalWorkRows(1));
        }

        [Fact]
        public void AddRowAndAddCellsAppendAfterTheLastRowAndCell()
        {
            _Excel.CreateNew(_Path, 1);
            // With no row yet this cell goes to row 1 column 1; after AddRow the next two cells
            // fill row 2 from column 1.
            _Excel.AddCellAsString(1, "first");
            _Excel.AddRow(1);
            _Excel.AddCellAsInt(1, 7);
            _Excel.AddCellAsFloat(1, 2.5);
            SaveAndReload();
            Assert.Equal(2, _Excel.GetTotalWorkRows(1));
            Assert.Equal("first", _Excel.GetCellAsString(1, 1, 1));
            Assert.Equal(7, _Excel.GetCellAsInt(1, 2, 1));
            Assert.Equal(2.5, _Excel.GetCellAsDouble(1, 2, 2));
        }

        [Fact]
        public void LoadOfAMissingFileOrOfAFileThatIsNotAWorkbookFailsWithAMessageAndLeavesItAlone()
        {
            Assert.False(_Excel.Load(_Path));
            Assert.NotEqual("", _Excel.GetLastError());

            // Load must fail on this text file and the file must still hold its text after Close,
            // so a failed load neither rewrites nor truncates it.
            File.WriteAllText(_Path, "not a workbook");
            Assert.False(_Excel.Load(_Path));
            Assert.NotEqual("", _Excel.GetLastError());
            _Excel.Close();
            Assert.Equal("not a workbook", File.ReadAllText(_Path));
        }

        [Fact]
        public void AWholeAndAFractionalNumberAreEachReadBackAsAnIntAndAsADouble()
        {
            _Excel.CreateNew(_Path, 1);
            _Excel.SetCellAsInt(1, 1, 1, 80);
            _Excel.SetCellAsDouble(1, 1, 2, 61.25);
            SaveAndReload();
            Assert.Equal(80, _Excel.GetCellAsInt(1, 1, 1));
            Assert.Equal(80.0, _Excel.GetCellAsDouble(1, 1, 1));
            // 61.25 read as an int gives 61, the int cell reads back as the text 80, and a cell
            // never written reads as an empty string.
            Assert.Equal(61, _Excel.GetCellAsInt(1, 1, 2));
            Assert.Equal(61.25, _Excel.GetCellAsDouble(1, 1, 2));
            Assert.Equal("80", _Excel.GetCellAsString(1, 1, 1));
            Assert.Equal("", _Excel.GetCellAsString(1, 1, 3));
        }

        [Fact]
        public void CellsWrittenOutOfOrderAreStoredInRowAndColumnOrder()
        {
            _Excel.CreateNew(_Path, 1);
            // The writes come in row/column order 3/28, 1/3, 3/1, 3/27; the file is expected to
            // hold row 1 before row 3, and row 3's cells as A3, AA3 (column 27) and AB3 (column
            // 28).
            _Excel.SetCellAsInt(1, 3, 28, 1);
            _Excel.SetCellAsInt(1, 1, 3, 2);
            _Excel.SetCellAsInt(1, 3, 1, 3);
            _Excel.SetCellAsInt(1, 3, 27, 4);
            _Excel.Save();
            _Excel.Close();

            using (SpreadsheetDocument document = SpreadsheetDocument.Open(_Path, false))
            {
                SheetData sheetData = document.WorkbookPart.WorksheetParts.Single().Worksheet.GetFirstChild<SheetData>();
                Assert.Equal(new uint[] { 1, 3 }, sheetData.Elements<Row>().Select(r => r.RowIndex.Value));
                Assert.Equal(new[] { "A3", "AA3", "AB3" }, sheetData.Elements<Row>().Last().Elements<Cell>().Select(c => c.CellReference.Value));
            }
            Assert.True(_Excel.Load(_Path));
            Assert.Equal(1, _Excel.GetCellAsInt(1, 3, 28));
            Assert.Equal(4, _Excel.GetCellAsInt(1, 3, 27));
        }

        [Fact]
        public void AWorkbookWrittenByAnotherProgramIsRead()
        {
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(_Path, DocumentFormat.OpenXml.SpreadsheetDocumentType.Workbook))
            {
                WorkbookPart workbookPart = document.AddWorkbookPart();
                // Shared string 1 is the second item, "shared"; the "unused" item at 0 makes a
                // reader that counts from 1 fail. C1's value 1.5E1 is 15 in exponent notation.
                workbookPart.AddNewPart<SharedStringTablePart>().SharedStringTable = new SharedStringTable(
                    new SharedStringItem(new Text("unused")), new SharedStringItem(new Text("shared")));
                WorksheetPart sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                sheetPart.Worksheet = new Worksheet(new SheetData(new Row(
                    new Cell { CellReference = "A1", DataType = CellValues.SharedString, CellValue = new CellValue("1") },
                    new Cell { CellReference = "B1", DataType = CellValues.InlineString, InlineString = new InlineString(new Text("inline")) },
                    new Cell { CellReference = "C1", CellValue = new CellValue("1.5E1") }) { RowIndex = 1 }));
                workbookPart.Workbook = new Workbook(new Sheets(new Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = 1, Name = "Data" }));
            }

            Assert.True(_Excel.Load(_Path), _Excel.GetLastError());
            Assert.Equal("shared", _Excel.GetCellAsString(1, 1, 1));
            Assert.Equal("inline", _Excel.GetCellAsString(1, 1, 2));
            Assert.Equal(15, _Excel.GetCellAsInt(1, 1, 3));
        }

        /// <summary>
        /// This component is never closed, and once the method returns nothing references it while
        /// its workbook is still open.
        /// </summary>
        private void CreateAndReleaseWithTheWorkbookOpen()
        {
            IExcelManager excel = new ExcelManagerImp();
            excel.CreateNew(_Path, 1);
            excel.Save();
        }

        [Fact]
        public void AComponentReleasedWithItsWorkbookOpenUnloadsItsDomainAndSoFreesTheFile()
        {
            CreateAndReleaseWithTheWorkbookOpen();
            // Right after the release the file is still held, so the shared component cannot load
            // it; the loop then runs collections and finalizers up to 50 times, 100 ms apart,
            // until the load succeeds.
            Assert.False(_Excel.Load(_Path));
            for (int i = 0; i < 50 && !_Excel.Load(_Path); i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
                System.Threading.Thread.Sleep(100);
            }
            Assert.True(_Excel.Load(_Path), _Excel.GetLastError());
        }

        [Fact]
        public void ACallOnASheetThatIsNotThereFailsUntilTheNextCallSucceeds()
        {
            _Excel.CreateNew(_Path, 1);
            // A one-sheet workbook has no sheet 2, so the read gives an empty string and sets an
            // error, which the next successful call clears.
            Assert.Equal("", _Excel.GetCellAsString(2, 1, 1));
            Assert.NotEqual("", _Excel.GetLastError());
            _Excel.SetCellAsInt(1, 1, 1, 5);
            Assert.Equal("", _Excel.GetLastError());
        }
    }
}
