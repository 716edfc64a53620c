using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Media;
using System.Xml.Serialization;

namespace WPFLibrary.Model
{
    using Color = System.Int32;

    /// <summary>
    /// Kalibált színtábla
    /// </summary>
    [XmlRoot("ColorTables")]
    public class ColorTables
    {
        /// <summary>
        /// Palettákat tartalmazó lista
        /// </summary>
        [XmlElement("Palettes")]
        public List<ColorTable> Palettes { get; set; }
        /// <summary>
        /// Kalibrált RGB tábla
        /// </summary>
        [XmlElement("RGBTables")]
        public List<ColorTable> RGBTables { get; set; }

        /// <summary>
        /// Ellenörzi, hogy üres-e a palettát tartalmazó lista
        /// </summary>
        /// <returns></returns>
        public bool IsPaletteTableListEmpty()
        {
            return this.Palettes.Count == 0;
        }

        /// <summary>
        /// Ellenörzi, hogy üres-e a kalibrált RGB táblát tartalmazó lista
        /// </summary>
        /// <returns></returns>
        public bool IsRGBTableListEmpty()
        {
            return this.RGBTables.Count == 0;
        }

        /// <summary>
        /// Ellenörzi, hogy a lista teljesen üres-e
        /// </summary>
        /// <returns></returns>
        public bool IsEmpty()
        {
            return this.IsPaletteTableListEmpty() && this.IsRGBTableListEmpty();
        }

        /// <summary>
        /// Lekéri a paraméterül kapott szín indexét
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public int GetTableIndex(Color color)
        {
            // Negative values are folded to positive first, so a value built by GetValueFromRGB
            // yields the table index it was built with.
            if (color < 0)
                color = -color;
            // Bits 24 to 30 hold the table index, so the result is 0 to 127; for example
            // 0x05123456 gives 5.
            return (color & 0x7F000000) >> 24;
        }

        /// <summary>
        /// Visszaadja a kalibrált RGB-t
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ColorTable GetRGBTable(int index)
        {
            return  this.RGBTables.FirstOrDefault(x => x.Index == index);
        }

        /// <summary>
        /// Visszaadja a kalibrált RGB-t a név alapján
        /// </summary>
        /// <param name="tableName"></param>
        /// <returns></returns>
        public ColorTable GetRGBTable(string tableName)
        {
            return this.RGBTables.FirstOrDefault(x => x.Name == tableName);
        }

        /// <summary>
        /// Visszaadja a színpalettát
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public ColorTable GetPalette(int index)
        {
            return this.Palettes.FirstOrDefault(x => x.Index == index);
        }

        /// <summary>
        /// Visszaadja a RGB-t vagy egy idxet
        /// </summary>
        /// <param name="color"></param>
        /// <returns></returns>
        public UInt32 GetRGBOrIndex(Color color)
        {
            // Non-negative values are palette entries and keep only the low byte as an index;
            // negative values are RGB-table colours and keep the 24-bit RGB after negation.
            if (color >= 0)
                return Convert.ToUInt32(color & 0x000000FF);
            else
                return Convert.ToUInt32(-color & 0x00FFFFFF);
        }

    }

    /// <summary>
    /// Színtáblák
    /// </summary>
    public class ColorTable
    {
        /// <summary>
        /// Színek
        /// </summary>
        [XmlElement("Color")]
        public List<CALColor> Colors { get; set; }

        /// <summary>
        /// Név
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }

        /// <summary>
        ///  Autogenerate
        /// </summary>
        [XmlAttribute("Autogenerate")]
        public string Autogenerate { get; set; }

        /// <summary>
        /// Típus
        /// </summary>
        [XmlAttribute("Type")]
        public TableType Type { get; set; }

        /// <summary>
        /// Index
        /// </summary>
        [XmlAttribute("Index")]
        public int Index { get; set; }

        /// <summary>
        /// Védett
        /// </summary>
        [XmlAttribute("Protected")]
        public bool Protected { get; set; }

        /// <summary>
        ///  Konstruktor, mely inicializálja az alapértelmezett paramétereket
        /// </summary>
        public ColorTable()
        {
            this.Type = TableType.CTT_Palette;
            this.Index = 0;
            this.Protected = true;
        }

        /// <summary>
        /// Törli a színeket tartalmazó listát
        /// </summary>
        public void ClearColorList()
        {
            this.Colors.Clear();
        }

        /// <summary>
        /// Visszaadja a RGB-ből a listaelemet
        /// </summary>
        /// <param name="crColor"></param>
        /// <returns></returns>
        public int GetValueFromRGB(uint crColor)
        {
            // Packs the table index into bits 24 and up over the RGB and negates the result,
            // marking it as an RGB-table colour; index 2 with 0x00FF00 gives -0x0200FF00.
            return -((int)crColor | (int)(Index << 24));
        }

        /// <summary>
        /// Visszaadja az index alapján a listaelemet
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public CALColor ColorAt(int nIndex)
        {
            return this.Colors.ElementAt(nIndex);
        }

