// Stand-in for Office's Excel automation (Microsoft.Office.Interop.Excel and Microsoft.Office.Core), which
// needs Excel itself and is not served: only the members that the consignation lists of ALS call. A new
// workbook has three sheets, as Excel's default; values, fonts, fills, top borders, alignment, column
// widths and pictures go into a real binary .xls written with NPOI (HSSF) by SaveAs. Paste inserts the
// picture of the file given as its Link (the callers put that same file's metafile on the clipboard).
// A sheet name Excel would refuse (empty, or taken) leaves the sheet its default name.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Microsoft.Office.Core;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Microsoft.Office.Core
{
    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1 }
}

namespace Microsoft.Office.Interop.Excel
{
    public enum Constants { xlCenter = -4108 }
    public enum XlVAlign { xlVAlignCenter = -4108 }
    public enum XlBordersIndex { xlEdgeTop = 8 }
    public enum XlLineStyle { xlContinuous = 1 }
    public enum XlBorderWeight { xlHairline = 1 }
    public enum XlFileFormat { xlWorkbookNormal = -4143 }

    public class Application
    {
        public bool DisplayAlerts { get; set; } = true;
        public Workbooks Workbooks { get; } = new Workbooks();
        /// <summary>
        /// This does nothing here, unlike Excel, where Quit ends the application.
        /// </summary>
        public void Quit() { }
    }

    public class Workbooks
    {
        /// <summary>
        /// Template is ignored and every workbook gets three sheets, while Excel opens the template
        /// it is given.
        /// </summary>
        public Workbook Add(object Template = null) => new Workbook(3);
    }

    public class Workbook
    {
        internal readonly HSSFWorkbook Book = new HSSFWorkbook();
        private readonly Dictionary<string, ICellStyle> _styles = new Dictionary<string, ICellStyle>();

        internal Workbook(int sheets)
        {
            Sheets = new Sheets(this);
            for (int i = 0; i < sheets; i++) Sheets.Add(null, null, null, null);
        }

        public string Author { get; set; }
        public Sheets Sheets { get; }
        /// <summary>
        /// This is always the first sheet in this stub; in Excel it is whichever sheet is active.
        /// </summary>
        public object ActiveSheet => Sheets[1];

        /// <summary>
        /// FileFormat is ignored and the file is always binary .xls, while Excel writes the format
        /// asked for.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat = null)
        {
            foreach (Worksheet sheet in Sheets.All)
                foreach (var cell in sheet.Formats)
                    sheet.Cell(cell.Key.Item1, cell.Key.Item2).CellStyle = Style(cell.Value);
            Book.CreateInformationProperties();
            Book.SummaryInformation.Author = Author;
            using (var file = new FileStream((string)Filename, FileMode.Create, FileAccess.Write))
                Book.Write(file);
        }

        /// <summary>
        /// SaveChanges and Filename are ignored, so nothing is saved here, unlike Excel, which
        /// saves when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null) => Book.Close();

        private ICellStyle Style(Format format)
        {
            string key = format.ToString();
            if (_styles.TryGetValue(key, out ICellStyle style)) return style;
            IFont font = Book.CreateFont();
            font.IsBold = format.Bold;
            font.IsItalic = format.Italic;
            if (format.Size > 0) font.FontHeightInPoints = format.Size;
            style = Book.CreateCellStyle();
            style.SetFont(font);
            if (format.Fill.HasValue)
            {
                Color c = ColorTranslator.FromOle(format.Fill.Value);
                style.FillForegroundColor = Book.GetCustomPalette().FindSimilarColor(c.R, c.G, c.B).Indexed;
                style.FillPattern = FillPattern.SolidForeground;
            }
            if (format.TopBorder) style.BorderTop = BorderStyle.Hair;
            if (format.HorizontalCenter) style.Alignment = HorizontalAlignment.Center;
            if (format.VerticalCenter) style.VerticalAlignment = VerticalAlignment.Center;
            return _styles[key] = style;
        }
    }

    /// <summary>The sheets in their order; 1-based as in Excel.</summary>
    public class Sheets
    {
        private readonly Workbook _book;
        internal readonly List<Worksheet> All = new List<Worksheet>();

        internal Sheets(Workbook book) { _book = book; }

        public int Count => All.Count;
        public object this[object Index] => All[Convert.ToInt32(Index) - 1];

