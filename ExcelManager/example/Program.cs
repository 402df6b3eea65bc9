/*
 * Takes one argument, the path of the workbook to create, and exits with 2 on a wrong argument
 * count, 1 with the component's last error when a step fails, and 0 once both passes are done.
 * Sheets, rows and columns are counted from 1 in every call.
 */
using System;
using ExcelManager;

namespace ExcelManagerExample
{
    /// <summary>
    /// Plays a COM client's part: writes a workbook through ExcelManagerImp, reopens it and prints
    /// what it reads back. ExcelManager.dll must sit beside this program.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.WriteLine("usage: mono ExcelManagerExample.exe <new file.xlsx>");
                return 2;
            }

            IExcelManager excel = new ExcelManagerImp();
            if (!excel.CreateNew(args[0], 2))
                return Fail(excel);
            excel.SetCellAsString(1, 1, 1, "Plate");
            excel.SetCellAsString(1, 1, 2, "Passes");
            excel.SetCellAsString(1, 1, 3, "Speed");
            // AddRow starts row 2 and each AddCell fills its next column, so the values land in
            // columns 1 to 3 under the headers of row 1, where the reads below look for them.
            excel.AddRow(1);
            excel.AddCellAsString(1, "AB123C");
            excel.AddCellAsInt(1, 3);
            excel.AddCellAsFloat(1, 57.5);
            excel.SetCellAsDouble(2, 1, 1, 0.25);
            excel.Save();
            // Save's outcome is judged by GetLastError being empty.
            if (excel.GetLastError() != "")
                return Fail(excel);
            excel.Close();

            if (!excel.Load(args[0]))
                return Fail(excel);
            Console.WriteLine("sheets: {0}, rows on sheet 1: {1}", excel.GetTotalWorkSheets(), excel.GetTotalWorkRows(1));
            Console.WriteLine("sheet 1: {0} = {1}, {2} = {3}, {4} = {5}",
                excel.GetCellAsString(1, 1, 1), excel.GetCellAsString(1, 2, 1),
                excel.GetCellAsString(1, 1, 2), excel.GetCellAsInt(1, 2, 2),
                excel.GetCellAsString(1, 1, 3), excel.GetCellAsDouble(1, 2, 3));
            Console.WriteLine("sheet 2: A1 = {0}", excel.GetCellAsDouble(2, 1, 1));
            excel.Close();
            return 0;
        }

        static int Fail(IExcelManager excel)
        {
            Console.WriteLine("failed: " + excel.GetLastError());
            return 1;
        }
    }
}
