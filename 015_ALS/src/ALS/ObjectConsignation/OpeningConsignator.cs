/*
 * Writes the sheet for the opening type codes using fixed column numbers instead of a running
 * counter. Width, height and the area of one piece go in columns 4 to 6, the code, description and
 * price lists start at column 7, the piece count goes in 10 and the total area in 11. The class
 * derives from GeneralConsignator directly, so ObjectConsignator's WriteExData hook does not
 * apply.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace ALS.ObjectConsignation
{
    public class OpeningConsignator : GeneralConsignator
    {
        /// <summary>
        /// Divisor from square millimetres to square metres: 900 × 2100 = 1,890,000, and dividing
        /// by 1,000,000 gives 1.89.
        /// </summary>
        const int mm_to_m = 1000000;

        public OpeningConsignator(string separator, int type) : base(separator, type)
        {
        }

        public override void WriteOneItem(Excel.Worksheet sheet, _ObjectConsignationItem item, int num)
        {
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = num + 1; //Sorszám
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = item._strName; //Megnevezés

            // Pastes into column 3 of the current row, which is why it runs before the lists move
            // the cursor.
            InsertImageOfItem(item, sheet);

            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = System.Math.Round(item._dWidth,3); //Szélesség
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = System.Math.Round(item._dHeight,3); //Magasság
            // Area of one piece, rounded to three decimals.
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = System.Math.Round((item._dWidth * item._dHeight) / mm_to_m,3); //Felület

            string[] codes, descriptions, prices;
            codes = item._vCodes.Split(new string[] { _separator }, StringSplitOptions.None);
            descriptions = item._vDescriptions.Split(new string[] { _separator }, StringSplitOptions.None);
            prices = item._vPrices.Split(new string[] { _separator }, StringSplitOptions.None);

            // Start row of the block. Each list is written down from it and the cursor is put back
            // after each, so the three lists sit side by side.
            int nRowStart = NEXTROW_POINTER._nextrow;
            for (int i = 0; i < codes.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 7] = codes[i];
                NEXTROW_POINTER._nextrow++;
            }
            NEXTROW_POINTER._nextrow = nRowStart;
            for (int i = 0; i < descriptions.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 8] = descriptions[i];
                NEXTROW_POINTER._nextrow++;
            }
            NEXTROW_POINTER._nextrow = nRowStart;
            for (int i = 0; i < prices.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 9] = prices[i];
                NEXTROW_POINTER._nextrow++;
            }
            NEXTROW_POINTER._nextrow = nRowStart;

            sheet.Cells[NEXTROW_POINTER._nextrow, 10] = item._nPieces; //db
            // Total area is stored as text formatted with N3, which uses the current culture's
            // separators. For example, 2 pieces of 900 × 2100 give 3.780 under an English culture.
            sheet.Cells[NEXTROW_POINTER._nextrow, 11] = ((item._dWidth * item._dHeight * item._nPieces) / mm_to_m).ToString("N3"); //Összesített felület

            // Advances at least five rows, as in ObjectConsignator, and more when a list is longer.
            NEXTROW_POINTER._nextrow += Math.Max(5, Math.Max(codes.Length, Math.Max(descriptions.Length, prices.Length)));
        }

        /// <summary>
        /// Same bold title and silver header layout as ObjectConsignator over A to K, with area
        /// headings in columns 6 and 11 to match WriteOneItem.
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
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = translator.LoadStringAL(923) + " (mm)"; //Szélesség
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = translator.LoadStringAL(924) + " (mm)"; //Magasság
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = translator.LoadStringAL(3161); //Felület
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = translator.LoadStringAL(1079); //Kód
            sheet.Cells[NEXTROW_POINTER._nextrow, 8] = translator.LoadStringAL(1080); //Megjegyzés
            sheet.Cells[NEXTROW_POINTER._nextrow, 9] = translator.LoadStringAL(1084); //Ár
            sheet.Cells[NEXTROW_POINTER._nextrow, 10] = translator.LoadStringAL(922); //Db
            sheet.Cells[NEXTROW_POINTER._nextrow, 11] = translator.LoadStringAL(2642); //Teljes felület

            cellA1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            cellLast = "K" + NEXTROW_POINTER._nextrow.ToString();
            range = sheet.get_Range(cellA1, cellLast) as Excel.Range;
            range.Font.Italic = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.EntireColumn.AutoFit();
            range.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
            NEXTROW_POINTER._nextrow++;
        }
    }
}
