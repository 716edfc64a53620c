/*
 * Holds one consignation item's dimensions, names, and code, description and price strings, plus
 * an optional block of extra numbers, and provides a lazily created shared translator. Callers
 * build an item with the default constructor, then fill it with FillData and, if needed,
 * FillExData.
 */
using System.Drawing.Imaging;
using System.Threading;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;

using static BrileVan.CommonUtils.ExcelUtils;
using static BrileVan.CommonUtils;

using ALS.IO;

namespace ALS.ObjectConsignation
{
    public class _ObjectConsignationItem
    {
        public class ExData
        {
            public double _br1;
            public double _br2;
            public double _n1;
            public double _n2;
            public double _v;

            public ExData(double br1, double br2, double n1, double n2, double v)
            {
                _br1 = br1; _br2 = br2; _n1 = n1; _n2 = n2; _v = v;
            }
        }

        /// <summary>
        /// Stays null until FillExData is called; FillData does not touch it.
        /// </summary>
        public ExData _exData;

        public string _strBitmap;
        public string _strName;
        public double _dWidth;
        public double _dHeight;
        public double _dThickness;

        public string _vCodes;
        public string _vDescriptions;
        public string _vPrices;
        
        public int _nPieces;
        public int _nType;

        public _ObjectConsignationItem()
        {
            // _vCodes, _vDescriptions and _vPrices stay null here; only FillData sets them.
            _dWidth = _dHeight = _dThickness = 0;
            _strBitmap = _strName = "";
            _nPieces = _nType = 0;
        }


        public void FillData(double w, double h, double t, int nPieces,
            string bitmap, string name,
            string vCodes, string vDescriptions, string vPrices, int type)
        {
            _strBitmap = bitmap;
            _strName = name;
            _dWidth = w; _dHeight = h; _dThickness = t;
            _vPrices = vPrices;
            _nPieces = nPieces;

            _vCodes = vCodes;
            _vDescriptions = vDescriptions;
            _nType = type;
        }

        public void FillExData(double br1, double br2,
            double n1, double n2, double v)
        {
            _exData = new ExData(br1, br2, n1, n2, v);
        }
    }

    public static class TranslatorClass
    {
        private static ALTranslator
            _translator = null;
        /// <summary>
        /// Returns null until GetTranslator(int) has run once.
        /// </summary>
        public static ALTranslator
            GetTranslator()
        {
            return _translator;
        }

        public static ALTranslator
            GetTranslator(int lang)
        {
            // Once created, the translator is reused, so the lang of later calls is ignored.
            if (null != _translator)
                return _translator;

            // Switches only the calling thread to en-US formatting and UI culture, and only on the
            // first creation.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            _translator = new ALTranslator(lang);
            return _translator;
        }
    }
}
