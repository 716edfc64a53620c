/*
 * Exports a list of tiling items to a new Excel workbook through COM interop. The
 * TilingConsignator constructor sets up the log file from registry values. Do then asks for an
 * output path, builds the workbook, writes one title row, and calls WriteOneItem for each item.
 * WriteOneItem places a 64-size picture of the item (its bitmap file, or a square filled with its
 * colour), plus a header row and a data row. All writing methods share the row cursor
 * NEXTROW_POINTER, so each one writes where the previous one left off, and the order in which Do
 * calls them decides the layout.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using BrileVan;
using ExcelUtils = BrileVan.CommonUtils.ExcelUtils;
using ALS.IO;
using Microsoft.Office.Core;
using Excel = Microsoft.Office.Interop.Excel;


namespace ALS.TilingConsignation
{
    public class _TilingConsignationItem
    {
        public _TilingConsignationItem()
        {
            // A default item has an empty bitmap path and colour 0, so GetImageOfItem returns null
            // for it and WriteOneItem skips it.
            _price = _dSumArea = _dSizeX = _dSizeY = 0;
            _strBitmap = _strName = "";
            _nFullPieces = _nLargePieces = _nSmallPieces = _nColor = 0;
        }

        /// <summary>
        /// d1 and d2 become the X and Y sizes, d3 the total area, col the colour, i1 to i3 the
        /// full, large and small piece counts, s1 the bitmap path and s2 the name.
        /// </summary>
        public void FillData(double d1, double d2, double d3, int col, int i1, int i2, int i3,
                                                    string s1, string s2)
        {
            _strBitmap = s1;
            _strName = s2;
            _dSizeX = d1;
            _dSizeY = d2;
            _nFullPieces = i1;
            _nLargePieces = i2;
            _nSmallPieces = i3;
            _dSumArea = d3;
            _nColor = col;
        }

        public string _strBitmap;
        public string _strName;
        public double _dSizeX;
        public double _dSizeY;
        public int _nFullPieces;
        public int _nLargePieces;
        public int _nSmallPieces;
        /// <summary>
        /// Divided by 1,000,000 for the (m2) column, so 2,500,000 shows as 2.50.
        /// </summary>
        public double _dSumArea;
        /// <summary>
        /// Read as an OLE colour and used only when _strBitmap is empty; a value of 0 or less gives
        /// no image, so the item is skipped.
        /// </summary>
        public int _nColor;
        private double _price;
    }


    public class TilingConsignator
    {
        /// <summary>
        /// Width and height of the generated bitmap, and also the width and height passed to
        /// AddPicture.
        /// </summary>
        const int _imgSize = 64;
        CommonUtils.ALTranslator _translator = null;
        private Excel.Application _ExcelApplication = null;
        private Excel.Workbook _ThisWorkBook = null;
        private Excel.Worksheet _ThisWorkSheet = null;
        /// <summary>
        /// Row cursor shared by every writing method; it starts at row 1, where WriteTitle puts the
        /// sheet title.
        /// </summary>
        protected ExcelUtils.NextRowContainer NEXTROW_POINTER = new ExcelUtils.NextRowContainer(1);

        public TilingConsignator()
        {
            // Registry values under "Consignation" override the default log folder, the file
            // prefix and the minimal log level.
            Registry rg = new Registry();
            rg.SetRoot("Consignation");

            string initialLogPath = Path.Combine(
                Path.Combine(
                    Path.Combine(
                        Path.Combine(
                            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "galvarix"), "JaldaRaXP2013"), "Consignation"), "Log");
            string logPath = rg.GetValue("LogFolder", initialLogPath) as string;
            Folder.CreateFolderAndAddSlashToPath(ref logPath);
            // The log file name is the registry prefix, an underscore, today's date formatted
            // "yyyy.M.d" and ".log". An empty prefix gives a name that starts with "_".
            string logFilePrefix = (rg.GetValue("LogFilePrefix", "") as string) + "_";
            logFilePrefix += DateTime.Now.ToString("yyyy.M.d"); logFilePrefix += ".log";
            Log.SetLogFile(logPath + logFilePrefix);
            Log.SetMinimalLevel(Convert.ToInt32(rg.GetValue("LogLevel", "0")));
        }

        /// <summary>
        /// Returns 0 on success. Returns -1000 when no path is chosen, when Excel cannot be
        /// prepared, or when any exception occurs. A positive viewResults opens the saved file
        /// afterwards.
        /// </summary>
        public int Do(int language, _TilingConsignationItem[] arr, int viewResults)
        {
            // Both cultures are set to en-US, so number formatting such as the "N2" area text
            // always uses en-US separators.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");

            _translator = new CommonUtils.ALTranslator(language);

            try
            {
                string xlsPath = ExcelUtils.AskForXlsOutputFile();
                if (xlsPath.Length == 0)
                    return -1000;

                _ExcelApplication = ExcelUtils.PrepareNewExcelDocument(xlsPath);
                if (_ExcelApplication == null)
                {
                    System.Windows.Forms.MessageBox.Show(_translator.LoadStringAL(7170));
                    return -1000;
                }

                // Turns off Excel prompts so the save and close below run without waiting on
                // dialogs.
                _ExcelApplication.DisplayAlerts = false;
                _ThisWorkBook = ExcelUtils.AddWorkBookToDocument(_ExcelApplication);
                _ThisWorkBook.Author = "JaldaRaXP";

                _ThisWorkSheet = (Excel.Worksheet)_ThisWorkBook.ActiveSheet;
                _ThisWorkSheet.Name = _translator.LoadStringAL(4058);
                WriteTitle(_ThisWorkSheet);

                for (int i = 0; i < arr.Length; ++i)
                    WriteOneItem(_ThisWorkSheet, arr[i]);

                ExcelUtils.SaveDocument(_ThisWorkBook, xlsPath);
                _ThisWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                _ExcelApplication.Quit();

                if (viewResults > 0)
                    ExcelUtils.StartExcel(xlsPath);

            }
            catch (Exception e)
            {
                // Each cleanup step has its own try, so a failure while closing the workbook does
                // not stop Quit, and neither failure hides the -1000 result.
                CommonUtils.LogAndAlertMessage(e.Message);
                try
                {
                    if (_ThisWorkBook != null)
                        _ThisWorkBook.Close(false, Type.Missing, Type.Missing);
                }
                catch (Exception) { }
                try
                {
                    if (_ExcelApplication != null)
                        _ExcelApplication.Quit();
                }
                catch (Exception) { }
                return -1000;
            }
            finally
            {
                // Releasing the COM wrappers, dropping the references and forcing a collection
                // keep the Excel process from staying alive after Do returns.
                if (_ExcelApplication != null && System.Runtime.InteropServices.Marshal.IsComObject(_ExcelApplication))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_ExcelApplication);
                if (_ThisWorkBook != null && System.Runtime.InteropServices.Marshal.IsComObject(_ThisWorkBook))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_ThisWorkBook);
                if (_ThisWorkSheet != null && System.Runtime.InteropServices.Marshal.IsComObject(_ThisWorkSheet))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(_ThisWorkSheet);

                _ExcelApplication = null;
                _ThisWorkBook = null;
                _ThisWorkSheet = null;

                GC.Collect();
            }

            return 0;
        }

        /// <summary>
        /// Uses the bitmap path first, then the colour. A file image is stretched to _imgSize by
        /// _imgSize without keeping its aspect ratio. The caller owns the returned image, which is
        /// null when the item has neither a path nor a positive colour.
        /// </summary>
        public System.Drawing.Image GetImageOfItem(_TilingConsignationItem item)
        {
            if (item._strBitmap.Length > 0)
            {
                System.Drawing.Image origImg = System.Drawing.Image.FromFile(item._strBitmap);
                
                System.Drawing.Image img = new System.Drawing.Bitmap(_imgSize, _imgSize);

                using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(img))
                {
                    gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    gr.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    gr.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    gr.DrawImage(origImg, new System.Drawing.Rectangle(0, 0, _imgSize, _imgSize));
                }
                return img;
            }
            else if (item._nColor > 0)
            {
                System.Drawing.Image img = new System.Drawing.Bitmap(_imgSize, _imgSize);

                // OLE colours store blue in the high byte, so 255 becomes pure red.
                System.Drawing.Color clr = System.Drawing.ColorTranslator.FromOle(item._nColor);

                using (System.Drawing.Graphics gr = System.Drawing.Graphics.FromImage(img))
                using (System.Drawing.SolidBrush br = new System.Drawing.SolidBrush(clr))
                   gr.FillRectangle(br, 0, 0, _imgSize, _imgSize); //draw square

                return img;
            }

            return null;
        }

        /// <summary>
        /// Writes three used rows per item: a name row, an image and header row, and a data row.
        /// Items with no image write nothing and leave the cursor where it was.
        /// </summary>
        public void WriteOneItem(Excel.Worksheet sheet, _TilingConsignationItem item)
        {
            System.Drawing.Image imgItem = GetImageOfItem(item);
            if (imgItem == null)
                return;

            // write name of item
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = item._strName;
            
            // Only the name cell is bold, and column A is sized to fit it.
            Excel.Range nameOfImgRange = sheet.get_Range("A" + NEXTROW_POINTER._nextrow.ToString(), Type.Missing);
            nameOfImgRange.Font.Bold = true;
            nameOfImgRange.EntireColumn.AutoFit();

            string firstLetter = "A" + NEXTROW_POINTER._nextrow.ToString();
            string lastLetter = "H" + NEXTROW_POINTER._nextrow.ToString();

            Excel.Range dataRange = sheet.get_Range(firstLetter, lastLetter);
            // Shades A through H on the name row so each item block stands out.
            dataRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);

            // Moves the cursor past the name row, so the picture and the header row below share
            // the next row.
            NEXTROW_POINTER++;

            // write image of item
            Excel.Range imgRange = (Excel.Range)sheet.Cells[NEXTROW_POINTER._nextrow, 1];

            // save image if it is not in the bitmap
            string imgPath = item._strBitmap;

            // An item drawn from a colour has no file, and AddPicture needs a path, so the square
            // is saved to a temporary file with a .jpg extension. For a bitmap item the original
            // file is inserted, and imgItem only serves as the null check above.
            if (imgPath.Length == 0)
            {
                imgPath = System.IO.Path.GetTempFileName();
                imgPath = System.IO.Path.ChangeExtension(imgPath, ".jpg");
                imgItem.Save(imgPath);
            }

            // The top-left corner of column A on the image row is where the picture is placed.
            float xFound = (float)Convert.ToDouble(imgRange.Left);
            float yFound = (float)Convert.ToDouble(imgRange.Top);

            // Not linked and saved with the document, so the workbook embeds its own copy of the
            // picture and does not depend on the temporary file.
            sheet.Shapes.AddPicture(imgPath, MsoTriState.msoFalse, MsoTriState.msoCTrue, xFound, yFound, _imgSize, _imgSize);

            WriteTitleInActRow(sheet);
            ++NEXTROW_POINTER._nextrow;
            WriteDataInActRow(sheet, item);
            ++NEXTROW_POINTER._nextrow;
            // Adds four more rows after the step past the data row, leaving blank rows below each
            // block for the picture to extend into.
            NEXTROW_POINTER._nextrow += 4;

        }

        /// <summary>
        /// Header labels go in columns B to H of the row that holds the picture, so column A is
        /// left free for the picture.
        /// </summary>
        private void WriteTitleInActRow(Excel.Worksheet sheet)
        {
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = _translator.LoadStringAL(252) + " (mm)";
            sheet.Cells[NEXTROW_POINTER._nextrow, 3] = _translator.LoadStringAL(253) + " (mm)";
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = _translator.LoadStringAL(417) + " (m2)";
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = _translator.LoadStringAL(559);
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = _translator.LoadStringAL(2228);
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = _translator.LoadStringAL(1084);
            // Column 8 gets a header, but WriteDataInActRow writes nothing under it.
            sheet.Cells[NEXTROW_POINTER._nextrow, 8] = _translator.LoadStringAL(1180);

            string firstLetter = "B" + NEXTROW_POINTER._nextrow.ToString();
            string lastLetter = "H" + NEXTROW_POINTER._nextrow.ToString();

            Excel.Range dataRange = sheet.get_Range(firstLetter, lastLetter);

            dataRange.Font.Italic = true;
            dataRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            dataRange.EntireColumn.AutoFit();

            dataRange.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
        }

        private void WriteDataInActRow(Excel.Worksheet sheet, _TilingConsignationItem item)
        {
            // The sizes are written as numbers rather than text, so Excel keeps them numeric.
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = item._dSizeX; //x in mm 
            sheet.Cells[NEXTROW_POINTER._nextrow, 3] = item._dSizeY; //y in mm 

            // The area is written as text with two decimals, unlike the sizes.
            double area = item._dSumArea / 1000000.0f; //m2 
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = area.ToString("N2");

            string text;

            // Counts of 10, 3 and 2 give "15" in column 5 and "(10/3/2)" in column 6.
            int sum_pcs = item._nFullPieces + item._nLargePieces + item._nSmallPieces;
            text = sum_pcs.ToString();
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = text;

            text = "(" + item._nFullPieces.ToString() + "/" +
                         item._nLargePieces.ToString() + "/" +
                         item._nSmallPieces.ToString() + ")";

            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = text;

            // Column 7 always gets the text "0".
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = "0";

        }

        /// <summary>
        /// Writes the sheet title on the current row, which is row 1 on first use. It styles A
        /// through H as bold size 18 and then moves the cursor to the next row, where the first
        /// item starts.
        /// </summary>
        private void WriteTitle(Excel.Worksheet sheet)
        {
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = _translator.LoadStringAL(1835);

            string firstLetter = "A" + NEXTROW_POINTER._nextrow.ToString();
            string lastLetter = "H" + NEXTROW_POINTER._nextrow.ToString();
            
            Excel.Range writtenRange = sheet.get_Range(firstLetter, lastLetter);
            writtenRange.Font.Bold = true;
            writtenRange.Font.Size = 18;
            writtenRange.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            writtenRange.EntireColumn.AutoFit();

            ++NEXTROW_POINTER._nextrow;
        }
    }
}
