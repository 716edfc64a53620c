/*
 * Writes objects in the column layout of an Excel worksheet. WriteTitle puts a bold title row and
 * then an italic, silver header row of translated captions across columns A to M. WriteOneItem
 * fills one item's block of rows. Both read and advance NEXTROW_POINTER._nextrow, so the title
 * must be written before the items and the items in order on the same sheet. An item's
 * separator-delimited codes, descriptions and prices run downward in parallel columns, and each
 * block takes at least five rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace ALS.ObjectConsignation
{
    public class ColumnConsignator : GeneralConsignator
    {
        /// <summary>
        /// Divisor for the surface value in column 7. For example, 122227776 / 1000000 gives
        /// 122.227776, which is written as 122.228.
        /// </summary>
        private const int mm_to_m = 1000000;

        //Name|Image|Width|Height|Depth|Volume|Surface|Code|Description|Price
        #region Constructors
        public ColumnConsignator(string separator, int type)
            : base(separator, type)
        {
        }
        #endregion Constructors

        //Override of the virtual function in the base class
        public override void WriteOneItem(Microsoft.Office.Interop.Excel.Worksheet sheet, _ObjectConsignationItem item, int num)
        {
            // num is 0-based, so the first item of a type is shown as 1.
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = num + 1; //"NUMR."
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = item._strName;

            //image of the item
            InsertImageOfItem(item, sheet);
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = Math.Round(item._dWidth, 3);
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = Math.Round(item._dHeight, 3);
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = Math.Round(item._dThickness, 3);
            // Surface and volume are written only when extra data exists, and otherwise columns 7
            // and 8 stay empty.
            if (item._exData != null)
            {
                //12,837704*unit^3: 12837704000=12,837704*10^9mm^3=12,837704*m^3 
                //122227776/10^6==122,227776 mm^2  122227776/10^6/10^6==122,227776/10^6 m^2
                sheet.Cells[NEXTROW_POINTER._nextrow, 7] = Math.Round(item._exData._br1 / mm_to_m, 3);
                // Volume is divided by 10^9. For example, 12837704000 becomes 12.837704 and is
                // written as 12.838.
                sheet.Cells[NEXTROW_POINTER._nextrow, 8] = Math.Round(item._exData._v / 1000000000, 3);
            }

            //strings may contain more than one item
            //10</DESCRIPTION><PRICE>120</PRICE><CODE>WALLCLAD</CODE>
            string[] arrTemp = { _separator }, vCodes = item._vCodes.Split(arrTemp, StringSplitOptions.None);
            //10
            //Wall clad
            string[] vDescriptions = item._vDescriptions.Split(arrTemp, StringSplitOptions.None);
            //like as VC
            //120
            string[] vPrices = item._vPrices.Split(arrTemp, StringSplitOptions.None);
            //case of vCodes
            int nTempRow = NEXTROW_POINTER._nextrow;
            // Each of the three lists restarts from the item's first row, so they are written side
            // by side. The block then advances by the longest list or by five rows, whichever is
            // larger: 3 codes give 5 rows and 7 prices give 7 rows.
            for (int i = 0; i < vCodes.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 9] = vCodes[i];
                ++NEXTROW_POINTER._nextrow;
            }
            //case of vDescriptions
            NEXTROW_POINTER._nextrow = nTempRow;
            for (int i = 0; i < vDescriptions.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 10] = vDescriptions[i];
                ++NEXTROW_POINTER._nextrow;
            }
            //case of prices
            NEXTROW_POINTER._nextrow = nTempRow;
            for (int i = 0; i < vPrices.Length; i++)
            {
                sheet.Cells[NEXTROW_POINTER._nextrow, 11] = vPrices[i];
                ++NEXTROW_POINTER._nextrow;
            }
            //restore the row
            NEXTROW_POINTER._nextrow = nTempRow; //return to the first row

            //piece number
            sheet.Cells[NEXTROW_POINTER._nextrow, 12] = item._nPieces;
            //white spaces
            NEXTROW_POINTER._nextrow += Math.Max(5, Math.Max(vCodes.Length, Math.Max(vDescriptions.Length, vPrices.Length)));
        }

        public override void WriteTitle(Microsoft.Office.Interop.Excel.Worksheet sheet)
        {
            BrileVan.CommonUtils.ALTranslator translator = TranslatorClass.GetTranslator();
            // The title is the translated caption of this consignator's worksheet name, placed in
            // column A and styled across A to M.
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = translator.LoadStringAL(this.GetWorksheetName());
            string cellName1 = "A" + NEXTROW_POINTER._nextrow.ToString(),
                cellName2 = "M" + NEXTROW_POINTER._nextrow.ToString();
            //title style												
            Excel.Range range = sheet.get_Range(cellName1, cellName2);
            range.Font.Bold = true; range.Font.Size = 18;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            //AutoFit
            range.EntireColumn.AutoFit();

            ++NEXTROW_POINTER._nextrow;

            // Captions come from translator string IDs and must line up with the columns
            // WriteOneItem fills. Columns 4 to 6 get a (mm) suffix.
            sheet.Cells[NEXTROW_POINTER._nextrow, 1] = translator.LoadStringAL(4564);   //"Number:"
            sheet.Cells[NEXTROW_POINTER._nextrow, 2] = translator.LoadStringAL(4585);	//"Name"
            sheet.Cells[NEXTROW_POINTER._nextrow, 3] = translator.LoadStringAL(4588);   //"image"
            sheet.Cells[NEXTROW_POINTER._nextrow, 4] = translator.LoadStringAL(5407) + " (mm)"; //Width
            sheet.Cells[NEXTROW_POINTER._nextrow, 5] = translator.LoadStringAL(923) + " (mm)"; //Height
            sheet.Cells[NEXTROW_POINTER._nextrow, 6] = translator.LoadStringAL(924) + " (mm)"; //Depth
            sheet.Cells[NEXTROW_POINTER._nextrow, 7] = translator.LoadStringAL(3173);	//"Surface"
            sheet.Cells[NEXTROW_POINTER._nextrow, 8] = translator.LoadStringAL(3196);	//"Volume"
            sheet.Cells[NEXTROW_POINTER._nextrow, 9] = translator.LoadStringAL(1079);	//"Code"
            sheet.Cells[NEXTROW_POINTER._nextrow, 10] = translator.LoadStringAL(1080);	//"Description"
            sheet.Cells[NEXTROW_POINTER._nextrow, 11] = translator.LoadStringAL(1084);	//"Price"
            sheet.Cells[NEXTROW_POINTER._nextrow, 12] = translator.LoadStringAL(922);	//"Quantity"
            sheet.Cells[NEXTROW_POINTER._nextrow, 13] = translator.LoadStringAL(586);	//"Note"

            cellName1 = "A" + NEXTROW_POINTER._nextrow.ToString();
            cellName2 = "M" + NEXTROW_POINTER._nextrow.ToString();
            //titolo style												
            range = sheet.get_Range(cellName1, cellName2);
            range.Font.Italic = true;
            range.VerticalAlignment = Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;
            //AutoFit
            range.EntireColumn.AutoFit();
            //an interior cells
            range.Interior.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Silver);
            // Leaves the counter on the first item row, directly under the header.
            ++NEXTROW_POINTER._nextrow;
        }
    }
}
