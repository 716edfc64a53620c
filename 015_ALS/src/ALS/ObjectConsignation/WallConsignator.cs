/*
 * Writes the wall type codes with ObjectConsignator's row layout, filling its WriteExData hook
 * with five derived values in columns 7 to 11. With those columns added, the codes, descriptions,
 * prices and piece count move to columns 12 to 15, and the title and header extend to column P.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace ALS.ObjectConsignation
{
    public class WallConsignator : ObjectConsignator
    {
        public WallConsignator(string separator, int type) : base(separator, type)
        {
        }

        /// <summary>
        /// The divisors 1,000,000.0 and 1,000,000,000.0 make the division run in floating point, so
        /// fractions survive even if the fields are integers. For example, 2,500,000 becomes 2.5,
        /// then rounded to three decimals.
        /// </summary>
        protected override void WriteExData(Excel.Worksheet sheet, ref int colCounter, _ObjectConsignationItem item)
        {
            // Without extra data the five columns are left empty, but colCounter still advances
            // past them so codes land in column L.
            if(item._exData != null)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._exData._br1 / 1000000.0,3); //Összeépülés 1
                sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._exData._br2 / 1000000.0,3); //Összeépülés 2
                sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._exData._n1 / 1000000.0,3); //Nyílászárók
                sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._exData._n2 / 1000000.0,3); //Bruttó
                sheet.Cells[NEXTROW_POINTER._nextrow, ++colCounter] = System.Math.Round(item._exData._v / 1000000000.0,3); //Térfogat
            }
            else
            {
                colCounter += 5;
            }
        }

        /// <summary>
        /// Writes the title over A to P in bold 18-point text, then a sixteen-column italic header
        /// row on silver, and leaves the cursor on the first item row.
        /// </summary>
        public override void  WriteTitle(Excel.Worksheet sheet)
        {
            BrileVan.CommonUtils.ALTranslator translator = TranslatorClass.GetTranslator();
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = translator.LoadStringAL(GetWorksheetName());

            string cellA1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            string cellLast = "P" + NEXTROW_POINTER._nextrow.ToString();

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
            // Headings for the five WriteExData columns, in the order that method writes them.
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = translator.LoadStringAL(3205); //Összeépülés 1
            sheet.Cells[NEXTROW_POINTER._nextrow, 8] = translator.LoadStringAL(3206); //Összeépülés 2
            sheet.Cells[NEXTROW_POINTER._nextrow, 9] = translator.LoadStringAL(3199); //Nyílaszárók
            sheet.Cells[NEXTROW_POINTER._nextrow, 10] = translator.LoadStringAL(3200); //Bruttó
            sheet.Cells[NEXTROW_POINTER._nextrow, 11] = translator.LoadStringAL(3196); //Térfogat
            // List headings start at column 12 because WriteExData leaves colCounter on 11 before
            // ObjectConsignator writes the lists.
            sheet.Cells[NEXTROW_POINTER._nextrow, 12] = translator.LoadStringAL(1079); //Kód
            sheet.Cells[NEXTROW_POINTER._nextrow, 13] = translator.LoadStringAL(1080); //Megjegyzés
            sheet.Cells[NEXTROW_POINTER._nextrow, 14] = translator.LoadStringAL(1084); //Ár
            sheet.Cells[NEXTROW_POINTER._nextrow, 15] = translator.LoadStringAL(922); //Db
            sheet.Cells[NEXTROW_POINTER._nextrow, 16] = translator.LoadStringAL(586); //Class

            cellA1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            cellLast = "P" + NEXTROW_POINTER._nextrow.ToString();
            range = sheet.get_Range(cellA1, cellLast) as Excel.Range;
            range.Font.Italic = true;
            range.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            range.EntireColumn.AutoFit();
            range.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
            NEXTROW_POINTER._nextrow++;
        }
    }
}