        /// <summary>
        /// Hozzáfűz egy színt
        /// </summary>
        /// <param name="color"></param>
        public void PushColor(CALColor color)
        {
            this.Colors.Add(color);
        }

        /// <summary>
        /// Átalakítja a paraméterül kapott színkódot RGB kódra
        /// </summary>
        /// <param name="sikkensName"></param>
        /// <returns></returns>
        public uint SikkensColorToRGB(string sikkensName)
        {
            double h = 0, s = 0, b = 0;
            char[] helper = new char[2];
            // Only the eight-character form such as "C4.20.50" is parsed; any other length leaves
            // h, s and b at zero and yields black.
            if (sikkensName.Length == 8)
            {
                int family = 0;
                switch (sikkensName.First())
                {
                    case 'A': family = 0; break;
                    case 'B': family = 1; break;
                    case 'C': family = 2; break;
                    case 'D': family = 3; break;
                    case 'E': family = 4; break;
                    case 'F': family = 5; break;
                    case 'G': family = 6; break;
                    case 'H': family = 7; break;
                    case 'J': family = 8; break;
                    case 'K': family = 9; break;
                    case 'L': family = 10; break;
                    case 'M': family = 11; break;
                    case 'N': family = 12; break;
                    case 'P': family = 13; break;
                    case 'Q': family = 14; break;
                    case 'R': family = 15; break;
                    case 'S': family = 16; break;
                    case 'T': family = 17; break;
                    case 'U': family = 18; break;
                    case 'V': family = 19; break;
                    case 'W': family = 20; break;
                    case 'X': family = 21; break;
                    case 'Y': family = 22; break;
                    case 'Z': family = 23; break;
                    default: break;
                }

                // Hue grows by 1.5 degrees per step; "C4.20.50" gives 1.5 * (2 * 10 + 4) = 36
                // degrees, with s 0.20 and b 0.50.
                h = 1.5 * (family * 10 + sikkensName.ElementAt(1) - '0');
                helper[0] = sikkensName.ElementAt(3);
                helper[1] = sikkensName.ElementAt(4);
                s = Convert.ToDouble(new string(helper)) / 100.0;
                helper[0] = sikkensName.ElementAt(6);
                helper[1] = sikkensName.ElementAt(7);
                b = Convert.ToDouble(new string(helper)) / 100.0;
            }
            return HsbToRgb(h, s, b);
        }

        /// <summary>
        /// Átalakítja a paramétereket int kódra
        /// </summary>
        /// <param name="red"></param>
        /// <param name="green"></param>
        /// <param name="blue"></param>
        /// <returns></returns>
        public static uint RGBToUint(byte red, byte green, byte blue)
        {
            // Red sits in the low byte, green in the second and blue in the third, the same layout
            // the Get?Value helpers read back.
            UInt16 shortgreen = Convert.ToUInt16(green << 8);
            uint bluecast = Convert.ToUInt32(blue << 16);
            byte redcast = red;
            UInt32 greencast = shortgreen;
            return Convert.ToUInt32(redcast | greencast | bluecast);
        }

