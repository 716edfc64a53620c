/*
 * Writes each item as a block of rows. The first row holds the number, name, picture and three
 * rounded dimensions; the code, description and price lists then run one entry per row in
 * neighbouring columns, next to the piece count. WriteExData is the hook between dimensions and
 * lists where a subclass adds its own columns.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using Exc = BrileVan.CommonUtils.ExcelUtils;

namespace ALS.ObjectConsignation
{
    public class ObjectConsignator : GeneralConsignator
    {
        public ObjectConsignator(string separator, int type) : base(separator, type)
        {

        }

        /// <summary>
        /// Called with colCounter on the last dimension column, 6. An override must leave
        /// colCounter on the last column it used, because the lists start one column further on.
        /// </summary>
        protected virtual void WriteExData(Excel.Worksheet sheet, ref int colCounter, _ObjectConsignationItem item)
        {

        }

        public override void  WriteOneItem(Excel.Worksheet sheet, _ObjectConsignationItem item, int num)
        {
            // colCounter is pre-incremented before each write, so the first row fills columns 1
            // and 2, skips 3, then fills 4 to 6.
            int colCounter = 0;
            sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = num + 1; //Sorszám

            sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = item._strName; //Megnevezés

            InsertImageOfItem(item, sheet);

            // Skips column 3, the picture cell that InsertImageOfItem fills.
            colCounter++;
            sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._dWidth,3); //Hossz
            sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._dHeight,3); //Szélesség
            sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._dThickness,3); //Vastagság

            WriteExData(sheet, ref colCounter, item);

            string[] codes;
            string[] descriptions;
            // StringSplitOptions.None keeps empty parts, so a trailing separator adds an empty
            // row. The three lists need not be the same length.
            codes = item._vCodes.Split(new string[] { _separator }, StringSplitOptions.None);
            descriptions = item._vDescriptions.Split(new string[] { _separator }, StringSplitOptions.None);
            string[] prices;
            prices = item._vPrices.Split(new string[] { _separator }, StringSplitOptions.None);
            // Each list is written downward from this row and the cursor is put back after each,
            // so the lists sit side by side; without extra columns they land in columns 7, 8 and
            // 9.
            int nRowStart = NEXTROW_POINTER._nextrow;

            colCounter++;
            for (int i = 0; i < codes.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, colCounter] = codes[i];
                NEXTROW_POINTER._nextrow++;
            }
            colCounter++;

            NEXTROW_POINTER._nextrow = nRowStart;

            for (int i = 0; i < descriptions.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, colCounter] = descriptions[i];
                NEXTROW_POINTER._nextrow++;
            }
            NEXTROW_POINTER._nextrow = nRowStart;
            colCounter++;

            for (int i = 0; i < prices.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, colCounter] = prices[i];
                NEXTROW_POINTER._nextrow++;
            }

            NEXTROW_POINTER._nextrow = nRowStart;

            colCounter++;
            // The count goes on the block's first row, column 10 when no extra columns were added.
            // Example: 3 codes, 7 descriptions and 2 prices move the cursor 7 rows, while lists of
            // 5 or fewer entries move it 5.
            sheet.Cells[NEXTROW_POINTER._nextrow, colCounter] = item._nPieces; //db

            // Moves at least five rows on, or further when a list holds more parts.
            NEXTROW_POINTER._nextrow += Math.Max(5, Math.Max(codes.Length, Math.Max(descriptions.Length, prices.Length)));
        }


        /// <summary>
        /// Writes the title on the current row in bold 18-point text over A to K, then an italic
        /// header row on silver, and leaves the cursor on the first item row. Starting at row 1,
        /// items begin at row 3.
        /// </summary>
        public override void  WriteTitle(Excel.Worksheet sheet)
        {
            BrileVan.CommonUtils.ALTranslator translator = TranslatorClass.GetTranslator();
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = translator.LoadStringAL(GetWorksheetName());
            
            string cellA1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            string cellLast = "K" + NEXTROW_POINTER._nextrow.ToString();

            Excel.Range range = sheet.get_Range(cellA1, cellLast) as Excel.Range;
            range.Font.Bold = true;
            range.Font.Size = 18;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.EntireColumn.AutoFit();

            NEXTROW_POINTER._nextrow++;
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = translator.LoadStringAL(4564); //Sorszám
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = translator.LoadStringAL(4585); //Megnevezés
            sheet.Cells[NEXTROW_POINTER._nextrow, 3] = translator.LoadStringAL(4588); //Kép
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = translator.LoadStringAL(923) + " (mm)"; //Hossz
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = translator.LoadStringAL(924) + " (mm)"; //Szélesség
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = translator.LoadStringAL(914) + " (mm)"; //Vastagság
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = translator.LoadStringAL(1079); //Kód
            sheet.Cells[NEXTROW_POINTER._nextrow, 8] = translator.LoadStringAL(1080); //Megjegyzés
            sheet.Cells[NEXTROW_POINTER._nextrow, 9] = translator.LoadStringAL(1084); //Ár
            sheet.Cells[NEXTROW_POINTER._nextrow, 10] = translator.LoadStringAL(922); //Darab
            sheet.Cells[NEXTROW_POINTER._nextrow, 11] = translator.LoadStringAL(586); //Class

            cellA1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            cellLast = "K" + NEXTROW_POINTER._nextrow.ToString();
            range = sheet.get_Range(cellA1, cellLast) as Excel.Range;
            range.Font.Italic = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.EntireColumn.AutoFit();
            // Excel takes an OLE colour value, hence the conversion from the .NET colour.
            range.Interior.Color = ColorTranslator.ToOle(Color.Silver);

            NEXTROW_POINTER._nextrow++;
        }
    }
}
