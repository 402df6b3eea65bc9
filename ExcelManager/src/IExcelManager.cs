/*
 * Declares the COM contract of a spreadsheet component: members open or create a workbook file,
 * read and write single cells as string, int or double, append rows and cells, count sheets and
 * rows, save, close and report the last error. Each member carries a fixed DispId, so late-bound
 * COM clients can call it by number. Cells are addressed by sheet index, row and position, while
 * the Add methods take only a sheet.
 */
using System;
using System.Runtime.InteropServices;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace ExcelManager
{
    /// <summary>
    /// Cell value kinds that match the three typed getter and setter families, with ctNone as the
    /// zero default; the enum is not public, so COM clients cannot see it.
    /// </summary>
    [Serializable]
    enum ECellType
    {
        ctNone      = 0,
        ctString    = 1,
        ctInt       = 2,
        ctDouble    = 3
    }

    /// <summary>
    /// Changing this GUID or any DispId breaks clients already bound to them.
    /// </summary>
    [Guid("3651609D-2809-429e-80CE-6ACF0A27B5A7")]
    public interface IExcelManager
    {
        #region Common operations 
        [DispId(1)]
        bool Load(string FilePath);
        [DispId(2)]
        void Save();
        [DispId(3)]
        string About { get; }
        #endregion

        #region Get cell operations 
        [DispId(4)]
        string GetCellAsString(int sheetId, uint row, uint pos);
        [DispId(5)]
        int GetCellAsInt(int sheetId, uint row, uint pos);
        [DispId(6)]
        double GetCellAsDouble(int sheetId, uint row, uint pos);
        #endregion

        #region Set cell operations
        [DispId(7)]
        void SetCellAsString(int sheetId, uint row, uint pos, string val);
        [DispId(8)]
        void SetCellAsInt(int sheetId, uint row, uint pos, int val);
        [DispId(9)]
        void SetCellAsDouble(int sheetId, uint row, uint pos, double val);
        #endregion

        #region Workbook operations
        [DispId(10)]
        bool CreateNew(string FilePath, uint sheetcount);
        [DispId(11)]
        int GetTotalWorkSheets();
        [DispId(12)]
        int GetTotalWorkRows(int sheetId);
        [DispId(13)]
        void Close();
        [DispId(14)]
        void AddRow(int sheetId);
        [DispId(15)]
        void AddCellAsString(int sheetId, string val);
        [DispId(16)]
        void AddCellAsInt(int sheetId, int val);
        [DispId(17)]
        void AddCellAsFloat(int sheetId, double val);
        #endregion Workbook operations

        #region Error reporting
        [DispId(18)]
        string GetLastError();
        #endregion Error reporting
    }

    /// <summary>
    /// Source interface named by ExcelManagerImp's ComSourceInterfaces. The component raises no
    /// events, so it has no members.
    /// </summary>
    [Guid("C94D8E98-D1DB-41BE-AD7B-999D841D5B72")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IExcelManagerEvents
    {
    }
}