        /// <summary>
        /// Sikkens szintáblát generál
        /// </summary>
        public void GenerateSikkensTable()
        {
            {
                string SikkensName;
                uint rgb;
                // For each of the 24 letters the loops add 10 × 10 × 10 = 1000 colours, 24000 in
                // all; Colors must already be a list.
                for (char fname = 'A'; fname <= 'Z'; ++fname)
                {
                    if (fname != 'I' && fname != 'O')
                    {
                        for (int family = 0; family <= 9; ++family)
                        {
                            for (int sat = 0; sat <= 90; sat += 10)
                            {
                                for (int bri = 0; bri <= 90; bri += 10)
                                {
                                    SikkensName = String.Format("{0:C}{1:D}.{2:D2}.{3:D2}", fname, family, sat, bri);
                                    rgb = this.SikkensColorToRGB(SikkensName);
                                    // The prefix is added after conversion because
                                    // SikkensColorToRGB expects exactly eight characters.
                                    SikkensName = SikkensName.Insert(0, "Sikkens ");
                                    CALColor color = new CALColor() { Name = SikkensName, Code = SikkensName, RGB = rgb };
                                    this.Colors.Add(color);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Paraméterként megkapott HSB kódot átalakítja RGB kódra
        /// </summary>
        /// <param name="h"></param>
        /// <param name="s"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private uint HsbToRgb(double h, double s, double b)
        {
            uint temprgb;
            
            // Zero saturation gives a grey of level b on all three channels.
            if (s == 0.0)
            {
                temprgb = RGBToUint(Convert.ToByte(255.0 * b), Convert.ToByte(255.0 * b), Convert.ToByte(255.0 * b));

            }
            else
            {
                double hue, fraction, x, y, z;
                // A hue of 360 or more is treated as 0, keeping the sector index in 0 to 5.
                if (h >= 360.0)
                    h = 0.0;
                h /= 60;
                hue = Math.Floor(h);
                fraction = h - hue;
                // x, y and z are the low, falling and rising channel values of the standard HSB
                // sector formula, already scaled to 0 to 255.
                x = (255.0 * b * (1.0 - s));
                y = (255.0 * b * (1.0 - s * fraction));
                z = (255.0 * b * (1.0 - s * (1.0 - fraction)));
                b *= 255.0;

                // Each 60-degree sector picks which channel takes full brightness b and which take
                // x, y or z.
                switch ((int)hue)
                {
                    case 0:
                        temprgb = RGBToUint(Convert.ToByte(b), Convert.ToByte(z), Convert.ToByte(x));
                        break;
                    case 1:
                        temprgb = RGBToUint(Convert.ToByte(y), Convert.ToByte(b), Convert.ToByte(x));
                        break;
                    case 2:
                        temprgb = RGBToUint(Convert.ToByte(x), Convert.ToByte(b), Convert.ToByte(z));
                        break;
                    case 3:
                        temprgb = RGBToUint(Convert.ToByte(x), Convert.ToByte(y), Convert.ToByte(b));
                        break;
                    case 4:
                        temprgb = RGBToUint(Convert.ToByte(z), Convert.ToByte(x), Convert.ToByte(b));
                        break;
                    case 5:
                        temprgb = RGBToUint(Convert.ToByte(b), Convert.ToByte(x), Convert.ToByte(y));
                        break;
                    default:
                        temprgb = RGBToUint(Convert.ToByte(b), Convert.ToByte(b), Convert.ToByte(b));
                        break;
                }

            }
            return temprgb;
        }
    }

    /// <summary>
    /// Kalibrált szín
    /// </summary>
    public class CALColor
    {
        /// <summary>
        /// RGB
        /// </summary>
        [XmlAttribute("RGB")]
        public uint RGB { get; set; }
        /// <summary>
        ///  Kód
        /// </summary>
        [XmlAttribute("Code")]
        public string Code { get; set; }
        /// <summary>
        ///  Név
        /// </summary>
        [XmlAttribute("Name")]
        public string Name { get; set; }
        /// <summary>
        ///  Táblanév
        /// </summary>
        [XmlAttribute("TableName")]
        public string TableName { get; set; }
        
        /// <summary>
        /// Osztály konstruktora
        /// </summary>
        public CALColor()
        {
            this.RGB = 0;
        }

        /// <summary>
        /// Konstruktor, mely RGB paramétert vár az inicializáláshoz
        /// </summary>
        /// <param name="rgb"></param>
        public CALColor(uint rgb)
        {
            this.RGB = rgb;
        }

        /// <summary>
        /// Visszaadja az alapértelmezett szintípust
        /// </summary>
        /// <returns></returns>
        public System.Windows.Media.Color ToDotNetColor()
        {
            return System.Windows.Media.Color.FromRgb(GetRValue(), GetGValue(), GetBValue());
        }

        /// <summary>
        /// Visszadja a kapott R értéket
        /// </summary>
        /// <returns></returns>
        public byte GetRValue()
        {
            // RGB stores red in the low byte, matching RGBToUint.
            return Convert.ToByte(this.RGB & 0x000000FF);
        }

        /// <summary>
        /// Visszadja a kapott R értéket Int típusban
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        public static byte GetRValue(int col)
        {
            return Convert.ToByte(col & 0x000000FF);
        }

        /// <summary>
        /// Visszadja a G értéket
        /// </summary>
        /// <returns></returns>
        public byte GetGValue()
        {
            return Convert.ToByte((this.RGB >> 8) & 0x000000FF);
        }

        /// <summary>
        /// Visszadja a kapott G értéket Int típusban
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        public static byte GetGValue(int col)
        {
            return Convert.ToByte((col >> 8) & 0x000000FF);
        }

        /// <summary>
        /// Visszaadja a kapott B értéket
        /// </summary>
        /// <returns></returns>
        public byte GetBValue()
        {
            return Convert.ToByte((this.RGB >> 16) & 0x000000FF);
        }
        /// <summary>
        /// Visszaadja a kapott B értéket Int típusban
        /// </summary>
        /// <param name="col"></param>
        /// <returns></returns>
        public static byte GetBValue(int col)
        {
            return Convert.ToByte((col >> 16) & 0x000000FF);
        }

        /// <summary>
        /// Visszaadja az átlagot
        /// </summary>
        /// <returns></returns>
        public byte GetGrayValue()
        {
            // The sum is at most 765, so the integer average always fits in a byte.
            return Convert.ToByte((GetRValue() + GetGValue() + GetBValue()) / 3);
        }

        /// <summary>
        /// Visszaadja a RGB-t
        /// </summary>
        /// <returns></returns>
        public Color GetOnlyRGBValue()
        {
            // The top byte, which may carry table-index bits, is dropped.
            return (int) this.RGB & 0x00FFFFFF;
        }
    }
}
