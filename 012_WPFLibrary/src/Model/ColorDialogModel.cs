using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace WPFLibrary.Model
{
    /// <summary>
    ///  ColorDialog Model felelős a logikai műveletekért és funkciókért
    /// </summary>
    internal class ColorDialogModel
    {
        /// <summary>
        /// Alapértelmezettként a maximum táblaindex.
        /// </summary>
        public static int MaxTableIndex = 126;
        /// <summary>
        /// Sentinel logical colour meaning no colour.
        /// </summary>
        private const int ColorNo = -1;
        /// <summary>
        /// Sentinel logical colour meaning the layer colour; it is also the size of the default
        /// palette built on load.
        /// </summary>
        private const int ColorByLayer = 256;

        /// <summary>
        /// Kiválaszott nyelv, amit a program eltárol.
        /// Ezt a változót fogjuk figyelni a nyelvek fordításánál
        /// </summary>
        public ColorDialogModel(int languageMode)
        {
            // Language codes 0 to 8 match the branches in GetDlgResource; anything else falls back
            // to English.
            if (languageMode >= 0 && languageMode <= 8)
            {
                LanguageMode = languageMode;
            }
            else
            {
                LanguageMode = 0;
            }
        }
        /// <summary>
        ///  Színtáblák
        /// </summary>
        public ColorTables ColorTableList { get; set;}

        /// <summary>
        ///  A kiválasztott nyelvi kód
        /// </summary>
        public int LanguageMode { get; set; }

        /// <summary>
        /// Ellenörzi, hogy a paraméterben kapott szín fólia szín-e
        /// </summary>
        /// <param name="colorToCompare"></param>
        /// <returns></returns>
        public bool IsColorByLayer(int colorToCompare)
        {
            return colorToCompare == ColorByLayer;
        }

        /// <summary>
        /// Ellenörzi, hogy a paraméterben kapott szín az üres (nincs) szín-e
        /// </summary>
        /// <param name="colorToCompare"></param>
        /// <returns></returns>
        public bool IsColorNoColor(int colorToCompare)
        {
            return colorToCompare == ColorNo;
        }

        /// <summary>
        /// Beolvassa a paramétereket az XML-ből
        /// </summary>
        /// <param name="xmlLocation"></param>
        /// <returns></returns>
        public bool ReadColorTablesFromXML(string xmlLocation)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(ColorTables));
            // The file must exist; FileMode.Open throws otherwise and the exception is not caught
            // here.
            using (FileStream fs = new FileStream(xmlLocation, FileMode.Open, FileAccess.Read))
            {
                ColorTableList = (ColorTables)serializer.Deserialize(fs);
            }

            // Default tables are added only when both lists are empty, so a file with just one
            // kind of table gets no default for the other.
            if(this.ColorTableList.IsEmpty())
            {
                if (this.ColorTableList.IsPaletteTableListEmpty())
                {
                    ColorTable JaldaRa_8_XP_11 = new ColorTable() { Name = "JaldaRa.XP", Index = 0, Type = TableType.CTT_Palette };
                    // The default palette holds 256 black entries, so palette indices 0 to 255 are
                    // all addressable.
                    for (int i = 0; i < ColorByLayer; ++i)
                    {
                        JaldaRa_8_XP_11.PushColor(new CALColor() { RGB = 0 });
                    }
                    this.ColorTableList.Palettes.Add(JaldaRa_8_XP_11);
                }

                if (this.ColorTableList.IsRGBTableListEmpty())
                {
                    ColorTable Custom_22 = new ColorTable() { Name = "Custom", Index = 0, Type = TableType.CTT_RGB };
                    this.ColorTableList.RGBTables.Add(Custom_22);
                }
            }

            // Indices are reassigned by list order, overriding any Index from the XML, so
            // GetPalette and GetRGBTable find tables by position.
            if (!this.ColorTableList.IsEmpty())
            {
                int index = 0;
                foreach (var item in this.ColorTableList.Palettes)
                {
                    item.Index = index;
                    item.Type = TableType.CTT_Palette;
                    // Tables named "Custom" are always unprotected, whatever the file says.
                    if (item.Name == "Custom")
                        item.Protected = false;
                    // Sikkens colours are appended after any colours read from the file.
                    if (item.Autogenerate == "Sikkens")
                        item.GenerateSikkensTable();
                    index++;
                }

                index = 0;
                foreach (var item in this.ColorTableList.RGBTables)
                {
                    item.Index = index;
                    item.Type = TableType.CTT_RGB;
                    if (item.Name == "Custom")
                        item.Protected = false;
                    if (item.Autogenerate == "Sikkens")
                        item.GenerateSikkensTable();
                    index++;
                }
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Visszaadja az indexből a kalibrált RGB színt
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        internal ColorTable GetRGBTableByIndex(short index)
        {
            return this.ColorTableList.RGBTables.FirstOrDefault(x => x.Index == index);
        }

        /// <summary>
        ///  Visszaadja a paraméterül kapott szint a megfelelő nyelven.
        /// </summary>
        /// <param name="engStr"></param>
        /// <returns></returns>
        public string GetDlgResource(string engStr)
        {
            // Mode 0 returns the key unchanged, since keys are the English texts.
            if (LanguageMode == 0)
            {
                return engStr;
            }

            // Lookup is by exact English text; unknown strings come back untranslated.
            var res = DialogResources.dialogResourceItems.FirstOrDefault(x => x.English == engStr);
            if (res != null)
            {
                if (LanguageMode == 1)
                    return res.Hungarian;
                else if (LanguageMode == 2)
                    return res.German;
                else if (LanguageMode == 3)
                    return res.Italian;
                else if (LanguageMode == 4)
                    return res.Korean;
                else if (LanguageMode == 5)
                    return res.Polish;
                else if (LanguageMode == 6)
                    return res.French;
                else if (LanguageMode == 7)
                    return res.Spanish;
                else if (LanguageMode == 8)
                    return res.Czech;
            }
            return engStr;
        }
    }

    /// <summary>
    /// Color Table Page reprezentáció
    /// </summary>
    public class ColorTablePage
    {
        /// <summary>
        ///  Az aktuális pozíció
        /// </summary>
        private int _actualScrollPos;
 
        /// <summary>
        /// Memberek konstruktora
        /// </summary>
        public ColorTablePage()
        {
            this.TemplateID = PageTypes.IDC_CT_PALETTE;
            this.ActualScrollPosition = 0;
            this.SelectedColorIndex = -1;
            this.IsJaldaraTablePage = false;
        }

        /// <summary>
        ///  Az oldal template típusa
        /// </summary>
        public PageTypes TemplateID { get; set; }
        /// <summary>
        ///  Aktuális szintábla
        /// </summary>
        public ColorTable ActColorTable { get; set; }
        /// <summary>
        ///  Kiválasztott szín
        /// </summary>
        public CALColor SelectedColor { get; set; }
        /// <summary>
        ///  Egyedi szín az oldal előnézetében kiválasztva
        /// </summary>
        public System.Windows.Media.Color CustomColor { get; set; }
        /// <summary>
        /// Aktuális oldal a tábla oldal-e
        /// </summary>
        public bool IsJaldaraTablePage { get; set; }
        /// <summary>
        /// Aktuális pozíció, melyen a felhasználó jár
        /// </summary>
        public int ActualScrollPosition
        {
            get
            {
                return this._actualScrollPos;
            }
            set
            {
                // The position must leave room for six visible colours; out of range or with no
                // table it resets to 0 instead of clamping.
                if (value >= 0 && this.ActColorTable != null && value <= this.ActColorTable.Colors.Count - 6)
                {
                    this._actualScrollPos = value;
                }
                else
                {
                    this._actualScrollPos = 0;
                }
            }
        }
        /// <summary>
        ///  Aktuálisan kiválaszott szín indexe
        /// </summary>
        public int SelectedColorIndex { get; set; }
    }


}
