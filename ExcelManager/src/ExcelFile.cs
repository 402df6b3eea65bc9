using System;
using System.Globalization;
using System.Linq;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using XlCellValue = DocumentFormat.OpenXml.Spreadsheet.CellValue;

namespace ExcelManager
{
    /// <summary>
    /// One .xlsx workbook. ExcelManagerImp creates it in an application domain of its own and calls
    /// it through a remoting proxy. Sheet 1 is the first sheet in workbook order; row 1 and pos 1 is
    /// cell A1. A failing call keeps its exception's message for GetLastError and returns false or
    /// an empty value.
    /// </summary>
    class ExcelFile : MarshalByRefObject
    {
        private SpreadsheetDocument _Document;
        private string _LastError = "";

        public string GetLastError()
        {
            return _LastError;
        }

        public bool Create(string FilePath, uint sheetcount)
        {
            return Try(() =>
            {
                CloseDocument();
                _Document = SpreadsheetDocument.Create(FilePath, SpreadsheetDocumentType.Workbook, false);
                WorkbookPart workbookPart = _Document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook(new Sheets());
                for (uint i = 1; i <= sheetcount; i++)
                {
                    WorksheetPart sheetPart = workbookPart.AddNewPart<WorksheetPart>();
                    sheetPart.Worksheet = new Worksheet(new SheetData());
                    workbookPart.Workbook.Sheets.Append(new Sheet { Id = workbookPart.GetIdOfPart(sheetPart), SheetId = i, Name = "Sheet" + i });
                }
                return true;
            }, false);
        }

        public bool Load(string FilePath)
        {
            return Try(() =>
            {
                CloseDocument();
                SpreadsheetDocument.Open(FilePath, false).Dispose();
                _Document = SpreadsheetDocument.Open(FilePath, true, new OpenSettings { AutoSave = false });
                return true;
            }, false);
        }

        public void Save()
        {
            Try(() => { _Document.Save(); return true; }, false);
        }

        /// <summary>
        /// Releases the file. Changes made since the last Save are dropped.
        /// </summary>
        public void Close()
        {
            Try(() => { CloseDocument(); return true; }, false);
        }

        /// <summary>
        /// A text cell (shared, inline or formula string) gives a string; a number gives a double;
        /// an empty or missing cell gives an empty value.
        /// </summary>
        public CellValue GetCellValue(int sheetId, uint row, uint pos)
        {
            return Try(() =>
            {
                Cell cell = FindCell(GetSheetData(sheetId), row, pos, false);
                if (cell == null)
                    return new CellValue();
                if (cell.DataType != null && cell.DataType.Value == CellValues.InlineString)
                    return new CellValue(cell.InlineString.InnerText);

                string text = cell.CellValue?.Text;
                if (string.IsNullOrEmpty(text))
                    return new CellValue();
                if (cell.DataType == null || cell.DataType.Value == CellValues.Number)
                    return new CellValue(double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture));
                if (cell.DataType.Value == CellValues.SharedString)
                    return new CellValue(_Document.WorkbookPart.SharedStringTablePart.SharedStringTable.Elements<SharedStringItem>().ElementAt(int.Parse(text, CultureInfo.InvariantCulture)).InnerText);
                return new CellValue(text);
            }, new CellValue());
        }

        public void SetCellValue(int sheetId, uint row, uint pos, CellValue val)
        {
            Try(() => { WriteCell(GetSheetData(sheetId), row, pos, val); return true; }, false);
        }

        public int GetTotalWorkSheets()
        {
            return Try(() => _Document.WorkbookPart.Workbook.Sheets.Elements<Sheet>().Count(), 0);
        }

        public int GetTotalWorkRows(int sheetId)
        {
            return Try(() => GetSheetData(sheetId).Elements<Row>().Count(), 0);
        }

        public void AddRow(int sheetId)
        {
            Try(() => AppendRow(GetSheetData(sheetId)), null);
        }

