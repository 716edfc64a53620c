/*
 * Exports a mixed array of items into one Excel workbook with one worksheet per item type. Do asks
 * for an output file and opens Excel and a workbook. For each item it fetches or creates a cached
 * consignator and worksheet for the item's type, writes the title the first time that sheet is
 * used, numbers items per type from 0 and writes the item. The workbook is then saved, closed and
 * opened in Excel. COM references are released in every case, and the items' bitmap files are
 * deleted only after a successful export. Do returns 0 on success and -1000 on cancel, a locked
 * file, an Excel start failure or an exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;
using System.IO;

namespace ALS.ObjectConsignation
{
    public class ComplexConsignator : GeneralConsignator
    {
        //Key: data type
        //Value: the specific consignator
        private Dictionary<int, GeneralConsignator> myConsignators;

        //Key: data type
        //Value: the worksheet corresponding to that data type
        private Dictionary<int, Microsoft.Office.Interop.Excel.Worksheet> myWorksheets;

        //Key: data type
        //Value: the number of items recorded for that type
        private Dictionary<int, int> myItemsPerType;

        public ComplexConsignator(string separator, int type)
            : base(separator, type)
        {
            myConsignators = new Dictionary<int, GeneralConsignator>();
            myWorksheets = new Dictionary<int, Microsoft.Office.Interop.Excel.Worksheet>();
            myItemsPerType = new Dictionary<int, int>();
        }

        /// <summary>
        /// Each type's consignator is created once through the base factory and then reused for
        /// every later item of that type.
        /// </summary>
        private GeneralConsignator GetHelperConsignator(int type)
        {
            GeneralConsignator helper;
            if (myConsignators.TryGetValue(type, out helper))
                return helper;
            helper = GeneralConsignator.GetConsignator(_separator, type);
            myConsignators[type] = helper;
            return helper;
        }

        /// <summary>
        /// usedBefore tells the caller whether the sheet already existed, which decides whether a
        /// title row is written.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Worksheet GetWorksheet(int type, GeneralConsignator helper, ref bool usedBefore)
        {
            Excel.Worksheet ws;
            if (myWorksheets.TryGetValue(type, out ws))
            {
                usedBefore = true;
                return ws;
            }
            usedBefore = false;
            ws = GetNewWorksheet(type, helper);
            myWorksheets[type] = ws;
            return ws;
        }

        private Microsoft.Office.Interop.Excel.Worksheet GetNewWorksheet(int type, GeneralConsignator helper)
        {
            Excel.Worksheet ws;
            // Sheets already in the workbook are taken in order before new ones are added after
            // the last one. For example, with 3 sheets present, the first 3 types use sheets 1 to
            // 3 and the fourth type adds a sheet at the end.
            if (myWorksheets.Count >= _ThisWorkBook.Sheets.Count)
                ws = (Excel.Worksheet)_ThisWorkBook.Sheets.Add(Type.Missing, _ThisWorkBook.Sheets[_ThisWorkBook.Sheets.Count], Type.Missing, Type.Missing);
            else
                ws = (Excel.Worksheet)_ThisWorkBook.Sheets[myWorksheets.Count + 1];
            string baseName = TranslatorClass.GetTranslator().LoadStringAL(helper.GetWorksheetName());
            string name = baseName;
            int suffix = 2;
            // The name is compared, ignoring case, only against sheets already assigned to types,
            // and a clash gets a counter. A second sheet whose caption is Columns becomes Columns
            // (2), and a third becomes Columns (3).
            while (IsWorksheetNameTaken(name))
                name = baseName + " (" + suffix++ + ")";
            ws.Name = name;
            return ws;
        }

        private bool IsWorksheetNameTaken(string name)
        {
            foreach (Excel.Worksheet other in myWorksheets.Values)
                if (string.Equals(other.Name, name, StringComparison.OrdinalIgnoreCase))
                    return true;
            return false;
        }

        public override int Do(int language, _ObjectConsignationItem[] arr)
        {
            TranslatorClass.GetTranslator(language);
            try
            {
                string strFile = BrileVan.CommonUtils.ExcelUtils.AskForXlsOutputFile();
                // An empty file name means no file was chosen, so -1000 is returned before Excel
                // is started.
                if (strFile.Length == 0)
                    return -1000;
                if (BrileVan.CommonUtils.ExcelUtils.IsFileLocked(strFile))
                {
                    MessageBox.Show(TranslatorClass.GetTranslator().LoadStringAL(2166));
                    return -1000;
                }

                _ExcelApplication = BrileVan.CommonUtils.ExcelUtils.PrepareNewExcelDocument(strFile);
                if (_ExcelApplication == null)
                {
                    MessageBox.Show(TranslatorClass.GetTranslator().LoadStringAL(7170));
                    return -1000;
                }
                // Alerts are off so Excel's own prompts do not interrupt the export.
                _ExcelApplication.DisplayAlerts = false;
                _ThisWorkBook = BrileVan.CommonUtils.ExcelUtils.AddWorkBookToDocument(_ExcelApplication);
                _ThisWorkBook.Author = "JaldaRaXP";

                for (int i = 0; i < arr.Length; i++)
                {
                    GeneralConsignator helper = GetHelperConsignator(arr[i]._nType);
                    bool usedBefore = false;
                    _ThisWorkSheet = GetWorksheet(arr[i]._nType, helper, ref usedBefore);
                    if (!usedBefore)
                        helper.WriteTitle(_ThisWorkSheet);

                    int currentNum;
                    // The counter starts at 0 for a type's first item and rises by one for each
                    // further item, so the helper receives 0, 1, 2 within each type.
                    if (myItemsPerType.TryGetValue(arr[i]._nType, out currentNum))
                        ++myItemsPerType[arr[i]._nType];
                    else
                        myItemsPerType[arr[i]._nType] = 0;

                    helper.WriteOneItem(_ThisWorkSheet, arr[i], myItemsPerType[arr[i]._nType]);
                    FitColumns();
                }
                BrileVan.CommonUtils.ExcelUtils.SaveDocument(_ThisWorkBook, strFile);
                _ThisWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                _ExcelApplication.Quit();

                BrileVan.CommonUtils.ExcelUtils.StartExcel(strFile);
            }
            catch (Exception exception)
            {
                BrileVan.CommonUtils.LogAndAlertMessage(exception.Message);
                return -1000;
            }
            finally
            {
                // Runs on success and failure alike. The references are released, nulled and
                // followed by a forced collection so no COM object is kept alive by this instance.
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
            // Only reached after a successful export, since every failure path has already
            // returned. Items with an empty bitmap path are skipped.
            foreach (_ObjectConsignationItem item in arr)
            {
                if (item._strBitmap.Length > 0 && File.Exists(item._strBitmap))
                    File.Delete(item._strBitmap);
            }
            return 0;
        }
    }
}
