/*
 * Builds legacy .xls workbooks through NPOI's HSSF model, starting either empty or from a template
 * file. Sheets can be added, copied, deleted or made active, and a current cell is picked by
 * coordinates or by searching for a string. The mActiveSheet and mActiveCell fields are the state
 * the public methods share. The write, wrap and active-sheet overloads act on that state, so a
 * sheet and cell must be selected first. Summary metadata is exposed through the DocumentInfo
 * properties, and SaveFile evaluates every formula before writing the workbook to disk.
 */
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using System.IO;
using System.Collections;
using System;

namespace xlsExport
{
    public class xls
    {
        /// <summary>
        /// The workbook every method acts on. Only the constructors assign it.
        /// </summary>
        private HSSFWorkbook mDocument;

        /// <summary>
        /// Summary property sets behind the DocumentInfo properties. InitXLS makes sure both are
        /// non-null once the workbook exists.
        /// </summary>
        private DocumentSummaryInformation mDocSumInfo;
        private SummaryInformation mSumInfo;

        /// <summary>
        /// Null until SetActiveSheet runs. SetActiveSheet assigns it even when the name matches no
        /// sheet.
        /// </summary>
        private ISheet mActiveSheet;
        /// <summary>
        /// Target of WriteValueInAvtiveCell and SetActiveCellWordWrap. It is reset to null by
        /// InitXLS.
        /// </summary>
        private ICell mActiveCell;

        /// <summary>
        /// Matches the -1 that NPOI's GetSheetIndex gives for an unknown sheet, so library results
        /// and this class's failures compare against one value.
        /// </summary>
        public const int xlsErrorIndex = -1;

        /// <summary>
        /// False if the template could not be opened or parsed. In that case mDocument was never
        /// assigned.
        /// </summary>
        public bool TemplateIsLoaded;

        public xls()
        {
            mDocument = new HSSFWorkbook();
            InitXLS();
        }

        /// <summary>
        /// Every exception from opening or parsing the template is swallowed. The outcome is
        /// reported only through TemplateIsLoaded.
        /// </summary>
        public xls(string template)
        {
            try
            {
                FileStream file = new FileStream(template, FileMode.Open, FileAccess.Read);
                mDocument = new HSSFWorkbook(file);

                InitXLS();

                this.TemplateIsLoaded = true;
            }
            catch
            {
                this.TemplateIsLoaded = false;
            }
        }

        /// <summary>
        /// Reuses the workbook's existing summary property sets where reading them succeeds. Where
        /// reading throws or finds none, fresh sets are created and attached to the workbook, so the DocumentInfo
        /// properties always have an object to write into.
        /// </summary>
        private void InitXLS()
        {
            try
            {
                // The throw on null sends a missing property set into the same catch as a read
                // error, so both cases get a fresh set.
                mDocSumInfo = mDocument.DocumentSummaryInformation ?? throw new InvalidDataException("no document summary");
            }
            catch
            {
                mDocSumInfo = PropertySetFactory.CreateDocumentSummaryInformation();
                mDocument.DocumentSummaryInformation = mDocSumInfo;
            }
            try
            {
                mSumInfo = mDocument.SummaryInformation ?? throw new InvalidDataException("no summary");
            }
            catch
            {
                mSumInfo = PropertySetFactory.CreateSummaryInformation();
                mDocument.SummaryInformation = mSumInfo;
            }
            mActiveSheet = null;
            mActiveCell = null;
        }

        public int GetSheetIndex(string sheetName)
        {
            return mDocument.GetSheetIndex(sheetName);
        }

        public string GetSheetName(int index)
        {
            return mDocument.GetSheetName(index);
        }

        public int AddSheet(string sheetName)
        {
            ISheet sheet = mDocument.CreateSheet(sheetName);
            if (sheet != null)
            {
                // Flags the sheet so the spreadsheet application recalculates its formulas when
                // the file is opened.
                sheet.ForceFormulaRecalculation = true;
                return mDocument.GetSheetIndex(sheet);
            }
            return xlsErrorIndex;
        }

        public int CopySheet(string sheetName, string newSheetName)
        {
            // Returns the cloned sheet, which carries a name the library chose. The lines below
            // rename it to newSheetName.
            ISheet sheet = mDocument.CloneSheet(mDocument.GetSheetIndex(sheetName));
            if (sheet is null)
            {
                return xlsErrorIndex;
            }
            int index = mDocument.GetSheetIndex(sheet);
            mDocument.SetSheetName(index, newSheetName);
            return index;
        }

