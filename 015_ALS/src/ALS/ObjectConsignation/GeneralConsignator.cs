/*
 * Exports an array of consignation items to a new Excel workbook with one worksheet.
 * GetConsignator maps an integer type code to a subclass. Do drives the export: it asks for an
 * output file and opens Excel. It then has the subclass write a title block with WriteTitle and
 * one block per item with WriteOneItem, fits the columns, saves, closes and passes the file to
 * StartExcel. All writers share the NEXTROW_POINTER row cursor, so each call starts on the row
 * where the previous one stopped, and InsertImageOfItem pastes an item's metafile picture into
 * column C of that row.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using Excel = Microsoft.Office.Interop.Excel;
using BrileVan;
using Exc = BrileVan.CommonUtils.ExcelUtils;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ALS.WardrobeConsignation;

namespace ALS.ObjectConsignation
{
    public abstract class GeneralConsignator
    {
        /// <summary>
        /// Two sets of type codes. GetConsignator and GetWorksheetName group each mtKW code with
        /// one or two Type_ codes, except mtKWall, which stands alone.
        /// </summary>
        protected const int mtKWdoor = 439;
        protected const int mtKWwindow = 440;
        protected const int mtKWobject = 470;
        protected const int mtKWplinth = 666;
        protected const int mtKWcolumn = 98;
        protected const int mtKWpicture= 771;
        protected const int mtKWbeam = 573;
        protected const int mtKWlight = 751;
        protected const int mtKWwall = 437;
        protected const int mtKWall = 34;

        protected const int Type_Fal = 27;
        protected const int Type_FelmertFal = 17;
        protected const int Type_Ablak = 21;
        protected const int Type_Ajto = 24;
        protected const int Type_Objektum = 29;
        protected const int Type_FaliLampa = 117;
        protected const int Type_Oszlop = 26;
        protected const int Type_Gerenda = 30;
        protected const int Type_Kep = 33;
        protected const int Type_Oszloptalp = 23;

        protected const int _imgSize = 64;
        protected Excel.Application _ExcelApplication;
        protected Excel.Workbook _ThisWorkBook;
        protected Excel.Worksheet _ThisWorkSheet;
        /// <summary>
        /// Delimiter the subclasses use to split an item's code, description and price strings into
        /// separate rows.
        /// </summary>
        protected string _separator;
        /// <summary>
        /// The code given to GetConsignator; GetWorksheetName switches on it to choose the sheet
        /// name and title text.
        /// </summary>
        protected int _myType;

        /// <summary>
        /// Returns null for any code outside the listed cases, so a caller must check the result
        /// before calling Do. Every constructor runs the base constructor, which sets up logging.
        /// </summary>
        public static GeneralConsignator GetConsignator(string separator, int type)
        {
            GeneralConsignator result = null;
            switch (type)
            {
                case Type_Fal:
                case Type_FelmertFal:
                case mtKWwall:
                    result = new WallConsignator(separator, type);
                    break;
                case Type_Ablak:
                case Type_Ajto:
                case mtKWdoor:
                case mtKWwindow:
                    result = new OpeningConsignator(separator, type);
                    break;
                case Type_Gerenda:
                case Type_Oszlop:
                case mtKWcolumn:
                case mtKWbeam:
                    result = new ColumnConsignator(separator, type);
                    break;
                case mtKWall:
                    result = new ComplexConsignator(separator, type);
                    break;
                case Type_Kep:
                case Type_Objektum:
                case Type_Oszloptalp:
                case Type_FaliLampa:
                case mtKWobject:
                case mtKWplinth:
                case mtKWlight:
                case mtKWpicture:
                    result = new ObjectConsignator(separator, type);
                    break;
                default:
                    break;
            }

            return result;
        }

        /// <summary>
        /// Row cursor shared by WriteTitle, WriteOneItem, InsertImageOfItem and FitColumns; it is
        /// created with 1 for every new instance.
        /// </summary>
        protected Exc.NextRowContainer NEXTROW_POINTER = new Exc.NextRowContainer(1);


        /// <summary>
        /// Stores the arguments, then reads logging settings from the registry under the
        /// Consignation root. Where LogFolder is absent it falls back to a Log folder below the
        /// user's roaming application-data directory.
        /// </summary>
        public GeneralConsignator(string separator, int type)
        {
            _separator = separator;
            _myType = type;

            var reg = new ALS.IO.Registry();

            reg.SetRoot("Consignation");

            string _appdatadir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            var csomag = "galvarix";
            var archvp = Path.Combine(Path.Combine(Path.Combine(_appdatadir, csomag), "JaldaRaXP2013"), "Consignation");
            var logdir = Path.Combine(archvp, "Log");

            string logdirfromreg = reg.GetValue("LogFolder", logdir) as string;

            // The log file name is concatenated straight onto this folder string, so the string
            // must end in a path separator once this call returns.
            ALS.IO.Folder.CreateFolderAndAddSlashToPath(ref logdirfromreg);
            string logfilefromreg = (reg.GetValue("LogFilePrefix", "") as string) + "_";
            // Month and day carry no leading zeros, and an instance created on a different day
            // gets a different file name.
            logfilefromreg += DateTime.Now.ToString("yyyy.M.d");
            logfilefromreg += ".log";
            IO.Log.SetLogFile(logdirfromreg + logfilefromreg);
            // The registry value goes through Convert.ToInt32, so a non-numeric LogLevel throws
            // here and the consignator is never built.
            IO.Log.SetMinimalLevel(Convert.ToInt32(reg.GetValue("LogLevel", "0")));
        }

        /// <summary>
        /// Returns a string id for LoadStringAL, not a name; Do uses it for the sheet tab and
        /// WriteTitle for the title cell. Codes without a case, mtKWall among them, fall back to
        /// 7171.
        /// </summary>
        public int GetWorksheetName()
        {
            switch (_myType)
            {
                case Type_Objektum:
                case mtKWobject:
                    return 7564;
                case Type_FaliLampa:
                case mtKWlight:
                    return 7536;
                case Type_Oszloptalp:
                case mtKWplinth:
                    return 7534;
                case Type_Kep:
                case mtKWpicture:
                    return 7535;
                case Type_Fal:
                case Type_FelmertFal:
                case mtKWwall:
                    return 7537;
                case Type_Ajto:
                case mtKWdoor:
                    return 7566;
                case Type_Ablak:
                case mtKWwindow:
                    return 7565;
                case Type_Gerenda:
                case mtKWbeam:
                    return 7532;
                case Type_Oszlop:
                case mtKWcolumn:
                    return 7533;
                default:
                    break;
            }
            return 7171;
        }

        /// <summary>
        /// Autofits every column from A to K down to the current cursor row, so it must run after
        /// all items are written.
        /// </summary>
        protected void FitColumns()
        {
            string cellA1 = "A1";
            string cellLast = "K" + NEXTROW_POINTER._nextrow.ToString();
            Excel.Range range = _ThisWorkSheet.get_Range(cellA1, cellLast) as Excel.Range;
            // Column C, where pictures are pasted, is then set to width 20; doing this after the
            // autofit keeps the autofit from replacing it.
            range.EntireColumn.AutoFit();
            (_ThisWorkSheet.Cells[1, 3] as Excel.Range).EntireColumn.ColumnWidth = 20;
        }

        /// <summary>
        /// Returns 0 on success and -1000 otherwise. An empty output path returns at once without a
        /// message, a locked file or a failed Excel start shows a translated message, and any
        /// exception goes to LogAndAlertMessage.
        /// </summary>
        public virtual int Do(int language, _ObjectConsignationItem[] arr)
        {
            BrileVan.CommonUtils.ALTranslator translator = TranslatorClass.GetTranslator(language);

            try
            {
                string file2save = Exc.AskForXlsOutputFile();
                if (file2save.Length == 0)
                {
                    return -1000;
                }

                if (Exc.IsFileLocked(file2save))
                {
                    MessageBox.Show(TranslatorClass.GetTranslator(language).LoadStringAL(2166));
                    return -1000;
                }

                _ExcelApplication = Exc.PrepareNewExcelDocument(file2save);
                if (_ExcelApplication == null)
                {
                    MessageBox.Show(TranslatorClass.GetTranslator(language).LoadStringAL(7170));
                    return -1000;
                }
                // Turned off so that saving and closing the workbook do not stop on Excel prompts.
                _ExcelApplication.DisplayAlerts = false;

                _ThisWorkBook = Exc.AddWorkBookToDocument(_ExcelApplication);
                _ThisWorkBook.Author = "JaldaRaXP";

                _ThisWorkSheet = (Excel.Worksheet)_ThisWorkBook.ActiveSheet;

                // The sheet name uses the same id that WriteTitle uses, translated with the
                // language passed to Do.
                _ThisWorkSheet.Name = translator.LoadStringAL(GetWorksheetName());

                WriteTitle(_ThisWorkSheet);

                // Items get zero-based indexes and the writers show index + 1, so the first item
                // is numbered 1.
                for (int i = 0; i < arr.Length; i++)
                {
                    WriteOneItem(_ThisWorkSheet, arr[i], i);
                }

                FitColumns();

                Exc.SaveDocument(_ThisWorkBook, file2save);

                _ThisWorkBook.Close();
                _ExcelApplication.Quit();

                Exc.StartExcel(file2save);
            }
            catch (Exception e)
            {
                BrileVan.CommonUtils.LogAndAlertMessage(e.Message);
                return -1000;
            }
            finally
            {
                // Runs on every path, including the early returns, releasing the COM wrappers and
                // clearing the fields so a released wrapper is not used again.
                if (_ExcelApplication != null && Marshal.IsComObject(_ExcelApplication))
                    Marshal.ReleaseComObject(_ExcelApplication);
                if (_ThisWorkBook != null && Marshal.IsComObject(_ThisWorkBook))
                    Marshal.ReleaseComObject(_ThisWorkBook);
                if (_ThisWorkSheet != null && Marshal.IsComObject(_ThisWorkSheet))
                    Marshal.ReleaseComObject(_ThisWorkSheet);
                _ExcelApplication = null;
                _ThisWorkBook = null;
                _ThisWorkSheet = null;
                GC.Collect();
            }

            // Reached only when the try block did not return. Deletes any picture file still on
            // disk; InsertImageOfItem has usually removed it already, which the File.Exists check
            // allows for.
            foreach (var item in arr)
            {
                if (item._strBitmap.Length > 0)
                {
                    if (File.Exists(item._strBitmap))
                    {
                        File.Delete(item._strBitmap);
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// Does nothing for an item without a picture path. Otherwise the metafile goes onto the
        /// clipboard and is pasted at column C of the current row, so the caller must run it before
        /// moving the cursor.
        /// </summary>
        protected void InsertImageOfItem(_ObjectConsignationItem item, Excel.Worksheet sheet)
        {
            if (item._strBitmap.Length > 0)
            {
                var pathOfFile = item._strBitmap;

                var range = sheet.Cells[NEXTROW_POINTER._nextrow, 3] as Excel.Range;

                Metafile mf = new Metafile(pathOfFile);

                ClipboardMetafileHelper.PutEnhMetafileOnClipboard(IntPtr.Zero, mf);

                sheet.Paste(range, pathOfFile);

                // The Metafile is disposed before the delete is tried; a failed delete is only
                // logged and the pasted picture stays in the sheet.
                mf.Dispose();
                mf = null;
                try
                {
                    System.IO.File.Delete(pathOfFile);
                }
                catch (Exception e)
                {
                    IO.Log.Error("InsertImageOfItem: " + e.Message, true);
                }

                // Walks every shape on the sheet, not only the new one, and renames any whose
                // lower-cased name contains picture to the text for id 5108.
                var pictures = sheet.Shapes as Excel.Shapes;
                foreach (var pic in pictures)
                {
                    var shape = (Excel.Shape)pic;
                    var name = shape.Name;
                    if (name.ToLower().Contains("picture")) 
                    {
                        shape.Name = TranslatorClass.GetTranslator().LoadStringAL(5108);
                    }
                }
            }
        }

        /// <summary>
        /// The base versions write nothing; a subclass that does not override them leaves the sheet
        /// empty apart from its name.
        /// </summary>
        public virtual void WriteOneItem(Excel.Worksheet sheet, _ObjectConsignationItem item, int num)
        {

        }        

        public virtual void WriteTitle(Excel.Worksheet sheet)
        {
        }
    }
}