        /// <summary>
        /// Writes the value after the last cell of the last row, which is added when the sheet has
        /// none.
        /// </summary>
        public void AddCellAtLastRow(int sheetId, CellValue val)
        {
            Try(() =>
            {
                SheetData sheetData = GetSheetData(sheetId);
                Row row = sheetData.Elements<Row>().LastOrDefault() ?? AppendRow(sheetData);
                Cell last = row.Elements<Cell>().LastOrDefault();
                WriteCell(sheetData, row.RowIndex.Value, last == null ? 1 : ColumnIndex(last.CellReference.Value) + 1, val);
                return true;
            }, false);
        }

        private T Try<T>(Func<T> call, T failed)
        {
            try
            {
                T result = call();
                _LastError = "";
                return result;
            }
            catch (Exception e)
            {
                _LastError = e.Message;
                return failed;
            }
        }

        private void CloseDocument()
        {
            if (_Document != null)
            {
                _Document.Dispose();
                _Document = null;
            }
        }

        private SheetData GetSheetData(int sheetId)
        {
            WorkbookPart workbookPart = _Document.WorkbookPart;
            Sheet sheet = workbookPart.Workbook.Sheets.Elements<Sheet>().ElementAt(sheetId - 1);
            return ((WorksheetPart)workbookPart.GetPartById(sheet.Id)).Worksheet.GetFirstChild<SheetData>();
        }

        private static Row AppendRow(SheetData sheetData)
        {
            Row last = sheetData.Elements<Row>().LastOrDefault();
            return sheetData.AppendChild(new Row { RowIndex = last == null ? 1 : last.RowIndex.Value + 1 });
        }

        /// <summary>
        /// Rows are kept in the order of their index and cells in the order of their column, as
        /// Excel requires; a missing row or cell is created in its place when create is set.
        /// </summary>
        private static Cell FindCell(SheetData sheetData, uint row, uint pos, bool create)
        {
            Row rowElement = sheetData.Elements<Row>().FirstOrDefault(r => r.RowIndex.Value >= row);
            if (rowElement == null || rowElement.RowIndex.Value != row)
            {
                if (!create)
                    return null;
                rowElement = sheetData.InsertBefore(new Row { RowIndex = row }, rowElement);
            }

            Cell cell = rowElement.Elements<Cell>().FirstOrDefault(c => ColumnIndex(c.CellReference.Value) >= pos);
            if (cell != null && ColumnIndex(cell.CellReference.Value) == pos)
                return cell;
            if (!create)
                return null;
            return rowElement.InsertBefore(new Cell { CellReference = ColumnName(pos) + row }, cell);
        }

        /// <summary>
        /// Writes the value by its type: text as an inline string, numbers in the invariant culture.
        /// </summary>
        private static void WriteCell(SheetData sheetData, uint row, uint pos, CellValue val)
        {
            Cell cell = FindCell(sheetData, row, pos, true);
            cell.DataType = null;
            cell.CellValue = null;
            cell.InlineString = null;
            switch (val.GetCellType())
            {
                case ECellType.ctString:
                    cell.DataType = CellValues.InlineString;
                    cell.InlineString = new InlineString(new Text(val.GetStringValue()) { Space = SpaceProcessingModeValues.Preserve });
                    break;
                case ECellType.ctInt:
                    cell.CellValue = new XlCellValue(val.GetIntValue().ToString(CultureInfo.InvariantCulture));
                    break;
                case ECellType.ctDouble:
                    cell.CellValue = new XlCellValue(val.GetDoubleValue().ToString("R", CultureInfo.InvariantCulture));
                    break;
            }
        }

        /// <summary>
        /// Column letters to number: A is 1, Z is 26, AA is 27.
        /// </summary>
        private static uint ColumnIndex(string reference)
        {
            uint index = 0;
            foreach (char c in reference.TakeWhile(char.IsLetter))
                index = index * 26 + (uint)(char.ToUpperInvariant(c) - 'A' + 1);
            return index;
        }

        private static string ColumnName(uint pos)
        {
            string name = "";
            for (; pos > 0; pos = (pos - 1) / 26)
                name = (char)('A' + (pos - 1) % 26) + name;
            return name;
        }
    }
}