        /// <summary>Adds one sheet after After (or before Before; else at the end).</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            int position = After is Worksheet a ? All.IndexOf(a) + 1 : Before is Worksheet b ? All.IndexOf(b) : All.Count;
            string name = "Sheet" + (All.Count + 1);
            var sheet = new Worksheet(_book, _book.Book.CreateSheet(name));
            All.Insert(position, sheet);
            _book.Book.SetSheetOrder(name, position);
            return sheet;
        }
    }

    public class Worksheet
    {
        internal const double ColumnPoints = 48, RowPoints = 15;
        internal readonly ISheet Sheet;
        internal readonly Workbook Book;
        internal readonly Dictionary<Tuple<int, int>, Format> Formats = new Dictionary<Tuple<int, int>, Format>();
        private IDrawing _drawing;

        internal Worksheet(Workbook book, ISheet sheet)
        {
            Book = book;
            Sheet = sheet;
            Shapes = new Shapes(this);
        }

        public string Name
        {
            get => Sheet.SheetName;
            set
            {
                if (string.IsNullOrEmpty(value) || Book.Book.GetSheetIndex(value) >= 0) return;
                Book.Book.SetSheetName(Book.Book.GetSheetIndex(Sheet), value);
            }
        }

        public Range Cells => new Range(this, 1, 1, 65536, 256);
        public Shapes Shapes { get; }

        public Range get_Range(object Cell1, object Cell2)
        {
            Range first = Parse((string)Cell1), last = Cell2 is string s ? Parse(s) : first;
            return new Range(this, first.Row, first.Column, last.Row, last.Column);
        }

        /// <summary>Inserts the picture of the file Link at Destination, in its own size.</summary>
        public void Paste(object Destination = null, object Link = null)
        {
            var at = (Range)Destination;
            float width, height;
            using (Image image = Image.FromFile((string)Link))
            {
                width = image.Width * 72f / image.HorizontalResolution;
                height = image.Height * 72f / image.VerticalResolution;
            }
            Shapes.AddPicture((string)Link, MsoTriState.msoFalse, MsoTriState.msoTrue, (float)(double)at.Left, (float)(double)at.Top, width, height);
        }

        internal ICell Cell(int row, int column)
        {
            IRow r = Sheet.GetRow(row - 1) ?? Sheet.CreateRow(row - 1);
            return r.GetCell(column - 1) ?? r.CreateCell(column - 1);
        }

        internal IDrawing Drawing => _drawing ?? (_drawing = Sheet.CreateDrawingPatriarch());

        private Range Parse(string address)
        {
            int column = 0, i = 0;
            for (; i < address.Length && char.IsLetter(address[i]); i++) column = column * 26 + char.ToUpperInvariant(address[i]) - 'A' + 1;
            return new Range(this, int.Parse(address.Substring(i)), column, 0, 0);
        }
    }

    internal class Format
    {
        public bool Bold, Italic, TopBorder, HorizontalCenter, VerticalCenter;
        public double Size;
        public int? Fill;
        public override string ToString() => $"{Bold}{Italic}{TopBorder}{HorizontalCenter}{VerticalCenter}{Size}/{Fill}";
    }

    /// <summary>A block of cells from (Row, Column) to (LastRow, LastColumn).</summary>
    public class Range
    {
        private readonly Worksheet _sheet;
        internal readonly int Row, Column, LastRow, LastColumn;

        internal Range(Worksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            _sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
        }

        /// <summary>The cell at (RowIndex, ColumnIndex) of this block; setting it sets its value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get => new Range(_sheet, Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1,
                Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1);
            set
            {
                ICell cell = _sheet.Cell(Row + Convert.ToInt32(RowIndex) - 1, Column + Convert.ToInt32(ColumnIndex) - 1);
                switch (value)
                {
                    case null: cell.SetBlank(); break;
                    case string s: cell.SetCellValue(s); break;
                    case bool b: cell.SetCellValue(b); break;
                    default: cell.SetCellValue(Convert.ToDouble(value)); break;
                }
            }
        }

        public Font Font => new Font(this);
        public Interior Interior => new Interior(this);
        public Borders Borders => new Borders(this);
        public Range EntireColumn => new Range(_sheet, 1, Column, 65536, LastColumn);
        /// <summary>
        /// Positions assume every column is 48 points wide and every row 15 points high, whatever
        /// widths were set; Excel reports the real offsets.
        /// </summary>
        public object Left => (Column - 1) * Worksheet.ColumnPoints;
        public object Top => (Row - 1) * Worksheet.RowPoints;
        public object HorizontalAlignment { set => Apply(f => f.HorizontalCenter = Convert.ToInt32(value) == (int)Constants.xlCenter); }
        public object VerticalAlignment { set => Apply(f => f.VerticalCenter = Convert.ToInt32(value) == (int)Constants.xlCenter); }

        /// <summary>The columns' widths to their longest text so far.</summary>
        public object AutoFit()
        {
            for (int c = Column; c <= LastColumn; c++)
            {
                int longest = 0;
                for (int r = _sheet.Sheet.FirstRowNum; r <= _sheet.Sheet.LastRowNum; r++)
                    longest = Math.Max(longest, _sheet.Sheet.GetRow(r)?.GetCell(c - 1)?.ToString().Length ?? 0);
                _sheet.Sheet.SetColumnWidth(c - 1, Math.Min(255, Math.Max(8, longest + 2)) * 256);
            }
            return true;
        }

        public object ColumnWidth
        {
            set { for (int c = Column; c <= LastColumn; c++) _sheet.Sheet.SetColumnWidth(c - 1, (int)(Convert.ToDouble(value) * 256)); }
        }

        internal void Apply(Action<Format> change)
        {
            for (int r = Row; r <= LastRow; r++)
                for (int c = Column; c <= LastColumn; c++)
                {
                    var key = Tuple.Create(r, c);
                    if (!_sheet.Formats.TryGetValue(key, out Format f)) _sheet.Formats[key] = f = new Format();
                    change(f);
                }
        }
    }

    public class Font
    {
        private readonly Range _range;
        internal Font(Range range) { _range = range; }
        public object Bold { set => _range.Apply(f => f.Bold = Convert.ToBoolean(value)); }
        public object Italic { set => _range.Apply(f => f.Italic = Convert.ToBoolean(value)); }
        public object Size { set => _range.Apply(f => f.Size = Convert.ToDouble(value)); }
    }

    public class Interior
    {
        private readonly Range _range;
        internal Interior(Range range) { _range = range; }
        /// <summary>An OLE colour (0xBBGGRR).</summary>
        public object Color { set => _range.Apply(f => f.Fill = Convert.ToInt32(value)); }
    }

    public class Borders
    {
        private readonly Range _range;
        internal Borders(Range range) { _range = range; }
        /// <summary>
        /// Every index gives the top edge here, while Excel returns the edge asked for.
        /// </summary>
        public Border this[XlBordersIndex Index] => new Border(_range);
    }

    /// <summary>The top edge (the only one the callers draw): a line is drawn once its style is set.</summary>
    public class Border
    {
        private readonly Range _range;
        internal Border(Range range) { _range = range; }
        /// <summary>
        /// Color and Weight are only stored; the line is always drawn as a hairline, unlike Excel,
        /// which draws it with them.
        /// </summary>
        public object Color { get; set; }
        public object Weight { get; set; }
        public object LineStyle { set => _range.Apply(f => f.TopBorder = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous); }
    }

    public class Shape
    {
        public string Name { get; set; }
    }

    public class Shapes : IEnumerable
    {
        private readonly Worksheet _sheet;
        private readonly List<Shape> _shapes = new List<Shape>();

        internal Shapes(Worksheet sheet) { _sheet = sheet; }

        public IEnumerator GetEnumerator() => _shapes.GetEnumerator();

        /// <summary>Places the picture of the file at (Left, Top), Width x Height points.</summary>
        public Shape AddPicture(string Filename, MsoTriState LinkToFile, MsoTriState SaveWithDocument, float Left, float Top, float Width, float Height)
        {
            byte[] data = File.ReadAllBytes(Filename);
            PictureType type = Kind(data);
            if (type == PictureType.None)
            {
                using (Image image = Image.FromFile(Filename))
                using (var png = new MemoryStream())
                {
                    image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    data = png.ToArray();
                    type = PictureType.PNG;
                }
            }
            int column = (int)(Left / Worksheet.ColumnPoints), row = (int)(Top / Worksheet.RowPoints);
            var anchor = new HSSFClientAnchor(0, 0, 0, 0, column, row,
                column + (int)Math.Ceiling(Width / Worksheet.ColumnPoints), row + (int)Math.Ceiling(Height / Worksheet.RowPoints));
            _sheet.Drawing.CreatePicture(anchor, _sheet.Book.Book.AddPicture(data, type));
            var shape = new Shape { Name = "Picture " + (_shapes.Count + 1) };
            _shapes.Add(shape);
            return shape;
        }

        /// <summary>The kind of picture by its first bytes (the callers' file names need not say it).</summary>
        private static PictureType Kind(byte[] d)
        {
            if (d.Length > 44 && d[0] == 1 && d[40] == 0x20 && d[41] == 0x45 && d[42] == 0x4D && d[43] == 0x46) return PictureType.EMF;
            if (d.Length > 4 && d[0] == 0xD7 && d[1] == 0xCD && d[2] == 0xC6 && d[3] == 0x9A) return PictureType.WMF;
            if (d.Length > 2 && d[0] == 0xFF && d[1] == 0xD8) return PictureType.JPEG;
            if (d.Length > 4 && d[0] == 0x89 && d[1] == 'P' && d[2] == 'N' && d[3] == 'G') return PictureType.PNG;
            return PictureType.None;
        }
    }
}
