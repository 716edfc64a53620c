/*
 * Computes a heat-loss percentage and a rating class for one building of a loaded model.
 * FeltoltBekertAdatok walks that building's rooms, walls, slabs, roofs, windows and doors. It
 * writes area and length inputs into the static Adatbekeres.BekertAdatok fields, collects (area, U
 * value) pairs per category in U_value_data, checks them against limits with Yes/No prompts, and
 * averages them into Average_U_values. ReadStructureMechanicsFile loads the XML data that the
 * Tablazatok lookups read. Kiszamit then combines the stored areas, averaged U values and table
 * results into the percentage and sets _minosites, so it must run after both of the other calls
 * have succeeded.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using NSStructureMechanicsReader;
using OblaTec;
using Utils;
using SysaVik;

namespace Szamitasok
{
    /// <summary>
    /// Holds the state shared by one calculation. The selected building, the per-category U value
    /// lists and the averages are filled by FeltoltBekertAdatok. The deserialized XML data comes
    /// from ReadStructureMechanicsFile. Kiszamit reads all of them.
    /// </summary>
    public class Szamitas
    {
        /// <summary>
        /// Created anew at the start of every Kiszamit call. CalcM42 uses it, so calling CalcM42 on
        /// its own before any Kiszamit call finds it null.
        /// </summary>
        private Tablazatok.Tablazatok _tablazatok;

        /*Miniősítés száma*/
        public int _minosites;

        /// <summary>
        /// Set only by a successful ReadStructureMechanicsFile. It is passed unchanged to every
        /// Tablazatok lookup in Kiszamit, which therefore depends on the file having been read
        /// first.
        /// </summary>
        private StructureMechanicsReader myStructureMechanicsData;

        /// <summary>
        /// Building ID used to filter Roombooks. Every area sum and category list applies only to
        /// rooms whose GeneralParams.Attributes.BuildingID equals this value.
        /// </summary>
        private int _selectedBuilding;
        /// <summary>
        /// These three arrays are indexed 0–16 in CalcX35, so each must hold at least 17 entries.
        /// Entry i multiplies the matching WTBV, NTBV or STBV value when StructureKind1 builds its
        /// sum.
        /// </summary>
        private int[] Weakly_Array;
        private int[] Normal_Array;
        private int[] Strongly_Array;

        /// <summary>
        /// A user parameter counts only when its vUnit equals ParameterTID. Its Code must then be
        /// TypeCodeTID (a structure type number stored as text) or U_valueTID (a decimal U value).
        /// </summary>
        private readonly string ParameterTID = "ENOPT";
        private readonly string TypeCodeTID = "TypeCode";
        private readonly string U_valueTID = "U-value";

        /// <summary>
        /// Maps a category index to the list of (area, U value) pairs gathered for it. The
        /// categories used here are 0–10, 12, 13, 15, 16, 18 and 19, all below 20, so they index
        /// the 20-entry LHPF_Array and PHFF_Array in CheckUValues. A category's list is created the
        /// first time a pair is added for it.
        /// </summary>
        private readonly Dictionary<int, List<KeyValuePair<double, double>>> U_value_data = new Dictionary<int, List<KeyValuePair<double, double>>>();
        /// <summary>
        /// FillAverageUValues gives it keys 0–19, holding the area-weighted U value per category or
        /// 0. FeltoltBekertAdatok then overwrites keys 17, 18 and 19 with model values. CalcX35
        /// reads keys 0–16 and CalcM42 reads keys 17–19.
        /// </summary>
        public Dictionary<int, double> Average_U_values = new Dictionary<int, double>();

        /// <summary>
        /// LHPF_Array and PHFF_Array have 20 entries, one per category. CheckUValues uses them as
        /// per-category U value limits (&gt;= and &gt; respectively), and CalcX35 hands the first
        /// 17 of each to StructureKind1.
        /// </summary>
        private readonly double[] LHPF_Array = {0.45, 0.45, 0.25, 0.3, 0.25, 0.25, 0.5, 1.6, 2, 2.5, 1.5, 2.5, 1.7, 3, 1.8, 0.5, 1.5, 0.45, 0.5, 0.5};
        private readonly double[] PHFF_Array = {0.15,0.15,0.15,0.15,0.15,0.15,0.15,0.8,0.8,0.8,0.8,0.8,0.8,0.8,0.8,0.15,0.15,0.15,0.15,0.15};
        /// <summary>
        /// WTBV_Array, NTBV_Array and STBV_Array hold 17 entries each, indexed like Areas in
        /// CalcX35. Each entry is added into StructureKind1.SumValue only as far as the matching
        /// Weakly, Normal or Strongly entry multiplies it.
        /// </summary>
        private readonly double[] WTBV_Array = {0.15, 0.25, 0.1, 0.1, 0.1, 0.1, 0.1, 0, 0, 0, 0, 0, 0, 0, 0, 0.05, 1};
        private readonly double[] NTBV_Array = { 0.2, 0.3, 0.15, 0.1, 0.15, 0.1, 0.2, 0, 0, 0, 0, 0, 0, 0, 0, 0.05, 0 };
        private readonly double[] STBV_Array = { 0.3,0.4,0.2,0.1,0.2,0.1,0.2,0,0,0,0,0,0,0,0,0.05,0 };
        /// <summary>
        /// Per-category factor for CalcX35: the StructureKind1 result for index i is multiplied by
        /// entry i. With 0.5, that category's contribution is halved.
        /// </summary>
        private readonly double[] Modifier_Array = {1,1,1,0.9,1,1,0.5,1,1,1,1,1,1,1,1,0.5,1};


        /// <summary>
        /// Keeps the caller's three arrays themselves, not copies. Later changes the caller makes
        /// to them show up in CalcX35.
        /// </summary>
        public Szamitas(int[] weaklyArr, int[] normalArr, int[] stronglyArr)
        {
            Weakly_Array = new int[weaklyArr.Length];
            Normal_Array = new int[normalArr.Length];
            Strongly_Array = new int[stronglyArr.Length];
            Weakly_Array = weaklyArr;
            Normal_Array = normalArr;
            Strongly_Array = stronglyArr;
        }


        /// <summary>
        /// Fills the input fields for one building and prepares the U value data. It returns false
        /// and shows a message if the user stops the calculation at a U value prompt or if anything
        /// else throws. In the second case the exception is also logged. It returns true otherwise.
        /// </summary>
        public bool FeltoltBekertAdatok(TJaldaRaXP myALData , int selectedBuilding)
        {
            // Must be set before the Calc steps below, because each of them filters rooms by this
            // building ID.
            _selectedBuilding = selectedBuilding;
            // Inside the try, order matters. Each CalcF step adds its pairs to U_value_data before
            // CheckUValues and FillAverageUValues read them. The length and area steps run before
            // the steps that derive F17, F18 and F22 from them.
            try
            {
                /*AN*/
                CalcF11(myALData);
                /*HMV-s AN arány*/
                CalcF12(myALData);
                /*Átfogott szintterület, m3*/
                CalcF13(myALData);




                /*Homlokzati nem átlátszó szerkezetek*/
                CalcF21(myALData);                
                // Call order here also fixes the order of pairs within each U_value_data list. The
                // averages do not depend on that order.
                CalcF23(myALData);
                /*Pinceszint feletti övezárófödém*/                
                CalcF24(myALData);
                CalcF25(myALData);
                /*Lapostető*/                
                CalcF26(myALData);
                /*Padlásfödém*/                
                CalcF27(myALData);
                CalcF28(myALData);
                /*Homlokzati ablak, üvegezett ajtó nyílás elemű, íves, farostlemezes*/
                CalcF29(myALData);
                /*Homlokzati ablak, üvegezett ajtó nyílásfém(acél, alumínium) keretes , UPVC keretes, vagy íves (fakeret, alumínium takaró léccel)*/
                CalcF30(myALData);
                /*Homlokzati ablak, üvegezett ajtó nyílás facsatlakozós, keretes, hőszigetelő üveggel*/
                CalcF31(myALData);
                /*Homlokzati üvegfelület (konstrukció, alumínium vagy fém keretszerkezettel, napellenzővel)*/
                CalcF32(myALData);
                /*Tetőablak (fix, épített)*/                
                CalcF34(myALData); 
                CalcF35(myALData);
                CalcF36(myALData);
                /*Pincefal*/
                CalcF37(myALData);
                CalcF38(myALData);
                CalcF39(myALData);
                // F40 is the area that CalcF17 divides by F42. Both F40 and F42, two calls later,
                // must be set before CalcF17 runs, and F42 is also needed by CalcF22.
                CalcF40(myALData);
                /*Lábazati fal magassága*/
                CalcF41(myALData);
                /*Lábazati fal kerülete reszponder tábla*/
                CalcF42(myALData);

                /*Lábazati fal hőátbocsájtási tényezője*/
                CalcF17(myALData);
                /*Lábazati fal korrigáltH'T,adat*/
                CalcF18(myALData);
                /*Lábazati falhoz tartozó aszimmetria tényező*/
                CalcF22(myALData);
                /*Ellenőrzés*/
                CheckUValues();

                // Rebuilds Average_U_values from scratch. The three assignments that follow must
                // come after it, or Clear would remove them.
                FillAverageUValues();

                // Keys 17 and 19 both get the basement connection value and key 18 gets the other
                // connection value. This replaces whatever area-weighted averages CalcF39 produced
                // for 18 and 19. CalcM42 then inverts 18 and 19 and passes 17 directly.
                Average_U_values[17] = Average_U_values[19] = myALData.OtherDataForEnergeticCalculation.ConnWallArcAvgUvalForBasement;
                Average_U_values[18] = myALData.OtherDataForEnergeticCalculation.ConnWallArcAvgUval;

            }
            catch (AbortCalculationException)
            {
                // Reached when the user answers No at a CheckUValues prompt. No log entry is
                // written in this case.
                MessageBox.Show("Számítás megállítva.");
                return false;
            }
            catch (Exception e)
            {
           
                MessageBox.Show("Hiba a modell adatainak betöltése közben!", "Hiba!");

                Logger.LogInfo("FeltoltBekertAdatok() msg: " + e.Message);
                Logger.LogInfo("FeltoltBekertAdatok() innermsg: " + (e.InnerException != null ? e.InnerException.Message : ""));
                Logger.LogInfo(e);
                return false;
            } 
            return true;
        }


        /// <summary>
        /// Returns the heat-loss percentage and stores the matching class in _minosites. It expects
        /// ReadStructureMechanicsFile and a successful FeltoltBekertAdatok beforehand, since
        /// CalcM42 indexes Average_U_values[17..19] directly and throws KeyNotFoundException if
        /// they are absent. An AbortCalculationException thrown here is not caught here and goes to
        /// the caller.
        /// </summary>
        public double Kiszamit(Form1 parent)
        {
            // Ft7, the next value, is (X35 + M42) / F13. Double division does not throw, so an F13
            // of zero yields infinity or NaN instead of an exception.
            _tablazatok = new Tablazatok.Tablazatok();
            /*X35*/
            double X35Value =  CalcX35();
            /*M42*/
            double M42Value =  CalcM42();
            /*Ft7 HT hőátadási tényező*/
            double Ft7 = (1.0 / Adatbekeres.BekertAdatok.F13) * (X35Value + M42Value);
            /*Ft8 */
            double Ft8 = Adatbekeres.BekertAdatok.F21+
                    Adatbekeres.BekertAdatok.F23+
                    Adatbekeres.BekertAdatok.F24+
                    Adatbekeres.BekertAdatok.F25+
                    Adatbekeres.BekertAdatok.F26+
                    Adatbekeres.BekertAdatok.F27+
                    Adatbekeres.BekertAdatok.F28+
                    Adatbekeres.BekertAdatok.F29+
                    Adatbekeres.BekertAdatok.F30+
                    Adatbekeres.BekertAdatok.F31+
                    Adatbekeres.BekertAdatok.F32+
                    Adatbekeres.BekertAdatok.F33+
                    Adatbekeres.BekertAdatok.F34+
                    Adatbekeres.BekertAdatok.F35+
                    Adatbekeres.BekertAdatok.F36+
                    Adatbekeres.BekertAdatok.F37+
                    Adatbekeres.BekertAdatok.F38+
                    Adatbekeres.BekertAdatok.F39+
                    Adatbekeres.BekertAdatok.F40;

            // Ft8, just above, is the sum of F21 and F23 through F40; F22 is not in it. Ft9 is
            // that area total per unit of F13.
            double Ft9 = Ft8 / Adatbekeres.BekertAdatok.F13;
            double Ft11 = 0;
            if (Ft9 < 0.3)
            {
                Ft11 = 0.2;
            }
            else if (Ft9 > 1.3)
            {
                Ft11 = 0.58;
            }
            else
            {
                Ft11 = (0.38 * Ft9 + 0.086);
            }
            // Et13 comes from the loaded XML data. In Ft12, 4.4 * F11 * 5 is simply 22 * F11
            // subtracted from the volume-based term.
            double Et13 = _tablazatok.SzamolSzamitasokE78(myStructureMechanicsData);
            // Ft12 is computed before the zero check on F11, but Ft14 divides by F11 only after
            // that check has passed.
            double Ft12 = (72*Adatbekeres.BekertAdatok.F13*(Ft7 + 0.175)*Et13-4.4*Adatbekeres.BekertAdatok.F11*5);

            string sMessage;
            // An F11 of zero shows the message first and then throws. Without the throw, Ft14
            // would be the result of dividing by zero, and that would flow into the rating.
            if(Adatbekeres.BekertAdatok.F11 == 0){
                MessageBox.Show("Teljes épületre vonatkozó nettó fűtött szintterület (AN) nulla! A számítás befejeződik!");
                sMessage = "Teljes épületre vonatkozó nettó fűtött szintterület (AN) nulla! A számítás befejeződik!";
                throw new AbortCalculationException(sMessage);
            }

            // Ft14 is Ft12 per unit of net area F11.
            double Ft14 = Ft12 / Adatbekeres.BekertAdatok.F11;

            /*ezek ELINT számok a pontos fajlagos hőveszteség számításhoz*/
            double EnergyIntensity_NY_CO2_EF = _tablazatok.SzamolSzamitasokG87(myStructureMechanicsData);
            // Each G lookup reads myStructureMechanicsData. Where a lookup is called twice with
            // true and false, the two results end up in different groups of the Ft13 formula
            // below.
            double EnergyIntensity_NY_CO2_EH = _tablazatok.SzamolSzamitasokG88(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_VF_VAN = _tablazatok.SzamolSzamitasokG89(myStructureMechanicsData, true);
            double EnergyIntensity_NY_CO2_VF_NINCS = _tablazatok.SzamolSzamitasokG89(myStructureMechanicsData, false);
            double EnergyIntensity_NY_CO2_GEP_VAN = _tablazatok.SzamolSzamitasokG91(myStructureMechanicsData, true);
            double EnergyIntensity_NY_CO2_GEP_NINCS = _tablazatok.SzamolSzamitasokG91(myStructureMechanicsData, false);
            double EnergyIntensity_NY_CO2_VF_VILLAMOS = _tablazatok.SzamolSzamitasokG93(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Alkalom = _tablazatok.SzamolSzamitasokG94(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_Gepi_Legt = _tablazatok.SzamolSzamitasokG95(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_Termohut = _tablazatok.SzamolSzamitasokG96(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_Adiabatikus_hutes = _tablazatok.SzamolSzamitasokG97(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_Abszorbciós_hutes = _tablazatok.SzamolSzamitasokG98(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_kombi_Foto = _tablazatok.SzamolSzamitasokG99(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Vilagitas_VAN = _tablazatok.SzamolSzamitasokG100(myStructureMechanicsData, true);
            double EnergyIntensity_NY_CO2_Vilagitas_NINCS = _tablazatok.SzamolSzamitasokG100(myStructureMechanicsData, false);
            double EnergyIntensity_NY_CO2_Hutes_Ejtokutas_legkondicional = _tablazatok.SzamolSzamitasokG102(myStructureMechanicsData);
            double EnergyIntensity_NY_CO2_Hutes_Szellozes = _tablazatok.SzamolSzamitasokG103(myStructureMechanicsData);

            /*pontos fajlagos hőveszteség számítás (ft13) (ezek FT-s számok)*/
            double Ft13 =(Ft14 + EnergyIntensity_NY_CO2_Hutes_kombi_Foto + EnergyIntensity_NY_CO2_Hutes_Termohut + EnergyIntensity_NY_CO2_Hutes_Adiabatikus_hutes + EnergyIntensity_NY_CO2_Vilagitas_VAN + EnergyIntensity_NY_CO2_Hutes_Szellozes) * 
                         (EnergyIntensity_NY_CO2_EF + EnergyIntensity_NY_CO2_VF_VAN + EnergyIntensity_NY_CO2_GEP_VAN + 
                         EnergyIntensity_NY_CO2_VF_VILLAMOS+EnergyIntensity_NY_CO2_Alkalom+EnergyIntensity_NY_CO2_Hutes_Ejtokutas_legkondicional) + 
                         (EnergyIntensity_NY_CO2_Hutes_Abszorbciós_hutes + EnergyIntensity_NY_CO2_Vilagitas_NINCS + EnergyIntensity_NY_CO2_EH + EnergyIntensity_NY_CO2_VF_NINCS +EnergyIntensity_NY_CO2_GEP_NINCS + EnergyIntensity_NY_CO2_Hutes_Gepi_Legt )*2.5;

            // Ft13, above, multiplies (Ft14 plus five G values) by the sum of six other G values,
            // then adds 2.5 times the sum of the remaining six. The same two-group pattern, one
            // factor times a sum plus 2.5 times a sum, is repeated for Ft20.
            double ELINT_Ft2 = _tablazatok.SzamolSzamitasokG116(myStructureMechanicsData, true);
            double ELINT_Ft4 = _tablazatok.SzamolSzamitasokG116(myStructureMechanicsData, false);
            double ELINT_Ft1_Ft3_Ft5 = _tablazatok.SzamolSzamitasokG118(myStructureMechanicsData);
            double ELINT_Ft6 = _tablazatok.SzamolSzamitasokG119(myStructureMechanicsData, true);
            double ELINT_Ft5 = _tablazatok.SzamolSzamitasokG119(myStructureMechanicsData, false);
            /*Ft14 eltérés az adott épület alapértelmezett energiaigényétől*/
            double Ft18 = 30 * (_tablazatok.SzamolSzamitasokG121(myStructureMechanicsData)) / 100;
            /*fűtési igény eltérése az átlagosnál (Ft15 és Ft16)*/
            double Ft14_Ft15 = 30 * (_tablazatok.SzamolSzamitasokG122(myStructureMechanicsData)) / 100;
            /*hőmennyiség eltérése*/
            double Ft19 = 30 * (_tablazatok.SzamolSzamitasokG123(myStructureMechanicsData)) / 100;
            // The three terms above are each 30 percent of a table value; for example, G121 = 50
            // gives Ft18 = 15. Ft20 uses (30 + Ft19 + Ft18 + Ft14_Ft15) as the multiplier of its
            // first group, and Ft21 adds Ft13 and Ft20.
            double ELINT_Ft7 = _tablazatok.SzamolSzamitasokG124(myStructureMechanicsData);

            /*ezek FT-s számok*/
            double Ft20 = (30 + Ft19 + Ft18 + Ft14_Ft15) * (ELINT_Ft2 + ELINT_Ft1_Ft3_Ft5 + ELINT_Ft6) +
                           (ELINT_Ft7 + ELINT_Ft4 + ELINT_Ft5) * 2.5;
            /*ezek FT-s számok*/
            double Ft21 = Ft13 + Ft20; 

            // Ft22 is clamped to 110 below Ft9 = 0.3 and to 230 above 1.3, and is linear in
            // between. Both ends meet the line: 120·0.3+74 = 110 and 120·1.3+74 = 230. For
            // example, Ft9 = 0.8 gives 170.
            double Ft22 = 0;
            if (Ft9 < 0.3)
            {
                Ft22 = 110;
            }
            else if (Ft9 > 1.3)
            {
                Ft22 = 230;
            }
            else
            {
                Ft22 = 120 * Ft9 + 74;
            }

            // Ft21 as a percentage of Ft22. For example, Ft21 = 85 and Ft22 = 170 give 50.
            double FajlagosHoveszteseg =(Ft21 / Ft22) * 100;

            // The public _minosites field is overwritten on every successful Kiszamit call.
            _minosites = _tablazatok.MinositestSzamol(FajlagosHoveszteseg);
            return FajlagosHoveszteseg;
        }


       /// <summary>
       /// Deserializes the XML file at path into myStructureMechanicsData and returns true. On any
       /// exception it logs the messages and returns false, and myStructureMechanicsData keeps
       /// whatever value it had before.
       /// </summary>
       public bool ReadStructureMechanicsFile(string path)
       {
           try
           {
               TextReader myReader = new StreamReader(path);
               XmlReaderSettings myReaderSettings = new XmlReaderSettings();
               // With DTD processing set to Ignore and no XmlResolver, the reader neither
               // processes DOCTYPE declarations nor fetches external resources while parsing.
               myReaderSettings.DtdProcessing = DtdProcessing.Ignore;
               myReaderSettings.XmlResolver = null;
               XmlReader myXmlReader = XmlReader.Create(myReader, myReaderSettings);
               XmlRootAttribute myXmlRootAttribute = new XmlRootAttribute();
               // The serializer expects the document element to be named StructureAndMechanics
               // instead of the class name. A file with another root element fails here and
               // returns false.
               myXmlRootAttribute.ElementName = "StructureAndMechanics";
               myXmlRootAttribute.IsNullable = true;
               XmlSerializer mySerializer = new XmlSerializer(typeof(StructureMechanicsReader), myXmlRootAttribute);
               myStructureMechanicsData = (StructureMechanicsReader) mySerializer.Deserialize(myXmlReader);
               myReader.Close();
               return true;
           }
           catch (Exception e)
           {
               Logger.LogInfo("ReadStructureMechanicsFile() msg: " + e.Message);
               Logger.LogInfo("ReadStructureMechanicsFile() innermsg: " + (e.InnerException != null ? e.InnerException.Message : ""));
               Logger.LogInfo(e);
               return false;
           }
       }


        /// <summary>
        /// Sums, over the 17 categories 0–16, the U value times the thermal-bridge sum factor times
        /// the area times the modifier. Categories with no gathered data contribute 0 because their
        /// U value is taken as 0.
        /// </summary>
        public double CalcX35()
        {
            double[] Average_U_values_rounded = new double[17];           
            for (int i = 0; i < 17; i++)
            {
                // ContainsKey keeps this working even if FillAverageUValues has not filled the
                // dictionary. Any missing key simply becomes 0.0.
                Average_U_values_rounded[i] =  Average_U_values.ContainsKey(i) ? Average_U_values[i] : 0.0;
            }
                            

            double finalsum = 0;
            //Az első 17 sor kitöltése
            double[] Areas = {
                Adatbekeres.BekertAdatok.F21 + Adatbekeres.BekertAdatok.F22,
                Adatbekeres.BekertAdatok.F23,
                Adatbekeres.BekertAdatok.F24,
                Adatbekeres.BekertAdatok.F25,
                Adatbekeres.BekertAdatok.F26,
                Adatbekeres.BekertAdatok.F27,
                Adatbekeres.BekertAdatok.F28,
                Adatbekeres.BekertAdatok.F29,
                Adatbekeres.BekertAdatok.F30,
                Adatbekeres.BekertAdatok.F31,
                Adatbekeres.BekertAdatok.F32,
                Adatbekeres.BekertAdatok.F33,
                Adatbekeres.BekertAdatok.F34,
                Adatbekeres.BekertAdatok.F35,
                Adatbekeres.BekertAdatok.F36,
                Adatbekeres.BekertAdatok.F37,
                Adatbekeres.BekertAdatok.F38
            };


            // Areas[i] lines up with U category i: index 0 is F21 plus F22, and index 1 onward is
            // F23 through F38 in order. That matches the categories the CalcF steps fill, with 11
            // (F33) and 14 (F36) never receiving pairs.
            for (int i = 0; i < 17; i++)
            {              
                StructureKind1 myStructure = new StructureKind1(
                                       Average_U_values_rounded[i],
                                       LHPF_Array[i],
                                       PHFF_Array[i],
                                       WTBV_Array[i], Weakly_Array[i],
                                       NTBV_Array[i], Normal_Array[i],
                                       STBV_Array[i], Strongly_Array[i],
                                       Areas[i],
                                       Modifier_Array[i]);
                // For example, with U = 0.3, WTBV 0.15 and Weakly 1, both other flags 0, area 100
                // and modifier 1, the factor is 1.15 and the contribution is 0.3 × 1.15 × 100 =
                // 34.5.
                finalsum += myStructure.CalcMissingValues();
            }

            return finalsum;
        }

        /// <summary>
        /// Builds three rows from the tables and sums each row's value times its area (F41, F42,
        /// F42). Every width and modifier is 1, so each StructureKind2 result is just value × area.
        /// </summary>
        public double CalcM42()
        {
            // The second and third rows both use F42.
            double[] Arreas = { Adatbekeres.BekertAdatok.F41, Adatbekeres.BekertAdatok.F42, Adatbekeres.BekertAdatok.F42 };
            double[] Wts = {1,1,1};
            double[] Modifiers = {1,1,1};

            double[] U_Values = new double[3];

            // Rows 0 and 1 pass the reciprocal of the averaged value to SzamolTablazat1, together
            // with F14 and F15 respectively. A zero average passes 0 instead of dividing by zero.
            // Each row keeps the sum of all values the table returns.
            double U_Value = Average_U_values[18] != 0 ? 1.0 / Average_U_values[18] : 0.0;
            double[] Vals = _tablazatok.SzamolTablazat1(U_Value,Adatbekeres.BekertAdatok.F14);
            double sum = 0;
            foreach (double tmp in Vals)
            {
                double val = (double)tmp;
                sum += val;
            }
            U_Values[0] = sum;

            U_Value = Average_U_values[19] != 0 ? 1.0 / Average_U_values[19] : 0.0;
            Vals = _tablazatok.SzamolTablazat1(U_Value, Adatbekeres.BekertAdatok.F15);
            sum = 0;
            foreach (double tmp in Vals)
            {
                double val = (double)tmp;
                sum += val;
            }
            U_Values[1] = sum;

            // The third row passes Average_U_values[17] as it is, without the reciprocal, along
            // with F18 (F16 − F17).
            Vals = _tablazatok.SzamolTablazat2(Average_U_values[17], Adatbekeres.BekertAdatok.F18);
            sum = 0;
            foreach (object tmp in Vals)
            {
                double val = (double)tmp;
                sum += val;
            }
            U_Values[2] = sum;

            double finalsum = 0;
            // For example, row sums 0.4, 0.3 and 0.2 with F41 = 50 and F42 = 40 give 20 + 12 + 8 =
            // 40.
            for (int i = 0; i < 3; i++)
            {
                StructureKind2 myStructure = new StructureKind2(U_Values[i], Wts[i], Arreas[i], Modifiers[i]);
                finalsum += myStructure.CalcMissingValues();
            }
            return finalsum;
        }



        /// <summary>
        /// MM_to_M, MM2_to_M2 and MM3_to_M3 divide by 10^3, 10^6 and 10^9 respectively. Every model
        /// length, area and volume is converted through one of them before being stored; for
        /// example, 2,500,000 mm² becomes 2.5 m².
        /// </summary>
        private static double MM_to_M(double mm_value)
        {
            return mm_value / 1000.0;
        }

        private static double MM2_to_M2(double mm2_value)
        {
            return mm2_value / (1000.0*1000.0);    
        }

        private static double MM3_to_M3(double mm3_value)
        {
            return mm3_value / (1000.0 * 1000.0 * 1000.0);
        }

        /// <summary>
        /// Adds the Area of every room in the selected building and stores the total, converted
        /// from mm² to m², as F11. With no matching rooms F11 is 0, which later stops Kiszamit.
        /// </summary>
        private void CalcF11(TJaldaRaXP myALData)
        {
            double sum = 0;

            for (int i = 0; i < myALData.Roombooks.ElementCount;i++)
            {
                if (myALData.Roombooks[i].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    sum += myALData.Roombooks[i].Area;
                }
            }
            Adatbekeres.BekertAdatok.F11 = MM2_to_M2(sum);
        }

        private void CalcF12(TJaldaRaXP myALData)
        {
        }

        /// <summary>
        /// Same walk as CalcF11, summing OfficialVol as mm³ and storing m³ as F13, the divisor of
        /// Ft7 and Ft9.
        /// </summary>
        private void CalcF13(TJaldaRaXP myALData)
        {
            double sum = 0;

            for (int i = 0; i < myALData.Roombooks.ElementCount; i++)
            {
                if (myALData.Roombooks[i].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    sum += myALData.Roombooks[i].OfficialVol;
                }
            }
            Adatbekeres.BekertAdatok.F13 = MM3_to_M3(sum);
        }

        /// <summary>
        /// Returns the summed Area of the doors and windows that sit in wallID and are also listed
        /// in room roomBookID, since a wall may border several rooms. If the room or the wall is
        /// not found, the intersection is empty and 0 is returned.
        /// </summary>
        private double CalcOpeningsAreaOnWallInsideRoombook(TJaldaRaXP myALData , int wallID , int roomBookID)
        {

            /*Az alábbi for ciklussal a helyiséghez tartozó ajtók és ablakok azonosítóit listába raktam*/
            double sum = 0;

            // Sets keep each opening ID once, so an opening listed twice in the room is counted
            // once.
            HashSet<int> doorIdlist = new HashSet<int>();
            HashSet<int> windowIdList = new HashSet<int>();
            
            for(int i = 0;i < myALData.Roombooks.ElementCount;i++)
            {
                if (myALData.Roombooks[i].ID == roomBookID)
                {
                    for (int j = 0; j < myALData.Roombooks[i].WindowItems.ElementCount; j++)
                    {
                        int tmpID = myALData.Roombooks[i].WindowItems[j].OpeningId;
                        if (!windowIdList.Contains(tmpID))
                        {
                            windowIdList.Add(tmpID);
                        }
                    }

                    for (int j = 0; j < myALData.Roombooks[i].DoorItems.ElementCount; j++)
                    {
                        int tmpID = myALData.Roombooks[i].DoorItems[j].OpeningId;
                        if (!doorIdlist.Contains(tmpID))
                        {
                            doorIdlist.Add(tmpID);
                        }
                    }
                    break;//csak egy ilyen roomBookID van
                }
            }
            
            // Filled from the wall's comma-joined ID text by HelperFunctions, then narrowed to the
            // IDs the room also lists.
            HashSet<int> doorList = new HashSet<int>();
            HashSet<int> windowList = new HashSet<int>();
            
            for (int i = 0; i < myALData.Walls.ElementCount; i++)
            {
                if (myALData.Walls[i].ID == wallID)
                {
                    string myString = myALData.Walls[i].WindowIds.Data;
                    HelperFunctions.StringToHashSetInt(myString, windowList);

                    myString = myALData.Walls[i].DoorIds.Data;
                    HelperFunctions.StringToHashSetInt(myString, doorList);
                    
                    //Maradnak csak a közüs ajtók/ablakok
                    //Az összegre azért van szükség, hogy kiszámoljuk a helyiséghez tartozó ajtók és ablakok területét a falhoz képest.
                    //Mivel a falhoz több helyiség tartozhat
                    

                    doorList.IntersectWith(doorIdlist);
                    // After the intersection, only openings shared by this wall and this room
                    // remain. Each is then found by the first door or window with its ID.
                    windowList.IntersectWith(windowIdList);
                    
                   
                    foreach (var id in doorList)
                    {
                        for (int j = 0; j < myALData.Doors.ElementCount; j++)
                        {
                            if (myALData.Doors[j].ID == id)
                            {
                                sum += myALData.Doors[j].Area;
                                break;
                            }
                        }
                    }
                    foreach (var id in windowList)
                    {
                        for (int j = 0; j < myALData.Windows.ElementCount; j++)
                        {
                            if (myALData.Windows[j].ID == id)
                            {
                                sum += myALData.Windows[j].Area;
                                break;
                            }
                        }
                    }
                    break; //csak egy ilyen wallID van
                }
            }
            return sum;
        }

        /// <summary>
        /// Returns the first U-value parameter under the ENOPT unit of the first wall with this ID,
        /// or 0 if there is no such wall or parameter. The slab and roof versions below follow the
        /// same rule for their own collections.
        /// </summary>
        private double GetWallUValue(TJaldaRaXP myALData, int wallID)
        {
            for (int i = 0; i < myALData.Walls.ElementCount; i++)
            {
                if (myALData.Walls[i].ID == wallID)
                {                
                    for (int j = 0; j < myALData.Walls[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Walls[i].UserParams[j].Code == U_valueTID && myALData.Walls[i].UserParams[j].vUnit == ParameterTID)
                        {                       
                            string uvalue = myALData.Walls[i].UserParams[j].Value.Replace(',', '.');
                            return Convert.ToDouble(uvalue, CultureInfo.InvariantCulture);
                        }
                    }
                    break; //csak egy ilyen wallID van
                }
            }
            return 0;
        }

        private double GetSlabUValue(TJaldaRaXP myALData, int slabID)
        {
            for (int i = 0; i < myALData.Slabs.ElementCount; i++)
            {
                if (myALData.Slabs[i].ID == slabID)
                {
                    for (int j = 0; j < myALData.Slabs[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Slabs[i].UserParams[j].Code == U_valueTID && myALData.Slabs[i].UserParams[j].vUnit == ParameterTID)
                        {
                            string uvalue = myALData.Slabs[i].UserParams[j].Value.Replace(',', '.');
                            return Convert.ToDouble(uvalue, CultureInfo.InvariantCulture);
                        }
                    }
                    break; //csak egy ilyen wallID van
                }
            }
            return 0;
        }

        /// <summary>
        /// For each room in the building, pairs entry j of WallIDs with entry j of WallPartLenList,
        /// so both lists must be in the same order. For each wall carrying the given type code, the
        /// area is part length × average height minus the openings shared with that room. The area
        /// is added to the total, and the (area, U) pair is recorded under category.
        /// </summary>
        private double CalcWallAreaByType(TJaldaRaXP myALData , int type, int category)
        {
            /*Megnézi, hogy milyen falak vannak egy helyiségben és az azon létező nyílásokat kivonja belőle*/

            double sum = 0;
            string myTypeValue = type.ToString();

            for (int i = 0; i < myALData.Roombooks.ElementCount; i++)
            {
                if (myALData.Roombooks[i].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    // Both arrays are sized from the Count fields, not from the text.
                    // HelperFunctions fills them from the stored strings.
                    string s = myALData.Roombooks[i].WallIDs.Data;
                    int[] wallIds = new int[myALData.Roombooks[i].WallIDs.Count];
                    HelperFunctions.StringToIntArr(s, wallIds);

                    string d = myALData.Roombooks[i].WallPartLenList.Data;
                    double[] wallPartLengths = new double[myALData.Roombooks[i].WallPartLenList.Count];
                    HelperFunctions.StringToDoubleArr(d, wallPartLengths);

                    for (int j = 0; j < myALData.Roombooks[i].WallIDs.Count; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            if (myALData.Walls[k].ID == wallIds[j])
                            {
                                for (int l = 0; l < myALData.Walls[k].UserParams.ElementCount; l++)
                                {
                                    if (myALData.Walls[k].UserParams[l].Value == myTypeValue && myALData.Walls[k].UserParams[l].Code == TypeCodeTID && myALData.Walls[k].UserParams[l].vUnit == ParameterTID)
                                    {                                        
                                        // For example, a 5,000 mm part with a 3,000 mm average
                                        // height and a 2,000,000 mm² opening gives 13,000,000 mm²,
                                        // which CalcF21 stores as 13 m².
                                        double openings = CalcOpeningsAreaOnWallInsideRoombook(myALData, wallIds[j], myALData.Roombooks[i].ID);
                                        double tmp = wallPartLengths[j] * myALData.Walls[k].avHeight - openings;
                                        sum += tmp;
                                        // The category's list is created on the first pair added
                                        // to it. The same create-or-append pattern is used by
                                        // every step that feeds U_value_data.
                                        if (U_value_data.ContainsKey(category))
                                        {
                                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetWallUValue(myALData, wallIds[j])));
                                        }                                        
                                        else
                                        {
                                            U_value_data.Add(category, new List<KeyValuePair<double, double>>());
                                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetWallUValue(myALData, wallIds[j])));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }                
            }
            return sum;
        }

        /// <summary>
        /// Wall type 1 feeds F21 and category 0, which CalcX35 pairs with F21 + F22.
        /// </summary>
        private void CalcF21(TJaldaRaXP myALData)
        {
            //HomlokzatiNemAtlatszoSzerkezetek
            Adatbekeres.BekertAdatok.F21 = MM2_to_M2(CalcWallAreaByType(myALData, 1, 0));
        }

        /// <summary>
        /// Wall type 2 feeds F23 and category 1.
        /// </summary>
        private void CalcF23(TJaldaRaXP myALData)
        {
            //HomlokzatiNemAtlatszoSzerkezetek
            Adatbekeres.BekertAdatok.F23 = MM2_to_M2(CalcWallAreaByType(myALData, 2, 1));
        }

        /// <summary>
        /// Slab type 3 feeds F24 and category 2.
        /// </summary>
        private void CalcF24(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F24 = MM2_to_M2(CalcSlabAreaByType(myALData, 3, 2));
        }

        /// <summary>
        /// True when any room has this ID and belongs to the selected building. This is a linear
        /// scan on every call.
        /// </summary>
        private bool IsRoomBookInThisBuilding(TJaldaRaXP myALData , int rbookID)
        {
            for (int i = 0; i < myALData.Roombooks.ElementCount; i++)
            {
                if (myALData.Roombooks[i].GeneralParams.Attributes.BuildingID == _selectedBuilding && myALData.Roombooks[i].ID == rbookID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Scans every slab with this ID, not just the first, and returns true as soon as one has a
        /// TypeCode parameter under ENOPT whose text equals the type number. The type is compared
        /// as text, so "3" matches but "03" does not.
        /// </summary>
        private bool IsSlabOfType(TJaldaRaXP myALData , int slabID , int type)
        {
            string myTypeValue = type.ToString();

            for (int i = 0; i < myALData.Slabs.ElementCount; i++)
            {
                if (myALData.Slabs[i].ID == slabID)
                {
                    for (int j = 0; j < myALData.Slabs[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Slabs[i].UserParams[j].Value == myTypeValue && myALData.Slabs[i].UserParams[j].Code == TypeCodeTID && myALData.Slabs[i].UserParams[j].vUnit == ParameterTID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        private bool IsWallOfType(TJaldaRaXP myALData, int wallID, int type)
        {
            string myTypeValue = type.ToString();

            for (int i = 0; i < myALData.Walls.ElementCount; i++)
            {
                if (myALData.Walls[i].ID == wallID)
                {
                    for (int j = 0; j < myALData.Walls[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Walls[i].UserParams[j].Value == myTypeValue && myALData.Walls[i].UserParams[j].Code == TypeCodeTID && myALData.Walls[i].UserParams[j].vUnit == ParameterTID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The facade test used by CalcF29–F35: a wall of type 1, 2 or 18. Each IsWallOfType call
        /// scans the whole wall list.
        /// </summary>
        private bool IsHomlokzatiFal(TJaldaRaXP myALData , int wallID)
        {
            return IsWallOfType(myALData,wallID,1) || IsWallOfType(myALData, wallID, 2) || IsWallOfType(myALData, wallID, 18);
        }

        /// <summary>
        /// Visits the top and bottom slab lists of each room connection in the building. It adds
        /// commonAreaSize for each slab of the given type and records its (area, U) pair under
        /// category.
        /// </summary>
        private double CalcSlabAreaByType(TJaldaRaXP myALData , int type , int category) //osztályozza
        {
            double sum = 0;

            /*Az alábbi kódban a kiválasztott épület minden helyiségén belül a talp- és a fedőfelületek között
             * lévő kapcsolatok között keres olyan födémeket amik egyeznek a típus paraméteréel.
             * Ha valahol talál 1conct akkor azat a sum-hoz adja.
             * Egy épületen belül van födém amiből egynél több kapcsolat található
            */

            HashSet<int> SlabList = new HashSet<int>();
            
            /*Ezzel a ciklussal végigmegyünk a kiválaztott épületen belül található roomconnectionokon*/
            for (int i = 0; i < myALData.RoomConnections.ElementCount; i++)
            {
                if (IsRoomBookInThisBuilding(myALData, myALData.RoomConnections[i].rbookID))
                {
                    for (int j = 0; j < myALData.RoomConnections[i].slabTopList.ElementCount; j++)
                    {
                        // SlabList makes each slab count once, even when it appears above one room
                        // and below another. The area used is the commonAreaSize of the first
                        // connection that lists it. Slabs of another type are not added and are
                        // re-tested each time they appear.
                        if (!SlabList.Contains(myALData.RoomConnections[i].slabTopList[j].slabID) &&
                            IsSlabOfType(myALData, myALData.RoomConnections[i].slabTopList[j].slabID, type))
                        {
                            SlabList.Add(myALData.RoomConnections[i].slabTopList[j].slabID);
                            double tmp = myALData.RoomConnections[i].slabTopList[j].commonAreaSize;
                            sum += tmp;
                            if (U_value_data.ContainsKey(category))
                            {
                                U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabTopList[j].slabID)));
                            }
                            else
                            {
                                U_value_data.Add(category, new List<KeyValuePair<double, double>>());
                                U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabTopList[j].slabID)));
                            }
                        }
                    }

                    for (int j = 0; j < myALData.RoomConnections[i].slabBottomList.ElementCount; j++)
                    {
                        if (!SlabList.Contains(myALData.RoomConnections[i].slabBottomList[j].slabID) &&
                            IsSlabOfType(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID, type))
                        {
                            SlabList.Add(myALData.RoomConnections[i].slabBottomList[j].slabID);
                            double tmp = myALData.RoomConnections[i].slabBottomList[j].commonAreaSize;
                            sum += tmp;
                            if (U_value_data.ContainsKey(category))
                            {
                                U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID)));
                            }
                            else
                            {
                                U_value_data.Add(category, new List<KeyValuePair<double, double>>());
                                U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID)));
                            }
                        }
                    }
                }
             }

            return sum;
            }

        /// <summary>
        /// Slab type 4 feeds F25 and category 3.
        /// </summary>
        private void CalcF25(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F25 = MM2_to_M2(CalcSlabAreaByType(myALData, 4 , 3));
        }

        /// <summary>
        /// Roof counterpart of IsSlabOfType, testing every roof with the ID for the TypeCode
        /// parameter.
        /// </summary>
        private bool IsRoofOfType(TJaldaRaXP myALData , int roofID , int type)
        {
            string myTypeValue = type.ToString();

            for (int i = 0; i < myALData.Roofs.ElementCount; i++)
            {
                if (myALData.Roofs[i].ID == roofID)
                {
                    for (int j = 0; j < myALData.Roofs[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Roofs[i].UserParams[j].Value == myTypeValue && myALData.Roofs[i].UserParams[j].Code == TypeCodeTID && myALData.Roofs[i].UserParams[j].vUnit == ParameterTID)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Same lookup rule as GetWallUValue, applied to roofs: 0 when no roof or U-value parameter
        /// matches.
        /// </summary>
        private double GetRoofUValue(TJaldaRaXP myALData, int roofID)
        {
            for (int i = 0; i < myALData.Roofs.ElementCount; i++)
            {
                if (myALData.Roofs[i].ID == roofID)
                {
                    for (int j = 0; j < myALData.Roofs[i].UserParams.ElementCount; j++)
                    {
                        if (myALData.Roofs[i].UserParams[j].Code == U_valueTID && myALData.Roofs[i].UserParams[j].vUnit == ParameterTID)
                        {
                            string uvalue = myALData.Roofs[i].UserParams[j].Value.Replace(',', '.');
                            return Convert.ToDouble(uvalue, CultureInfo.InvariantCulture);
                        }
                    }
                    break; //csak egy ilyen wallID van
                }
            }
            return 0;
        }

        /// <summary>
        /// Visits the roof surfaces listed for each room of the building. For surfaces whose source
        /// roof has type 5, it adds the boundary area and records (area, roof U) under category 4.
        /// There is no de-duplication, so a surface listed for two rooms is counted for each.
        /// </summary>
        private void CalcF26(TJaldaRaXP myALData)
        {
            //Roof of type 5
            double sum = 0;
            for (int i = 0; i < myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas.ElementCount; i++)
            {
                if (IsRoomBookInThisBuilding(myALData,
                    myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas[i].rBookID))
                {
                    for (int j = 0; j < myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas[i].RoomSurfaces.ElementCount; j++)
                    {
                        if (IsRoofOfType(myALData,
                            myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas[i].RoomSurfaces[j].surfFromID2d,
                            5))
                        {
                            // The U value is looked up before the area so that both go into the
                            // same pair.
                            double uval = GetRoofUValue(myALData, myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas[i].RoomSurfaces[j].surfFromID2d);
                            double tmp =
                                myALData.OtherDataForEnergeticCalculation.RoomBookRoofDatas[i].RoomSurfaces[j].bord.
                                    Area;
                            sum += tmp;
                            if (U_value_data.ContainsKey(4))
                            {
                                U_value_data[4].Add(new KeyValuePair<double, double>(tmp, uval));
                            }
                            else
                            {
                                U_value_data.Add(4, new List<KeyValuePair<double, double>>());
                                U_value_data[4].Add(new KeyValuePair<double, double>(tmp,uval));
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F26 = MM2_to_M2(sum);
        }

        /// <summary>
        /// Slab type 6 feeds F27 and category 5; CalcF28 does the same with type 7 and category 6.
        /// </summary>
        private void CalcF27(TJaldaRaXP myALData)
        {            
            Adatbekeres.BekertAdatok.F27 = MM2_to_M2(CalcSlabAreaByType(myALData, 6, 5));
        }

        private void CalcF28(TJaldaRaXP myALData)
        {          
            Adatbekeres.BekertAdatok.F28 = MM2_to_M2(CalcSlabAreaByType(myALData, 7, 6));
        }

        /// <summary>
        /// Collects windows and glazed doors on facade walls of the building's rooms. Only frame
        /// kinds 0 or 1 at 0.5 m² or more are taken, and glass-wall windows are left out. Each
        /// counted item adds its front-profile area, and its pair goes to category 7.
        /// </summary>
        private void CalcF29(TJaldaRaXP myALData)
        {
            double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    int arrLength = myALData.Roombooks[h].WallIDs.Count;
                    string s1 = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIDs = new int[arrLength];
                    HelperFunctions.StringToIntArr(s1, wallIDs);

                    //végigmegyünk az összes falon
                    for (int j = 0; j < arrLength; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {                            
                            // Openings are taken from the wall's own ID lists, so two rooms
                            // sharing a facade wall both reach the same openings. cacheIds stops
                            // the second room from adding them again.
                            if (myALData.Walls[k].ID == wallIDs[j] && IsHomlokzatiFal(myALData, wallIDs[j]))
                            {
                                //a falhoz tartozó ablak azonosítóinak lekérése
                                int lengthArr1 = myALData.Walls[k].WindowIds.Count;
                                string s2 = myALData.Walls[k].WindowIds.Data;
                                int[] arr1 = new int[lengthArr1];
                                HelperFunctions.StringToIntArr(s2, arr1);

                                //minden ablakra
                                /*
                                 * Ezen ciklusok célja, hogy az adott falban található megfelelő ablakokat feldolgozzák
                                 */
                                int val;
                                for (val = 0; val < lengthArr1; val++)
                                {
                                    for (int ji = 0; ji < myALData.Windows.ElementCount; ji++)
                                    {
                                        if (myALData.Windows[ji].ID == arr1[val])
                                        {
                                            // A window whose frame kind is neither 0 nor 1 ends
                                            // the search for this ID without being counted.
                                            if(myALData.Windows[ji].FrameStructureKind != 0 && myALData.Windows[ji].FrameStructureKind != 1)
                                            {
                                                break;
                                            }
                                            // 500000 is compared with the raw front-profile area,
                                            // which the final MM2_to_M2 call treats as mm², so the
                                            // threshold is 0.5 m².
                                            if (myALData.Windows[ji].FrontProfile.Area >= 500000 && myALData.Windows[ji].GlassWallFlag != 1 && !cacheIds.Contains(myALData.Windows[ji].ID))
                                            {
                                                sum += myALData.Windows[ji].FrontProfile.Area;
                                                if (U_value_data.ContainsKey(7))
                                                {
                                                    U_value_data[7].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(7, new List<KeyValuePair<double, double>>());
                                                    U_value_data[7].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                                cacheIds.Add(myALData.Windows[ji].ID);
                                            }
                                            break;
                                        }
                                    }
                                }

                                //minden ajtóra
                                int lengthArr2 = myALData.Walls[k].DoorIds.Count;
                                string s3 = myALData.Walls[k].DoorIds.Data;
                                int[] arr2 = new int[lengthArr2];
                                HelperFunctions.StringToIntArr(s3, arr2);
                                for (int l = 0; l < lengthArr2; l++)
                                {
                                    for (int ji = 0; ji < myALData.Doors.ElementCount; ji++)
                                    {
                                        if (myALData.Doors[ji].ID == arr2[l])
                                        {
                                            if (myALData.Doors[ji].FrameStructureKind != 0 && myALData.Doors[ji].FrameStructureKind != 1)
                                            {
                                                break;
                                            }
                                            // A door counts only if its GlassStructureID is
                                            // non-zero. Doors with 0 are left for CalcF35.
                                            if (myALData.Doors[ji].FrontProfile.Area >= 500000 && myALData.Doors[ji].GlassStructureID != 0 && !cacheIds.Contains(myALData.Doors[ji].ID))
                                            {
                                                sum += myALData.Doors[ji].FrontProfile.Area;
                                                if (U_value_data.ContainsKey(7))
                                                {
                                                    U_value_data[7].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area , myALData.Doors[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(7, new List<KeyValuePair<double, double>>());
                                                    U_value_data[7].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                                cacheIds.Add(myALData.Doors[ji].ID);
                                            }
                                            break;
                                        }
                                    }
                                }

                                // Leaves the wall search once the first wall with this ID that is
                                // also a facade wall has been handled.
                                break;
                            }                            
                        }
                    }                    
                }                
            }
            Adatbekeres.BekertAdatok.F29 = MM2_to_M2(sum);
        }

        /// <summary>
        /// Same walk as CalcF29, but takes only frame kind 2 at 0.5 m² or more: non-glass-wall
        /// windows and glazed doors, recorded under category 8.
        /// </summary>
        private void CalcF30(TJaldaRaXP myALData)
        {
           
            double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    int arrLength = myALData.Roombooks[h].WallIDs.Count;
                    string s1 = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIDs = new int[arrLength];
                    HelperFunctions.StringToIntArr(s1, wallIDs);

                    //végigmegyünk az összes falon
                    for (int j = 0; j < arrLength; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            if (myALData.Walls[k].ID == wallIDs[j] && IsHomlokzatiFal(myALData, wallIDs[j]))
                            {
                                //a falhoz tartozó ablak azonosítóinak lekérése
                                int lengthArr1 = myALData.Walls[k].WindowIds.Count;
                                string s2 = myALData.Walls[k].WindowIds.Data;
                                int[] arr1 = new int[lengthArr1];
                                HelperFunctions.StringToIntArr(s2, arr1);

                                //minden ablakra
                                int val;
                                for (val = 0; val < lengthArr1; val++)
                                {
                                    for (int ji = 0; ji < myALData.Windows.ElementCount; ji++)
                                    {
                                        if (myALData.Windows[ji].ID == arr1[val])
                                        {
                                            // Unlike CalcF29, the kind test is part of the
                                            // counting condition. A non-matching window still ends
                                            // its search through the break that follows.
                                            if (myALData.Windows[ji].FrameStructureKind == 2 && myALData.Windows[ji].FrontProfile.Area >= 500000 && myALData.Windows[ji].GlassWallFlag != 1
                                                && !cacheIds.Contains(myALData.Windows[ji].ID))
                                            {
                                                sum += myALData.Windows[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Windows[ji].ID);

                                                if (U_value_data.ContainsKey(8))
                                                {
                                                    U_value_data[8].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(8, new List<KeyValuePair<double, double>>());
                                                    U_value_data[8].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }

                                //minden ajtóra
                                int lengthArr2 = myALData.Walls[k].DoorIds.Count;
                                string s3 = myALData.Walls[k].DoorIds.Data;
                                int[] arr2 = new int[lengthArr2];
                                HelperFunctions.StringToIntArr(s3, arr2);
                                for (int l = 0; l < lengthArr2; l++)
                                {
                                    for (int ji = 0; ji < myALData.Doors.ElementCount; ji++)
                                    {
                                        if (myALData.Doors[ji].ID == arr2[l])
                                        {
                                            // Doors need kind 2, at least 0.5 m² and a non-zero
                                            // GlassStructureID.
                                            if (myALData.Doors[ji].FrameStructureKind == 2 && myALData.Doors[ji].FrontProfile.Area >= 500000
                                                && myALData.Doors[ji].GlassStructureID != 0 && !cacheIds.Contains(myALData.Doors[ji].ID))
                                            {
                                                sum += myALData.Doors[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Doors[ji].ID);
                                                if (U_value_data.ContainsKey(8))
                                                {
                                                    U_value_data[8].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(8, new List<KeyValuePair<double, double>>());
                                                    U_value_data[8].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F30 = MM2_to_M2(sum);
        }

        /// <summary>
        /// Same walk as CalcF29, collecting openings under 0.5 m² of any frame kind except 3 into
        /// F31 and category 9.
        /// </summary>
        private void CalcF31(TJaldaRaXP myALData)
        {
            double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    int arrLength = myALData.Roombooks[h].WallIDs.Count;
                    string s1 = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIDs = new int[arrLength];
                    HelperFunctions.StringToIntArr(s1, wallIDs);

                    //végigmegyünk az összes falon
                    for (int j = 0; j < arrLength; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            if (myALData.Walls[k].ID == wallIDs[j] && IsHomlokzatiFal(myALData, wallIDs[j]))
                            {
                                //a falhoz tartozó ablak azonosítóinak lekérése
                                int lengthArr1 = myALData.Walls[k].WindowIds.Count;
                                string s2 = myALData.Walls[k].WindowIds.Data;
                                int[] arr1 = new int[lengthArr1];
                                HelperFunctions.StringToIntArr(s2, arr1);

                                //minden ablakra
                                int val;
                                for (val = 0; val < lengthArr1; val++)
                                {
                                    for (int ji = 0; ji < myALData.Windows.ElementCount; ji++)
                                    {
                                        if (myALData.Windows[ji].ID == arr1[val])
                                        {
                                            // Every frame kind except 3, including kind 2, is
                                            // accepted below 0.5 m². Each CalcF29–F32 call has its
                                            // own cacheIds, so F29 and F30 skip glass-wall windows
                                            // of 0.5 m² or more, which are counted only in F32.
                                            if (myALData.Windows[ji].FrameStructureKind != 3 && myALData.Windows[ji].FrontProfile.Area < 500000 && !cacheIds.Contains(myALData.Windows[ji].ID))
                                            {
                                                sum += myALData.Windows[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Windows[ji].ID);
                                                if (U_value_data.ContainsKey(9))
                                                {
                                                    U_value_data[9].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(9, new List<KeyValuePair<double, double>>());
                                                    U_value_data[9].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }

                                //minden ajtóra
                                int lengthArr2 = myALData.Walls[k].DoorIds.Count;
                                string s3 = myALData.Walls[k].DoorIds.Data;
                                int[] arr2 = new int[lengthArr2];
                                HelperFunctions.StringToIntArr(s3, arr2);
                                for (int l = 0; l < lengthArr2; l++)
                                {
                                    for (int ji = 0; ji < myALData.Doors.ElementCount; ji++)
                                    {
                                        if (myALData.Doors[ji].ID == arr2[l])
                                        {
                                            // Doors follow the same size and kind rule as the
                                            // windows above, but also need a non-zero
                                            // GlassStructureID, so small unglazed doors are not
                                            // counted here.
                                            if (myALData.Doors[ji].FrameStructureKind != 3 && myALData.Doors[ji].FrontProfile.Area < 500000
                                                && myALData.Doors[ji].GlassStructureID != 0 && !cacheIds.Contains(myALData.Doors[ji].ID))
                                            {
                                                sum += myALData.Doors[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Doors[ji].ID);
                                                if (U_value_data.ContainsKey(9))
                                                {
                                                    U_value_data[9].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(9, new List<KeyValuePair<double, double>>());
                                                    U_value_data[9].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F31 = MM2_to_M2(sum);
        }

        /// <summary>
        /// Only windows are examined here. Those flagged as glass walls with at least 0.5 m² on
        /// facade walls go into F32 and category 10, whatever their frame kind.
        /// </summary>
        private void CalcF32(TJaldaRaXP myALData)
        {
           double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    int arrLength = myALData.Roombooks[h].WallIDs.Count;
                    string s1 = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIDs = new int[arrLength];
                    HelperFunctions.StringToIntArr(s1, wallIDs);

                    //végigmegyünk az összes falon
                    for (int j = 0; j < arrLength; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            if (myALData.Walls[k].ID == wallIDs[j] && IsHomlokzatiFal(myALData, wallIDs[j]))
                            {
                                //a falhoz tartozó ablak azonosítóinak lekérése
                                int lengthArr1 = myALData.Walls[k].WindowIds.Count;
                                string s2 = myALData.Walls[k].WindowIds.Data;
                                int[] arr1 = new int[lengthArr1];
                                HelperFunctions.StringToIntArr(s2, arr1);

                                //minden ablakra
                                int val;
                                for (val = 0; val < lengthArr1; val++)
                                {
                                    for (int ji = 0; ji < myALData.Windows.ElementCount; ji++)
                                    {
                                        // The ID, flag and size tests are combined, so the break
                                        // below runs only for a window that passed all three.
                                        if (myALData.Windows[ji].ID == arr1[val] && myALData.Windows[ji].GlassWallFlag == 1 && myALData.Windows[ji].FrontProfile.Area >= 500000)
                                        {
                                            if (!cacheIds.Contains(myALData.Windows[ji].ID))
                                            {
                                                sum += myALData.Windows[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Windows[ji].ID);
                                                if (U_value_data.ContainsKey(10))
                                                {
                                                    U_value_data[10].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(10, new List<KeyValuePair<double, double>>());
                                                    U_value_data[10].Add(new KeyValuePair<double, double>(myALData.Windows[ji].FrontProfile.Area, myALData.Windows[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                                
                                break;
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F32 = MM2_to_M2(sum);
        }      

        /// <summary>
        /// Windows are taken from each room's own WindowItems instead of through facade walls. Kind
        /// 3 at 0.5 m² or more goes into F34 and category 12, and cacheIds keeps a window listed in
        /// several rooms from counting more than once.
        /// </summary>
        private void CalcF34(TJaldaRaXP myALData)
        {
            double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    for (int j = 0; j < myALData.Roombooks[h].WindowItems.ElementCount; j++)
                    {
                        for (int k = 0; k < myALData.Windows.ElementCount; k++)
                        {
                            // Leaves the window search at the first window whose ID matches,
                            // whether or not it was counted.
                            if (myALData.Windows[k].ID == myALData.Roombooks[h].WindowItems[j].OpeningId)
                            {
                                if (myALData.Windows[k].FrameStructureKind == 3 && myALData.Windows[k].FrontProfile.Area >= 500000
                                    && !cacheIds.Contains(myALData.Windows[k].ID))
                                {
                                    sum += myALData.Windows[k].FrontProfile.Area;
                                    cacheIds.Add(myALData.Windows[k].ID);
                                    if (U_value_data.ContainsKey(12))
                                    {
                                        U_value_data[12].Add(new KeyValuePair<double, double>(myALData.Windows[k].FrontProfile.Area, myALData.Windows[k].uValue));
                                    }
                                    else
                                    {
                                        U_value_data.Add(12, new List<KeyValuePair<double, double>>());
                                        U_value_data[12].Add(new KeyValuePair<double, double>(myALData.Windows[k].FrontProfile.Area, myALData.Windows[k].uValue));
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F34 = MM2_to_M2(sum);
        }
        
        /// <summary>
        /// Collects unglazed doors (GlassStructureID 0) of at least 0.5 m² on facade walls into F35
        /// and category 13, whatever their frame kind.
        /// </summary>
        private void CalcF35(TJaldaRaXP myALData)
        {
            double sum = 0;
            HashSet<int> cacheIds = new HashSet<int>();

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    int arrLength = myALData.Roombooks[h].WallIDs.Count;
                    string s1 = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIDs = new int[arrLength];
                    HelperFunctions.StringToIntArr(s1, wallIDs);

                    //végigmegyünk az összes falon
                    for (int j = 0; j < arrLength; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            if (myALData.Walls[k].ID == wallIDs[j] && IsHomlokzatiFal(myALData, wallIDs[j]))
                            {
                                //a falhoz tartozó ajtó azonosítóinak lekérése
                                int lengthArr2 = myALData.Walls[k].DoorIds.Count;
                                string s3 = myALData.Walls[k].DoorIds.Data;
                                int[] arr2 = new int[lengthArr2];
                                HelperFunctions.StringToIntArr(s3, arr2);
                                for (int l = 0; l < lengthArr2; l++)
                                {
                                    for (int ji = 0; ji < myALData.Doors.ElementCount; ji++)
                                    {
                                        // Glazed doors fail this test and are handled by
                                        // CalcF29–F31 instead.
                                        if (myALData.Doors[ji].ID == arr2[l] && myALData.Doors[ji].FrontProfile.Area >= 500000 && myALData.Doors[ji].GlassStructureID == 0)
                                        {
                                            if (!cacheIds.Contains(myALData.Doors[ji].ID))
                                            {
                                                sum += myALData.Doors[ji].FrontProfile.Area;
                                                cacheIds.Add(myALData.Doors[ji].ID);
                                                if (U_value_data.ContainsKey(13))
                                                {
                                                    U_value_data[13].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                                else
                                                {
                                                    U_value_data.Add(13, new List<KeyValuePair<double, double>>());
                                                    U_value_data[13].Add(new KeyValuePair<double, double>(myALData.Doors[ji].FrontProfile.Area, myALData.Doors[ji].uValue));
                                                }
                                            }
                                            break;
                                        }
                                    }
                                }
                                break;
                            }
                        }
                    }
                }
            }
            Adatbekeres.BekertAdatok.F35 = MM2_to_M2(sum);
        }
       
        /// <summary>
        /// F36 is always 0 here, so Areas[14] in CalcX35 and its term in Ft8 are 0.
        /// </summary>
        private void CalcF36(TJaldaRaXP myALData)
        {
            //F36 -> nem létező paraméter
            Adatbekeres.BekertAdatok.F36 = 0;
        }

        private void CalcF37(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F37 = MM2_to_M2(CalcWallAreaByType(myALData, 15 , 15));
        }

        private void CalcF38(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F38 = MM2_to_M2(CalcWallAreaByType(myALData, 16 , 16));
        }

        /// <summary>
        /// True when any room has this ID and is marked as in the basement. The building is not
        /// checked.
        /// </summary>
        private bool IsRoomBookInBasement(TJaldaRaXP myALData, int rbookID)
        {
            for (int i = 0; i < myALData.Roombooks.ElementCount; i++)
            {
                if (myALData.Roombooks[i].IsInBasement && myALData.Roombooks[i].ID == rbookID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Same walk and per-slab de-duplication as CalcSlabAreaByType for slab type 17. The
        /// category depends on the connecting room: 19 if it is in the basement, 18 otherwise. F39
        /// enters Ft8 but not CalcX35.
        /// </summary>
        private void CalcF39(TJaldaRaXP myALData)
        {
            
        double sum = 0;

        HashSet<int> SlabList = new HashSet<int>();

        /*Ezzel a ciklussal végigmegyünk a kiválaztott épületen belül található roomconnectionokon*/
        for (int i = 0; i < myALData.RoomConnections.ElementCount; i++)
        {
            if (IsRoomBookInThisBuilding(myALData, myALData.RoomConnections[i].rbookID))
            {
                for (int j = 0; j < myALData.RoomConnections[i].slabTopList.ElementCount; j++)
                {
                    if (!SlabList.Contains(myALData.RoomConnections[i].slabTopList[j].slabID) &&
                        IsSlabOfType(myALData, myALData.RoomConnections[i].slabTopList[j].slabID, 17))
                    {
                        SlabList.Add(myALData.RoomConnections[i].slabTopList[j].slabID);
                        double tmp = myALData.RoomConnections[i].slabTopList[j].commonAreaSize;
                        sum += tmp;
                        // The category follows the first connection that lists the slab, because
                        // later connections skip it through SlabList.
                        int category = IsRoomBookInBasement(myALData, myALData.RoomConnections[i].rbookID) == true ? 19 : 18;
                        if (U_value_data.ContainsKey(category))
                        {
                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabTopList[j].slabID)));
                        }
                        else
                        {
                            U_value_data.Add(category, new List<KeyValuePair<double, double>>());
                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabTopList[j].slabID)));
                        }
                    }
                }

                for (int j = 0; j < myALData.RoomConnections[i].slabBottomList.ElementCount; j++)
                {
                    if (!SlabList.Contains(myALData.RoomConnections[i].slabBottomList[j].slabID) &&
                        IsSlabOfType(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID, 17))
                    {
                        SlabList.Add(myALData.RoomConnections[i].slabBottomList[j].slabID);
                        double tmp = myALData.RoomConnections[i].slabBottomList[j].commonAreaSize;
                        sum += tmp;
                        int category = IsRoomBookInBasement(myALData, myALData.RoomConnections[i].rbookID) == true ? 19 : 18;
                        if (U_value_data.ContainsKey(category))
                        {
                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID)));
                        }
                        else
                        {
                            U_value_data.Add(category, new List<KeyValuePair<double, double>>());
                            U_value_data[category].Add(new KeyValuePair<double, double>(tmp, GetSlabUValue(myALData, myALData.RoomConnections[i].slabBottomList[j].slabID)));
                        }
                    }
                }
            }
        }
            Adatbekeres.BekertAdatok.F39 = MM2_to_M2(sum);
        }

        /// <summary>
        /// Sums the net area of type 18 walls like CalcWallAreaByType does, but records no U value
        /// pairs. The result, F40, is used by CalcF17 and in Ft8.
        /// </summary>
        private void CalcF40(TJaldaRaXP myALData)
        {
            
            double sum = 0;

            for (int h = 0; h < myALData.Roombooks.ElementCount; h++)
            {
                if (myALData.Roombooks[h].GeneralParams.Attributes.BuildingID == _selectedBuilding)
                {
                    //a helyiséghez tartozó falak azonosítóinak lekérése
                    string s = myALData.Roombooks[h].WallIDs.Data;
                    int[] wallIds = new int[myALData.Roombooks[h].WallIDs.Count];
                    HelperFunctions.StringToIntArr(s, wallIds);

                    string d = myALData.Roombooks[h].WallPartLenList.Data;
                    double[] wallPartLengths = new double[myALData.Roombooks[h].WallPartLenList.Count];
                    HelperFunctions.StringToDoubleArr(d, wallPartLengths);

                    for (int j = 0; j < myALData.Roombooks[h].WallIDs.Count; j++)
                    {
                        for (int k = 0; k < myALData.Walls.ElementCount; k++)
                        {
                            // Walls listed by several rooms are counted once per room, each with
                            // that room's part length and its own openings.
                            if (myALData.Walls[k].ID == wallIds[j])
                            {
                                //falhoz tartozó paraméterek végigmegyünk
                                for (int l = 0; l < myALData.Walls[k].UserParams.ElementCount; l++)
                                {
                                    //keresünk olyan falakat ami TypeCode=18 és a paraméter ENOPT
                                    if (myALData.Walls[k].UserParams[l].Value == "18" && myALData.Walls[k].UserParams[l].Code == TypeCodeTID && myALData.Walls[k].UserParams[l].vUnit == ParameterTID)
                                    {                         
                                        //ezt a metódust meghívjuk a falhoz tartozó nyílászóra, ajtóra
                                        double openings = CalcOpeningsAreaOnWallInsideRoombook(myALData, wallIds[j], myALData.Roombooks[h].ID);
                                        //Kiszámoljuk a területet
                                        double tmp = wallPartLengths[j]*myALData.Walls[k].avHeight - openings;
                                        //ezt hozzáadjuk a sumhoz
                                        sum += tmp;
                                    }
                                }
                            }
                        }
                    }

                }
            }
            Adatbekeres.BekertAdatok.F40 = MM2_to_M2(sum);
        }

        /// <summary>
        /// F17 is F40 per unit of F42; for example, 12 and 40 give 0.3. When F42 is 0 the result is
        /// set to 0 instead of dividing.
        /// </summary>
        private void CalcF17(TJaldaRaXP myALData)
        {
            if (Adatbekeres.BekertAdatok.F42 == 0)
            {
                Adatbekeres.BekertAdatok.F17 = 0;
                return;
            }
            Adatbekeres.BekertAdatok.F17 = Adatbekeres.BekertAdatok.F40/Adatbekeres.BekertAdatok.F42;
        }

        /// <summary>
        /// F16 is read from BekertAdatok as it stands, since this class never assigns it. Kiszamit
        /// passes the difference to SzamolTablazat2.
        /// </summary>
        private void CalcF18(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F18 = Adatbekeres.BekertAdatok.F16 - Adatbekeres.BekertAdatok.F17;

        }

        /// <summary>
        /// F22 is added to F21 as the area of CalcX35 category 0, so it must be set before Kiszamit
        /// runs.
        /// </summary>
        private void CalcF22(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F22 = Adatbekeres.BekertAdatok.F16*Adatbekeres.BekertAdatok.F42;
        }

        /// <summary>
        /// The connection-wall arc length is converted from mm to m as F41, the area of CalcM42's
        /// first row.
        /// </summary>
        private void CalcF41(TJaldaRaXP myALData)
        {
            Adatbekeres.BekertAdatok.F41 = MM_to_M(myALData.OtherDataForEnergeticCalculation.ConnWallArcLength);
        }

        /// <summary>
        /// The basement arc length becomes F42, used by CalcF17, CalcF22 and CalcM42's second and
        /// third rows.
        /// </summary>
        private void CalcF42(TJaldaRaXP myALData)
        {            
            Adatbekeres.BekertAdatok.F42 = MM_to_M(myALData.OtherDataForEnergeticCalculation.ConnWallArcLengthForBasement);
        }


        /// <summary>
        /// Checks every gathered U value against two per-category limits and asks Yes/No for each
        /// failed check. A No throws AbortCalculationException, which FeltoltBekertAdatok turns
        /// into a false result. The return value is true only when both checks pass for every
        /// value.
        /// </summary>
        private bool CheckUValues()
        {            
            //mindegyik kategóriára rátesszük a szabályrendeletben meghatározott értékel hasonlítjuk össze
            bool flagToLowUV = true;
            bool flagToHighUV = true;                 

            foreach (int key in U_value_data.Keys)
            {
                var values = new List<KeyValuePair<double, double>>();
                if (U_value_data.TryGetValue(key, out values))
                {
                    for (int i = 0; i < values.Count; i++)
                    {
                        // Hitting the limit already fails the first check (>=), while the second
                        // (>) allows equality. In category 0, for example, 0.45 fails the first
                        // and 0.15 passes the second.
                        if (values[i].Value >= LHPF_Array[key])
                        {
                            flagToLowUV = false;
                        }
                        if (values[i].Value > PHFF_Array[key])
                        {
                            flagToHighUV = false;
                        }
                    }
                }
            }

            // Each failed check shows its prompt once, however many values broke it, and the first
            // check's prompt comes before the second's.
            if (!flagToLowUV)
            {
                var sMessage = String.Format("Egy vagy több rétegrend nem felel meg a hőátbocsájtási tényező követelményértékének. Folytatja?");
                if (MessageBox.Show(sMessage, "Folytatja?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    throw new AbortCalculationException(sMessage);
                }
            }
            if (!flagToHighUV)
            {
                var sMessage = String.Format("Egy vagy több rétegrend nem felel meg a passzívház követelményértékének. Folytatja?");
                if (MessageBox.Show(sMessage, "Folytatja?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    throw new AbortCalculationException(sMessage);
                }
            }
            // Reached only when the user answered Yes to every prompt shown, or when no prompt was
            // shown.
            if (flagToLowUV)
            {
                return flagToHighUV;
            }
            return false;
        }

        /// <summary>
        /// Sets keys 0–19 to 0, then gives each category in U_value_data its area-weighted mean
        /// ΣA·U / ΣA. For example, areas 10 and 30 with U 0.2 and 0.4 give (2 + 12) / 40 = 0.35.
        /// </summary>
        private void FillAverageUValues()
        {
            Average_U_values.Clear();            
            // Pre-filling all 20 keys lets CalcM42 index 17–19 and CalcX35 read 0–16 even for
            // categories that received no data.
            for (int i = 0; i < 20; i++)
                Average_U_values.Add(i, 0);

            foreach (int key in U_value_data.Keys)            
            {                
                double sum = 0;
                double avg = 0;
                for (int i = 0; i < U_value_data[key].Count; i++)
                {                    
                    sum += U_value_data[key][i].Key;
                }

                for (int i = 0; i < U_value_data[key].Count; i++)
                {
                    avg += U_value_data[key][i].Key*U_value_data[key][i].Value;
                }
                // A category whose areas sum to zero gets NaN or infinity here, since double
                // division does not throw.
                avg /= sum;
                Average_U_values[key] = avg;
            }
        }
        
        /// <summary>
        /// Holds one row of the CalcX35 calculation. The constructor stores the inputs, and
        /// CalcMissingValues derives SumValue, Heat_passing_factor and Result from them, keeping
        /// those intermediates in its public fields.
        /// </summary>
        class StructureKind1
        {
                public double U_value;
                public readonly double Layerplan_heat_passing_factor_need;
                public readonly double Passive_house_factor_need;
                public readonly double WTB_Value;
                public int Is_WTB;
                public readonly double NTB_Value;
                public int Is_NTB;
                public readonly double STB_Value;
                public int Is_STB;
                public double SumValue;
                public double Heat_passing_factor;
                public double A;
                public double Modifier;
                public double Result;

                public StructureKind1()
                {
                }

                public StructureKind1(double U_value, double Layerplan_heat_passing_factor_need, double Passive_house_factor_need, double WTB_Value, int Is_WTB, double NTB_Value, int Is_NTB, double STB_Value, int Is_STB, double A, double Modifier)                
                {
                    this.U_value = U_value;
                    this.Layerplan_heat_passing_factor_need = Layerplan_heat_passing_factor_need;
                    this.Passive_house_factor_need = Passive_house_factor_need;
                    this.WTB_Value = WTB_Value;
                    this.Is_WTB = Is_WTB;
                    this.NTB_Value = NTB_Value;
                    this.Is_NTB = Is_NTB;
                    this.STB_Value = STB_Value;
                    this.Is_STB = Is_STB;
                    this.A = A;
                    this.Modifier = Modifier;
                }

                /// <summary>
                /// SumValue is 1 plus each table value times its multiplier. The U value is scaled
                /// by it, and the result multiplied by area and modifier is both stored in Result
                /// and returned.
                /// </summary>
                public double CalcMissingValues()
                {
                    SumValue = 1 + WTB_Value * Is_WTB + NTB_Value * Is_NTB + STB_Value * Is_STB;
                    Heat_passing_factor = U_value*SumValue;
                    Result = Heat_passing_factor*A*Modifier;
                    return Result;
                }
        }

        /// <summary>
        /// Holds one row of the CalcM42 calculation. CalcMissingValues multiplies its two factors,
        /// then the area and the modifier, and stores each product in a public field.
        /// </summary>
        class StructureKind2
        {
            public double linear_heat_passing_factor;
            public double thermal_bridge_loss;            
            public double heat_passing_factor;
            public double A;
            public double Modifier;
            public double Result;

            public StructureKind2()
            {
            }

            public StructureKind2(double lhpf, double tbl , double adat ,double modifier)
            {
                linear_heat_passing_factor = lhpf;
                thermal_bridge_loss = tbl;
                A = adat;
                Modifier = modifier;
            }

            /// <summary>
            /// In CalcM42, lhpf carries the row's table sum and tbl is always 1, so Result is that
            /// sum × area × modifier.
            /// </summary>
            public double CalcMissingValues()
            {
                heat_passing_factor = thermal_bridge_loss * linear_heat_passing_factor;
                Result = heat_passing_factor * A * Modifier;
                return Result;
            }
        }

    }
}
