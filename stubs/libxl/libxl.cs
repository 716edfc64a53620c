// Stand-in for libxl, a commercial spreadsheet library that no package registry serves.
// Only the members that Selnozo's Form1 calls; the work is done by NPOI (HSSF, binary .xls).
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace libxl
{
    public abstract class Book
    {
        protected IWorkbook workbook;

        /// <summary>Takes the licence name and key; the stand-in keeps them and checks nothing.</summary>
        public void setKey(string name, string key)
        {
            licenseName = name;
            licenseKey = key;
        }
        private string licenseName, licenseKey;

        public Sheet addSheet(string name)
        {
            return new Sheet(workbook.CreateSheet(name));
        }

        public bool save(string filename)
        {
            using (FileStream fs = new FileStream(filename, FileMode.Create, FileAccess.Write))
                workbook.Write(fs);
            return true;
        }
    }

    /// <summary>A binary (.xls) workbook.</summary>
    public class BinBook : Book
    {
        public BinBook()
        {
            workbook = new HSSFWorkbook();
        }
    }

    public class Sheet
    {
        private readonly ISheet sheet;

        internal Sheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        private ICell Cell(int row, int col)
        {
            IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
            return r.GetCell(col) ?? r.CreateCell(col);
        }

        public bool writeStr(int row, int col, string value)
        {
            Cell(row, col).SetCellValue(value);
            return true;
        }

        public bool writeNum(int row, int col, double value)
        {
            Cell(row, col).SetCellValue(value);
            return true;
        }
    }
}