        public void DeleteSheet(string sheetName)
        {
            mDocument.RemoveSheetAt(mDocument.GetSheetIndex(sheetName));
        }

        public int SetActiveSheet(string sheetName)
        {
            mActiveSheet = mDocument.GetSheet(sheetName);
            // For an unmatched name the index is xlsErrorIndex. The workbook's active sheet is
            // then left alone, but mActiveSheet still holds the failed lookup.
            int index = mDocument.GetSheetIndex(mActiveSheet);
            if (index != xlsErrorIndex)
            {
                mDocument.SetActiveSheet(index);
            }
            return index;
        }

        public int InsertRow(int rowBefore)
        {
            return InsertRow(mActiveSheet, rowBefore);
        }

        private int InsertRow(ISheet sheet, int row)
        {
            // The source row is read before the shift, and it keeps its position because shifting
            // starts at row + 1.
            IRow aboveRow = sheet.GetRow(row);

            // Rows below the source row move down by one first, so row + 1 is free for the new
            // row. Inserting after row 5 moves rows 6..LastRowNum to 7..LastRowNum+1 and then
            // creates row 6. With nothing below the source row there is nothing to move.
            if (row + 1 <= sheet.LastRowNum)
                sheet.ShiftRows(row + 1, sheet.LastRowNum, 1);

            IRow newRow = sheet.CreateRow(row + 1);

            // Only each cell's style and type are copied into the new row, never its value, so the
            // inserted row has the template formatting but is empty.
            foreach (ICell aboveCell in aboveRow)
            {

                ICell cell = newRow.CreateCell(aboveCell.ColumnIndex);
                cell.CellStyle = aboveCell.CellStyle;
                cell.SetCellType(aboveCell.CellType);
            }
            return newRow.RowNum;
        }

        public bool SetActiveCell(int row, int col)
        {
            // Relies on mActiveSheet, so SetActiveSheet must have found a sheet before this
            // overload is used.
            return SetActiveCell(mActiveSheet.SheetName, row, col);
        }

        public bool SetActiveCell(string sheetName, int row, int col)
        {
            // Rejecting -1 lets failed lookups be passed straight in. For example,
            // GetRowByCellValue returning -1 makes this return false instead of addressing a bad
            // row.
            if ((row == xlsErrorIndex) || (col == xlsErrorIndex))
            {
                return false;
            }
            // This also switches the active sheet, so selecting a cell on another sheet changes
            // which sheet later calls use.
            if (SetActiveSheet(sheetName) == xlsErrorIndex)
            {
                return false;
            }
            // Missing rows and cells are created on demand, so any non-negative coordinate yields
            // a writable cell.
            IRow curRow = mActiveSheet.GetRow(row);
            if (curRow is null)
            {
                curRow = mActiveSheet.CreateRow(row);
            }
            mActiveCell = curRow.GetCell(col);
            if (mActiveCell is null)
            {
                mActiveCell = curRow.CreateCell(col);
            }
            return mActiveCell != null;
        }

        public void SetActiveCellWordWrap(bool enable)
        {
            // In HSSF a cell style belongs to the workbook and can be shared, so this change
            // reaches every cell that uses the same style.
            mActiveCell.CellStyle.WrapText = enable;
        }

        public bool SetActiveCellByValue(string needle)
        {
            // Searches only the active sheet. On no match, the active cell stays as it was.
            ICell cell = FindCellByValue(mActiveSheet, needle);
            if (cell != null)
            {
                mActiveCell = cell;
                return true;
            }
            return false;
        }

        public int GetRowByCellValue(string needle)
        {
            return GetRowByCellValue(mActiveSheet.SheetName, needle);
        }

        public int GetRowByCellValue(string sheetName, string needle)
        {
            ISheet sheet = mDocument.GetSheet(sheetName);
            ICell cell = FindCellByValue(sheet, needle);
            if (cell != null)
            {
                return cell.RowIndex;
            }
            return xlsErrorIndex;
        }

        public int GetColByCellValue(string needle)
        {
            return GetColByCellValue(mActiveSheet.SheetName, needle);
        }

        public int GetColByCellValue(string sheetName, string needle)
        {
            ISheet sheet = mDocument.GetSheet(sheetName);
            ICell cell = FindCellByValue(sheet, needle);
            if (cell != null)
            {
                return cell.ColumnIndex;
            }
            return xlsErrorIndex;
        }

