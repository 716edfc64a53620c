/*
 * Exports a building model read from an XML file into an Excel workbook through libxl, with a form
 * for choosing buildings, floors and options. A static reader fills ALData and rbList, and that
 * must happen before the form is constructed, because the constructor and Form1_Load read the
 * model at once. On OK, buttonOK_Click copies the choices into instance fields and CreateXls walks
 * buildings and floors. For each one it sets actBuilding, actFloor, sBA and sGeschoss, which every
 * Export method reads while appending rows through row counters passed by ref. Model sizes are
 * divided by 1000 once per dimension (areas twice, volumes three times) before they are written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;

using OblaTec;
using System.Xml.Serialization;
using System.IO;
using System.Xml;


namespace Selnozo
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Bit mask tested against a room book's CreationMethod. A set bit makes it an outside room
        /// book, written as type "RB" under the building-floor ID. A clear bit makes it an inside
        /// one, type "RA", under its own ID.
        /// </summary>
        private static int RB_OUTSIDE_BUILDING = 4;
        /// <summary>
        /// Side value that ReadRaumHuelle compares with WhichSide to choose which material surfaces
        /// it sums.
        /// </summary>
        private static int EMSIDE=1;
        /// <summary>
        /// Together with MCOLUMN below, a primitive type value that ExportObjects leaves out of its
        /// rows.
        /// </summary>
        private static int MBEAM= 30;
        private static int MCOLUMN = 26;
        /// <summary>
        /// Side value for which ExportRoomMat writes a factor of 1 instead of the surface's own
        /// factor.
        /// </summary>
        private static int emPedestal = 4;

     
        /// <summary>
        /// Full workbook path. The constructor derives it from the project name and the save dialog
        /// can replace it. CreateXls saves to it, and buttonOK_Click opens it when the list is only
        /// to be shown.
        /// </summary>
        public static string bookname;
        /// <summary>
        /// File that the OK and Cancel handlers and OnFormClosing each try to delete, ignoring any
        /// error.
        /// </summary>
        public static string ALXMLFile = "";

        /// <summary>
        /// Output folder. The constructor and the reader create it, and changePathButton_Click
        /// replaces it with the folder of the chosen file.
        /// </summary>
        public static string targetPath = "C:\\selnozo13";

        /// <summary>
        /// Options copied from the controls in buttonOK_Click before CreateXls runs; the Export
        /// methods read these fields, not the controls.
        /// </summary>
        private bool showExcel;
        private bool allBuilding;
        private bool allLevel;
        /// <summary>
        /// ExportRoombook sets this for each room book it writes: true for an outside one, false
        /// for an inside one. After a floor it therefore holds the value of the last room book
        /// written. CreateXls clears it per floor and reads it to decide on the floor summary row.
        /// </summary>
        private bool lRohbau;
        /// <summary>
        /// When set, door, window, slab and wall rows get "bobbild" and a picture file name in
        /// columns 33 and 34.
        /// </summary>
        private bool lBuild;
        /// <summary>
        /// Building and floor currently walked by CreateXls. Export methods filter elements and
        /// build IDs from them, and actBuilding still holds the last building of the loop when
        /// terrains are exported.
        /// </summary>
        private TxpBuilding actBuilding;
        private TxpFloor actFloor;
        /// <summary>
        /// Incremented once per row by ExportRoombook and ExportRoomBOBs and never reset in this
        /// form.
        /// </summary>
        private int nOpenRow;      

        /// <summary>
        /// Roof edge kinds. RoofEdgeLengthValue compares each member's numeric value (retRidge 0
        /// through retOther 6) with an edge's EdgeType, so reordering the members changes which
        /// edges are summed.
        /// </summary>
        private enum TaxRoofEdgeType
        {
            retRidge,
            retGroin,
            retValley,
            retChPitch,
            retEave,
            retRake,
            retOther
        };



        private string decodeText(char[] encodedText)
        {
            string s = "";
            for (int i = 0; i < encodedText.Length; i++)
            {
                s += (encodedText[i] ^ 'I').ToString();
            }
            return s;
        }

        /// <summary>
        /// Building and floor names picked in the form; they are only compared when allBuilding or
        /// allLevel is false. sBA and sGeschoss carry the names of the building and floor being
        /// exported into the room-book columns.
        /// </summary>
        private string levelName = "";
        private string buildingName = "";
        private string sBA = "";
        private string sGeschoss = "";

        /// <summary>
        /// Needs ALData already loaded, since the default workbook name comes from the project
        /// name. It takes the part after the last backslash, cuts it at its first dot and adds
        /// .xls, then places it in targetPath. A project name ending in \Haus.v2.prj, for example,
        /// gives Haus.xls.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            string[] parts = ALData.ProjectProperties.ProjName.Split(new char[] { '\\' });
            string projektname = parts[parts.Length - 1].Split(new char[] { '.' })[0] + ".xls";
            Form1.bookname = Path.Combine(targetPath, projektname);

            // The label shows the default path until changePathButton_Click replaces it.
            pathLabel.Text = bookname;
        
           // Directory.CreateDirectory does nothing when the folder already exists, so repeating
           // it here and in the reader is harmless.
           System.IO.Directory.CreateDirectory(Form1.targetPath);
        }



        /// <summary>
        /// After a successful read this is the same list object as ALData.Roombooks. ExportRoombook
        /// and ExportRoomMat walk this field, while the other exporters walk ALData.Roombooks.
        /// </summary>
        private static TRoombooks rbList;

        /// <summary>
        /// Deserialized model shared by every method of the form; it is null until
        /// ReadJaldaRaXmlFile succeeds.
        /// </summary>
        private static TJaldaRaXP ALData;


        /// <summary>
        /// Loads the model before the form is created. On failure the user first sees the reader's
        /// warning box and then a second, generic box, and false is returned. With no file name,
        /// the FileStream constructor throws, and the reader reports that as a failure too.
        /// </summary>
        public static bool ReadALXml(string filename=null)
        {
            if (!ReadJaldaRaXmlFile(filename))
            {
                MessageBox.Show("File read error!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deserializes the file into ALData with the root element name set explicitly, then points
        /// rbList at its room books. Any exception, from opening, parsing or mapping, is shown in a
        /// warning box and turns into false. In that case ALData and rbList keep whatever they held
        /// before.
        /// </summary>
        private static bool ReadJaldaRaXmlFile(string path)
        {
            try
            {
                // The XML root element must be named JaldaRaXP or deserialization fails.
                XmlRootAttribute xmlRoot = new XmlRootAttribute();
                xmlRoot.ElementName = "JaldaRaXP";
                xmlRoot.IsNullable = true;

                // Creating the output folder here means it exists before the form's constructor
                // runs.
                System.IO.Directory.CreateDirectory(Form1.targetPath);
                using (FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    // With CheckCharacters off, the reader accepts characters that XML 1.0 forbids
                    // instead of throwing on them.
                    XmlReader xmlReader = System.Xml.XmlReader.Create(fs, new XmlReaderSettings() { CheckCharacters = false });
                    XmlSerializer serializer = new XmlSerializer(typeof(TJaldaRaXP), xmlRoot);
                    ALData = (TJaldaRaXP)serializer.Deserialize(xmlReader);
                    // The reader is closed explicitly; the using block then disposes the
                    // underlying stream.
                    xmlReader.Close();
                }
                rbList = ALData.Roombooks;
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("An error during read datas: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        /// <summary>
        /// Registers licence details on each new libxl book; CreateXls calls it before adding any
        /// sheet.
        /// </summary>
        private void SetLicenseData(libxl.Book book)
        {
            book.setKey("Example Licensee", "LIBXL-LICENSE-KEY-PLACEHOLDER");
        }

        /// <summary>
        ///  Create excel file for BWBudget Raumbuch and Masse and Values
        /// </summary>
        private bool CreateXls()
        {
            // BinBook produces the binary .xls format, which matches the .xls extension given to
            // bookname.
            libxl.Book book = new libxl.BinBook();
            SetLicenseData(book);

            // Three groups of three sheets: room-book rows, mass rows and opening rows. The
            // room-book group gets the BW header and the other two groups the PI header. Within
            // this method, only the first sheet of each group receives data rows.
            libxl.Sheet sheetRB1 = book.addSheet("TransferBW1");
            InitHeaderBW(sheetRB1);
            libxl.Sheet sheetRB2 = book.addSheet("TransferBW2");
            InitHeaderBW(sheetRB2);
            libxl.Sheet sheetRB3 = book.addSheet("TransferBW3");
            InitHeaderBW(sheetRB3);



            libxl.Sheet sheetMasse1 = book.addSheet("TransferPI1");
            InitHeaderPI(sheetMasse1);
            libxl.Sheet sheetMasse2 = book.addSheet("TransferPI2");
            InitHeaderPI(sheetMasse2);
            libxl.Sheet sheetMasse3 = book.addSheet("TransferPI3");
            InitHeaderPI(sheetMasse3);

            libxl.Sheet sheetOeff1 = book.addSheet("TransferOeff1");
            InitHeaderPI(sheetOeff1);
            libxl.Sheet sheetOeff2 = book.addSheet("TransferOeff2");
            InitHeaderPI(sheetOeff2);
            libxl.Sheet sheetOeff3 = book.addSheet("TransferOeff3");
            InitHeaderPI(sheetOeff3);


            // Row 0 of every sheet holds the header, so data starts at row 1. row1 feeds the
            // room-book sheet, row3 the mass sheet and row2 the opening sheet. Each exporter
            // advances its counter by ref, so later calls append below earlier ones.
            int row1 = 1;
            int row2 = 1;
            int row3 = 1;

            foreach (TxpBuilding b in ALData.Buildings)
            {
                // actBuilding and sBA are assigned before the selection test. They therefore end
                // up as the last building in the list, whether or not that building was exported.
                this.actBuilding = b;
                this.sBA = actBuilding.Name;
                // A building is exported when all buildings are wanted or its name equals the
                // chosen one, so every building sharing that name is included. Floors are chosen
                // the same way by allLevel or by name.
                if (this.allBuilding || this.buildingName == actBuilding.Name)
                {
                    foreach (TxpFloor f in this.actBuilding.Floors)
                    {
                        if (this.allLevel || this.levelName == f.Name)
                        {

                            // lRohbau is reset per floor and only ExportRoombook sets it. The
                            // room-book export must therefore run before the floor-row decision
                            // below.
                            this.lRohbau = false;
                            this.actFloor = f;
                            this.sGeschoss = this.actFloor.Name;

                            // ExportRoombook, ExportRoomBOBs and ExportWallsLaminate match
                            // FloorIndex against the __Level passed here. ExportRoomMat is passed
                            // Level instead. The remaining exporters ignore their level argument
                            // and compare FloorIndex with actFloor.Level.
                            ExportRoombook(sheetRB1, this.actFloor.__Level, ref row1);
                            ExportRoomBOBs(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportRoomMat(sheetMasse1, this.actFloor.Level, ref row3);
                            ExportWallsLaminate(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportSlabsLaminate(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportRoomWindows(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportRoomDoors(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportGeneralRoof(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportBeams(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportColumns(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportObjects(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportStairs(sheetMasse1, this.actFloor.__Level, ref row3);
                            ExportRoomOpening(sheetOeff1, this.actFloor.__Level, ref row2);                       
                            

                            // A floor summary row is added to the room-book sheet when the last
                            // room book written for this floor was an inside one, or when none was
                            // written.
                            this.lGenRohbau = !this.lRohbau;
                            if (this.lGenRohbau)
                            {
                                ExportFloorInfo(sheetRB1, this.actFloor.__Level, ref row1);
                            }
                        }
                    }
                }
            }
            
            // Terrains are exported once, after all buildings and regardless of the selection.
            // Their IDs take the building part from actBuilding as the loop left it.
            foreach (TxpTerrain t in ALData.Terrains)
            {
                this.ExportTerrain(t, sheetRB1, ref row1);
                this.ExportAushub(t, sheetMasse1, ref row3);
            }
            // A failed save is only reported on the console, and the caller gets false.
            try
            {
                // Save excel workbok to file.
                book.save(bookname);
                System.Console.WriteLine("Saving output xls file completed!");
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Saving output xls file failed! " + e.Message);
                return false;
            }
            return true;
        }

        private bool lGenRohbau;
        /// <summary>
        /// Writes one summary row for the current floor in the room-book layout. The ID is the
        /// building identifier times 1000 plus the floor level, formatted by Fmtn; identifier 2 and
        /// level 3 give "2003". That ID is repeated in columns 0, 5, 7 and 8.
        /// </summary>
        private void ExportFloorInfo(libxl.Sheet sheet, int p, ref int r)
        {
            sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
            sheet.writeStr(r, 1, this.sBA);
            sheet.writeStr(r, 2, this.sGeschoss);
            sheet.writeStr(r, 3, this.actFloor.Level.ToString());
            // Column 4 joins the floor name with the current row number, so floor "EG" on row 17
            // gives "EG17". The value shifts whenever rows are added earlier.
            sheet.writeStr(r, 4, this.sGeschoss + r.ToString());
            sheet.writeStr(r, 5, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
            sheet.writeNum(r, 6, 1);
            sheet.writeStr(r, 7, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
            sheet.writeStr(r, 8, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
            sheet.writeStr(r, 9, "RB");
            sheet.writeStr(r, 10, "X");
            sheet.writeNum(r, 11, 0);
            sheet.writeNum(r, 12, 0);
            sheet.writeNum(r, 13, 0);
            sheet.writeNum(r, 14, 0);
            sheet.writeNum(r, 15, 0);
            sheet.writeNum(r, 16, 0);
            sheet.writeNum(r, 17, 0);
            sheet.writeNum(r, 18, 1);
            sheet.writeNum(r, 19, 0);
            // Floor height divided by 1000 fills the height column; the remaining numeric columns
            // are fixed flags.
            sheet.writeNum(r, 20, (double)this.actFloor.Height / 1000.0);
            sheet.writeNum(r, 21, 0);
            sheet.writeNum(r, 22, 0);
            sheet.writeNum(r, 23, 0);
            sheet.writeNum(r, 24, 1);
            sheet.writeStr(r, 25, ""); // # Bauteilart
            sheet.writeNum(r, 26, 0);
            sheet.writeStr(r, 27, ""); // Stellplatzart
            sheet.writeNum(r, 28, 1); // 1 RA, 0 RB
            sheet.writeStr(r, 29, "");
            sheet.writeNum(r, 30, 0);
            sheet.writeStr(r, 31, "");
            sheet.writeStr(r, 32, "Arcline Geschoss");
            sheet.writeStr(r, 33, "");
            r++;
        }

        /// <summary>
        /// Writes excavation and fill rows for one terrain to the mass sheet, using sums over all
        /// its work areas. The cut sum has its sign flipped before it is written.
        /// </summary>
        private void ExportAushub(TxpTerrain terr, libxl.Sheet sheet, ref int r)
        {
            double ermittelteArbeite = 0;
            double vol_add = 0;
            double vol_cut = 0;
            double VOLUMEN = 0;
            string hName = "";


            // rID combines the building identifier times 1000 with the terrain ID and ID/1000,
            // formatted by Fmtn. The building is actBuilding as CreateXls left it.
            string rID = Fmtn(this.actBuilding.Identifier * 1000 + terr.ID + terr.ID/1000);

            foreach (TxpWorkArea tw in terr.TerrainWorkAreas)
            {
                ermittelteArbeite += tw.WorkAreaVol ;
                vol_add += tw.Vol_add;
                vol_cut += tw.Vol_cut;
            }
            vol_cut *= -1;

            // n sets how many rows follow: 0 writes only the cut row, 1 adds the fill row, and 2
            // adds the fill row and the work-area row. The second test overrides the first, so
            // with fill 0 and work volume 12.5 three rows are written and the fill row carries 0.
            int n = 0;
            if (vol_add > 0) n = 1; //Anschüttung
            if (ermittelteArbeite > 0) n = 2; //Aushub Jaldara

            // The cut name and volume set here serve row 0; the loop switches them at i equal to 1
            // and 2.
            hName = "AUSH-CAD"; //Aushub CAD
            VOLUMEN = vol_cut;
            
            for (int i = 0; i <= n; i++)
            {
                if (i == 1)
                {
                    hName = "ANSCHUB"; //Anschüttung
                    VOLUMEN = vol_add;
                }
                if (i == 2)
                {
                    hName = "AUSH-ARB"; //Aushub Jaldara
                    VOLUMEN = ermittelteArbeite;
                }
                // The chosen volume is written to the formula, CAD mass and volume columns alike,
                // with column 9 marking FLAECHE as the reference.
                sheet.writeStr(r, 0, rID); //ID-Nr
                sheet.writeStr(r, 1, "Jaldara");// Gruppe
                sheet.writeStr(r, 2, "AUSH");// BOBGruppe  
                sheet.writeStr(r, 3, hName);// BOBName
                sheet.writeStr(r, 4, hName);// BOBGen
                sheet.writeNum(r, 5, 1);// BOBFaktor
                sheet.writeNum(r, 6, VOLUMEN);// BOBFormel 
                sheet.writeNum(r, 7, 1);// CadMasse
                sheet.writeNum(r, 8, VOLUMEN);//CADMasse
                sheet.writeStr(r, 9, "FLAECHE"); // Bezug
                sheet.writeStr(r, 10, "");
                sheet.writeStr(r, 11, terr.ID.ToString());
                sheet.writeStr(r, 12, ""); // evtl. Ref.-Gebietseinheit"(ID-Ebene-Nummer-Bauabschnitt)
                sheet.writeStr(r, 13, "Nutzer"); // LF
                sheet.writeNum(r, 14, 0); // L
                sheet.writeStr(r, 15, ""); // BF
                sheet.writeNum(r, 16, 0); // B
                sheet.writeStr(r, 17, ""); // DF
                sheet.writeNum(r, 18, 1); // D
                sheet.writeStr(r, 19, ""); // HF
                sheet.writeNum(r, 20, 0); // H
                sheet.writeStr(r, 21, ""); // FF
                sheet.writeNum(r, 22, 0); // F
                sheet.writeStr(r, 23, ""); // VF
                sheet.writeNum(r, 24, VOLUMEN); // V
                sheet.writeStr(r, 25, ""); // # Bauteilart
                sheet.writeNum(r, 26, 0);
                sheet.writeStr(r, 27, ""); // Stellplatzart
                sheet.writeNum(r, 28, 1); // 1 RA, 0 RB
                sheet.writeStr(r, 29, "");
                sheet.writeNum(r, 30, 0);
                sheet.writeStr(r, 31, "");
                sheet.writeNum(r, 32, 0);
                r++;
            }


        }
        /// <summary>
        /// Writes one room-book row per terrain with type "BB". Identification is "GEL" plus the
        /// terrain ID, for example "GEL7", and the terrain volume goes to column 21 as read, with
        /// no unit division.
        /// </summary>
        private void ExportTerrain(TxpTerrain terr, libxl.Sheet sheet, ref int r)
        {
            double VOLUMEN = terr.Volume;
            string rID = Fmtn(this.actBuilding.Identifier * 1000 + terr.ID + terr.ID / 1000);

            sheet.writeStr(r, 0, rID); //unique ID-Nummer
            sheet.writeStr(r, 1, this.sBA);// Building Area?
            sheet.writeStr(r, 2, "Gelände");// Story (Geschoss)
            sheet.writeStr(r, 3, "Gelände");
            sheet.writeStr(r, 4, "GEL"+terr.ID.ToString()); // identifikation!
            sheet.writeStr(r, 5, rID); //unique ID-Nummer
            sheet.writeNum(r, 6, 1);//Anzahl
            sheet.writeStr(r, 7, terr.ID.ToString());
            sheet.writeStr(r, 8, rID); //unique ID-Nummer
            sheet.writeStr(r, 9, "BB"); //RA = Rauminhalt; BB = BOB?; RB = terrain, .... 
            sheet.writeStr(r, 10, "X");
            sheet.writeNum(r, 11, 0);
            sheet.writeNum(r, 12, 0);
            sheet.writeNum(r, 13, 0);
            sheet.writeNum(r, 14, 0);
            sheet.writeNum(r, 15, 0);
            sheet.writeNum(r, 16, 0);
            sheet.writeNum(r, 17, 0);
            sheet.writeNum(r, 18, 1);
            sheet.writeNum(r, 19, 0);
            sheet.writeNum(r, 20, 0);
            //Terrian VOLUMEN
            sheet.writeNum(r, 21, VOLUMEN);
            sheet.writeNum(r, 22, 0);
            sheet.writeNum(r, 23, 0); 
            sheet.writeNum(r, 24, 0); 
            sheet.writeNum(r, 25, 0);
            sheet.writeNum(r, 26, 0);
            sheet.writeNum(r, 27, 0); // 0/1 RA und BOBs
            sheet.writeNum(r, 28, 1); // "1" falls BOB , 0 sonst
            sheet.writeNum(r, 29, 0);
            sheet.writeNum(r, 30, 0);
            sheet.writeNum(r, 31, 0);
            sheet.writeStr(r, 32, "Jaldara Gelände");
            r++;


        }

        /// <summary>
        /// Truncates a value toward zero to at most three decimals and formats it in the current
        /// culture. 2003.45678 becomes 2003.456, -1.2345 becomes -1.234, and whole numbers print
        /// with no decimals.
        /// </summary>
        private string Fmtn(double value)
        {
            return ((int)(value * 1000.0) / 1000.0).ToString();
        }

        /// <summary>
        /// Sums the DIN area, divided by 1000 twice, of every inside room book on the given floor
        /// index of the current building. Outside room books are skipped, and the result is 0 when
        /// nothing matches.
        /// </summary>
        private double ReadFloorDinArea(int fLevel)
        {
            decimal h = 0;

            foreach (TxpRoombook r in ALData.Roombooks)
            {
                if (r.GeneralParams.Attributes.FloorIndex == fLevel &&
                    r.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier &&
                    (r.CreationMethod & RB_OUTSIDE_BUILDING) == 0)
                {
                    h += r.DINArea / 1000 / 1000;
                }
            }
            return (double)h;
        }

        /// <summary>
        /// Returns the largest of Value0, Value1 and Value2 over all area items, divided by 1000.
        /// Items (4200, 3100, 0) and (5000, 0, 0), for example, give 5.0. With no items, or only
        /// non-positive values, the result is 0, which callers replace by 1 before dividing.
        /// </summary>
        private double ReadMaxRaumLength(TxpRoombook r)
        {
            double h = 0;
            foreach (TxpRoomAreaItem itm in r.Areas)
            {
                if ((double)itm.Value0 / 1000.0 > h) h = (double)itm.Value0 / 1000.0;
                if ((double)itm.Value1 / 1000.0 > h) h = (double)itm.Value1 / 1000.0;
                if ((double)itm.Value2 / 1000.0 > h) h = (double)itm.Value2 / 1000.0;
            }

            return h;
        }

        /// <summary>
        /// Writes one opening row per door item and window item of each room book on the current
        /// floor and building, outside room books included. Each item is matched by ID against the
        /// whole door or window list, so every element carrying that ID yields a row. The parent
        /// wall returned by Utils.GetParentWallById supplies the thickness for the volume and the
        /// wall ID in column 32.
        /// </summary>
        private void ExportRoomOpening(libxl.Sheet sheet, int p, ref int r)
        {
            foreach (TxpRoombook r1 in ALData.Roombooks)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                    r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    string text;

                    TxpWall wa;
                    foreach (TxpDoorItem ditem in r1.DoorItems)
                    {
                        foreach (TxpDoor d in ALData.Doors)
                        {
                            if (d.ID == ditem.OpeningId)
                            {

                                wa = Utils.GetParentWallById(ALData, d.GeneralParams.ParentID);

                                // The name is the BOB user parameter for index 0, trimmed; a blank
                                // result falls back to a fixed door name.
                                text = ReadBOBNameUserPara(d.UserParams, 0).Trim();
                                if (text == "")
                                {
                                    text = "TU-UNBEKANNT";
                                }
                                sheet.writeStr(r, 0, r1.ID.ToString());
                                sheet.writeStr(r, 1, "Jaldara");
                                sheet.writeStr(r, 2, "TürÖffnung");
                                sheet.writeStr(r, 3, text);
                                sheet.writeStr(r, 4, text);
                                sheet.writeNum(r, 5, 1);
                                // The door area divided by 1000 twice serves as both the formula
                                // value and the CAD mass.
                                sheet.writeNum(r, 6, d.Area / 1000.0 / 1000.0);
                                sheet.writeNum(r, 7, 1);
                                sheet.writeNum(r, 8, d.Area / 1000.0 / 1000.0);
                                sheet.writeStr(r, 9, "ANZAHL");
                                sheet.writeStr(r, 10, "");
                                sheet.writeStr(r, 11, d.ID.ToString());
                                sheet.writeStr(r, 12, "");
                                sheet.writeStr(r, 13, "Nutzer");
                                // Frame width fills both length and breadth columns, and frame
                                // thickness fills the depth column, each divided by 1000.
                                sheet.writeNum(r, 14, (double)d.FrameWidth / 1000.0);
                                sheet.writeStr(r, 15, "");
                                sheet.writeNum(r, 16, (double)d.FrameWidth / 1000.0);
                                sheet.writeStr(r, 17, "");
                                sheet.writeNum(r, 18, (double)d.FrameThick / 1000.0);
                                sheet.writeStr(r, 19, "");
                                sheet.writeNum(r, 20, (double)d.Height / 1000.0);
                                sheet.writeStr(r, 21, "");
                                sheet.writeNum(r, 22, (d.Area / 1000.0) / 1000.0);
                                sheet.writeStr(r, 23, "");
                                // Volume = Wandlaenge * Latlaenge * ungefaehre Wandbreite
                                sheet.writeNum(r, 24, (double)(wa.TotalWidth / 1000) * (d.Area / 1000.0) / 1000.0);
                                sheet.writeStr(r, 25, "");
                                sheet.writeNum(r, 26, 0);
                                sheet.writeStr(r, 27, "");
                                sheet.writeNum(r, 28, 0);
                                sheet.writeStr(r, 29, "");
                                sheet.writeNum(r, 30, 0);
                                sheet.writeStr(r, 31, "");
                                // WALLID
                                sheet.writeStr(r, 32, wa.ID.ToString());
                                r++;
                            }
                        }
                    }

                    foreach (TxpWindowItem wItem in r1.WindowItems)
                    {
                        foreach (TxpWindow w in ALData.Windows)
                        {
                            if (w.ID == wItem.OpeningId)
                            {
                                // The window branch mirrors the door branch, with its own group
                                // text and fallback name.
                                wa = Utils.GetParentWallById(ALData, w.GeneralParams.ParentID);

                                text = ReadBOBNameUserPara(w.UserParams, 0).Trim();
                                if (text == "")
                                {
                                    text = "FE-UNBEKANNT";
                                }
                                sheet.writeStr(r, 0, r1.ID.ToString());
                                sheet.writeStr(r, 1, "Jaldara");
                                sheet.writeStr(r, 2, "FensterÖffnung");
                                sheet.writeStr(r, 3, text);
                                sheet.writeStr(r, 4, text);
                                sheet.writeNum(r, 5, 1);
                                sheet.writeNum(r, 6, w.Area / 1000.0 / 1000.0);
                                sheet.writeNum(r, 7, 1);
                                sheet.writeNum(r, 8, w.Area / 1000.0 / 1000.0);
                                sheet.writeStr(r, 9, "ANZAHL");
                                sheet.writeStr(r, 10, "");
                                sheet.writeStr(r, 11, w.ID.ToString());
                                sheet.writeStr(r, 12, "");
                                sheet.writeStr(r, 13, "Nutzer");
                                sheet.writeNum(r, 14, (double)w.FrameWidth / 1000.0);
                                sheet.writeStr(r, 15, "");
                                sheet.writeNum(r, 16, (double)w.FrameWidth / 1000.0);
                                sheet.writeStr(r, 17, "");
                                sheet.writeNum(r, 18, (double)w.FrameThick / 1000.0);
                                sheet.writeStr(r, 19, "");
                                sheet.writeNum(r, 20, (double)w.Height / 1000.0);
                                sheet.writeStr(r, 21, "");
                                sheet.writeNum(r, 22, (w.Area / 1000.0) / 1000.0);
                                sheet.writeStr(r, 23, "");
                                // berechnet Volume mit parent-wand:
                                sheet.writeNum(r, 24, (double)(wa.TotalWidth / 1000) * (w.Area / 1000.0) / 1000.0);

                                sheet.writeStr(r, 25, "");
                                sheet.writeNum(r, 26, 0);
                                sheet.writeStr(r, 27, "");
                                sheet.writeNum(r, 28, 0);
                                sheet.writeStr(r, 29, "");
                                sheet.writeNum(r, 30, 0);
                                sheet.writeStr(r, 31, "");
                                // WALLID
                                sheet.writeStr(r, 32, wa.ID.ToString());
                                r++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one count row per object referenced by a room book of the current floor and
        /// building. Objects whose primitive type is MBEAM or MCOLUMN are left out.
        /// </summary>
        private void ExportObjects(libxl.Sheet sheet, int p, ref int r)
        {
            foreach (TxpRoombook r1 in ALData.Roombooks)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                    r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    // Repeats the building and floor test of CreateXls, so a call coming from
                    // there always passes it.
                    if (this.allBuilding || (this.buildingName == actBuilding.Name && (this.allLevel || this.levelName == this.actFloor.Name)))
                    {
                        // ObjectIDs.Data is a space-separated list that is split again for each
                        // index. The export throws if Count exceeds the number of tokens or if a
                        // token is not an integer.
                        for (int i = 0; i < r1.ObjectIDs.Count; i++)
                        {
                            TxpObject o = null;
                            int oid = Convert.ToInt32(r1.ObjectIDs.Data.Split(new char[] { ' ' })[i]);
                            // Linear search in which the first object with the ID wins; an ID with
                            // no matching object produces no row.
                            foreach (TxpObject term in ALData.Objects)
                            {
                                if (term.ID == oid)
                                {
                                    o = term;
                                    break;
                                }
                            }
                            if (o != null)
                            {
                                if (o.GeneralParams.PrimitiveType != MBEAM && o.GeneralParams.PrimitiveType != MCOLUMN)
                                {
                                    string text = ReadBOBNameUserPara(o.UserParams, 0);
                                    string text2 = r1.ID.ToString();
                                    if (text == "")
                                    {
                                        text = "OBJ-UNBEKANNT";
                                    }
                                    // The row uses this trimmed read of the index-0 BOB name,
                                    // which falls back to its own fixed name when blank.
                                    text = ReadBOBNameUserPara(o.UserParams, 0).Trim();
                                    if (text == "")
                                    {
                                        text = "ST-UNBEKANNT";
                                    }
                                    sheet.writeStr(r, 0, text2);
                                    sheet.writeStr(r, 1, "Jaldara");
                                    sheet.writeStr(r, 2, "Object");
                                    sheet.writeStr(r, 3, text);
                                    sheet.writeStr(r, 4, text);
                                    sheet.writeNum(r, 5, 1);
                                    sheet.writeNum(r, 6, 1);
                                    sheet.writeNum(r, 7, 1);
                                    sheet.writeNum(r, 8, 1);
                                    sheet.writeStr(r, 9, "ANZAHL");
                                    sheet.writeStr(r, 10, "");
                                    sheet.writeStr(r, 11, o.ID.ToString());
                                    sheet.writeStr(r, 12, "");
                                    sheet.writeStr(r, 13, "Nutzer");
                                    // Side2, Side1 and Side3, each divided by 1000, fill the
                                    // length, depth and height columns. Base profile area and
                                    // volume are scaled down by 1000 per dimension.
                                    sheet.writeNum(r, 14, (double)o.Side2 / 1000);
                                    sheet.writeStr(r, 15, "");
                                    sheet.writeStr(r, 16, "");
                                    sheet.writeStr(r, 17, "");
                                    sheet.writeNum(r, 18, (double)o.Side1 / 1000.0);
                                    sheet.writeStr(r, 19, "");
                                    sheet.writeNum(r, 20, (double)o.Side3 / 1000);
                                    sheet.writeStr(r, 21, "");
                                    sheet.writeNum(r, 22, (o.GenObjProperties.BaseProfile.Area / 1000.0) / 1000);
                                    sheet.writeStr(r, 23, "");
                                    sheet.writeNum(r, 24, (double)(o.Volume / 1000) / 1000.0 / 1000);
                                    sheet.writeStr(r, 25, "");
                                    sheet.writeNum(r, 26, 0);
                                    sheet.writeStr(r, 27, "");
                                    sheet.writeNum(r, 28, 0);
                                    sheet.writeStr(r, 29, "");
                                    sheet.writeNum(r, 30, 0);
                                    sheet.writeStr(r, 31, "");
                                    sheet.writeNum(r, 32, 0);
                                    r++;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes one volume row per column of the current floor and building, with the
        /// building-floor ID in column 0 and the column's own ID in column 11. Width and height
        /// come from the y and z extents of the bounding box; y running from 100 to 400 gives 0.3.
        /// </summary>
        private void ExportColumns(libxl.Sheet sheet, int p, ref int r)
        {
            string text;
            foreach (TxpColumn c in ALData.Columns)
            {
                if (c.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                    c.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if (this.allBuilding || (this.buildingName == actBuilding.Name && (this.allLevel || this.levelName == this.actFloor.Name)))
                    {
                        text = ReadBOBNameUserPara(c.UserParams, 0).Trim();
                        if (text == "")
                        {
                            text = "ST-UNBEKANNT";
                        }
                        sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                        sheet.writeStr(r, 1, "Jaldara");
                        sheet.writeStr(r, 2, "Stützen"); // # BOBGruppe
                        sheet.writeStr(r, 3, text); // # Bauteilname
                        sheet.writeStr(r, 4, text); // # Bauteilgenauigkeit
                        sheet.writeNum(r, 5, 1); // # Bauteilfaktor
                        sheet.writeNum(r, 6, (double)(c.Volume / 1000 / 1000) / 1000.0); // # Bauteilformel
                        sheet.writeNum(r, 7, 1); // # Haupt-Bauteilfläche
                        sheet.writeNum(r, 8, 1); // # Haupt-Bauteilfläche
                        sheet.writeStr(r, 9, "VOLUMEN"); // # Bezug
                        sheet.writeStr(r, 10, ""); // # BTID
                        sheet.writeStr(r, 11, c.ID.ToString()); // # zugehöriger Rbm-Id
                        sheet.writeStr(r, 12, ""); // # Ref.-Gebietseinheit
                        sheet.writeStr(r, 13, "Nutzer"); // # Kostentraeger
                        sheet.writeNum(r, 14, (double)c.Length / 1000); // # Laenge
                        sheet.writeStr(r, 15, "");
                        sheet.writeNum(r, 16, ((double)c.GenObjProperties.Box.MaxPoint.y - (double)c.GenObjProperties.Box.MinPoint.y) / 1000); // # Breite
                        sheet.writeStr(r, 17, "");
                        sheet.writeStr(r, 18, "");
                        sheet.writeStr(r, 19, "");
                        sheet.writeNum(r, 20, ((double)c.GenObjProperties.Box.MaxPoint.z - (double)c.GenObjProperties.Box.MinPoint.z) / 1000); // # Höhe
                        sheet.writeStr(r, 21, "");
                        sheet.writeNum(r, 22, (c.GenObjProperties.BaseProfile.Area / 1000.0) / 1000); // # Fläche
                        sheet.writeStr(r, 23, "");
                        sheet.writeNum(r, 24, (double)(c.Volume / 1000) / 1000.0 / 1000); // # Rauminhalt
                        sheet.writeStr(r, 25, ""); // # Bauteilart
                        sheet.writeNum(r, 26, 0);
                        sheet.writeStr(r, 27, ""); // # Stellplatzart
                        sheet.writeNum(r, 28, 0); // # Benutzerflag (0,1) (Rohbau-BMR)
                        sheet.writeStr(r, 29, "");
                        sheet.writeNum(r, 30, 0);
                        sheet.writeStr(r, 31, "");
                        sheet.writeNum(r, 32, 0);
                        r++;
                    }
                }
            }
        }
        /// <summary>
        /// Same layout as ExportColumns, but for beams. The y extent of the box goes to column 18
        /// instead of 16, and a blank name falls back to "TU-UNBEKANNT".
        /// </summary>
        private void ExportBeams(libxl.Sheet sheet, int p, ref int r)
        {
            string text;
            foreach (TxpBeam c in ALData.Beams)
            {
                if (c.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                    c.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if (this.allBuilding || (this.buildingName == actBuilding.Name && (this.allLevel || this.levelName == this.actFloor.Name)))
                    {
                        text = ReadBOBNameUserPara(c.UserParams, 0).Trim();
                        if (text == "")
                        {
                            text = "TU-UNBEKANNT";
                        }
                        sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                        sheet.writeStr(r, 1, "Jaldara");
                        sheet.writeStr(r, 2, "Balken");
                        sheet.writeStr(r, 3, text);
                        sheet.writeStr(r, 4, text);
                        sheet.writeNum(r, 5, 1);
                        sheet.writeNum(r, 6, (double)(c.Volume / 1000 / 1000) / 1000);
                        sheet.writeNum(r, 7, 1);
                        sheet.writeNum(r, 8, 1);
                        sheet.writeStr(r, 9, "VOLUMEN");
                        sheet.writeStr(r, 10, "");
                        sheet.writeStr(r, 11, c.ID.ToString());
                        sheet.writeStr(r, 12, "");
                        sheet.writeStr(r, 13, "Nutzer");
                        sheet.writeNum(r, 14, (double)c.Length / 1000);
                        sheet.writeStr(r, 15, "");
                        sheet.writeStr(r, 16, "");
                        sheet.writeStr(r, 17, "");
                        sheet.writeNum(r, 18, ((double)c.GenObjProperties.Box.MaxPoint.y - (double)c.GenObjProperties.Box.MinPoint.y) / 1000);
                        sheet.writeStr(r, 19, "");
                        sheet.writeNum(r, 20, ((double)c.GenObjProperties.Box.MaxPoint.z - (double)c.GenObjProperties.Box.MinPoint.z) / 1000);
                        sheet.writeStr(r, 21, "");
                        sheet.writeNum(r, 22, (c.GenObjProperties.BaseProfile.Area / 1000.0) / 1000);
                        sheet.writeStr(r, 23, "");
                        sheet.writeNum(r, 24, (double)(c.Volume / 1000) / 1000.0 / 1000);
                        sheet.writeStr(r, 25, "");
                        sheet.writeNum(r, 26, 0);
                        sheet.writeStr(r, 27, "");
                        sheet.writeNum(r, 28, 0);
                        sheet.writeStr(r, 29, "");
                        sheet.writeNum(r, 30, 0);
                        sheet.writeStr(r, 31, "");
                        sheet.writeNum(r, 32, 0);
                        r++;
                    }
                }
            }
        }

        /// <summary>
        /// Writes roof rows for the current floor and building, driven by those user parameters of
        /// each roof whose unit is not BOB. Each parameter's nCode picks one measured quantity, and
        /// its Code becomes the row name. The quantity fills columns 6, 14 and 22.
        /// </summary>
        private void ExportGeneralRoof(libxl.Sheet sheet, int p, ref int r)
        {
            string text;
            double value;
            foreach (TxpRoof r2 in ALData.Roofs)
            {
                if (r2.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                r2.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if (this.allBuilding || (this.buildingName == actBuilding.Name && (this.allLevel || this.levelName == this.actFloor.Name)))
                    {
                        if (r2.UserParams.Count > 0m)
                        {
                            foreach (TxpUserParam p2 in r2.UserParams)
                            {
                                if (p2.vUnit.ToUpper() != "BOB")
                                {
                                    text = p2.Code;
                                    // nCode mapping: 1 gives the plane count, 2 the volume divided
                                    // by 10^9, 3 the thickness divided by 1000, and 4 the total
                                    // area divided by 10^6. 5 gives the edge count, 6 to 11 the
                                    // summed length of one edge kind, and any other code gives 1.
                                    // Code 4 with TotalArea 85,000,000, for example, gives 85.
                                    switch (p2.nCode)
                                    {
                                        case 1:
                                            value = (double)r2.Planes.Count;
                                            break;
                                        case 2:
                                            value = (double)r2.Volume / 1000000000.0;
                                            break;
                                        case 3:
                                            value = (double)r2.Thickness / 1000.0;
                                            break;
                                        case 4:
                                            value = (double)r2.TotalArea / 1000000.0;
                                            break;
                                        case 5:
                                            value = (double)r2.Edges.Count;
                                            break;
                                        case 6:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retRidge, true);
                                            break;
                                        case 7:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retGroin, true);
                                            break;
                                        case 8:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retValley, true);
                                            break;
                                        case 9:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retChPitch, true);
                                            break;
                                        case 10:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retEave, true);
                                            break;
                                        case 11:
                                            value = RoofEdgeLengthValue(r2, TaxRoofEdgeType.retRake, true);
                                            break;
                                        default:
                                            value = 1;
                                            break;
                                    }
                                    // A parameter with an empty Code gets the fixed roof name
                                    // instead.
                                    if (text == "")
                                    {
                                        text = "DAF-UNBEKANNT";
                                    }
                                    sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                                    sheet.writeStr(r, 1, "Jaldara");
                                    sheet.writeStr(r, 2, "Dach");
                                    sheet.writeStr(r, 3, text);
                                    sheet.writeStr(r, 4, text);
                                    sheet.writeNum(r, 5, 1);
                                    sheet.writeNum(r, 6, value);
                                    sheet.writeNum(r, 7, 1);
                                    sheet.writeNum(r, 8, 1);
                                    sheet.writeStr(r, 9, "FLAECHE");
                                    sheet.writeStr(r, 10, "");
                                    sheet.writeStr(r, 11, r2.ID.ToString());
                                    sheet.writeStr(r, 12, "");
                                    sheet.writeStr(r, 13, "Nutzer");
                                    sheet.writeNum(r, 14, value);
                                    sheet.writeStr(r, 15, "");
                                    sheet.writeStr(r, 16, "");
                                    sheet.writeStr(r, 17, "");
                                    sheet.writeStr(r, 18, "");
                                    sheet.writeStr(r, 19, "");
                                    sheet.writeStr(r, 20, "");
                                    sheet.writeStr(r, 21, "");
                                    sheet.writeNum(r, 22, value);
                                    sheet.writeStr(r, 23, "");
                                    sheet.writeNum(r, 24, 0);
                                    sheet.writeStr(r, 25, "");
                                    sheet.writeNum(r, 26, 0);
                                    sheet.writeStr(r, 27, "");
                                    sheet.writeNum(r, 28, 0);
                                    sheet.writeStr(r, 29, "");
                                    sheet.writeNum(r, 30, 0);
                                    sheet.writeStr(r, 31, "");
                                    sheet.writeNum(r, 32, 0);
                                }
                                r++;
                            }
                        }
                    }

                }
            }
        }
        /// <summary>
        /// Writes one count row per door listed in DoorIDs of each inside room book on the current
        /// floor and building. Column 32 holds the door's parent ID. With pictures on, column 34
        /// holds a name such as "TU15.bmp" for door ID 15.
        /// </summary>
        private void ExportRoomDoors(libxl.Sheet sheet, int p, ref int r)
        {
            string text = "";
            string text2;
            foreach (TxpRoombook r1 in ALData.Roombooks)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if ((r1.CreationMethod & RB_OUTSIDE_BUILDING) == 0)
                    {
                        for (int i = 0; i < r1.DoorIDs.Count; i++)
                        {
                            // Same space-separated ID parsing as in ExportObjects; a non-integer
                            // token, or a Count above the number of tokens, throws.
                            int didx = Convert.ToInt32(r1.DoorIDs.Data.Split(new char[] { ' ' })[i]);
                            foreach (TxpDoor d in ALData.Doors)
                            {
                                if (d.ID == didx)
                                {
                                        text2 = ReadBOBNameUserPara(d.UserParams, 0).Trim();
                                        if (text2 == "")
                                        {
                                            text2 = "TU-UNBEKANNT";
                                        }
                                        sheet.writeStr(r, 0, r1.ID.ToString());
                                        sheet.writeStr(r, 1, "Jaldara");
                                        sheet.writeStr(r, 2, "Türen");
                                        sheet.writeStr(r, 3, text2);
                                        sheet.writeStr(r, 4, text2);
                                        sheet.writeNum(r, 5, 1);
                                        sheet.writeNum(r, 6, 1);
                                        sheet.writeNum(r, 7, 1);
                                        sheet.writeNum(r, 8, 1);
                                        sheet.writeStr(r, 9, "ANZAHL");
                                        sheet.writeStr(r, 10, "");
                                        sheet.writeStr(r, 11, d.ID.ToString());
                                        sheet.writeStr(r, 12, "");
                                        sheet.writeStr(r, 13, "Nutzer");
                                        sheet.writeNum(r, 14, (double)d.FrameWidth / 1000.0);
                                        sheet.writeStr(r, 15, "");
                                        sheet.writeNum(r, 16, (double)d.FrameWidth / 1000.0);
                                        sheet.writeStr(r, 17, "");
                                        sheet.writeNum(r, 18, (double)d.FrameThick / 1000.0);
                                        sheet.writeStr(r, 19, "");
                                        sheet.writeNum(r, 20, (double)d.Height / 1000.0);
                                        sheet.writeStr(r, 21, "");
                                        sheet.writeNum(r, 22, (d.Area / 1000.0) / 1000.0);
                                        sheet.writeStr(r, 23, "");
                                        sheet.writeNum(r, 24, 0);
                                        sheet.writeStr(r, 25, "");
                                        sheet.writeNum(r, 26, 0);
                                        sheet.writeStr(r, 27, "");
                                        sheet.writeNum(r, 28, 0);
                                        sheet.writeStr(r, 29, "");
                                        sheet.writeNum(r, 30, 0);
                                        sheet.writeStr(r, 31, "");
                                        sheet.writeStr(r, 32, d.GeneralParams.ParentID.ToString());
                                        if (this.lBuild)
                                        {
                                            string text3 = "TU" + d.ID.ToString() + ".bmp";
                                            sheet.writeStr(r, 33, "bobbild");
                                            sheet.writeStr(r, 34, text3);
                                        }
                                        r++;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Sums Length over every edge whose EdgeType equals the numeric value of eType, then
        /// divides by 1000; two ridge edges of 4500 and 3000 give 7.5. With Equ false, nothing is
        /// summed and 0 is returned.
        /// </summary>
        private double RoofEdgeLengthValue(TxpRoof sender, TaxRoofEdgeType eType, bool Equ)
        {
            double h = 0;
            foreach (TxpRoofEdge edge in sender.Edges)
            {
                if (Equ && (edge.EdgeType == (decimal)eType))
                {
                    h += (double)edge.Length;
                }
            }
            return h / 1000;
        }
        /// <summary>
        /// Window counterpart of ExportRoomDoors, limited to inside room books. Column 32 holds the
        /// room book ID rather than a parent ID, and picture names are "FE" plus the window ID.
        /// </summary>
        private void ExportRoomWindows(libxl.Sheet sheet, int p, ref int r)
        {
            string text = "";
            string text2 = "";
            foreach (TxpRoombook r1 in ALData.Roombooks)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                (r1.CreationMethod & RB_OUTSIDE_BUILDING) == 0 &&
                r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    for (int i = 0; i < r1.WindowIDs.Count; i++)
                    {
                        int widx = Convert.ToInt32(r1.WindowIDs.Data.Split(new char[] { ' ' })[i]);
                        foreach (TxpWindow w in ALData.Windows)
                        {
                            if (w.ID == widx)
                            {
                                text2 = ReadBOBNameUserPara(w.UserParams, 0).Trim();
                                if (text2 == "")
                                {
                                    text2 = "FE-UNBEKANNT";
                                }
                                sheet.writeStr(r, 0, r1.ID.ToString());
                                sheet.writeStr(r, 1, "Jaldara");
                                sheet.writeStr(r, 2, "Fenster");
                                sheet.writeStr(r, 3, text2);
                                sheet.writeStr(r, 4, text2);
                                sheet.writeNum(r, 5, 1);
                                sheet.writeNum(r, 6, 1);
                                sheet.writeNum(r, 7, 1);
                                sheet.writeNum(r, 8, 1);
                                sheet.writeStr(r, 9, "ANZAHL");
                                sheet.writeStr(r, 10, "");
                                sheet.writeStr(r, 11, w.ID.ToString());
                                sheet.writeStr(r, 12, "");
                                sheet.writeStr(r, 13, "Nutzer");
                                sheet.writeNum(r, 14, (double)w.FrameWidth / 1000.0);
                                sheet.writeStr(r, 15, "");
                                sheet.writeNum(r, 16, (double)w.FrameWidth / 1000.0);
                                sheet.writeStr(r, 17, "");
                                sheet.writeNum(r, 18, (double)w.FrameThick / 1000.0);
                                sheet.writeStr(r, 19, "");
                                sheet.writeNum(r, 20, (double)w.Height / 1000.0);
                                sheet.writeStr(r, 21, "");
                                sheet.writeNum(r, 22, (w.Area / 1000.0) / 1000.0);
                                sheet.writeStr(r, 23, "");
                                sheet.writeNum(r, 24, 0);
                                sheet.writeStr(r, 25, "");
                                sheet.writeNum(r, 26, 0);
                                sheet.writeStr(r, 27, "");
                                sheet.writeNum(r, 28, 0);
                                sheet.writeStr(r, 29, "");
                                sheet.writeNum(r, 30, 0);
                                sheet.writeStr(r, 31, "");
                                sheet.writeStr(r, 32, r1.ID.ToString());
                                if (this.lBuild)
                                {
                                    string text3 = "FE" + w.ID.ToString() + ".bmp";
                                    sheet.writeStr(r, 33, "bobbild");
                                    sheet.writeStr(r, 34, text3);
                                }
                                r++;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes one area row per laminate of each slab on the current floor and building, with
        /// net area, thickness, net volume and perimeter. Laminates are counted from 0, so the
        /// first laminate looks up the BOB name whose ItemProperty is 0, the second the one marked
        /// 1, and so on.
        /// </summary>
        private void ExportSlabsLaminate(libxl.Sheet sheet, int p, ref int r)
        {
            string text = "";
            string text2 = "";

            if (ALData.Slabs.Count == 0) return;
            foreach (TxpSlab _slab in ALData.Slabs)
            {
                if (_slab.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                _slab.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    int n = 0;
                    foreach (TxpSlabLaminate l in _slab.Laminates)
                    {
                        text = ReadBOBNameUserPara(_slab.UserParams, n++).Trim();
                        if (text == "")
                        {
                            text = "DEF-UNBEKANNT";
                        }
                        sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                        sheet.writeStr(r, 1, "Jaldara");
                        sheet.writeStr(r, 2, "Decke");
                        sheet.writeStr(r, 3, text);
                        sheet.writeStr(r, 4, text);
                        sheet.writeNum(r, 5, 1);
                        sheet.writeNum(r, 6, (double)(l.NettoArea / 1000) / 1000.0);
                        sheet.writeNum(r, 7, 1);
                        sheet.writeNum(r, 8, (double)(l.NettoArea / 1000) / 1000.0);
                        sheet.writeStr(r, 9, "FLAECHE");
                        sheet.writeStr(r, 10, "");
                        sheet.writeStr(r, 11, _slab.ID.ToString());
                        sheet.writeStr(r, 12, "");
                        sheet.writeStr(r, 13, "Nutzer");
                        sheet.writeNum(r, 14, 0);
                        sheet.writeStr(r, 15, "");
                        sheet.writeNum(r, 16, 0);
                        sheet.writeStr(r, 17, "");
                        // Laminate thickness divided by 1000 goes to both the depth and the height
                        // column.
                        sheet.writeNum(r, 18, (double)l.Thickness / 1000.0); // # Höhe
                        sheet.writeStr(r, 19, "");
                        sheet.writeNum(r, 20, (double)l.Thickness / 1000.0); // # Tiefe
                        sheet.writeStr(r, 21, "");
                        sheet.writeNum(r, 22, (double)(l.NettoArea / 1000) / 1000.0);
                        sheet.writeStr(r, 23, "");
                        sheet.writeNum(r, 24, (double)(l.NettoVolume / 1000 / 1000) / 1000.0);
                        sheet.writeStr(r, 25, "");
                        sheet.writeNum(r, 26, 0);
                        sheet.writeStr(r, 27, "");
                        sheet.writeNum(r, 28, ((double)l.Perimeter / 1000.0));
                        sheet.writeStr(r, 29, "");
                        sheet.writeNum(r, 30, 0);
                        sheet.writeStr(r, 31, "");
                        sheet.writeNum(r, 32, 0);
                        if (this.lBuild)
                        {
                            // The picture name uses the slab ID, so every laminate of one slab
                            // gets the same file name.
                            text2 = "DE" + _slab.ID + ".bmp";
                            sheet.writeStr(r, 33, "bobbild");
                            sheet.writeStr(r, 34, text2);
                        }
                        r++;
                    }
                }
         

            }
        }
        /// <summary>
        /// Writes one count row per stair of the current floor and building. The step count fills
        /// columns 6 and 26, stair width and height fill columns 16 and 18, and the top extent
        /// divided by 1000 fills column 20.
        /// </summary>
        private void ExportStairs(libxl.Sheet sheet, int p, ref int r)
        {
            if (ALData.Stairs.Count == 0) return;
            string text;
            foreach (TxpStair stair in ALData.Stairs)
            {
                if (stair.GeneralParams.Attributes.FloorIndex == this.actFloor.Level &&
                (stair.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier))
                {
                    text = ReadBOBNameUserPara(stair.UserParams, 0).Trim();
                    if (text == "")
                    {
                        text = "TR-UNBEKANNT";
                    }
                    sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                    sheet.writeStr(r, 1, "Jaldara");
                    sheet.writeStr(r, 2, "Treppe");
                    sheet.writeStr(r, 3, text);
                    sheet.writeStr(r, 4, text);
                    sheet.writeNum(r, 5, 1);
                    sheet.writeNum(r, 6, (double)stair.Steps.Count);
                    sheet.writeNum(r, 7, 1);
                    sheet.writeNum(r, 8, 1);
                    sheet.writeStr(r, 9, "ANZAHL");
                    sheet.writeStr(r, 10, "");
                    sheet.writeStr(r, 11, stair.ID.ToString());
                    sheet.writeStr(r, 12, "");
                    sheet.writeStr(r, 13, "Nutzer");
                    sheet.writeStr(r, 14, "");
                    sheet.writeStr(r, 15, "");
                    sheet.writeNum(r, 16, (double)stair.sWidth / 1000.0);
                    sheet.writeStr(r, 17, "");
                    sheet.writeNum(r, 18, (double)stair.sHeight / 1000.0);
                    sheet.writeStr(r, 19, "");
                    sheet.writeNum(r, 20, (double)(stair.GeneralParams.Extents.Top / 1000));
                    sheet.writeStr(r, 21, "");
                    sheet.writeNum(r, 22, 0);
                    sheet.writeStr(r, 23, "");
                    sheet.writeNum(r, 24, 0);
                    sheet.writeStr(r, 25, "");
                    sheet.writeNum(r, 26, (int)stair.Steps.Count);
                    sheet.writeStr(r, 27, "");
                    sheet.writeNum(r, 28, 0);
                    sheet.writeStr(r, 29, "");
                    sheet.writeNum(r, 30, 0);
                    sheet.writeStr(r, 31, "");
                    sheet.writeNum(r, 32, 0);
                    r++;
                }
            }
        }

        /// <summary>
        /// Writes one area row per laminate of each wall whose FloorIndex equals nLevel in the
        /// current building. Laminates are counted from 1 here (++n), unlike slabs, so the first
        /// laminate looks up the BOB name whose ItemProperty is 1.
        /// </summary>
        private void ExportWallsLaminate(libxl.Sheet sheet, int nLevel, ref int r)
        {
            if (ALData.Walls.Count == 0) return;
            string text;
            string text2;
            foreach (TxpWall _wall in ALData.Walls)
            {
                if (_wall.GeneralParams.Attributes.FloorIndex == nLevel &&
                    _wall.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    int n = 0;
                    foreach (TxpWallLaminate l in _wall.Laminates)
                    {
                        text = ReadBOBNameUserPara(_wall.UserParams, ++n).Trim();
                        if (text == "")
                        {
                            text = "WA-UNBEKANNT";
                        }
                        sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                        sheet.writeStr(r, 1, "Jaldara");
                        sheet.writeStr(r, 2, "Wand");
                        sheet.writeStr(r, 3, text);
                        sheet.writeStr(r, 4, text);
                        sheet.writeNum(r, 5, 1);
                        // The area is the mean of the two side areas: 7,500,000 and 7,000,000 give
                        // 7.25 after dividing by 1000 twice.
                        sheet.writeNum(r, 6, (double)((l.BruttoArea1 + l.BruttoArea2) / 2 / 1000) / 1000.0);
                        sheet.writeNum(r, 7, 1);
                        sheet.writeNum(r, 8, (double)((l.BruttoArea1 + l.BruttoArea2) / 2 / 1000) / 1000.0);
                        sheet.writeStr(r, 9, "FLAECHE");
                        sheet.writeStr(r, 10, "");
                        sheet.writeStr(r, 11, _wall.ID.ToString());
                        sheet.writeStr(r, 12, "");
                        sheet.writeStr(r, 13, "Nutzer");
                        // Length is the mean of both side lengths, and column 18 takes the
                        // laminate width, each divided by 1000.
                        sheet.writeNum(r, 14, (double)(l.Length1 + l.Length2) / 2 / 1000.0);
                        sheet.writeStr(r, 15, "");
                        sheet.writeNum(r, 16, 0);
                        sheet.writeStr(r, 17, "");
                        sheet.writeNum(r, 18, (double)l.Width / 1000.0);
                        sheet.writeStr(r, 19, "");
                        // Column 20 averages area per length over the two sides, with a
                        // zero-length side counting as 0. Side 1 at 7,500,000 over 3000 gives 2500
                        // and a side 2 with length 0 gives 0, so the value is (2500 + 0) / 2 /
                        // 1000 = 1.25.
                        sheet.writeNum(r, 20, (double)((l.Length1 > 0 ? l.BruttoArea1/l.Length1 : 0m ) + (l.Length2 > 0 ? l.BruttoArea2/l.Length2 :0m)) / 2 / 1000.0 ); // # Tiefe -> WAND-DICKE
                        sheet.writeStr(r, 21, "");
                        sheet.writeNum(r, 22, (double)((l.BruttoArea1 + l.BruttoArea2) / 2 / 1000) / 1000.0); // & Bruttofläche
                        sheet.writeStr(r, 23, "");
                        sheet.writeNum(r, 24, (double)(l.Volume / 1000 / 1000) / 1000.0);
                        sheet.writeStr(r, 25, "");
                        sheet.writeNum(r, 26, 0);
                        sheet.writeStr(r, 27, "");
                        sheet.writeNum(r, 28, 0);
                        sheet.writeStr(r, 29, "");
                        sheet.writeNum(r, 30, 0);
                        sheet.writeStr(r, 31, "");
                        sheet.writeStr(r, 32, _wall.ID.ToString());
                        if (this.lBuild)
                        {
                            text2 = "WA" + _wall.ID.ToString() + ".bmp";
                            sheet.writeStr(r, 33, "bobbild");
                            sheet.writeStr(r, 34, text2);
                        }
                        r++;
                    }
                }
            }
        }

        /// <summary>
        /// Writes one mass row per user parameter of unit BOB on each room book of the given floor
        /// and current building, whether inside or outside. Outside room books use the
        /// building-floor ID and their official area; inside ones use their own ID and Area. The
        /// parameter's Value and ItemProperty go to columns 5 and 6 as text.
        /// </summary>
        private void ExportRoomBOBs(libxl.Sheet sheet, int nLevel, ref int r)
        {
            double value;
            double laenge;
            double ermittelteVolumen;
            TxpUserParam p2;
            string text;
            string text2;
            string gs;
            foreach (TxpRoombook r1 in ALData.Roombooks)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == nLevel &&
                    r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if ((r1.CreationMethod & RB_OUTSIDE_BUILDING) == 0)
                    {
                        gs = "RA";
                    }
                    else
                    {
                        gs = "RB";
                    }
                    // Mean room height is the official volume over the area, each scaled to cubic
                    // and square units, so 62.5 over 25 gives 2.5. The division is floating point,
                    // so an Area of 0 puts infinity or NaN into the row rather than throwing.
                    ermittelteVolumen = r1.OfficialVol / 1000.0 / 1000.0 / 1000.0 / (r1.Area / 1000.0 / 1000.0);
                    if (r1.UserParams.Count > 0m)
                    {
                        for (int j = 0; j < r1.UserParams.Count; j++)
                        {
                            p2 = r1.UserParams[j];
                            if (p2.vUnit.ToUpper() == "BOB")
                            {
                                ReadRaumHuelle(r1);
                                if (gs == "RB") // BMR (baumassenrechnung)
                                {
                                    sheet.writeStr(r, 0, Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level));
                                    value = r1.OfficialArea / 1000.0 / 1000.0;
                                    ReadFloorDinArea(nLevel);
                                }
                                else
                                {
                                    sheet.writeStr(r, 0, r1.ID.ToString());
                                    value = r1.Area / 1000.0 / 1000.0;
                                }

                                // Length is the longest area value, and the breadth in column 16
                                // is the area divided by it; the fallback of 1 keeps that division
                                // defined.
                                laenge = ReadMaxRaumLength(r1);
                                if (laenge == 0.0)
                                {
                                    laenge = 1.0;
                                }

                                text = p2.Code;
                                text2 = text;
                                sheet.writeStr(r, 1, "Jaldara");
                                // The BOB group is derived from the code through Utils.LeftString
                                // with 3.
                                sheet.writeStr(r, 2, Utils.LeftString(text2, 3)); // # BOBGruppe
                                sheet.writeStr(r, 3, text); // # Bauteilname
                                sheet.writeStr(r, 4, p2.Description);
                                sheet.writeStr(r, 5, p2.Value);
                                sheet.writeStr(r, 6, p2.ItemProperty);
                                sheet.writeNum(r, 7, 0);
                                sheet.writeNum(r, 8, value);
                                sheet.writeStr(r, 9, "FLAECHE");
                                sheet.writeStr(r, 10, p2.ItemProperty);
                                sheet.writeStr(r, 11, r1.ID.ToString()); // # zugehöriger Rbm-Id
                                sheet.writeStr(r, 12, "");
                                sheet.writeStr(r, 13, "Nutzer");
                                sheet.writeNum(r, 14, laenge); // # Länge
                                sheet.writeStr(r, 15, "");
                                sheet.writeNum(r, 16, value / laenge); // # Breite
                                sheet.writeStr(r, 17, "");
                                sheet.writeNum(r, 18, 0);
                                sheet.writeStr(r, 19, "");
                                sheet.writeNum(r, 20, ermittelteVolumen);
                                sheet.writeStr(r, 21, "");
                                sheet.writeNum(r, 22, value); // # Brutto
                                sheet.writeStr(r, 23, "");
                                // The official volume divided by 1000 three times fills the volume
                                // column, for inside and outside room books alike.
                                sheet.writeNum(r, 24, (r1.OfficialVol / 1000.0 / 1000.0) / 1000.0); // # Volume
                                sheet.writeStr(r, 25, "");
                                sheet.writeNum(r, 26, 0);
                                sheet.writeStr(r, 27, "");
                                sheet.writeNum(r, 28, 0);
                                sheet.writeStr(r, 29, "");
                                sheet.writeNum(r, 30, 0);
                                sheet.writeStr(r, 31, "");
                                sheet.writeNum(r, 32, 0);

                                r++;
                                nOpenRow++;
                            }
                        }
                    }
                }
            }
        }

        
        /// <summary>
        /// Sums, divided by 1000 twice, the area of every material surface of the room book whose
        /// WhichSide equals EMSIDE. The result is 0 when no surface matches.
        /// </summary>
        private double ReadRaumHuelle(TxpRoombook rb)
        {
            double num = 0;
            TMatSurfaceItems matSurfaces = rb.MatSurfaces;
            for (int i = 0; (decimal)i < matSurfaces.Count; i++)
            {
                TxpMatSurfaceItem emsi = matSurfaces[i];
                if (emsi.WhichSide == (decimal)EMSIDE)
                {
                    num += (double)(emsi.Area / 1000 / 1000);
                }
            }
            return num;
        }

        /// <summary>
        /// Writes one room-book row per room book of the given floor and current building, taken
        /// from rbList. Inside room books become type "RA" under their own ID; outside ones become
        /// "RB" under the building-floor ID. Each row also sets lRohbau for CreateXls. Area, DIN
        /// area and their difference, length and breadth, perimeter, envelope, height and volumes
        /// fill columns 11 to 22, and further values follow from column 34 or 36.
        /// </summary>
        private void ExportRoombook(libxl.Sheet sheet, int nLevel, ref int r)
        {
            double num;
            double num2;
            double num3;
            double num4;
            double num5;
            double wf;
            double length;
            string text;
            string text2;

            int i;
            foreach (TxpRoombook r1 in rbList)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == nLevel && r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    if ((r1.CreationMethod & RB_OUTSIDE_BUILDING) == 0)
                    {
                        text = "RA";
                        text2 = r1.ID.ToString();
                        lRohbau = false;
                    }
                    else
                    {
                        text = "RB";
                        lRohbau = true;
                        text2 = Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level);
                    }


                    // num5 is the mean height (volume over area) and num3 the envelope, the
                    // perimeter times that height: a perimeter of 20,000 with height 2.5 gives 50.
                    num5 = (r1.OfficialVol / 1000.0 / 1000.0 / 1000.0) / ((double)r1.Area / 1000.0 / 1000.0);
                    num3 = (double)r1.Perimeter / 1000.0 * num5;
                    // For RB, the DIN area of the floor's inside room books comes from
                    // ReadFloorDinArea and is subtracted from the official area. For RA, the
                    // room's own DIN area is subtracted from its Area, so 25 minus 23.5 gives 1.5;
                    // that DIN area also fills the WF column.
                    if (text == "RB")
                    {
                        num = r1.OfficialArea / 1000.0 / 1000.0;
                        num2 = ReadFloorDinArea(nLevel);
                        num4 = num - num2;
                        wf = 0;
                    }
                    else
                    {
                        num = r1.Area / 1000.0 / 1000.0;
                        num2 = (double)r1.DINArea / 1000.0 / 1000.0;
                        num4 = num - num2;
                        wf = (double)r1.DINArea / 1000.0 / 1000.0;
                    }

                    // Breadth in column 16 is the area divided by this length; the fallback of 1
                    // avoids dividing by zero.
                    length = ReadMaxRaumLength(r1);
                    if (length == 0.0)
                    {
                        length = 1.0;
                    }
                    sheet.writeStr(r, 0, text2);
                    sheet.writeStr(r, 1, this.sBA);
                    sheet.writeStr(r, 2, this.sGeschoss);
                    sheet.writeStr(r, 3, r1.FlatName);
                    sheet.writeNum(r, 4, (double)r1.RoomNumber);
                    sheet.writeStr(r, 5, r1.RoomName);
                    sheet.writeNum(r, 6, 1);
                    sheet.writeNum(r, 7, (double)r1.ID);
                    sheet.writeStr(r, 8, text2);
                    sheet.writeStr(r, 9, text);
                    sheet.writeStr(r, 10, "X");
                    sheet.writeNum(r, 11, num);
                    sheet.writeNum(r, 12, wf); // # WohnflFlag
                    sheet.writeNum(r, 13, num4);
                    sheet.writeNum(r, 14, num2);
                    sheet.writeNum(r, 15, length);
                    sheet.writeNum(r, 16, num / length);
                    sheet.writeNum(r, 17, (double)r1.Perimeter / 1000.0);
                    sheet.writeNum(r, 18, 1);
                    sheet.writeNum(r, 19, num3);
                    sheet.writeNum(r, 20, num5);
                    sheet.writeNum(r, 21, r1.OfficialVol / 1000.0 / 1000.0 / 1000.0);
                    sheet.writeNum(r, 22, r1.OfficialArea / 1000.0 / 1000.0);
                    sheet.writeNum(r, 23, 0);
                    sheet.writeNum(r, 24, 0);
                    sheet.writeNum(r, 25, 0);
                    sheet.writeNum(r, 26, 0);
                    sheet.writeNum(r, 27, 0);
                    // Column 28 is 1 for inside and 0 for outside room books.
                    sheet.writeNum(r, 28, (lRohbau ? 0 : 1)); // # Rohbau
                    sheet.writeNum(r, 29, 0);
                    sheet.writeNum(r, 30, 0);
                    sheet.writeNum(r, 31, 0);
                    sheet.writeStr(r, 32, r1.RoomTypeName);
                    sheet.writeStr(r, 33, " ");
                    // i is the next free column for the BIB pairs: 34 for RB rows, and 36 for RA
                    // rows after the name and DIN area written below.
                    i = 34;

                    if (text != "RB")
                    {
                        // The name is cut out of NettoRaumInhalt with Utils.SubStr and
                        // Utils.LeftString at the parenthesis characters, then trimmed.
                        string name = Utils.LeftString(Utils.SubStr(r1.NettoRaumInhalt, 0, "("), ")").Trim();
                        sheet.writeStr(r, 34, name);
                        sheet.writeNum(r, 35, (double)(r1.DINArea / 1000) / 1000.0);
                        i = 36;
                    }

                    if (r1.UserParams.Count > 0m)
                    {
                        for (int j = 0; j < r1.UserParams.Count; j++)
                        {
                            TxpUserParam o = r1.UserParams[j];
                            if (o.vUnit.ToUpper() == "BIB")
                            {
                                sheet.writeStr(r, i, o.Code);

                                double num6 = Convert.ToDouble(o.Value);
                                if (o.ItemProperty.ToUpper() == "FLAECHE")
                                {
                                    num6 = num6 * num;
                                }

                                if (o.ItemProperty.ToUpper() == "HUELLE")
                                {
                                    num6 = num6 * num3;
                                }

                                sheet.writeNum(r, i + 1, num6);
                                i += 2;
                            }
                        }
                    }
                    nOpenRow++;
                    r++;
                }
            }
        }

        /// <summary>
        /// Writes 33 header cells in row 0 (columns 0 to 32) for the mass and opening sheets. Data
        /// rows can also fill columns 33 and 34 with picture data, which have no header.
        /// </summary>
        public void InitHeaderPI(libxl.Sheet sheet)
        {
            sheet.writeStr(0, 0, "Raumart");
            sheet.writeStr(0, 1, "Gruppe");
            sheet.writeStr(0, 2, "BOBGruppe");
            sheet.writeStr(0, 3, "BOBName");
            sheet.writeStr(0, 4, "BOBGen");
            sheet.writeStr(0, 5, "BOBFaktor");
            sheet.writeStr(0, 6, "BOBFormel");
            sheet.writeStr(0, 7, "CadMasse");
            sheet.writeStr(0, 8, "CadMasse");
            sheet.writeStr(0, 9, "Bezug");
            sheet.writeStr(0, 10, "BezugBW");
            sheet.writeStr(0, 11, "BTID");
            sheet.writeStr(0, 12, "ResName");
            sheet.writeStr(0, 13, "KostTräger");
            sheet.writeStr(0, 14, "LF");
            sheet.writeStr(0, 15, "L");
            sheet.writeStr(0, 16, "BF");
            sheet.writeStr(0, 17, "B");
            sheet.writeStr(0, 18, "DF");
            sheet.writeStr(0, 19, "D");
            sheet.writeStr(0, 20, "HF");
            sheet.writeStr(0, 21, "H");
            sheet.writeStr(0, 22, "FF");
            sheet.writeStr(0, 23, "F");
            sheet.writeStr(0, 24, "VF");
            sheet.writeStr(0, 25, "V");
            sheet.writeStr(0, 26, "FWF");
            sheet.writeStr(0, 27, "FW");
            sheet.writeStr(0, 28, "NF");
            sheet.writeStr(0, 29, "N");
            sheet.writeStr(0, 30, "OFF");
            sheet.writeStr(0, 31, "O");
            sheet.writeStr(0, 32, "WALLID");

        }
        /// <summary>
        /// Writes 34 header cells (columns 0 to 33) for the room-book layout. ExportRoombook writes
        /// further cells from column 34 on, which get no header.
        /// </summary>
        public void InitHeaderBW(libxl.Sheet sheet)
        {
            sheet.writeStr(0, 0, "IDNR");
            sheet.writeStr(0, 1, "BA");  // Bereich A BA (Building Area?)
            sheet.writeStr(0, 2, "Stockwerk");
            sheet.writeStr(0, 3, "Abteilung");
            sheet.writeStr(0, 4, "RaumNr");
            sheet.writeStr(0, 5, "RaumName");
            sheet.writeStr(0, 6, "Anzahl");
            sheet.writeStr(0, 7, "Ebene5");
            sheet.writeStr(0, 8, "Raumart");
            sheet.writeStr(0, 9, "Art");
            sheet.writeStr(0, 10, "X");
            sheet.writeStr(0, 11, "Fläche");
            sheet.writeStr(0, 12, "WF");
            sheet.writeStr(0, 13, "KF");
            sheet.writeStr(0, 14, "NGF");
            sheet.writeStr(0, 15, "Länge");
            sheet.writeStr(0, 16, "Breite");
            sheet.writeStr(0, 17, "Umfang");
            sheet.writeStr(0, 18, "Formw");
            sheet.writeStr(0, 19, "Hülle");
            sheet.writeStr(0, 20, "Höhe");
            sheet.writeStr(0, 21, "BRI");
            sheet.writeStr(0, 22, "BGF");
            sheet.writeStr(0, 23, "Anz.Einh");
            sheet.writeStr(0, 24, "Fl.Summierung");
            sheet.writeStr(0, 25, "Sichtbar");
            sheet.writeStr(0, 26, "QMFIX");
            sheet.writeStr(0, 27, "Stellpl");
            sheet.writeStr(0, 28, "NRI");
            sheet.writeStr(0, 29, "Hülle");
            sheet.writeStr(0, 30, "EinhGen");
            sheet.writeStr(0, 31, "GR");
            sheet.writeStr(0, 32, "Notiz");
            sheet.writeStr(0, 33, "Bild");
        }




        /// <summary>
        /// Finds the BOB name belonging to index vUser. The first parameter with unit BOB (in any
        /// letter case) whose ItemProperty parses as an integer decides the result: its Code if
        /// that integer equals vUser, otherwise an empty string. Parameters whose ItemProperty does
        /// not parse are passed over, so with BOB parameters marked 0 and then 1, asking for 1
        /// returns "". No match at all also gives "".
        /// </summary>
        private string ReadBOBNameUserPara(TUserParams ps, int vUser)
        {
            foreach (TxpUserParam o in ps)
            {
                if (o.vUnit.ToUpper() == "BOB")
                {
                    try
                    {
                        int vUserBOB;
                        if (int.TryParse(o.ItemProperty, out vUserBOB))
                        {
                            return vUser == vUserBOB ? o.Code : "";
                        }
                    }
                    catch (FormatException)
                    {
                        return o.Code;
                    }
                }
            }
            return "";

        }

        /// <summary>
        /// Copies the form's choices into fields, runs the export, then shows or opens the result
        /// and closes. A blank building or level choice counts as "all", and choosing all buildings
        /// also means all levels. The names are stored only when "all" is false.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            this.allLevel = (this.allLevelCheckBox.Checked || this.allBuildingCheckBox.Checked || this.levelComboBox.Text.Length == 0);
            this.allBuilding = (this.allBuildingCheckBox.Checked || this.BuildingCB.Text.Length == 0);
            this.showExcel = this.showExcelCheckBox.Checked;
            this.lBuild = this.makePicturesCheckBox.Checked;
            if (!this.allLevel)
            {
                this.levelName = this.levelComboBox.Text;
            }
            if (!this.allBuilding)
            {
                this.buildingName = this.BuildingCB.Text;
            }
            CreateXls();
            if (showExcel)
            {
                
                // Starts a process with the workbook path as its file name, so the saved list is
                // opened for viewing.
                Process p = new Process();
                p.StartInfo.FileName = bookname;
                p.Start();
            }
            try
            {
                // The file is deleted whether or not the export worked; any error is swallowed.
                File.Delete(ALXMLFile);
            }
            catch (Exception)
            {
 
            }

            // The completion message appears only when the list is not being shown and there is at
            // least one building; with no buildings, a separate note is shown instead.
            if (!showExcel && ALData.Buildings.Count > 0){
                DialogResult res = MessageBox.Show(this, "ALLBudget-Export Beendet!\n\n Folgende Export_Datei wurde erzeugt:\n\n"+Form1.bookname, "ALLBudget Hinweiss", MessageBoxButtons.OK);
            }
            if (ALData.Buildings.Count == 0)
            {
                DialogResult res = MessageBox.Show(this, "Es gibt keine Gebaude im Projekt. " + Form1.bookname, "", MessageBoxButtons.OK);
            }			
            Close();
        }

        /// <summary>
        /// Checking "all buildings" locks the building list, the all-levels box and the level list.
        /// Unchecking unlocks the building list and the all-levels box.
        /// </summary>
        private void allBuildingCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allBuildingCheckBox.Checked)
            {
                this.BuildingCB.Enabled = false;
                this.allLevelCheckBox.Enabled = false;
                this.levelComboBox.Enabled = false;
                return;
            }
            this.BuildingCB.Enabled = true;
            this.allLevelCheckBox.Enabled = true;
        }

        /// <summary>
        /// Checking "all levels" locks the level list, and unchecking unlocks it again.
        /// </summary>
        private void allLevelCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (this.allLevelCheckBox.Checked)
            {
                this.levelComboBox.Enabled = false;
                return;
            }
            this.levelComboBox.Enabled = true;
        }

        private void levelComboBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to SelectedIndexChanged. It refills the level list with the floor names of every
        /// building whose name equals the selected text, so buildings sharing a name can add the
        /// same floor name twice.
        /// </summary>
        private void BuildingCB_TextChanged(object sender, EventArgs e)
        {
            levelComboBox.Items.Clear();
            foreach (TxpBuilding b in ALData.Buildings)
            {
                if (b.Name == BuildingCB.Text)
                {
                    foreach (TxpFloor f in b.Floors)
                    {
                        levelComboBox.Items.Add(f.Name);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the base closing logic, then tries to delete the file on every close, including
        /// after OK and Cancel, which already tried. File.Delete does not throw for a missing file,
        /// and other errors are ignored.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            try
            {
                File.Delete(ALXMLFile);
            }
            catch (Exception) { 
            
            }

        }


        /// <summary>
        /// Writes one mass row per material surface of each room book on the given floor and
        /// current building. The decoration area comes from the decoration at DecorationIndex, and
        /// a blank code becomes "MAT_?". Column 32 carries the ID of a wall whose piece IDs contain
        /// the surface's WallId.
        /// </summary>
        private void ExportRoomMat(libxl.Sheet sheet, int nLevel, ref int r)
        {
            string text5;
            string text;
            double num2;
            int num0;
            int reID = 0;
            foreach (TxpRoombook r1 in rbList)
            {
                if (r1.GeneralParams.Attributes.FloorIndex == nLevel && r1.GeneralParams.Attributes.BuildingID == this.actBuilding.Identifier)
                {
                    // Inside room books use their own ID in column 0, outside ones the
                    // building-floor ID.
                    if ((r1.CreationMethod & RB_OUTSIDE_BUILDING) == 0)
                    {
                        text = r1.ID.ToString();
                    }
                    else
                    {
                        text = Fmtn(this.actBuilding.Identifier * 1000 + this.actFloor.Level);
                    }
                    // num2 is the mean room height, official volume over area, written to the HF
                    // column.
                    num2 = r1.OfficialVol / 1000.0 / 1000.0 / 1000.0 / (r1.Area / 1000.0 / 1000.0);
                    foreach (TxpMatSurfaceItem emsi2 in r1.MatSurfaces.MatSurfaceItemCollection)
                    {
                        decimal num4;
                        num4 = 0;
                        text5 = emsi2.Code;
                        num0 = emsi2.DecorationIndex;
                        num4 = 0;
                        // The range check keeps negative or too-large indexes from reading outside
                        // Decorations; index 3 with 3 decorations leaves the area at 0.
                        if (num0 >= 0 && (decimal)num0 < r1.Decorations.Count)
                        {
                            num4 = r1.Decorations[num0].BruttoArea;
                        }
                        string code="MAT_?";
                        if (text5.Trim() != "")
                        {
                            code = text5;
                        }
                        // The break leaves only the piece loop, so the wall search continues, and
                        // a later wall holding the same piece ID replaces an earlier one.
                        if (emsi2.WallId > 0)
                        {
                            foreach (TxpWall tmpwall in ALData.Walls)
                            {
                                int num6 = tmpwall.WallPieceIDs.Count;
                                for (int j = 0; j < num6; j++)
                                {
                                    int tmp = Convert.ToInt32(tmpwall.WallPieceIDs.Data.Split(new char[] { ' ' })[j]);
                                    if (emsi2.WallId == tmp)
                                    {
                                        reID = tmpwall.ID;
                                        break;
                                    }
                                }
                            }
                        }
                        else reID=0;
                        decimal factor = emsi2.Factor;
                        // Surfaces on the pedestal side always get factor 1, whatever their stored
                        // factor.
                        if (emsi2.WhichSide == (decimal)emPedestal)
                        {
                            factor = 1;
                        }
                        sheet.writeStr(r, 0, text);
                        sheet.writeStr(r, 1, "Jaldara"); // Haupt-BOBGruppe
                        sheet.writeStr(r, 2, Utils.LeftString(text5, 3)); // # Unter-BOBgruppe
                        sheet.writeStr(r, 3, code); // # BOBgenauigkeit
                        sheet.writeStr(r, 4, emsi2.Name);  // # Bauteileigenschaft name
                        sheet.writeNum(r, 5, (double)factor); // # FaktorMultipl
                        sheet.writeNum(r, 6, (double)num4 / 1000 / 1000); // # Faktor: Summananden
                        sheet.writeNum(r, 7, 1); // # Master-Anzahl
                        sheet.writeNum(r, 8, (double)num4 / 1000 / 1000); // # Hauptbezug-Wert
                        sheet.writeStr(r, 9, "FLAECHE"); // # Hauptbezug-Eigenschaft
                        sheet.writeStr(r, 10, "");
                        sheet.writeStr(r, 11, r1.ID.ToString()); // # zugehöriger Rbm-Id
                        sheet.writeStr(r, 12, "");
                        sheet.writeStr(r, 13, "Nutzer");
                        sheet.writeNum(r, 14, (double)emsi2.Length / 1000); // # QM-EW
                        sheet.writeStr(r, 15, "");
                        sheet.writeNum(r, 16, (double)(emsi2.Thickness / 1000)); // # MG-Eigenschaft -> Breite 
                        sheet.writeStr(r, 17, "");
                        sheet.writeNum(r, 18, (double)(emsi2.Thickness / 1000)); // # DF
                        sheet.writeStr(r, 19, "");
                        sheet.writeNum(r, 20, num2); // # HF
                        sheet.writeStr(r, 21, "");
                        sheet.writeNum(r, 22, (double)num4 / 1000 / 1000); // # FF
                        sheet.writeStr(r, 23, "");
                        sheet.writeNum(r, 24, 0); // # VF
                        sheet.writeStr(r, 25, "");
                        sheet.writeNum(r, 26, 0); // # FWF
                        sheet.writeStr(r, 27, "");
                        sheet.writeNum(r, 28, 0); // # NF
                        sheet.writeStr(r, 29, "");
                        sheet.writeNum(r, 30, 0); // # OF
                        sheet.writeStr(r, 31, "");
                        sheet.writeStr(r, 32, reID.ToString());
                        r = r + 1;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the file, ignoring errors, and closes the form without exporting.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            try
            {
                File.Delete(ALXMLFile);
            }
            catch (Exception) { }

            Close();

        }

        /// <summary>
        /// Fills the building list and a de-duplicated list of all floor names. A building with
        /// Status 1 becomes selected, which fires BuildingCB_TextChanged. That handler clears the
        /// level list and refills it with that building's floors, after which the floors of later
        /// buildings are appended. A floor with Status 2 is then selected by name.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            int i = 0;
            int j = 0;
            foreach (TxpBuilding b in ALData.Buildings)
            {
                this.BuildingCB.Items.Add(b.Name);
                if (b.Status == 1m)
                {
                    this.BuildingCB.SelectedIndex = i;
                }
                i++;
                foreach (TxpFloor f in b.Floors)
                {
                    // Contains keeps each floor name once even when several buildings share it.
                    if (!this.levelComboBox.Items.Contains(f.Name))
                    {
                        this.levelComboBox.Items.Add(f.Name);
                        j++;
                    }
                    if (f.Status == (decimal)2)
                    {
                        // The scan picks the last list entry equal to the floor name; a later
                        // building selection clearing the list drops this choice.
                        for (int k = 0; k < this.levelComboBox.Items.Count; k++)
                        {
                            if ((string)this.levelComboBox.Items[k] == f.Name)
                            {
                                this.levelComboBox.SelectedIndex = k;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets the user pick the workbook file. On OK, the label and bookname take the chosen path
        /// and targetPath becomes its folder, built by joining every backslash-separated part
        /// except the last, so "D:\out\list.xls" gives "D:\out". Cancelling changes nothing.
        /// </summary>
        private void changePathButton_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = "xls";
            if (sfd.ShowDialog() == DialogResult.OK){
                pathLabel.Text = sfd.FileName;
                bookname = sfd.FileName;
                targetPath = System.IO.Path.GetFullPath(sfd.FileName);
                string[] parts = sfd.FileName.Split(new char[] { '\\' });
                targetPath = "";
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    if (i > 0) targetPath+="\\";
                    targetPath += parts[i];
                }
            }
        }
    }
}
