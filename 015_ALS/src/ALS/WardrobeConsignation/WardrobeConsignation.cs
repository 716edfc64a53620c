/*
 * Writes wardrobe parts lists into Excel worksheets through Interop. IConsignator holds the row
 * cursor, the wardrobe data and the translator, and picks the worksheet. A caller gets a sheet,
 * then calls WriteHeader before WriteConsignationData, because the header sets the starting row
 * and the data continues from wherever the cursor stands. SpecItemListConsignation resets to row 1
 * for every wardrobe, groups parts by material with an area total per group, then pastes a drawing
 * into the sheet. GeneralItemListConsignation always writes to the first sheet, writes its title
 * only for wardrobe 1 and appends each further wardrobe below the previous one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using static BrileVan.CommonUtils.ExcelUtils;
using static BrileVan.CommonUtils;

using ALS.IO;
using ALS.WardrobeConsignationXML;

namespace ALS.WardrobeConsignation
{
    public abstract class IConsignator
    {
        /// <summary>
        /// Row cursor: _nextrow is the 1-based Excel row the next write goes to, and every writer
        /// advances it after filling a row.
        /// </summary>
        protected NextRowContainer      _NEXTROW_POINTER;
        protected CWardrobeConsignationData _wardrobeRawData;
        protected ALTranslator          _translator;

        public abstract void WriteHeader(Excel.Worksheet sheet, int wardrobeCounter);
        public abstract void WriteConsignationData (Excel.Worksheet sheet, int wardrobeCounter);
        public abstract void InsertImages(Excel.Worksheet sheet, int wardrobeCounter);

        public IConsignator(NextRowContainer nextrowPtr, CWardrobeConsignationData wardrobeData, ALTranslator translator) 
        {
            _NEXTROW_POINTER = nextrowPtr;
            _wardrobeRawData = wardrobeData;
            _translator      = translator;
        }

        protected void LogAndAlertMessage(string msg)
        {
            BrileVan.CommonUtils.LogAndAlertMessage(msg);
        }

        /// <summary>
        /// Picks a worksheet by 1-based index and renames it with translated string 7176 plus the
        /// index. The default -1 takes the active sheet. An index above the sheet count adds a
        /// single new sheet after the last one, whatever the gap: with 3 sheets, asking for 5 adds
        /// a fourth sheet named with "5". Zero, or values below -1, match no branch and give null.
        /// </summary>
        public virtual Excel.Worksheet
            GetWorkSheetFromWorkBook(Excel.Workbook ExcelWorkBook, int sheet = -1)
        {
            try
            {
                if (ExcelWorkBook == null) return null;

                string sheetname = _translator.LoadStringAL(7176);
                if (-1 == sheet)
                {
                    Excel.Worksheet _sheet;
                    _sheet      = ((Excel.Worksheet)ExcelWorkBook.ActiveSheet);
                    _sheet.Name = sheetname + sheet.ToString();

                    return _sheet;
                }
                if (sheet > 0 && sheet <= ExcelWorkBook.Sheets.Count)
                {
                    Excel.Worksheet _sheet;
                    _sheet      = ((Excel.Worksheet)ExcelWorkBook.Sheets[sheet]);
                    _sheet.Name = sheetname + sheet.ToString();

                    return _sheet;
                }
                if (sheet > ExcelWorkBook.Sheets.Count)
                {
                    Excel.Worksheet _sheet;
                    _sheet = ((Excel.Worksheet)ExcelWorkBook.Sheets.Add(
                        System.Reflection.Missing.Value, 
                        ExcelWorkBook.Sheets[ExcelWorkBook.Sheets.Count], 
                        System.Reflection.Missing.Value, 
                        System.Reflection.Missing.Value));
                    _sheet.Name = sheetname + sheet.ToString();

                    return _sheet;
                }
            }
            catch (System.Exception exception)
            {
                // Failures are logged and alerted, not rethrown, so callers must handle a null
                // sheet.
                LogAndAlertMessage("Exception GetWorkSheetFromWorkBook: " + exception.Message);
            }
            return null;
        }
    }

    public class SpecItemListConsignation: IConsignator
    {
        public SpecItemListConsignation(NextRowContainer nextrowPtr,
                                        CWardrobeConsignationData wardrobeData,
                                        ALTranslator translator):
            base(nextrowPtr, wardrobeData, translator)
        {}

        /// <summary>
        /// Writes the wardrobe name in bold, moves down one row, then writes the translated heading
        /// and styles columns A to K of that row at 18 point. AutoFit widens whole columns, so it
        /// also fits any content already in them.
        /// </summary>
        public void WriteTitle(Excel.Worksheet sheet)
        {
            // print title
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _wardrobeRawData.WardrobeName;
            Excel.Range titleRowRange = sheet.get_Range("A" + _NEXTROW_POINTER._nextrow.ToString(), System.Reflection.Missing.Value);
            titleRowRange.Font.Bold = true;
            _NEXTROW_POINTER++;
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(7177);
            string from = "A" + _NEXTROW_POINTER._nextrow.ToString();
            string to = "K" + _NEXTROW_POINTER._nextrow.ToString();
            Excel.Range headerRowRange = sheet.get_Range(from, to);
            headerRowRange.Font.Bold = true;
            headerRowRange.Font.Size = 18;
            headerRowRange.VerticalAlignment = Excel.Constants.xlCenter;
            headerRowRange.EntireColumn.AutoFit();
        }

        override public void WriteHeader(Excel.Worksheet sheet, int wardrobeCounter)
        {
            if (sheet == null) return;
      
            // Every call restarts at row 1, so each wardrobe must get its own sheet or it
            // overwrites the previous one.
            _NEXTROW_POINTER._nextrow = 1;

            WriteTitle(sheet);

            _NEXTROW_POINTER++;
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(252) + ":";
            // Size rows come out in the order X, Z, Y.
            sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _wardrobeRawData.XSize; _NEXTROW_POINTER++;
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(671) + ":";
            sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _wardrobeRawData.ZSize; _NEXTROW_POINTER++;
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(253) + ":";
            sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _wardrobeRawData.YSize; _NEXTROW_POINTER ++;

            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(905) + ":";
            // The product of the sizes is divided by 10^9 and labelled as cubic metres, which fits
            // millimetre input: 2000 x 600 x 2400 gives 2.88e9, shown as "2.880m3".
            double tm3 =  _wardrobeRawData.XSize * _wardrobeRawData.YSize * _wardrobeRawData.ZSize / 1000000000;
            sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = tm3.ToString("N3") + "m3";
            _NEXTROW_POINTER++;
        }

        override public void WriteConsignationData(Excel.Worksheet sheet, int wardrobeCounter)
        {
            if (sheet == null) return;

            // Leaves a blank row between the size block and the first material group.
            _NEXTROW_POINTER ++;

            //filcms accordin to materials:
            Dictionary<string, List<int>> keyMat = new Dictionary<string, List<int>>();
            // Groups part indices by lowercased material, so "Oak" and "oak" share one group and
            // the group title shows the lowercase form. A null material goes to the empty key. Any
            // exception for a part is swallowed, and that part is left out of the report.
            for (int i = 0; i < _wardrobeRawData.Data.ElementCount; i++)
            {
                try
                {
                    string s = _wardrobeRawData.Data[i].Material == null ? "" : _wardrobeRawData.Data[i].Material.ToLower();
                    if (keyMat.ContainsKey(s))
                    {
                        keyMat[s].Add(i);
                    }
                    else // fild with empty=
                    {
                        keyMat.Add(s, new List<int>());
                        keyMat[s].Add(i);
                    }
                }
                catch (System.Exception judt)
                {}
            }

            //fill material by material - getting formated output
            foreach (string key in keyMat.Keys)
            {
                // Groups appear in dictionary enumeration order. The empty-material group gets
                // translated string 1241 as its title.
                if (key.Length > 0)
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = key;
                else
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(1241);

                //header registration
                int rowHeaderAdress = _NEXTROW_POINTER._nextrow;
                // rowHeaderAdress, saved above, lets the group's total area go into column B of
                // this title row after the parts below it are written.
                string r9 = "A" + _NEXTROW_POINTER._nextrow.ToString();
                Excel.Range range9 = sheet.get_Range(r9, System.Reflection.Missing.Value);
                range9.Font.Bold = true;
                _NEXTROW_POINTER++;

                double wardrobeArea = 0;
                for (int i = 0; i < keyMat[key].Count; i++)
                {
                    int index = keyMat[key][i];

                    // Each part takes one row: type in A, then width, "x" and height centred in B
                    // to D.
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _wardrobeRawData.Data[index].Type;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _wardrobeRawData.Data[index].Width;
                    string r1 = "B" + _NEXTROW_POINTER._nextrow.ToString();
                    Excel.Range range1 = sheet.get_Range(r1, System.Reflection.Missing.Value);
                    range1.HorizontalAlignment = Excel.Constants.xlCenter;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 3] = "x";
                    string r2 = "C" + _NEXTROW_POINTER._nextrow.ToString();
                    Excel.Range range2 = sheet.get_Range(r2, System.Reflection.Missing.Value);
                    range2.HorizontalAlignment = Excel.Constants.xlCenter;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 4] = _wardrobeRawData.Data[index].Height;
                    string r3 = "D" + _NEXTROW_POINTER._nextrow.ToString();
                    Excel.Range range = sheet.get_Range(r3, System.Reflection.Missing.Value);
                    range.HorizontalAlignment = Excel.Constants.xlCenter;

                    //border drawing
                    string from = "A" + _NEXTROW_POINTER._nextrow.ToString();
                    string to = "D" + _NEXTROW_POINTER._nextrow.ToString();
                    // A thin black top border separates each part row within A to D.
                    Excel.Range rowRange = sheet.get_Range(from, to);
                    rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].Color = ColorTranslator.ToOle(Color.Black);
                    rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                    rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlHairline;

                    // Area counts every piece: width times height times count, with count 1 when
                    // unspecified, and the count is cast to int, dropping any fraction. A 600 x
                    // 2000 part with count 2 adds 2,400,000, which the division by 10^6 below
                    // turns into 2.40 m2.
                    wardrobeArea += _wardrobeRawData.Data[index].Width * _wardrobeRawData.Data[index].Height *
                        (int)(_wardrobeRawData.Data[index].__CountSpecified ? _wardrobeRawData.Data[index].Count : 1);
                    
                    _NEXTROW_POINTER++;
                }
                wardrobeArea /= 1000000;
                sheet.Cells[rowHeaderAdress, 2] = wardrobeArea.ToString("N2") + "m2";
                // Leaves a blank row before the next material group.
                _NEXTROW_POINTER ++;
            }
        }

        /// <summary>
        /// Loads the metafile at AxonViewPath, places it on the clipboard and pastes it at E1,
        /// replacing whatever the clipboard held. Nothing here catches exceptions, so a missing or
        /// unreadable file reaches the caller.
        /// </summary>
        public override void InsertImages(Excel.Worksheet sheet, int wardrobeCounter)
        {
            string filePath = _wardrobeRawData.AxonViewPath;
            Excel.Range wmfRange = (Excel.Range)sheet.Cells[1, 5];

            Metafile mf = new Metafile(filePath);
            ClipboardMetafileHelper.PutEnhMetafileOnClipboard(IntPtr.Zero, mf);
            sheet.Paste(wmfRange, filePath);
            mf.Dispose(); mf = null;

            Microsoft.Office.Interop.Excel.Shapes shapes = sheet.Shapes;
            // Renames every shape whose name contains "picture", in any case, to translated string
            // 5108. This includes pictures already on the sheet, not just the one pasted.
            foreach (Microsoft.Office.Interop.Excel.Shape sh in shapes)
            {
                string s = sh.Name;
                if (s.ToLower().Contains("picture"))
                {
                    sh.Name = _translator.LoadStringAL(5108);
                }
            }
        }
   }
   
    /// <summary>
    /// Lists all wardrobes in one table on the first sheet, one row per part or accessory, with a
    /// silver band naming each wardrobe.
    /// </summary>
    public class GeneralItemListConsignation : IConsignator
    {
        public GeneralItemListConsignation(NextRowContainer nextrowPtr,
                                        CWardrobeConsignationData wardrobeData,
                                        ALTranslator translator) :
            base(nextrowPtr, wardrobeData, translator)
        {}

        public void WriteTitle(Excel.Worksheet sheet)
        {
            // print title 
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(7171);
            string from = "A" + _NEXTROW_POINTER._nextrow.ToString();
            string to = "K" + _NEXTROW_POINTER._nextrow.ToString();
            Excel.Range headerRowRange = sheet.get_Range(from, to);
            headerRowRange.Font.Bold = true;
            headerRowRange.Font.Size = 18;
            headerRowRange.VerticalAlignment = Excel.Constants.xlCenter;
            headerRowRange.EntireColumn.AutoFit();
        }

        override public void WriteHeader(Excel.Worksheet sheet, int wardrobeCounter)
        {
            if (sheet == null) return;

            // wardrobeCounter is 1-based. Only the first wardrobe restarts at row 1 and writes the
            // title and column headings; later wardrobes continue below the previous data.
            if (1 == wardrobeCounter)
            {
                _NEXTROW_POINTER._nextrow = 1;
                WriteTitle(sheet);
                // The title is on row 1 and the headings go on row 2, which the fixed range A2:K2
                // below depends on.
                _NEXTROW_POINTER._nextrow++;

                sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(7171);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _translator.LoadStringAL(748);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 3] = _translator.LoadStringAL(5187);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 4] = _translator.LoadStringAL(922);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 5] = _translator.LoadStringAL(252);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 6] = _translator.LoadStringAL(253);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 7] = _translator.LoadStringAL(671);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 8] = _translator.LoadStringAL(7173);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 9] = _translator.LoadStringAL(7175);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 10] = _translator.LoadStringAL(1108);
                sheet.Cells[_NEXTROW_POINTER._nextrow, 11] = _translator.LoadStringAL(7174);
                Excel.Range headerRange = sheet.get_Range("A2", "K2");
                headerRange.Font.Bold = true;
                headerRange.VerticalAlignment = Excel.Constants.xlCenter;
                headerRange.EntireColumn.AutoFit();
            }
            // For the first wardrobe this moves to row 3; for later ones it leaves one blank row
            // after the previous wardrobe's last part. The row then gets a silver fill across A to
            // K and the wardrobe name in bold.
            _NEXTROW_POINTER ++;
            string from = "A" + _NEXTROW_POINTER._nextrow.ToString();
            string to = "K" + _NEXTROW_POINTER._nextrow.ToString();
            Excel.Range headerRowRange = sheet.get_Range(from, to);
            headerRowRange.Interior.Color = ColorTranslator.ToOle(Color.Silver);
            sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _wardrobeRawData.WardrobeName;
            Excel.Range rowRangeWark = sheet.get_Range("A" + _NEXTROW_POINTER._nextrow.ToString(), System.Reflection.Missing.Value);
            rowRangeWark.Font.Bold = true;
            _NEXTROW_POINTER++;
        }

        override public void WriteConsignationData(Excel.Worksheet sheet, int wardrobeCounter)
        {
            if (sheet == null) return;

            for (int i = 0; i < _wardrobeRawData.Data.ElementCount; i++)
            {
                // -1 marks a width or height as not given. The AlmostEquals checks below use
                // double.Epsilon, which makes them in effect exact comparisons, so area is shown
                // only when both were specified.
                double area = -1, widthWarkTemp = -1, heightWarkTemp = -1;

                // Columns are type, material and texture, then count, width, height and thickness
                // only when specified; column 8 stays empty.
                sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _wardrobeRawData.Data[i].Type;
                sheet.Cells[_NEXTROW_POINTER._nextrow, 2] = _wardrobeRawData.Data[i].Material;

                sheet.Cells[_NEXTROW_POINTER._nextrow, 3] = _wardrobeRawData.Data[i].Texture;

                if (_wardrobeRawData.Data[i].__CountSpecified)
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 4] = _wardrobeRawData.Data[i].Count;

                if (_wardrobeRawData.Data[i].__WidthSpecified)
                {
                    widthWarkTemp = _wardrobeRawData.Data[i].Width;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 5] = widthWarkTemp;
                }
                if (_wardrobeRawData.Data[i].__HeightSpecified)
                {
                    heightWarkTemp = _wardrobeRawData.Data[i].Height;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 6] = heightWarkTemp;
                }
                if (_wardrobeRawData.Data[i].__ThicknessSpecified)
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 7] = _wardrobeRawData.Data[i].Thickness;

                if (!BrileVan.CommonUtils.AlmostEquals(widthWarkTemp, -1, double.Epsilon) && !BrileVan.CommonUtils.AlmostEquals(heightWarkTemp, -1, double.Epsilon))
                {
                    // A part without a count is one piece, as in the per-material report.
                    area = widthWarkTemp 
                            * heightWarkTemp * (_wardrobeRawData.Data[i].__CountSpecified ? _wardrobeRawData.Data[i].Count : 1);
                    // Converts to square metres: 500 x 300 with count 4 gives 600,000, written as
                    // text such as "0.60" in column I, with "m2" in J.
                    area /= 1000000;
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 9] = area.ToString("N2"); 
                    sheet.Cells[_NEXTROW_POINTER._nextrow, 10] = "m2";
                }

                string from = "A" + _NEXTROW_POINTER._nextrow.ToString();
                string to = "K" + _NEXTROW_POINTER._nextrow.ToString();
                Excel.Range rowRange = sheet.get_Range(from, to);
                // Each part row gets a thin black top border across A to K.
                rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].Color = ColorTranslator.ToOle(Color.Black);
                rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                rowRange.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlHairline;

                _NEXTROW_POINTER ++;
            }

            //we also have accessories in this input:
            for (int i = 0; i < _wardrobeRawData.Accessories.ElementCount; i++)
            {
                sheet.Cells[_NEXTROW_POINTER._nextrow, 1] = _wardrobeRawData.Accessories[i].Type;
                sheet.Cells[_NEXTROW_POINTER._nextrow, 9] = _wardrobeRawData.Accessories[i].Count;
                sheet.Cells[_NEXTROW_POINTER._nextrow, 10] = _wardrobeRawData.Accessories[i].Unit;
                _NEXTROW_POINTER++;
            }

        }

        /// <summary>
        /// This report inserts no picture.
        /// </summary>
        public override void InsertImages(Excel.Worksheet sheet, int wardrobeCounter)
        {
        }

        /// <summary>
        /// Ignores the sheet argument and always returns sheet 1, renamed to translated string 7176
        /// without an index. Every wardrobe therefore lands on the same sheet, as WriteHeader
        /// expects.
        /// </summary>
        public override Excel.Worksheet
            GetWorkSheetFromWorkBook(Excel.Workbook ExcelWorkBook, int sheet = -1)
        {
            try
            {
                if (ExcelWorkBook == null) return null;

                Excel.Worksheet sheet1 = ((Excel.Worksheet)ExcelWorkBook.Sheets[1]);
                sheet1.Name = _translator.LoadStringAL(7176);
                return sheet1;
            }
            catch (System.Exception exception)
            {
                LogAndAlertMessage("Exception GetWorkSheetFromWorkBook: " + exception.Message);
            }
            return null;
        }

    }
}