        /// <summary>
        /// Scans rows, then cells, in the sheet's enumeration order and returns the first cell
        /// whose string value equals the argument exactly. String comparison is case-sensitive, and
        /// numeric or formula cells are never matched. The result is null for a null sheet or when
        /// nothing matches.
        /// </summary>
        private ICell FindCellByValue(ISheet sheet, string value)
        {
            if (sheet is null) { return null; }

            ICell needed = null;
            bool exitFlag = false;

            IEnumerator rowEnum = sheet.GetRowEnumerator();
            while (rowEnum.MoveNext())
            {
                IEnumerator cellEnum = (rowEnum.Current as IRow).GetEnumerator();
                while (cellEnum.MoveNext())
                {
                    ICell current = cellEnum.Current as ICell;
                    if (current.CellType == CellType.String)
                    {
                        if (current.StringCellValue == value)
                        {
                            needed = current;
                            exitFlag = true;
                            break;
                        }
                    }
                }
                // exitFlag carries the inner break out to the row loop, so the scan stops at the
                // first match.
                if (exitFlag)
                {
                    break;
                }
            }
            return needed;
        }

        public bool WriteValueInAvtiveCell(string value)
        {
            return WriteCellValue(mActiveCell, value);
        }

        public bool WriteValueInAvtiveCell(double value)
        {
            return WriteCellValue(mActiveCell, value);
        }

        public bool WriteValueInAvtiveCell(DateTime value)
        {
            return WriteCellValue(mActiveCell, value);
        }

        /// <summary>
        /// Unlike SetActiveCell, this looks up an existing row and cell and creates neither.
        /// </summary>
        private bool WriteValue(string sheetName, int row, int col, object value)
        {
            return WriteCellValue(mDocument.GetSheet(sheetName).GetRow(row).GetCell(col), value);
        }

        /// <summary>
        /// Dispatches on the value's runtime type: only string, double and DateTime are written.
        /// Any other type returns false and leaves the cell unchanged.
        /// </summary>
        private bool WriteCellValue(ICell cell, object value)
        {
            if (value is string)
            {
                cell.SetCellValue((string)value);
                cell.SetCellType(CellType.String);
                return true;
            }
            if (value is double)
            {
                cell.SetCellValue((double)value);
                cell.SetCellType(CellType.Numeric);
                return true;
            }
            if (value is DateTime)
            {
                // A DateTime is stored as a numeric serial date. Whether it displays as a date
                // depends on the cell's style format.
                cell.SetCellValue((DateTime)value);
                cell.SetCellType(CellType.Numeric);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Company sits in the document summary set, while the other DocumentInfo properties use
        /// the summary set.
        /// </summary>
        public string DocumentInfoCompany
        {
            get { return mDocSumInfo.Company; }
            set { mDocSumInfo.Company = value; }
        }

        public string DocumentInfoSubject
        {
            get { return mSumInfo.Subject; }
            set { mSumInfo.Subject = value; }
        }

        public string DocumentInfoAuthor
        {
            get { return mSumInfo.Author; }
            set { mSumInfo.Author = value; }
        }

        public string DocumentInfoTitle
        {
            get { return mSumInfo.Title; }
            set { mSumInfo.Title = value; }
        }

        public string DocumentInfoComments
        {
            get { return mSumInfo.Comments; }
            set { mSumInfo.Comments = value; }
        }

        public void RecalculateAllFormulas()
        {
            for (int i = 0; i < mDocument.NumberOfSheets; i++)
            {
                RecalculateAllFormulas(mDocument.GetSheetAt(i));
            }
        }

        public void RecalculateAllFormulas(ISheet sheet)
        {
            // A fresh evaluator per sheet. EvaluateFormulaCell stores each formula's result in the
            // cell and leaves non-formula cells as they are.
            IFormulaEvaluator evaluator = mDocument.GetCreationHelper().CreateFormulaEvaluator();

            IEnumerator rowEnum = sheet.GetRowEnumerator();
            while (rowEnum.MoveNext())
            {
                IEnumerator cellEnum = (rowEnum.Current as IRow).GetEnumerator();
                while (cellEnum.MoveNext())
                {
                    ICell current = cellEnum.Current as ICell;
                    evaluator.EvaluateFormulaCell(current);
                }
            }
        }

        public bool SaveFile(string fileName)
        {
            try
            {
                // Evaluating first means cached formula results are written into the file. An
                // evaluation error fails the save through the catch below.
                RecalculateAllFormulas();
                // FileMode.Create overwrites an existing file of the same name.
                FileStream file = new FileStream(fileName, FileMode.Create);
                mDocument.Write(file);
                file.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
