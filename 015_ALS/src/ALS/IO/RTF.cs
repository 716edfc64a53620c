/*
 * Builds a report from an exported XML project file by mail-merging one template per item category
 * and saving the result as RTF, as a cover image or into a PDF. CreateRtf deserializes the XML,
 * creates a data source for each non-empty category (or one combined furniture-assembly source),
 * merges each source into its template, and copies the merged content into one shared document,
 * with a merged project header in front of each category in normal mode. A second merge over that
 * document fills translated strings and project-property fields, and HandleSave then picks the
 * output. Most sources merge equal items into one row with a Quantity, and what counts as equal
 * depends on the fields the template shows. Every source reads field names of the form Name%format
 * and formats values through FormatField.
 */
using static BrileVan.CommonUtils;
using ALS.Updater;
using SautinSoft.Document;
using SautinSoft.Document.Drawing;
using SautinSoft.Document.MailMerging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.IO;
using System.Reflection;
using System.Runtime;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Globalization;

namespace ALS.IO
{
    /// <summary>
    /// Holds the paths and picture size limits for one report; CreateRtf is the entry point, and
    /// the nested data sources supply its mail merges. Apart from the constructor fields it keeps
    /// no state between calls, so each CreateRtf call reads the XML file again and builds a new
    /// document.
    /// </summary>
    public class RTF
    {
        /// <summary>
        /// Tolerance for treating two doubles as equal when rows are grouped: values that differ by
        /// less than 0.000005 match. For example, 600.000001 and 600.000004 group together, while
        /// 600 and 600.00001 do not.
        /// </summary>
        private const double TRSm6 = 0.000005;
        /// <summary>
        /// Separator between a merge field's property name and its format suffix, as in Width%cm.
        /// SplitFieldIntoNameAndFormat splits at the last occurrence of this character.
        /// </summary>
        private const char FieldFormatSepChar = '%';
        /// <summary>
        /// Limit, in the units of Picture.Layout.Size, that Picture1 images are scaled to fit.
        /// Picture2 images use _maxLargeImageSize instead.
        /// </summary>
        private readonly double _maxSmallImageSize;
        private readonly double _maxLargeImageSize;
        /// <summary>
        /// Path of the exported XML. CreateRtf opens it read-only on every call.
        /// </summary>
        private string _xmlPath;
        /// <summary>
        /// Folder that contains the XML file. The data sources look for &lt;ID&gt;.png and
        /// &lt;ID&gt;.jpg picture files here.
        /// </summary>
        private string _rootDir;
        /// <summary>
        /// Template paths keyed by each data source's ObjectType, plus "Project" for the header. A
        /// dictionary whose only key is "FurnitureAssembly" switches both CreateRtf and
        /// SaveWithDialog to the furniture assembly report.
        /// </summary>
        private Dictionary<string, string> _templatePaths;

        /// <summary>
        /// Only stores its arguments. The root folder is derived from the XML path, so
        /// exports\data.xml gives exports.
        /// </summary>
        public RTF(string initialsavedir, string xmlPath, Dictionary<string, string> templatePaths, double maxSmallImageSize, double maxLargeImageSize)
        {
            _xmlPath = xmlPath;
            _rootDir = Path.GetDirectoryName(xmlPath);
            _templatePaths = templatePaths;
            _maxSmallImageSize = maxSmallImageSize;
            _maxLargeImageSize = maxLargeImageSize;
        }

        /// <summary>
        /// Walks the buildings in file order and returns the name of the first floor with Status 2
        /// found inside a building with Status 1. It returns an empty string if no such floor
        /// exists, and floors of buildings with any other status are never examined.
        /// AddProjectHeader uses the result for its ProjectFloor field.
        /// </summary>
        public string GetFloor(TJaldaRaXP AlData)
        {
            foreach (TxpBuilding bi in AlData.Buildings.Building)
            {
                if (bi.Status == 1)
                {
                    foreach (TxpFloor fl in bi.Floors.Floor)
                    {
                        if (fl.Status == 2)
                        {
                            return fl.Name;
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Picks the output from the two optional paths. With no coverTempPath, the user saves
        /// through a dialog. With coverTempPath but no pdfFileName, the first page is written as an
        /// image to coverTempPath. With both, the document is written as a PDF to coverTempPath and
        /// then handed with pdfFileName to PdfVision's merge call.
        /// </summary>
        private void HandleSave(ref DocumentCore doc, string pdfFileName, string coverTempPath)
        {
            if (!string.IsNullOrEmpty(coverTempPath))
            {
                if (string.IsNullOrEmpty(pdfFileName))
                {
                    // Getting the first page requires paginating the document. A document without
                    // pages gives null here, and the method returns without writing any file.
                    var firstPage = doc.GetPaginator().Pages?.FirstOrDefault();
                    if (firstPage == null) return;
                    // Resolution passed to Rasterize; the page is drawn on a white background and
                    // saved to coverTempPath.
                    int scale = 300;
                    firstPage.Rasterize(scale, SautinSoft.Document.Color.White).Save(coverTempPath);
                }
                else
                {
                    // PreserveFormFields false writes form fields into the PDF as plain content
                    // rather than as editable fields.
                    doc.Save(coverTempPath, new SautinSoft.Document.PdfSaveOptions { PreserveFormFields = false });
                    var pv = new SautinSoft.PdfVision();
                    // The temporary PDF at coverTempPath is the first argument and pdfFileName is
                    // the second.
                    pv.MergePDFFileToPDFFile(coverTempPath, pdfFileName);
                }
                // Both cover modes return here, so they never open the save dialog.
                return;
            }

            // Reached only when no cover path was given, which is the only path that needs a
            // desktop user.
            SaveWithDialog(ref doc);
        }

        /// <summary>
        /// The user picks the RTF path in WPF's save dialog (kept apart from HandleSave, so that the cover
        /// modes run where WPF does not).
        /// </summary>
        private void SaveWithDialog(ref DocumentCore doc)
        {
            // Uses the same test as CreateRtf for the furniture assembly report; here it only
            // chooses which translated string becomes the default file name.
            bool isFurnitureAssembly = _templatePaths.Count == 1 && _templatePaths.ContainsKey("FurnitureAssembly");
            Microsoft.Win32.SaveFileDialog saveFileDialog = new Microsoft.Win32.SaveFileDialog
            {
                DefaultExt = "rtf",
                FileName = UpdaterClass.Translator.LoadStringAL(isFurnitureAssembly ? 2969 : 819),
                Filter = "RTF Files | *.rtf"
            };
            // Remembers the folder of the last save between runs. An empty stored value means no
            // folder has been saved yet, and the user's personal documents folder is used instead.
            Registry r = new Registry();
            r.SetRoot("JaldaRa.XP2027\\DesignCenter");
            var savedir = (string)r.GetValue("RTFSaveInitialDir", "");
            if (savedir.Length != 0)
            {
                saveFileDialog.InitialDirectory = savedir;
            }
            else
            {
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            // ShowDialog returns a nullable bool, and only an explicit true counts as
            // confirmation. Cancelling or closing the dialog saves nothing and leaves the stored
            // folder unchanged.
            if (saveFileDialog.ShowDialog() == true)
            {
                // The folder is stored before the document is written, so it is remembered even
                // when the save below throws into CreateRtf's catch.
                r.SetValue("RTFSaveInitialDir", Path.GetDirectoryName(saveFileDialog.FileName));
                // DocumentCore.Save chooses the output format from the file extension, and the
                // dialog proposes .rtf.
                doc.Save(saveFileDialog.FileName);
                // Hands the saved file's path to Process.Start so that the report opens straight
                // after saving.
                System.Diagnostics.Process.Start(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Scales the picture by one factor for both sides, taking the smaller of the two ratios so
        /// that neither side exceeds maxSize. For a 400 x 200 picture and maxSize 100, scaleX is
        /// 0.25 and scaleY is 0.5, so the picture becomes 100 x 50. A 50 x 25 picture gets scale 2
        /// and also becomes 100 x 50, because small pictures are enlarged as well.
        /// </summary>
        private void ResizePictureToFit(Picture pic, bool isSmallImage)
        {
            double maxSize = isSmallImage ? _maxSmallImageSize : _maxLargeImageSize;
            double scaleX = (maxSize / pic.Layout.Size.Width);
            double scaleY = (maxSize / pic.Layout.Size.Height);
            double scale = Math.Min(scaleX, scaleY);
            // The old size is captured before it is replaced, so both new sides are computed from
            // the original dimensions.
            var original = pic.Layout.Size;
            pic.Layout.Size = new SautinSoft.Document.Drawing.Size(scale * original.Width, scale * original.Height);
        }

        /// <summary>
        /// Appends a new section to final that holds the "Project" template merged with the project
        /// properties and a title built from dlgStringID. In normal mode CreateRtf calls it once
        /// per data source, so every category starts in its own section, and that category's blocks
        /// are then added to this section. Without a "Project" template path, an empty section is
        /// added instead, so CreateRtf still has a last section to append to.
        /// </summary>
        private void AddProjectHeader(DocumentCore final, TJaldaRaXP data, int dlgStringID) {
            try
            {
                // A missing "Project" key throws KeyNotFoundException, which the catch below turns
                // into an empty section. Any other failure reaches CreateRtf's catch, including a
                // header template that does not have exactly one section.
                DocumentCore templateProjectHeader = DocumentCore.Load(_templatePaths["Project"]);
                // A one-element array of an anonymous object serves as a single-record data
                // source. Its property names must match the merge field names in the "Project"
                // template.
                templateProjectHeader.MailMerge.Execute(new[] {
                    new
                    {
                        // Each property here fills the template field of the same name, so
                        // renaming one leaves that field without a value.
                        // ZipCodeLocationDescription joins the postal code and the description
                        // with a space. Type is the translated category title, a space and
                        // translated string 10302, all upper-cased.
                        ArchitectCompanyName = data.ProjectProperties.ArchitectCompanyName,
                        ArchitectAddress = data.ProjectProperties.ArchitectAddress,
                        ClientName = data.ProjectProperties.ClientName,
                        ClientAddress = data.ProjectProperties.ClientAddress,
                        Location = data.ProjectProperties.Location.Location,
                        ZipCodeLocationDescription = data.ProjectProperties.Location.ZipcodeOrPostalCode + " " + data.ProjectProperties.Location.Description,
                        ProjectFloor = GetFloor(data),
                        ProjectNumber = data.ProjectProperties.ProjectNumber,
                        Type = (UpdaterClass.Translator.LoadStringAL(dlgStringID) + " " + UpdaterClass.Translator.LoadStringAL(10302)).ToUpper(),
                        Status = data.ProjectProperties.Status,
                        Date = data.ProjectProperties.EndDate
                    }
                });
                // KeepSourceFormatting brings the header template's styles into final along with
                // its content.
                ImportSession session = new ImportSession(templateProjectHeader, final, StyleImportingMode.KeepSourceFormatting);
                // Single() requires the header template to have exactly one section. Import with
                // true copies that section and its content deeply into final.
                Section sourceSection = final.Import(templateProjectHeader.Sections.Single(), true, session);
                final.Sections.Add(sourceSection);
            }
            catch ( KeyNotFoundException )
            {
                // Keeps the rule that every category gets a new last section before its blocks are
                // imported, even when no header template is configured.
                final.Sections.Add(new Section(final));
            }
        }

        /// <summary>
        /// Builds and outputs the whole report. It reads the XML, merges each data source into its
        /// own template, assembles the results in final, resolves the remaining translated-string
        /// and project-property fields in a second merge, and then calls HandleSave. A
        /// coverTempPath switches to cover mode, which imports whole template sections and adds no
        /// project headers. currency reaches only the furniture assembly sources. Any exception,
        /// from a missing template key to an unreadable XML file, ends the run in the message box
        /// below.
        /// </summary>
        public void CreateRtf(string pdfFileName = null, string coverTempPath = null, string currency = null)
        {
            try
            {
                const string srcKey = "YOUR-SAUTINSOFT-SERIAL";
                // The library serial is a static setting, so it is assigned before the first
                // DocumentCore is created.
                DocumentCore.Serial = srcKey != null ? srcKey : "";
                DocumentCore final = new DocumentCore();
                // The export's root element is "JaldaRaXP", which does not match the type name,
                // so the root has to be given explicitly.
                XmlRootAttribute xRoot = new XmlRootAttribute();
                xRoot.ElementName = "JaldaRaXP";
                xRoot.IsNullable = true;

                // Captured in a local for the field-merging handler further down, which runs only
                // after the data source loop has finished.
                ALTranslator translator = UpdaterClass.Translator;

                TJaldaRaXP ALData;

                using (FileStream fs = new FileStream(_xmlPath, FileMode.Open, FileAccess.Read))
                {
                    // CheckCharacters false stops the reader from rejecting characters that are
                    // not valid in XML, so such characters in exported text do not make
                    // deserialization fail.
                    XmlReader reader = XmlReader.Create(fs, new XmlReaderSettings { CheckCharacters = false });
                    XmlSerializer ser = new XmlSerializer(typeof(TJaldaRaXP), xRoot);

                    // Maps the file onto the project model. A malformed file makes the serializer
                    // throw InvalidOperationException, which the catch at the end of this method
                    // reports.
                    ALData = (TJaldaRaXP)ser.Deserialize(reader);
                    reader.Close();
                }

                // The order of this list is the order of the report's parts, because each source's
                // merged template is appended to final in turn.
                var dataSources = new List<RTFMailMergeDataSource>();

                // A template set whose only key is "FurnitureAssembly" produces only the furniture
                // assembly report. That report covers corpuses, objects, worktops, LED lightings,
                // lights and mouldings through one combined source, whether or not those
                // collections are empty.
                if (_templatePaths.Count == 1 && _templatePaths.ContainsKey("FurnitureAssembly"))
                {
                    dataSources.Add(new FurnitureAssemblyDataSource(ALData.Corpuses, ALData.Objects, ALData.Worktops, ALData.LedLightings, ALData.Lights, ALData.Mouldings, _rootDir, currency));
                }
                else
                {
                    // In the normal report, each category is added only when its collection exists
                    // and has items. A project without stairs, for example, never needs a "Stair"
                    // template.
                    if (ALData.Windows != null && ALData.Windows.Count > 0)
                    {
                        dataSources.Add(new WindowDataSource(ALData.Windows, _rootDir));
                    }

                    if (ALData.Doors != null && ALData.Doors.Count > 0)
                    {
                        dataSources.Add(new DoorDataSource(ALData.Doors, _rootDir, ALData.Materials));
                    }

                    if (ALData.Roombooks != null && ALData.Roombooks.Count > 0)
                    {
                        // The room-and-area source receives the whole project, because it walks
                        // buildings and floors and sorts the room books into them.
                        dataSources.Add(new RoomAndAreaDataSource(ALData));
                    }

                    if (ALData.Objects != null && ALData.Objects.Count > 0)
                    {
                        dataSources.Add(new ObjectDataSource(ALData.Objects, _rootDir));
                    }

                    if (ALData.Lights != null && ALData.Lights.Count > 0)
                    {
                        dataSources.Add(new LightDataSource(ALData.Lights, _rootDir));
                    }

                    if (ALData.Columns != null && ALData.Columns.Count > 0)
                    {
                        dataSources.Add(new ColumnDataSource(ALData.Columns, _rootDir));
                    }

                    if (ALData.Beams != null && ALData.Beams.Count > 0)
                    {
                        dataSources.Add(new BeamDataSource(ALData.Beams, _rootDir));
                    }

                    if (ALData.Stairs != null && ALData.Stairs.Count > 0)
                    {
                        dataSources.Add(new StairDataSource(ALData.Stairs, _rootDir));
                    }

                    if (ALData.LedLightings != null && ALData.LedLightings.Count > 0)
                    {
                        dataSources.Add(new LedLightingDataSource(ALData.LedLightings, _rootDir));
                    }

                    if (ALData.Text3Ds != null && ALData.Text3Ds.Count > 0)
                    {
                        dataSources.Add(new Text3DDataSource(ALData.Text3Ds, _rootDir));
                    }

                    if (ALData.Walls != null && ALData.Walls.Count > 0)
                    {
                        // Walls, slabs and roofs receive the whole project, because their material
                        // fields look names up in the project's material list.
                        dataSources.Add(new WallDataSource(ALData, _rootDir));
                    }

                    if (ALData.Slabs != null && ALData.Slabs.Count > 0)
                    {
                        dataSources.Add(new SlabDataSource(ALData, _rootDir));
                    }

                    if (ALData.Roofs != null && ALData.Roofs.Count > 0)
                    {
                        dataSources.Add(new RoofDataSource(ALData, _rootDir));
                    }

                    if (ALData.Corpuses != null && ALData.Corpuses.Count > 0)
                    {
                        dataSources.Add(new CorpusDataSource(ALData.Corpuses, _rootDir));
                    }

                    if (ALData.Electrics != null && ALData.Electrics.Count > 0)
                    {
                        dataSources.Add(new ElectricalDataSource(ALData.Electrics, _rootDir));
                    }

                    if (ALData.Worktops != null && ALData.Worktops.Count > 0)
                    {
                        dataSources.Add(new WorktopDataSource(ALData.Worktops, _rootDir));
                    }

                    if (ALData.PrintQueueData != null && ALData.PrintQueueData.Count > 0)
                    {
                        // The print queue source also receives the project properties, so its rows
                        // can show project fields and UserParams: fields.
                        dataSources.Add(new PrintQueueDataSource(ALData.PrintQueueData, ALData.ProjectProperties));
                    }
                }

                foreach (var mmds in dataSources)
                {
                    // The template key is the source's ObjectType. A key missing from
                    // _templatePaths throws KeyNotFoundException and stops the whole report
                    // through the catch below.
                    DocumentCore template = DocumentCore.Load(_templatePaths[mmds.ObjectType]);
                    // MergeFields must be set before Execute, because InitData runs on the first
                    // MoveNext and groups rows only by the fields the template shows. A furniture
                    // assembly template holds several regions, so its field list is split per
                    // region among the child sources.
                    if (mmds is FurnitureAssemblyDataSource fads)
                    {
                        fads.SetMergeFieldsForDataSources(template.MailMerge.GetMergeFieldNames().ToList());
                    } else
                    {
                        // If this were skipped, the base IsSame would return false for every pair,
                        // and each item would become its own row with Quantity 1.
                        mmds.MergeFields = template.MailMerge.GetMergeFieldNames().ToHashSet();
                    }
                    // Picture fields arrive as file paths, and this handler replaces the path of
                    // an existing file with the image itself. A path that does not exist,
                    // including the empty string the sources return when no picture file is found,
                    // stays a plain value. The handler is attached to the template loaded in this
                    // iteration, so handlers never pile up across categories.
                    template.MailMerge.FieldMerging += (sender, e) =>
                    {
                        if (e.IsValueFound)
                        {
                            // Picture1 uses the small size limit and Picture2 the large one, and
                            // ResizePictureToFit keeps the aspect ratio of both.
                            if (e.FieldName == "Picture1" && File.Exists((e.Value).ToString()))
                            {
                                Picture p = new Picture(e.Document, (e.Value).ToString());
                                ResizePictureToFit(p, true);
                                e.Inline = p;
                            }
                            else if (e.FieldName == "Picture2" && File.Exists((e.Value).ToString()))
                            {
                                Picture p = new Picture(e.Document, (e.Value).ToString());
                                ResizePictureToFit(p, false);
                                e.Inline = p;
                            }
                        }
                    };
                    // Merges the source into the template document itself; the merged result is
                    // then copied into final below.
                    template.MailMerge.Execute(mmds);
                    // In normal mode each category gets its header first, and that header also
                    // creates the section the category's blocks are appended to.
                    if (string.IsNullOrEmpty(coverTempPath))
                    {
                        AddProjectHeader(final, ALData, mmds.DlgStringID);
                    }
                    // One import session per template, shared by every section and block imported
                    // from that template.
                    ImportSession session = new ImportSession(template, final, StyleImportingMode.KeepSourceFormatting);
                    // Only the first template section's page setup is read. It is applied to
                    // final's last section after each template section is copied.
                    PageSetup templatePageSetup = template.Sections?.FirstOrDefault()?.PageSetup;
                    foreach (Section templateSrcSection in template.Sections)
                    {
                        if (string.IsNullOrEmpty(coverTempPath))
                        {
                            // Blocks go into final's last section, which is the header section
                            // AddProjectHeader has just created. This way a category and its
                            // header share one section and one page setup.
                            foreach (Block templateSrcBlock in templateSrcSection.Blocks)
                            {
                                Block templateClonedBlock = final.Import(templateSrcBlock, true, session);
                                // In normal mode AddProjectHeader has always added a section by
                                // this point, so the block is appended to the current category's
                                // section.
                                if (final.Sections.Count > 0)
                                {
                                    final.Sections.Last().Blocks.Add(templateClonedBlock);
                                }
                            }
                            if (final.Sections.Count > 0 && templatePageSetup != null)
                            {
                                // A clone is assigned so that final's section does not share the
                                // template's PageSetup object. This replaces the page setup that
                                // came with the header section.
                                final.Sections.Last().PageSetup = templatePageSetup.Clone();
                            }
                        }
                        else
                        {
                            // Cover mode keeps each template section whole, with its own page
                            // setup, and adds no project headers.
                            Section templateClonedSection = final.Import(templateSrcSection, true, session);
                            final.Sections.Add(templateClonedSection);
                        }
                    }
                }

                // Second pass over the combined document. Any merge field still left in final is
                // filled by this handler rather than by a data source, because the merge below
                // runs on an object with no properties.
                final.MailMerge.FieldMerging += (sender, e) =>
                {
                    string projectPropertiesPrefix = "ProjectProperties:";
                    // DLGSTRING_<n> fields become the translated string with id n, keeping the
                    // field's character formatting, so DLGSTRING_819 inserts string 819. A suffix
                    // that is not a number makes Convert.ToInt32 throw, which ends the run in the
                    // catch.
                    if (e.FieldName.StartsWith("DLGSTRING_"))
                    {
                        int dlgStringIdId = Convert.ToInt32(e.FieldName.Substring("DLGSTRING_".Length));
                        e.Inline = new Run(e.Document, translator.LoadStringAL(dlgStringIdId), e.Field?.CharacterFormat?.Clone());
                    } else if (e.FieldName.StartsWith(projectPropertiesPrefix) && e.FieldName.Length > projectPropertiesPrefix.Length && ALData.ProjectProperties != null)
                    {
                        // ProjectProperties:<Name> reads that property of the project properties,
                        // for example ProjectProperties:ClientName. A field consisting of only the
                        // prefix is left alone.
                        string fieldName = e.FieldName.Substring(projectPropertiesPrefix.Length);
                        string userParamsPrefix = "UserParams:";
                        // ProjectProperties:UserParams:<Name> inserts the value of the first user
                        // parameter with exactly that name. An unknown name returns early and
                        // leaves the field unchanged.
                        if (fieldName.StartsWith(userParamsPrefix) && fieldName.Length > userParamsPrefix.Length && ALData.ProjectProperties.UserParams != null)
                        {
                            fieldName = fieldName.Substring(userParamsPrefix.Length);
                            var userParam = ALData.ProjectProperties.UserParams.UserParam.FirstOrDefault(x => x.Name == fieldName);
                            if (userParam == null)
                                return;
                            e.Inline = new Run(e.Document, userParam.Value, e.Field?.CharacterFormat?.Clone());
                        }
                        else
                        {
                            // The remaining name is not split at '%', so a format suffix such as
                            // ProjectProperties:Area%m2 finds no property and the field is left
                            // unchanged. With an empty format, a property named Date is formatted
                            // as a date and doubles get the plain two-decimal form.
                            var value = GetObjectPropertyValue(ALData.ProjectProperties, fieldName, "");
                            if (value == null)
                                return;
                            e.Inline = new Run(e.Document, value.ToString(), e.Field?.CharacterFormat?.Clone());
                        }
                    }
                };

                // RemoveEmptyParagraphs drops paragraphs left empty by the merges, and
                // RemoveUnusedRegions drops regions that received no data.
                final.MailMerge.ClearOptions = MailMergeClearOptions.RemoveEmptyParagraphs | MailMergeClearOptions.RemoveUnusedRegions;
                // A plain object supplies no values of its own, so everything filled in this pass
                // comes from the FieldMerging handler above.
                final.MailMerge.Execute(new object());

                // Saving happens only after both merge passes, so every output mode receives the
                // fully resolved document.
                HandleSave(ref final, pdfFileName, coverTempPath);
            }
            catch (Exception e)
            {
                // WinForms' message box, as the rest of ALS uses: it shows wherever the report is made.
                System.Windows.Forms.MessageBox.Show("Exception: " + e.Message);
            }
        }

        /// <summary>
        /// Base class for the sources CreateRtf iterates over. Each source provides the key of its
        /// template (ObjectType), the translated title id for its header (DlgStringID), and the
        /// template's field names used to group rows. Subclasses implement GetValue, and
        /// TryGetValue is the interface member the merge calls, which simply forwards to it.
        /// Subclasses with a cursor start it at -1, so MoveNext must be called before any value is
        /// read.
        /// </summary>
        public abstract class RTFMailMergeDataSource : IMailMergeDataSource
        {
            /// <summary>
            /// Region name the mail merge matches this source against. Several subclasses share a
            /// name; windows and doors both use "Opening".
            /// </summary>
            public abstract string Name { get; }

            public abstract bool MoveNext();

            public abstract bool GetValue(string valueName, out object value);

            public bool TryGetValue(string valueName, out object value)
            {
                return GetValue(valueName, out value);
            }

            public abstract IMailMergeDataSource GetChildDataSource(string sourceName);

            /// <summary>
            /// Id of the translated title shown in this category's project header. CreateRtf passes
            /// it to AddProjectHeader.
            /// </summary>
            public abstract int DlgStringID { get; }

            /// <summary>
            /// Key into _templatePaths for this source's template. It can differ from Name:
            /// LightDataSource is looked up as "Light sources" although its Name is "Object".
            /// </summary>
            public abstract string ObjectType { get; }

            /// <summary>
            /// Field names with their format suffix removed. The value is null until CreateRtf or
            /// SetMergeFieldsForDataSources assigns it.
            /// </summary>
            private HashSet<string> _mergeFields;
            public HashSet<string> MergeFields {
                get => _mergeFields;
                // The setter removes formats, so {"Width%cm", "Quantity"} is stored as {"Width",
                // "Quantity"}. Width%mm and Width%cm therefore count as the same field.
                set => _mergeFields = value.Select(field => SplitFieldIntoNameAndFormat(field).Item1).ToHashSet();
            }

            /// <summary>
            /// Compares two items on every merge field that is also a public property of the first
            /// item's type, found by reflection. Doubles match when they differ by less than TRSm6,
            /// and every other type is compared with Equals, so reference types without value
            /// equality compare by reference. Fields that have no such property are ignored. With
            /// MergeFields null the method returns false, which turns grouping off.
            /// </summary>
            public bool IsSame(object obj1, object obj2)
            {
                Type type = obj1.GetType();
                // GetType runs before this check, so obj1 must be non-null even when grouping is
                // off.
                if (MergeFields == null)
                    return false;

                foreach (var field in MergeFields)
                {
                    var (fieldName, _) = SplitFieldIntoNameAndFormat(field);
                    var property = type.GetProperty(fieldName);
                    if (property != null)
                    {
                        object val1 = property.GetValue(obj1);
                        object val2 = property.GetValue(obj2);

                        if (property.PropertyType == typeof(double))
                        {
                            // For example, 2.0000010 and 2.0000049 differ by 0.0000039 and match,
                            // while 2.0 and 2.00001 differ by 0.00001 and do not.
                            if (Math.Abs((double)val1 - (double)val2) >= TRSm6)
                                return false;
                        } else if (!(Equals(val1, val2)))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Rows of windows for the "Window" template, grouped either by numbering or by shape, with
        /// a Quantity for each group. Grouping runs lazily on the first MoveNext. Windows use their
        /// own IsSame rather than the reflective base one, so the template's fields do not affect
        /// how windows are grouped.
        /// </summary>
        public class WindowDataSource : RTFMailMergeDataSource
        {
            /// <summary>
            /// Groups paired with their counts, in sorted order. The key is the first window of
            /// each group, and the list stays null until the first MoveNext.
            /// </summary>
            private List<KeyValuePair<TxpWindow, int>> _data;
            private TWindows _windows;
            private string _rootDir;
            /// <summary>
            /// Row cursor, -1 before the first row.
            /// </summary>
            private int _currInd;

            public override string Name
            {
                get { return "Opening"; }
            }

            public override string ObjectType => "Window";

            public override int DlgStringID => 1534;

            public WindowDataSource(TWindows windows, string rootDir)
            {
                _rootDir = rootDir;
                _windows = windows;
                _currInd = -1;
            }

            /// <summary>
            /// Each call advances the cursor and returns false once it moves past the last group.
            /// With 3 groups the first three calls return true and the fourth returns false.
            /// </summary>
            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            /// <summary>
            /// Quantity is the size of the group. Picture1 and Picture2 are the paths of
            /// &lt;ID&gt;.png and &lt;ID&gt;.jpg in the export folder when those files exist, and
            /// an empty string otherwise. Every other field is read by reflection from the group's
            /// first window, with its format applied.
            /// </summary>
            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Picture1":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png");
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                // Returning false tells the merge that this source has no such field. An empty
                // string still counts as found.
                return value != null;
            }

            /// <summary>
            /// Two windows match when frame width, height and frame thickness agree within TRSm6,
            /// and their visible names and the string forms of their property sets are equal.
            /// Unlike the base IsSame, this ignores which fields the template shows.
            /// </summary>
            private bool IsSame(TxpWindow object1, TxpWindow object2)
            {
                return Math.Abs(object1.FrameWidth - object2.FrameWidth) < TRSm6 && Math.Abs(object1.Height - object2.Height) < TRSm6 && Math.Abs(object1.FrameThick - object2.FrameThick) < TRSm6 && object1.VisibleName == object2.VisibleName && object1.GeneralParams.PropertySets.ToString() == object2.GeneralParams.PropertySets.ToString();
            }

            /// <summary>
            /// Groups the windows in one pass, comparing each against every group found so far.
            /// Hole-only windows are skipped. A window whose Numbering is not "0" joins the first
            /// group whose key has the same Numbering. An unnumbered window joins the first group
            /// that IsSame accepts, and that can be a numbered group. Two windows numbered W1 and
            /// two unnumbered ones give W1 with 2 and a second group with 2 if the shapes differ;
            /// if they match W1's shape, all four are counted under W1.
            /// </summary>
            private void InitData()
            {
                Dictionary<TxpWindow, int> dictionary = new Dictionary<TxpWindow, int>();
                foreach (TxpWindow window in _windows.Window)
                {
                    if (window.MakeHoleOnly)
                        continue;
                    if (window.Numbering != "0")
                    {
                        var equivalentKv = dictionary.Where(d => d.Key.Numbering == window.Numbering);
                        if (equivalentKv.Count() > 0)
                        {
                            // Later equal windows only increase the count of the existing key;
                            // they never replace it.
                            dictionary[equivalentKv.First().Key]++;
                        }
                        else
                        {
                            dictionary.Add(window, 1);
                        }
                    }
                    else
                    {
                        var equivalentKv = dictionary.Where(d => IsSame(window, d.Key));
                        if (equivalentKv.Count() > 0)
                        {
                            dictionary[equivalentKv.First().Key]++;
                        }
                        else
                        {
                            dictionary.Add(window, 1);
                        }
                    }
                }
                // Sorted by visible name, then height, then frame width, so windows with the same
                // name are listed from lowest to highest.
                _data = dictionary.OrderBy(kv => kv.Key.VisibleName).ThenBy(kv => kv.Key.Height).ThenBy(kv => kv.Key.FrameWidth)
                                    .ToList();
            }
        }

        /// <summary>
        /// Doors get the same grouping and field rules as WindowDataSource, with material fields
        /// resolved to names through the project's material list.
        /// </summary>
        public class DoorDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpDoor, int>> _data;
            private TDoors _doors;
            private string _rootDir;
            private int _currInd;
            private readonly TMaterials _materials;

            public override string Name {
                get { return "Opening"; }
            }

            public override string ObjectType => "Door";
            public override int DlgStringID => 1537;

            public DoorDataSource(TDoors doors, string rootDir, TMaterials materials) {
                _rootDir = rootDir;
                _doors = doors;
                _currInd = -1;
                _materials = materials;
            }

            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Picture1":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png");
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    // These three fields hold a material GUID, which is replaced by the NatName of
                    // the matching material. The GUID string passes through FormatField unchanged,
                    // because its double cast throws and is caught. An unknown GUID gives null, so
                    // the field is reported as not found.
                    case "IntMaterial":
                    case "ExtMaterial":
                    case "InnerMaterial":
                        var materialID = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat).ToString();
                        value = _materials.Material.FirstOrDefault(mat => mat.GUID == materialID)?.NatName;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private bool IsSame(TxpDoor object1, TxpDoor object2) {
                return Math.Abs(object1.FrameWidth - object2.FrameWidth) < TRSm6 && Math.Abs(object1.Height - object2.Height) < TRSm6 && Math.Abs(object1.FrameThick - object2.FrameThick) < TRSm6 && object1.VisibleName == object2.VisibleName && object1.GeneralParams.PropertySets.ToString() == object2.GeneralParams.PropertySets.ToString();
            }

            /// <summary>
            /// Same grouping as WindowDataSource.InitData. Hole-only doors are skipped, numbered
            /// doors are grouped by Numbering, and the rest by IsSame.
            /// </summary>
            private void InitData() {
                Dictionary<TxpDoor, int> dictionary = new Dictionary<TxpDoor, int>();
                foreach (TxpDoor door in _doors.Door) {
                    if (door.MakeHoleOnly)
                        continue;
                    if (door.Numbering != "0") {
                        var equivalentKv = dictionary.Where(d => d.Key.Numbering == door.Numbering);
                        if (equivalentKv.Count() > 0) {
                            dictionary[equivalentKv.First().Key]++;
                        } else {
                            dictionary.Add(door, 1);
                        }
                    } else {
                        var equivalentKv = dictionary.Where(d => IsSame(door, d.Key));
                        if (equivalentKv.Count() > 0) {
                            dictionary[equivalentKv.First().Key]++;
                        } else {
                            dictionary.Add(door, 1);
                        }
                    }
                }
                // Same ordering as the windows: visible name, then height, then frame width.
                _data = dictionary.OrderBy(kv => kv.Key.VisibleName)
                                  .ThenBy(kv => kv.Key.Height)
                                  .ThenBy(kv => kv.Key.FrameWidth)
                                  .ToList();
            }
        }


        /// <summary>
        /// Child source listing the room books of one floor. It implements the interface directly,
        /// so it has no template key, no MergeFields and no grouping.
        /// </summary>
        public class RoomBookDataSource : IMailMergeDataSource {
            private List<TxpRoombook> _roomBooks;
            private int _currInd;

            public RoomBookDataSource(List<TxpRoombook> roomBooks) {
                _roomBooks = roomBooks;
                _currInd = -1;
            }

            public string Name {
                get { return "RoomBook"; }
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName) {
                // sourceName is not checked, so any region nested inside a room book row receives
                // the area items of the current room book.
                return new RoomAreaItemDataSource(_roomBooks[_currInd].Room_Square_Footage);
            }

            public bool MoveNext() {
                return ++_currInd < _roomBooks.Count;
            }

            public bool TryGetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                // AreaSum adds the Area of every area item of the current room book and then
                // applies the format. Items of 12.5 and 7.5 give 20, shown as "20" with no format.
                if (fieldName == "AreaSum")
                {
                    value = FormatField(_roomBooks[_currInd].Room_Square_Footage.Area.Sum(x => x.Area), fieldFormat);
                }
                else if (fieldName == "ProofFormulaCalculation") {
                    // ProofFormulaCalculation is returned with leading and trailing white space
                    // removed.
                    value = _roomBooks[_currInd].ProofFormulaCalculation.Trim();
                } else
                {
                    value = GetObjectPropertyValue(_roomBooks[_currInd], fieldName, fieldFormat);
                }
                return value != null;
            }
        }

        /// <summary>
        /// Rows for the area items of one room book. Items are read by position from Area, Count
        /// limits the rows, and every field comes from reflection.
        /// </summary>
        public class RoomAreaItemDataSource : IMailMergeDataSource {
            private TRoomAreaItems _roomAreaItems;
            private int _currInd;

            public RoomAreaItemDataSource(TRoomAreaItems roomAreaItems) {
                _roomAreaItems = roomAreaItems;
                _currInd = -1;
            }

            public string Name {
                get { return "RoomAreaItem"; }
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public bool MoveNext() {
                return ++_currInd < _roomAreaItems.Count;
            }

            public bool TryGetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                value = GetObjectPropertyValue(_roomAreaItems.Area[_currInd], fieldName, fieldFormat);
                return value != null;
            }
        }

        /// <summary>
        /// Rows for those floors of one building that have room books. The constructor sorts the
        /// project's room books into one list per floor of that building. MoveNext then skips
        /// floors whose list is empty.
        /// </summary>
        public class RoomAndAreaFloorDataSource : IMailMergeDataSource {
            private TJaldaRaXP _data;
            private TxpBuilding _building;
            private List<TxpRoombook>[] _roomBooks;
            private int _currInd;

            public RoomAndAreaFloorDataSource(TJaldaRaXP data, int buildingInd) {
                _data = data;
                _currInd = -1;
                // Single() requires exactly one building with that Identifier; finding none or
                // several throws.
                _building = data.Buildings.Building.Where(x => x.Identifier == buildingInd).Single();
                // One list per floor, indexed in the same order as Floors.Floor.
                _roomBooks = new List<TxpRoombook>[_building.Floors.Count];
                for (int i=0;i< _roomBooks.Length; i++) {
                    _roomBooks[i] = new List<TxpRoombook>();
                }
                foreach (TxpRoombook roombook in data.Roombooks.RoomBook) {
                    if (roombook.GeneralParams.Attributes.BuildingID == buildingInd) {
                        // The list is chosen by the floor whose Level equals the room book's
                        // FloorIndex, not by using FloorIndex as a position. With floor Levels 0,
                        // 1, 2, a FloorIndex of 1 goes to list 1; with Levels -1, 0, 1 it goes to
                        // list 2.
                        int ind = Array.FindIndex(_building.Floors.Floor, (TxpFloor F) => F.Level == roombook.GeneralParams.Attributes.FloorIndex);
                        _roomBooks[ind].Add(roombook);
                    }
                }
            }

            public string Name {
                get { return "RoomBookFloor"; }
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName) {
                return new RoomBookDataSource(_roomBooks[_currInd]);
            }

            /// <summary>
            /// The empty loop body steps past floors without room books. With list sizes 0, 3, 0,
            /// 2, successive calls stop at 1 and then 3, and the third call returns false at 4.
            /// </summary>
            public bool MoveNext() {
                while (++_currInd < _roomBooks.Length && _roomBooks[_currInd].Count == 0);
                return _currInd < _roomBooks.Length;
            }

            public bool TryGetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                if (fieldName == "AreaSumOnFloor") {
                    // AreaSumOnFloor adds up the Area of the room books on the current floor.
                    // Other fields are read by reflection from the List object itself, so only
                    // list properties such as Count resolve, and an int passes through FormatField
                    // unchanged.
                    value = FormatField(_roomBooks[_currInd].Sum(roombook => roombook.Area), fieldFormat);
                } else {
                    value = GetObjectPropertyValue(_roomBooks[_currInd], fieldName, fieldFormat);
                }
                return value != null;
            }
        }

        /// <summary>
        /// Top-level source for rooms and areas: one row per building, with BuildingName as its
        /// only field and a child source for that building's floors. It reads the buildings
        /// directly, so no grouping happens here and MergeFields plays no part.
        /// </summary>
        public class RoomAndAreaDataSource : RTFMailMergeDataSource {
            private TJaldaRaXP _data;

            private int _currInd;

            public override string Name {
                get { return "RoomBookBuilding"; }
            }

            public override string ObjectType => "Room and area";
            public override int DlgStringID => 1526;

            public RoomAndAreaDataSource(TJaldaRaXP data) {
                _data = data;
                _currInd = -1;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                // A new floor source is created for each call, using the current building's
                // Identifier, so the per-floor lists are rebuilt for every nested region.
                return new RoomAndAreaFloorDataSource(_data, _data.Buildings.Building[_currInd].Identifier);
            }

            public override bool MoveNext() {
                return ++_currInd < _data.Buildings.Count;
            }

            public override bool GetValue(string valueName, out object value) {
                // Compared against the raw value name, so BuildingName carrying a format suffix is
                // not recognised.
                if (valueName == "BuildingName") {
                    value = _data.Buildings.Building[_currInd].Name;
                    return true;
                }
                value = null;
                return false;
            }
        }

        /// <summary>
        /// Rows of objects not flagged isLight, grouped by the template's fields plus size, price,
        /// article number and name where the template shows them. It serves the standalone "Object"
        /// template, and when FurnitureAssemblyDataSource creates it with a currency, it serves the
        /// Object region of the furniture assembly report.
        /// </summary>
        public class ObjectDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpObject, int>> _data;
            private readonly TObjects _objects;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name
            {
                get { return "Object"; }
            }

            public override string ObjectType => "Object";
            public override int DlgStringID => 1542;

            /// <summary>
            /// MergeFields is always null while the constructor runs, so a non-null mergeFields
            /// argument is always applied. CreateRtf and FurnitureAssemblyDataSource pass none.
            /// </summary>
            public ObjectDataSource(TObjects objects, string rootDir, string currency = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _objects = objects;
                _currInd = -1;
                _currency = currency;

                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Width":
                        // Width, Depth and Height come from GenObjProperties rather than the
                        // object's own properties and are formatted. Width%cm with a width of 600
                        // gives "60 cm".
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Width, fieldFormat);
                        break;
                    case "Depth":
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Depth, fieldFormat);
                        break;
                    case "Height":
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Height, fieldFormat);
                        break;
                    case "Picture1":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png");
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    case "UnitPrice":
                        // UnitPrice is the unformatted double from the common property set. Price
                        // multiplies it by the group count, so 12.5 with Quantity 4 gives 50.
                        value = ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        // Index is the 1-based row number after sorting.
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        // Currency is the string given to the constructor. For the standalone
                        // object report it is null, so the field is reported as not found.
                        value = _currency;
                        break;
                    case "Name":
                        // Name prefers the Name entry of the common property set over the object's
                        // own Name.
                        value = ExtractName(_data[_currInd].Key);
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            /// <summary>
            /// Reads "Price" from the "JaldaRa.XP Common" property set. A missing set, a missing
            /// property or a non-numeric value all give 0. Parsing uses the invariant culture, so
            /// "12.5" is read with a dot as the decimal separator.
            /// </summary>
            public static double ExtractPrice(TxpObject txpObject)
            {
                if (txpObject.GeneralParams.PropertySets?.Property_Set == null || txpObject.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return 0;
                }

                // The property set is matched by exact, case-sensitive name, and only the first
                // set with that name is read.
                var propSet = txpObject.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return 0;
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return 0;
                }
                var priceProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Price");
                if (priceProp == null)
                {
                    return 0;
                }
                // NumberStyles.Float permits a sign, decimal point and exponent but no thousands
                // separator. "1.2e3" parses to 1200, while "1,200.50" fails and gives 0.
                if (double.TryParse(priceProp.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0;
            }

            /// <summary>
            /// Reads ArticleNumber from the same property set as ExtractPrice. Each missing step
            /// gives an empty string, and so does a null value.
            /// </summary>
            public static string ExtractArticleNumber(TxpObject txpObject)
            {
                if (txpObject.GeneralParams.PropertySets?.Property_Set == null || txpObject.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return "";
                }

                var propSet = txpObject.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return "";
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return "";
                }
                var artNumProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "ArticleNumber");
                if (artNumProp == null)
                {
                    return "";
                }
                return artNumProp.Value ?? "";
            }

            /// <summary>
            /// Returns the property set's Name entry when it exists and is not empty. Otherwise it
            /// returns the object's own Name, read by reflection, or an empty string when that is
            /// null. The reflected value is read before the checks, so it is computed even when the
            /// property set wins.
            /// </summary>
            public static string ExtractName(TxpObject txpObject)
            {
                var name = GetObjectPropertyValue(txpObject, "Name", "");
                if (txpObject.GeneralParams.PropertySets?.Property_Set == null || txpObject.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }

                var propSet = txpObject.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return name == null ? "" : name.ToString();
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }
                var nameVal = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Name");
                if (nameVal == null || string.IsNullOrEmpty(nameVal.Value))
                {
                    return name == null ? "" : name.ToString();
                }
                return nameVal.Value ?? "";
            }

            /// <summary>
            /// The base comparison only sees top-level properties, so sizes from GenObjProperties
            /// and the values taken from the property set are compared here, each only when its
            /// field appears in the template. The base call comes first and returns false while
            /// MergeFields is null, which ends the chain before MergeFields.Contains can run.
            /// </summary>
            private bool IsSame(TxpObject object1, TxpObject object2)
            {
                return base.IsSame(object1, object2) && (!MergeFields.Contains("Width") || Math.Abs(object1.GenObjProperties.Width - object2.GenObjProperties.Width) < TRSm6) && (!MergeFields.Contains("Depth") || Math.Abs(object1.GenObjProperties.Depth - object2.GenObjProperties.Depth) < TRSm6) && (!MergeFields.Contains("Height") || Math.Abs(object1.GenObjProperties.Height - object2.GenObjProperties.Height) < TRSm6) && (!MergeFields.Contains("UnitPrice") || Math.Abs(ExtractPrice(object1) - ExtractPrice(object2)) < TRSm6) && (!MergeFields.Contains("ArticleNumber") || ExtractArticleNumber(object1) == ExtractArticleNumber(object2)) && (!MergeFields.Contains("Name") || ExtractName(object1) == ExtractName(object2));
            }

            /// <summary>
            /// A null or empty collection gives an empty row list, so the first MoveNext returns
            /// false and the region gets no rows.
            /// </summary>
            private void InitData()
            {
                if (_objects == null || _objects.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpObject, int>>();
                    return;
                }
                Dictionary<TxpObject, int> dictionary = new Dictionary<TxpObject, int>();
                foreach (TxpObject obj in _objects.Object)
                {
                    // Light objects are skipped here; LightDataSource takes exactly the objects
                    // this loop skips.
                    if (obj.isLight)
                        continue;
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by object name, then by width, depth and height from GenObjProperties.
                _data = dictionary.OrderBy(kv => kv.Key.Name)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Width)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Depth)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Height)
                                  .ToList();
            }
        }

        /// <summary>
        /// Counterpart of ObjectDataSource for objects flagged isLight, with its own template key
        /// and title. It has no Name case, so Name comes from reflection rather than from the
        /// property set.
        /// </summary>
        public class LightDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpObject, int>> _data;
            private readonly TObjects _objects;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name
            {
                get { return "Object"; }
            }

            public override string ObjectType => "Light sources";
            public override int DlgStringID => 3770;

            public LightDataSource(TObjects objects, string rootDir, string currency = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _objects = objects;
                _currInd = -1;
                _currency = currency;

                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            /// <summary>
            /// Same fields as ObjectDataSource.GetValue except Name, which falls through to the
            /// reflective default here.
            /// </summary>
            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Width":
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Width, fieldFormat);
                        break;
                    case "Depth":
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Depth, fieldFormat);
                        break;
                    case "Height":
                        value = FormatField(_data[_currInd].Key.GenObjProperties.Height, fieldFormat);
                        break;
                    case "Picture1":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".png");
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    case "UnitPrice":
                        value = ObjectDataSource.ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ObjectDataSource.ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ObjectDataSource.ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            /// <summary>
            /// Like ObjectDataSource.IsSame without the Name check. This matches GetValue, which
            /// reads Name by reflection, so the base comparison already covers it.
            /// </summary>
            private bool IsSame(TxpObject object1, TxpObject object2)
            {
                return base.IsSame(object1, object2) && (!MergeFields.Contains("Width") || Math.Abs(object1.GenObjProperties.Width - object2.GenObjProperties.Width) < TRSm6) && (!MergeFields.Contains("Depth") || Math.Abs(object1.GenObjProperties.Depth - object2.GenObjProperties.Depth) < TRSm6) && (!MergeFields.Contains("Height") || Math.Abs(object1.GenObjProperties.Height - object2.GenObjProperties.Height) < TRSm6) && (!MergeFields.Contains("UnitPrice") || Math.Abs(ObjectDataSource.ExtractPrice(object1) - ObjectDataSource.ExtractPrice(object2)) < TRSm6) && (!MergeFields.Contains("ArticleNumber") || ObjectDataSource.ExtractArticleNumber(object1) == ObjectDataSource.ExtractArticleNumber(object2));
            }

            private void InitData()
            {
                if (_objects == null || _objects.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpObject, int>>();
                    return;
                }
                Dictionary<TxpObject, int> dictionary = new Dictionary<TxpObject, int>();
                foreach (TxpObject obj in _objects.Object)
                {
                    // Keeps only objects flagged isLight; all others belong to ObjectDataSource.
                    if (!obj.isLight)
                        continue;
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }
                _data = dictionary.OrderBy(kv => kv.Key.Name)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Width)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Depth)
                                  .ThenBy(kv => kv.Key.GenObjProperties.Height)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of mouldings with price, article number and name fields. CreateRtf creates this
        /// source only through FurnitureAssemblyDataSource, and rows are sorted by length alone.
        /// </summary>
        public class MouldingDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpMoulding, int>> _data;
            private readonly TMouldings _mouldings;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name => "Moulding";

            public override string ObjectType => "Moulding";

            public override int DlgStringID => 7305;

            public MouldingDataSource(TMouldings mouldings, string rootDir, string currency  = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _mouldings = mouldings;
                _currInd = -1;
                _currency = currency;
                
                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }

                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = ExtractName(_data[_currInd].Key);
                        break;
                    case "UnitPrice":
                        value = ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            /// <summary>
            /// Same lookup and fallbacks as ObjectDataSource.ExtractPrice, applied to a moulding.
            /// </summary>
            public static double ExtractPrice(TxpMoulding txpMoulding)
            {
                if (txpMoulding.GeneralParams.PropertySets?.Property_Set == null || txpMoulding.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return 0;
                }

                var propSet = txpMoulding.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return 0;
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return 0;
                }
                var priceProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Price");
                if (priceProp == null)
                {
                    return 0;
                }
                if (double.TryParse(priceProp.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0;
            }

            public static string ExtractArticleNumber(TxpMoulding txpMoulding)
            {
                if (txpMoulding.GeneralParams.PropertySets?.Property_Set == null || txpMoulding.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return "";
                }

                var propSet = txpMoulding.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return "";
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return "";
                }
                var artNumProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "ArticleNumber");
                if (artNumProp == null)
                {
                    return "";
                }
                return artNumProp.Value ?? "";
            }

            /// <summary>
            /// Prefers the property set's non-empty Name entry. Otherwise it returns
            /// AccessoryGeneralData.Name, or an empty string when that is null.
            /// </summary>
            public static string ExtractName(TxpMoulding txpMoulding)
            {
                var name = txpMoulding.AccessoryGeneralData.Name;
                if (txpMoulding.GeneralParams.PropertySets?.Property_Set == null || txpMoulding.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }

                var propSet = txpMoulding.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return name == null ? "" : name.ToString();
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }
                var nameVal = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Name");
                if (nameVal == null || string.IsNullOrEmpty(nameVal.Value))
                {
                    return name == null ? "" : name.ToString();
                }
                return nameVal.Value ?? "";
            }

            /// <summary>
            /// Name, article number and unit price come from the property set rather than top-level
            /// properties, so they are compared here, and only when the template shows them.
            /// </summary>
            private bool IsSame(TxpMoulding moulding1, TxpMoulding moulding2)
            {
                return base.IsSame(moulding1, moulding2) && (!MergeFields.Contains("Name") || ExtractName(moulding1) == ExtractName(moulding2)) && (!MergeFields.Contains("ArticleNumber") || ExtractArticleNumber(moulding1) == ExtractArticleNumber(moulding2)) && (!MergeFields.Contains("UnitPrice") || Math.Abs(ExtractPrice(moulding1) - ExtractPrice(moulding2)) < TRSm6);
            }

            private void InitData()
            {
                // A null or empty collection gives no rows.
                if (_mouldings == null || _mouldings.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpMoulding, int>>();
                    return;
                }
                Dictionary<TxpMoulding, int> dictionary = new Dictionary<TxpMoulding, int>();
                foreach (TxpMoulding obj in _mouldings.Moulding)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by Length only.
                _data = dictionary.OrderBy(kv => kv.Key.Length).ToList();
            }
        }

        /// <summary>
        /// Rows of columns for the "Column" template, grouped by the template's fields and, when
        /// the template shows them, the GenObjProperties sizes. Picture2 is the only picture field
        /// offered.
        /// </summary>
        public class ColumnDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpColumn, int>> _data;
            private TColumns _columns;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Column"; }
            }

            public override string ObjectType => "Column";

            public override int DlgStringID => 780;

            public ColumnDataSource(TColumns columns, string rootDir) {
                _rootDir = rootDir;
                _columns = columns;
                _currInd = -1;
            }

            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            /// <summary>
            /// Width, Depth and Height are not handled separately here, so the template shows the
            /// column's own properties. IsSame, by contrast, compares the GenObjProperties sizes
            /// for those same field names.
            /// </summary>
            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private bool IsSame(TxpColumn column1, TxpColumn column2) {
                return base.IsSame(column1, column2) &&
                       (!MergeFields.Contains("Width") ||
                        Math.Abs(column1.GenObjProperties.Width -
                                 column2.GenObjProperties.Width) < TRSm6) &&
                       (!MergeFields.Contains("Depth") ||
                        Math.Abs(column1.GenObjProperties.Depth -
                                 column2.GenObjProperties.Depth) < TRSm6) &&
                       (!MergeFields.Contains("Height") ||
                        Math.Abs(column1.GenObjProperties.Height -
                                 column2.GenObjProperties.Height) < TRSm6);
            }

            private void InitData() {
                Dictionary<TxpColumn, int> dictionary = new Dictionary<TxpColumn, int>();
                // _columns is not checked for null; CreateRtf creates this source only when
                // Columns has items.
                foreach (TxpColumn obj in _columns.Column) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by name, then by the column's own width, length and height.
                _data = dictionary.OrderBy(kv => kv.Key.Name).ThenBy(kv => kv.Key.Name)
                                  .ThenBy(kv => kv.Key.Width).ThenBy(kv => kv.Key.Length)
                                  .ThenBy(kv => kv.Key.Height).ToList();
            }
        }

        /// <summary>
        /// Rows of beams. Width and height come from the profile parameter vector, which the
        /// reflective comparison cannot reach, so IsSame checks them explicitly.
        /// </summary>
        public class BeamDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpBeam, int>> _data;
            private TBeams _beams;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Beam"; }
            }

            public override string ObjectType => "Beam";

            public override int DlgStringID => 1543;

            public BeamDataSource(TBeams beams, string rootDir) {
                _rootDir = rootDir;
                _beams = beams;
                _currInd = -1;
            }


            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Width":
                        // Width reads element 1 of the profile parameters and Height reads element
                        // 0.
                        value = FormatField((_data[_currInd].Key.GenObjProperties.ProfileParametersVector.Item[1]), fieldFormat);
                        break;
                    case "Height":
                        value = FormatField((_data[_currInd].Key.GenObjProperties.ProfileParametersVector.Item[0]), fieldFormat);
                        break;
                    case "Area":
                        // Area is the profile perimeter times the beam length. A perimeter of 800
                        // and a length of 5000 give 4000000, which the m2 format shows as "4 m²".
                        var perimeter = _data[_currInd].Key.Profile.Perimeter;
                        value = FormatField(perimeter * _data[_currInd].Key.Length, fieldFormat);
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            /// <summary>
            /// Profile height and width are compared within TRSm6, and only when the template shows
            /// Height or Width.
            /// </summary>
            private bool IsSame(TxpBeam beam1, TxpBeam beam2) {
                return base.IsSame(beam1, beam2) && (!MergeFields.Contains("Height") ||
                                                Math.Abs(beam1.GenObjProperties.ProfileParametersVector
                                                             .Item[0] - beam2.GenObjProperties
                                                             .ProfileParametersVector.Item[0]) <
                                                TRSm6) &&
                       (!MergeFields.Contains("Width") ||
                        Math.Abs(beam1.GenObjProperties.ProfileParametersVector
                                     .Item[1] - beam2.GenObjProperties
                                     .ProfileParametersVector.Item[1]) < TRSm6);
            }

            private void InitData() {
                Dictionary<TxpBeam, int> dictionary = new Dictionary<TxpBeam, int>();
                foreach (TxpBeam obj in _beams.Beam) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by name, then profile width, profile height and length.
                _data = dictionary.OrderBy(kv => kv.Key.Name)
                                  .ThenBy(kv => kv.Key.GenObjProperties
                                                  .ProfileParametersVector.Item[1])
                                  .ThenBy(kv => kv.Key.GenObjProperties
                                                  .ProfileParametersVector.Item[0])
                                  .ThenBy(kv => kv.Key.Length).ToList();
            }
        }

        /// <summary>
        /// Rows of stairs, grouped by the template's fields and, when Steps is shown, by the number
        /// of steps.
        /// </summary>
        public class StairDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpStair, int>> _data;
            private TStairs _stairs;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Stair"; }
            }

            public override string ObjectType => "Stair";

            public override int DlgStringID => 1867;

            public StairDataSource(TStairs stairs, string rootDir) {
                _rootDir = rootDir;
                _stairs = stairs;
                _currInd = -1;
            }


            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Steps":
                        // Steps is the step count as an unformatted int. StepVolume adds up the
                        // Volume of every step and then applies the format.
                        value = _data[_currInd].Key.Steps.Count;
                        break;
                    case "StepVolume":
                        value = FormatField(_data[_currInd].Key.Steps.Step.Sum(step => step.Volume), fieldFormat);
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private bool IsSame(TxpStair stair1, TxpStair stair2) {
                return base.IsSame(stair1, stair2) &&
                       (!MergeFields.Contains("Steps") || stair1.Steps.Count == stair2.Steps.Count);
            }

            private void InitData() {
                Dictionary<TxpStair, int> dictionary = new Dictionary<TxpStair, int>();
                foreach (TxpStair obj in _stairs.Stair) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by SetName, then sWidth, then sHeight.
                _data = dictionary.OrderBy(kv => kv.Key.SetName).ThenBy(kv => kv.Key.sWidth).ThenBy(kv => kv.Key.sHeight)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of LED lightings with the same price, article number and name handling as the other
        /// priced sources. It is created for the "LedLighting" template and for the furniture
        /// assembly report.
        /// </summary>
        public class LedLightingDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpLedLighting, int>> _data;
            private readonly TLedLightings _ledLightings;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name
            {
                get { return "LedLighting"; }
            }

            public override string ObjectType => "LedLighting";

            public override int DlgStringID => 10809;
            public LedLightingDataSource(TLedLightings ledLightings, string rootDir, string currency = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _ledLightings = ledLightings;
                _currInd = -1;
                _currency = currency;

                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = ExtractName(_data[_currInd].Key);
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    case "UnitPrice":
                        value = ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            /// <summary>
            /// Same lookup and fallbacks as ObjectDataSource.ExtractPrice, applied to an LED
            /// lighting.
            /// </summary>
            public static double ExtractPrice(TxpLedLighting txpLedLighting)
            {
                if (txpLedLighting.GeneralParams.PropertySets?.Property_Set == null || txpLedLighting.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return 0;
                }

                var propSet = txpLedLighting.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return 0;
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return 0;
                }
                var priceProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Price");
                if (priceProp == null)
                {
                    return 0;
                }
                if (double.TryParse(priceProp.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0;
            }

            public static string ExtractArticleNumber(TxpLedLighting txpLedLighting)
            {
                if (txpLedLighting.GeneralParams.PropertySets?.Property_Set == null || txpLedLighting.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return "";
                }

                var propSet = txpLedLighting.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return "";
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return "";
                }
                var artNumProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "ArticleNumber");
                if (artNumProp == null)
                {
                    return "";
                }
                return artNumProp.Value ?? "";
            }

            /// <summary>
            /// Prefers the property set's non-empty Name entry. Otherwise it returns
            /// AccessoryGeneralData.Name, or an empty string when that is null.
            /// </summary>
            public static string ExtractName(TxpLedLighting txpLedLighting)
            {
                var name = txpLedLighting.AccessoryGeneralData.Name;
                if (txpLedLighting.GeneralParams.PropertySets?.Property_Set == null ||
                    txpLedLighting.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }

                var propSet = txpLedLighting.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return name == null ? "" : name.ToString();
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }
                var nameVal = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Name");
                if (nameVal == null || string.IsNullOrEmpty(nameVal.Value))
                {
                    return name == null ? "" : name.ToString();
                }
                return nameVal.Value ?? "";
            }

            /// <summary>
            /// Price, article number and name are compared only when the template shows them, after
            /// the reflective base check.
            /// </summary>
            private bool IsSame(TxpLedLighting ledLighting1, TxpLedLighting ledLighting2)
            {
                return base.IsSame(ledLighting1, ledLighting2) &&
                       (!MergeFields.Contains("UnitPrice") ||
                        Math.Abs(ExtractPrice(ledLighting1) - ExtractPrice(ledLighting2)) < TRSm6) &&
                       (!MergeFields.Contains("ArticleNumber") ||
                        ExtractArticleNumber(ledLighting1) == ExtractArticleNumber(ledLighting2)) &&
                       (!MergeFields.Contains("Name") ||
                        ExtractName(ledLighting1) == ExtractName(ledLighting2));
            }

            private void InitData()
            {
                // A null or empty collection gives no rows.
                if (_ledLightings == null || _ledLightings.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpLedLighting, int>>();
                    return;
                }

                Dictionary<TxpLedLighting, int> dictionary = new Dictionary<TxpLedLighting, int>();
                foreach (TxpLedLighting obj in _ledLightings.LedLighting)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }

                // Sorted by AccessoryGeneralData name, then width, height and length.
                _data = dictionary.OrderBy(kv => kv.Key.AccessoryGeneralData.Name).ThenBy(kv => kv.Key.Width)
                                  .ThenBy(kv => kv.Key.Height).ThenBy(kv => kv.Key.Length)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of 3D texts. Name comes from AccessoryGeneralData, and IsSame also compares that
        /// name when the template shows it.
        /// </summary>
        public class Text3DDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpText3D, int>> _data;
            private TText3Ds _text3Ds;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Text3D"; }
            }

            public override string ObjectType => "Text3D";

            public override int DlgStringID => 3725;

            public Text3DDataSource(TText3Ds text3Ds, string rootDir) {
                _rootDir = rootDir;
                _text3Ds = text3Ds;
                _currInd = -1;
            }

            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = _data[_currInd].Key.AccessoryGeneralData.Name;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private bool IsSame(TxpText3D text3D1, TxpText3D text3D2) {
                return base.IsSame(text3D1, text3D2) && (!MergeFields.Contains("Name") ||
                                                    text3D1.AccessoryGeneralData.Name ==
                                                    text3D2.AccessoryGeneralData.Name);
            }

            private void InitData() {
                Dictionary<TxpText3D, int> dictionary = new Dictionary<TxpText3D, int>();
                foreach (TxpText3D obj in _text3Ds.Text3D) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by name, then height, then thickness.
                _data = dictionary.OrderBy(kv => kv.Key.AccessoryGeneralData.Name)
                                  .ThenBy(kv => kv.Key.Height).ThenBy(kv => kv.Key.Thickness)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of walls, each with a child source for its laminates. It keeps the whole project so
        /// those children can look up material names, and it groups only with the inherited
        /// reflective IsSame.
        /// </summary>
        public class WallDataSource : RTFMailMergeDataSource {
            private TJaldaRaXP _data;
            private List<KeyValuePair<TxpWall, int>> _walls;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Wall"; }
            }

            public override string ObjectType => "Wall";
            public override int DlgStringID => 1540;

            public WallDataSource(TJaldaRaXP data, string rootDir) {
                _rootDir = rootDir;
                _data = data;
                _currInd = -1;
            }


            public override bool MoveNext() {
                if (_walls == null) {
                    InitData();
                }
                return ++_currInd < _walls.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                // sourceName is not checked, so any nested region receives the current wall's
                // laminates.
                return new WallLaminateDataSource(_data, _walls[_currInd].Key.Laminates);
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _walls[_currInd].Value;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _walls[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _walls[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_walls[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private void InitData() {
                Dictionary<TxpWall, int> dictionary = new Dictionary<TxpWall, int>();
                foreach (TxpWall obj in _data.Walls.Wall) {
                    // WallDataSource defines no IsSame of its own, so this is the base comparison
                    // over the top-level properties the template names.
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // The groups are not sorted; rows follow the dictionary's enumeration order.
                _walls = dictionary.ToList();
            }

        }

        /// <summary>
        /// Rows for the laminates of one wall. The area fields map to the export's Netto and Brutto
        /// values, and Material maps to a material name.
        /// </summary>
        public class WallLaminateDataSource : IMailMergeDataSource {
            private TJaldaRaXP _data;
            private TWallLaminates _wallLaminates;
            private int _currInd;

            public WallLaminateDataSource(TJaldaRaXP data, TWallLaminates wallLaminates) {
                _data = data;
                _wallLaminates = wallLaminates;
                _currInd = -1;
            }

            public string Name {
                get { return "Laminate"; }
            }

            public bool MoveNext() {
                return ++_currInd < _wallLaminates.Count;
            }

            public bool TryGetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "NetArea1":
                        // Net and gross areas for sides 1 and 2 come from NettoArea1/2 and
                        // BruttoArea1/2. GrossArea2%m2 with 7500000 gives "7.5 m²".
                        value = FormatField((_wallLaminates.WallLaminate[_currInd].NettoArea1), fieldFormat);
                        break;
                    case "NetArea2":
                        value = FormatField((_wallLaminates.WallLaminate[_currInd].NettoArea2), fieldFormat);
                        break;
                    case "GrossArea1":
                        value = FormatField((_wallLaminates.WallLaminate[_currInd].BruttoArea1), fieldFormat);
                        break;
                    case "GrossArea2":
                        value = FormatField((_wallLaminates.WallLaminate[_currInd].BruttoArea2), fieldFormat);
                        break;
                    case "Material":
                        // Single() needs exactly one material with the laminate's GUID; finding
                        // none or several throws while the template is being merged.
                        value = _data.Materials.Material.Where(mat => mat.GUID == _wallLaminates.WallLaminate[_currInd].Material).Single().NatName;
                        break;
                    default:
                        value = GetObjectPropertyValue(_wallLaminates.WallLaminate[_currInd], fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }
        }

        /// <summary>
        /// Rows of slabs, grouped by the base comparison and not sorted. Top, side and bottom
        /// materials are resolved to names, and a child source lists the slab's laminates.
        /// </summary>
        public class SlabDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpSlab, int>> _slabs;
            private TJaldaRaXP _data;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Slab"; }
            }

            public override string ObjectType => "Slab";
            public override int DlgStringID => 1535;

            public SlabDataSource(TJaldaRaXP data, string rootDir) {
                _rootDir = rootDir;
                _data = data;
                _currInd = -1;
            }

            public override bool MoveNext() {
                if (_slabs == null) {
                    InitData();
                }
                return ++_currInd < _slabs.Count;
            }

            /// <summary>
            /// The three material fields look names up with Single(), which throws when no
            /// material, or more than one, has the GUID.
            /// </summary>
            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _slabs[_currInd].Value;
                        break;
                    case "TopMaterial":
                        value = _data.Materials.Material.Where(mat => mat.GUID == _slabs[_currInd].Key.TopMaterial).Single().NatName;
                        break;
                    case "SideMaterial":
                        // SideMaterial comes from the active laminate, and ActLaminate counts from
                        // 1: an ActLaminate of 2 reads SlabLaminate[1].
                        value = _data.Materials.Material.Where(mat => mat.GUID == _slabs[_currInd].Key.Laminates.SlabLaminate[_slabs[_currInd].Key.ActLaminate -1].SideMaterial).Single().NatName;
                        break;
                    case "BottomMaterial":
                        value = _data.Materials.Material.Where(mat => mat.GUID == _slabs[_currInd].Key.BottomMaterial).Single().NatName;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _slabs[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _slabs[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_slabs[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                // Any nested region receives the current slab's laminates.
                return new SlabLaminateDataSource(_data, _slabs[_currInd].Key.Laminates);
            }

            private void InitData() {
                Dictionary<TxpSlab, int> dictionary = new Dictionary<TxpSlab, int>();
                foreach (TxpSlab obj in _data.Slabs.Slab) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                _slabs = dictionary.ToList();
            }
        }

        /// <summary>
        /// Rows for the laminates of one slab. Area and volume fields map to the Netto and Brutto
        /// values, and Material maps to each laminate's side material.
        /// </summary>
        public class SlabLaminateDataSource : IMailMergeDataSource {
            private TJaldaRaXP _data;
            private TSlabLaminates _slabLaminates;
            private int _currInd;

            public SlabLaminateDataSource(TJaldaRaXP data, TSlabLaminates slabLaminates) {
                _data = data;
                _slabLaminates = slabLaminates;
                _currInd = -1;
            }

            public string Name {
                get { return "Laminate"; }
            }

            public bool MoveNext() {
                return ++_currInd < _slabLaminates.Count;
            }

            public bool TryGetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "GrossArea":
                        value = FormatField((_slabLaminates.SlabLaminate[_currInd].BruttoArea),
                            fieldFormat);
                        break;
                    case "NetArea":
                        value = FormatField((_slabLaminates.SlabLaminate[_currInd].NettoArea),
                            fieldFormat);
                        break;
                    case "GrossVolume":
                        value = FormatField((_slabLaminates.SlabLaminate[_currInd].BruttoVolume),
                            fieldFormat);
                        break;
                    case "NetVolume":
                        value = FormatField((_slabLaminates.SlabLaminate[_currInd].NettoVolume),
                            fieldFormat);
                        break;
                    case "Material":
                        // Material uses the laminate's SideMaterial GUID, and Single() throws
                        // unless exactly one material matches it.
                        value = _data.Materials.Material
                                     .Where(mat => mat.GUID == _slabLaminates
                                                       .SlabLaminate[_currInd].SideMaterial)
                                     .Single().NatName;
                        break;
                    default:
                        value = GetObjectPropertyValue(_slabLaminates.SlabLaminate[_currInd], fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }
        }

        /// <summary>
        /// Rows for the parts of one corpus, with every value read by reflection.
        /// </summary>
        public class CorpusPartDataSource : IMailMergeDataSource
        {
            private TxpCorpusPart[] _corpusParts;
            private int _currInd;

            public CorpusPartDataSource(TxpCorpusPart[] corpusParts)
            {
                _corpusParts = corpusParts;
                _currInd = -1;
            }

            public string Name
            {
                get { return "Parts"; }
            }

            public bool MoveNext()
            {
                // A corpus without Parts passes null, and this check makes the region produce no
                // rows instead of failing.
                if (_corpusParts == null)
                {
                    return false;
                }
                return ++_currInd < _corpusParts.Length;
            }

            public bool TryGetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                value = GetObjectPropertyValue(_corpusParts[_currInd], fieldName, fieldFormat);
                return value != null;
            }

            public IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }
        }

        /// <summary>
        /// Rows of corpuses with the priced fields and a "Parts" child region. It is created for
        /// the "Corpus" template and for the furniture assembly report.
        /// </summary>
        public class CorpusDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpCorpus, int>> _data;
            private readonly TCorpuses _corpuses;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name
            {
                get { return "Corpus"; }
            }

            public override string ObjectType => "Corpus";
            public override int DlgStringID => 8579;

            public CorpusDataSource(TCorpuses corpuses, string rootDir, string currency = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _corpuses = corpuses;
                _currency = currency;
                _currInd = -1;

                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                // Only a region named exactly "Parts" gets a child source; any other name, or an
                // empty one, gets null.
                if (string.IsNullOrEmpty(sourceName))
                {
                    return null;
                }
                // Parts may be null, which CorpusPartDataSource turns into an empty region.
                var partsDataSource = new CorpusPartDataSource(_data[_currInd].Key.Parts?.Part);
                if (sourceName == partsDataSource.Name)
                {
                    return partsDataSource;
                }
                return null;
            }

            /// <summary>
            /// There are no Width, Depth or Height cases, so sizes come from the corpus's own
            /// properties through reflection.
            /// </summary>
            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = ExtractName(_data[_currInd].Key);
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    case "UnitPrice":
                        value = ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            /// <summary>
            /// Same lookup and fallbacks as ObjectDataSource.ExtractPrice, applied to a corpus.
            /// </summary>
            public static double ExtractPrice(TxpCorpus txpCorpus)
            {
                if (txpCorpus.GeneralParams.PropertySets?.Property_Set == null || txpCorpus.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return 0;
                }

                var propSet = txpCorpus.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return 0;
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return 0;
                }
                var priceProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Price");
                if (priceProp == null)
                {
                    return 0;
                }
                if (double.TryParse(priceProp.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0;
            }

            public static string ExtractArticleNumber(TxpCorpus txpCorpus)
            {
                if (txpCorpus.GeneralParams.PropertySets?.Property_Set == null || txpCorpus.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return "";
                }

                var propSet = txpCorpus.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return "";
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return "";
                }
                var artNumProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "ArticleNumber");
                if (artNumProp == null)
                {
                    return "";
                }
                return artNumProp.Value ?? "";
            }

            /// <summary>
            /// Prefers the property set's non-empty Name entry. Otherwise it returns
            /// AccessoryGeneralData.Name, or an empty string when that is null.
            /// </summary>
            public static string ExtractName(TxpCorpus txpCorpus)
            {
                var name = txpCorpus.AccessoryGeneralData.Name;
                if (txpCorpus.GeneralParams.PropertySets?.Property_Set == null || txpCorpus.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }

                var propSet = txpCorpus.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return name == null ? "" : name.ToString();
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }
                var nameVal = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Name");
                if (nameVal == null || string.IsNullOrEmpty(nameVal.Value))
                {
                    return name == null ? "" : name.ToString();
                }
                return nameVal.Value ?? "";
            }

            private bool IsSame(TxpCorpus corpus1, TxpCorpus corpus2)
            {
                // Name, article number and unit price are compared only when the template shows
                // them.
                return base.IsSame(corpus1, corpus2) && (!MergeFields.Contains("Name") || ExtractName(corpus1) == ExtractName(corpus2)) && (!MergeFields.Contains("ArticleNumber") || ExtractArticleNumber(corpus1) == ExtractArticleNumber(corpus2)) && (!MergeFields.Contains("UnitPrice") || Math.Abs(ExtractPrice(corpus1) - ExtractPrice(corpus2)) < TRSm6);
            }

            private void InitData()
            {
                // A null or empty collection gives no rows.
                if (_corpuses == null || _corpuses.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpCorpus, int>>();
                    return;
                }
                Dictionary<TxpCorpus, int> dictionary = new Dictionary<TxpCorpus, int>();
                foreach (TxpCorpus obj in _corpuses.Corpus)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }

                // Sorted by name, then width, height and depth.
                _data = dictionary.OrderBy(kv => kv.Key.AccessoryGeneralData.Name)
                                  .ThenBy(kv => kv.Key.Width)
                                  .ThenBy(kv => kv.Key.Height)
                                  .ThenBy(kv => kv.Key.Depth)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of roofs. The field names match the slab template's: TopMaterial reads
        /// ExternalMaterial, SideMaterial reads InnerMaterial and BottomMaterial reads
        /// InternalMaterial.
        /// </summary>
        public class RoofDataSource : RTFMailMergeDataSource
        {
            private TJaldaRaXP _data;
            private List<KeyValuePair<TxpRoof, int>> _roofs;
            private string _rootDir;
            private int _currInd;

            public override string Name
            {
                get { return "Roof"; }
            }

            public override string ObjectType => "Roof";
            public override int DlgStringID => 1538;

            public RoofDataSource(TJaldaRaXP data, string rootDir)
            {
                _rootDir = rootDir;
                _data = data;
                _currInd = -1;
            }

            public override bool MoveNext()
            {
                if (_roofs == null)
                {
                    InitData();
                }
                // Quantity gives templates the group count of the current row.
                return ++_currInd < _roofs.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            /// <summary>
            /// Each material field resolves a GUID with Single(), so a GUID shared by no material,
            /// or by several, throws.
            /// </summary>
            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _roofs[_currInd].Value;
                        break;
                    case "TopMaterial":
                        value = _data.Materials.Material.Where(mat => mat.GUID == _roofs[_currInd].Key.ExternalMaterial).Single().NatName;
                        break;
                    case "SideMaterial":
                        value = _data.Materials.Material.Where(mat => mat.GUID == _roofs[_currInd].Key.InnerMaterial).Single().NatName;
                        break;
                    case "BottomMaterial":
                        value = _data.Materials.Material.Where(mat => mat.GUID == _roofs[_currInd].Key.InternalMaterial).Single().NatName;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _roofs[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _roofs[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_roofs[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            private bool IsSame(TxpRoof roof1, TxpRoof roof2)
            {
                // The material fields are computed, so their GUIDs are compared directly when the
                // template shows them; equal GUIDs give equal names.
                return base.IsSame(roof1, roof2) && (!MergeFields.Contains("TopMaterial") || roof1.ExternalMaterial == roof2.ExternalMaterial) && (!MergeFields.Contains("SideMaterial") || roof1.InnerMaterial == roof2.InnerMaterial) && (!MergeFields.Contains("BottomMaterial") || roof1.InternalMaterial == roof2.InternalMaterial);
            }

            private void InitData()
            {
                Dictionary<TxpRoof, int> dictionary = new Dictionary<TxpRoof, int>();
                foreach (TxpRoof obj in _data.Roofs.Roof)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by SetName, then TotalArea.
                _roofs = dictionary.OrderBy(kv => kv.Key.SetName).ThenBy(kv => kv.Key.TotalArea).ToList();
            }
        }

        /// <summary>
        /// Rows of electrical items, with Name taken from AccessoryGeneralData and Picture2 as the
        /// only picture field.
        /// </summary>
        public class ElectricalDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpElectric, int>> _data;
            private TElectrics _electrics;
            private string _rootDir;
            private int _currInd;

            public override string Name {
                get { return "Electrical"; }
            }

            public override string ObjectType => "Electrical";

            public override int DlgStringID => 6800;

            public ElectricalDataSource(TElectrics electrics, string rootDir) {
                _rootDir = rootDir;
                _electrics = electrics;
                _currInd = -1;
            }

            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = _data[_currInd].Key.AccessoryGeneralData.Name;
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }
                return value != null;
            }

            /// <summary>
            /// Adds a comparison of the AccessoryGeneralData name when the template shows Name.
            /// </summary>
            private bool IsSame(TxpElectric electric1, TxpElectric electric12) {
                return base.IsSame(electric1, electric12) &&
                       (!MergeFields.Contains("Name") ||
                        electric1.AccessoryGeneralData.Name ==
                        electric12.AccessoryGeneralData.Name);
            }

            private void InitData() {
                Dictionary<TxpElectric, int> dictionary = new Dictionary<TxpElectric, int>();
                foreach (TxpElectric obj in _electrics.Electrical) {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0) {
                        dictionary[equivalentKv.First().Key]++;
                    } else {
                        dictionary.Add(obj, 1);
                    }
                }
                // Sorted by name, then width, height and depth.
                _data = dictionary.OrderBy(kv => kv.Key.AccessoryGeneralData.Name)
                                  .ThenBy(kv => kv.Key.Width)
                                  .ThenBy(kv => kv.Key.Height)
                                  .ThenBy(kv => kv.Key.Depth)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows of worktops with the priced fields. A nested "WorktopSegment" region lists the
        /// current worktop's segments.
        /// </summary>
        public class WorktopDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpWorktop, int>> _data;
            private readonly TWorktops _worktops;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public override string Name
            {
                get { return "Worktop"; }
            }

            public override string ObjectType => "Worktop";
            public override int DlgStringID => 8583;

            public WorktopDataSource(TWorktops worktops, string rootDir, string currency = null, HashSet<string> mergeFields = null)
            {
                _rootDir = rootDir;
                _worktops = worktops;
                _currInd = -1;
                _currency = currency;

                if (mergeFields != null && MergeFields == null)
                    MergeFields = mergeFields;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                if (sourceName == "WorktopSegment")
                {
                    // A new segment source is built for every worktop row, so each one starts with
                    // its cursor at -1.
                    return new WorktopSegmentDataSource(_data[_currInd].Key.Segments);
                }
                return null;
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Name":
                        value = ExtractName(_data[_currInd].Key);
                        break;
                    case "Picture2":
                        value = !File.Exists(Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg")) ? "" : Path.Combine(_rootDir, _data[_currInd].Key.ID + ".jpg");
                        break;
                    case "UnitPrice":
                        value = ExtractPrice(_data[_currInd].Key);
                        break;
                    case "Price":
                        value = ExtractPrice(_data[_currInd].Key) * _data[_currInd].Value;
                        break;
                    case "ArticleNumber":
                        value = ExtractArticleNumber(_data[_currInd].Key);
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            /// <summary>
            /// Same lookup and fallbacks as ObjectDataSource.ExtractPrice, applied to a worktop.
            /// </summary>
            public static double ExtractPrice(TxpWorktop txpWorktop)
            {
                if (txpWorktop.GeneralParams.PropertySets?.Property_Set == null || txpWorktop.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return 0;
                }

                var propSet = txpWorktop.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return 0;
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return 0;
                }
                var priceProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Price");
                if (priceProp == null)
                {
                    return 0;
                }
                if (double.TryParse(priceProp.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out double result))
                {
                    return result;
                }
                return 0;
            }

            public static string ExtractArticleNumber(TxpWorktop txpWorktop)
            {
                if (txpWorktop.GeneralParams.PropertySets?.Property_Set == null || txpWorktop.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return "";
                }

                var propSet = txpWorktop.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return "";
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return "";
                }
                var artNumProp = propSet.Properties.Property.FirstOrDefault(x => x.Name == "ArticleNumber");
                if (artNumProp == null)
                {
                    return "";
                }
                return artNumProp.Value ?? "";
            }

            /// <summary>
            /// Prefers the property set's non-empty Name entry. Otherwise it returns
            /// AccessoryGeneralData.Name, or an empty string when that is null.
            /// </summary>
            public static string ExtractName(TxpWorktop txpWorktop)
            {
                var name = txpWorktop.AccessoryGeneralData.Name;
                if (txpWorktop.GeneralParams.PropertySets?.Property_Set == null || txpWorktop.GeneralParams.PropertySets.Property_Set.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }

                var propSet = txpWorktop.GeneralParams.PropertySets.Property_Set.FirstOrDefault(x => x.Name == "JaldaRa.XP Common");
                if (propSet == null)
                {
                    return name == null ? "" : name.ToString();
                }
                if (propSet.Properties.Property == null || propSet.Properties.Property.Length == 0)
                {
                    return name == null ? "" : name.ToString();
                }
                var nameVal = propSet.Properties.Property.FirstOrDefault(x => x.Name == "Name");
                if (nameVal == null || string.IsNullOrEmpty(nameVal.Value))
                {
                    return name == null ? "" : name.ToString();
                }
                return nameVal.Value ?? "";
            }

            private bool IsSame(TxpWorktop worktop1, TxpWorktop worktop2)
            {
                return base.IsSame(worktop1, worktop2) && (!MergeFields.Contains("Name") || ExtractName(worktop1) == ExtractName(worktop2)) && (!MergeFields.Contains("ArticleNumber") || ExtractArticleNumber(worktop1) == ExtractArticleNumber(worktop2)) && (!MergeFields.Contains("UnitPrice") || Math.Abs(ExtractPrice(worktop1) - ExtractPrice(worktop2)) < TRSm6);
            }

            private void InitData()
            {
                // A null or empty collection gives no rows.
                if (_worktops == null || _worktops.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpWorktop, int>>();
                    return;
                }
                Dictionary<TxpWorktop, int> dictionary = new Dictionary<TxpWorktop, int>();
                foreach (TxpWorktop obj in _worktops.Worktop)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }

                // Sorted by name, then RelativeHeight, then Thickness.
                _data = dictionary.OrderBy(kv => kv.Key.AccessoryGeneralData.Name)
                                  .ThenBy(kv => kv.Key.RelativeHeight)
                                  .ThenBy(kv => kv.Key.Thickness)
                                  .ToList();
            }
        }

        /// <summary>
        /// Rows for the segments of one worktop. WorktopDataSource creates it without MergeFields,
        /// so the inherited IsSame returns false and every segment becomes its own row with
        /// Quantity 1.
        /// </summary>
        public class WorktopSegmentDataSource : RTFMailMergeDataSource
        {
            private List<KeyValuePair<TxpWorktopSegment, int>> _data;
            private readonly TWorktopSegment _worktopSegments;
            private int _currInd;

            public override string Name
            {
                get { return "WorktopSegment"; }
            }

            public override string ObjectType => "WorktopSegment";
            public override int DlgStringID => 11253;

            public WorktopSegmentDataSource(TWorktopSegment worktopSegments)
            {
                _worktopSegments = worktopSegments;
                _currInd = -1;
            }

            public override bool MoveNext()
            {
                if (_data == null)
                {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                return null;
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    case "Quantity":
                        value = _data[_currInd].Value;
                        break;
                    case "Index":
                        value = _currInd + 1;
                        break;
                    default:
                        value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                        break;
                }

                return value != null;
            }

            private void InitData()
            {
                // A worktop without segments gives an empty region.
                if (_worktopSegments == null || _worktopSegments.Count < 1)
                {
                    _data = new List<KeyValuePair<TxpWorktopSegment, int>>();
                    return;
                }
                Dictionary<TxpWorktopSegment, int> dictionary = new Dictionary<TxpWorktopSegment, int>();
                foreach (TxpWorktopSegment obj in _worktopSegments.Segment)
                {
                    var equivalentKv = dictionary.Where(d => IsSame(obj, d.Key));
                    if (equivalentKv.Count() > 0)
                    {
                        dictionary[equivalentKv.First().Key]++;
                    }
                    else
                    {
                        dictionary.Add(obj, 1);
                    }
                }

                // Sorted by length, then width, then thickness.
                _data = dictionary.OrderBy(kv => kv.Key.Length).ThenBy(kv => kv.Key.Width).ThenBy(kv => kv.Key.Thickness)
                                  .ToList();
            }
        }

        /// <summary>
        /// One row per print queue item, with no grouping. A field the item lacks falls back to the
        /// project properties, including UserParams:&lt;Name&gt; user parameters.
        /// </summary>
        public class PrintQueueDataSource : RTFMailMergeDataSource {
            private List<KeyValuePair<TxpPrintQueueItem, int>> _data;
            private TProjectProperties _projectProperties;
            private TPrintQueueData _printQueueData;
            private int _currInd;

            public PrintQueueDataSource(TPrintQueueData printQueueData, TProjectProperties projectProperties) {
                _printQueueData = printQueueData;
                _currInd = -1;
                _projectProperties = projectProperties;
            }

            public override string Name {
                get { return "PrintQueueData"; }
            }
            public override string ObjectType => "PrintQueue";
            public override int DlgStringID => 7158;

            public TProjectProperties ProjectProperties => _projectProperties;

            public override bool MoveNext() {
                if (_data == null) {
                    InitData();
                }
                return ++_currInd < _data.Count;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName) {
                return null;
            }

            private void InitData() {
                Dictionary<TxpPrintQueueItem, int> dictionary = new Dictionary<TxpPrintQueueItem, int>();
                foreach (TxpPrintQueueItem obj in _printQueueData.PrintQueueItem) {
                    // Add gives every item a count of 1. An item equal to one already added makes
                    // Add throw.
                    dictionary.Add(obj, 1);
                }
                _data = dictionary.ToList();
            }

            /// <summary>
            /// The item's own property is tried first, and the project properties are used only
            /// when that gives null. ClientName on an item without such a property is therefore
            /// taken from the project.
            /// </summary>
            public override bool GetValue(string valueName, out object value) {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                value = GetObjectPropertyValue(_data[_currInd].Key, fieldName, fieldFormat);
                if (value != null) {
                    return true;
                }
                if (_projectProperties == null) {
                    return false;
                }
                string userParamsPrefix = "UserParams:";
                // UserParams:<Name> returns the first user parameter with exactly that name,
                // inserted as stored and without formatting.
                if (fieldName.StartsWith(userParamsPrefix) && fieldName.Length > userParamsPrefix.Length && _projectProperties.UserParams != null) {
                    fieldName = fieldName.Substring(userParamsPrefix.Length);
                    var userParam = _projectProperties.UserParams.UserParam.FirstOrDefault(x => x.Name == fieldName);
                    if (userParam == null)
                        return false;
                    value = userParam.Value;
                }  else {
                    value = GetObjectPropertyValue(_projectProperties, fieldName, fieldFormat);
                }
                return value != null;
            }
        }

        /// <summary>
        /// Splits at the last '%'. "Width%cm" gives ("Width", "cm"), "A%B%m" gives ("A%B", "m"),
        /// and a name without '%' gives the name and an empty format.
        /// </summary>
        private static (string, string) SplitFieldIntoNameAndFormat(string field) {
            int formatCharSepIdx = field.LastIndexOf(FieldFormatSepChar);
            if (formatCharSepIdx != -1) {
                return (field.Substring(0, formatCharSepIdx), field.Substring(formatCharSepIdx + 1));
            }
            return (field, "");
        }

        /// <summary>
        /// Turns a value into display text according to the format. "date" reformats anything that
        /// parses as a date; every other format needs a boxed double, whose raw value is treated as
        /// millimetres, square millimetres or cubic millimetres and divided down to the requested
        /// unit. Numbers are shown with at most two decimals in the current culture. A value that
        /// is not a double, such as a string or an int, makes the cast throw, and the empty catch
        /// returns it unchanged; null comes back as null.
        /// </summary>
        private static object FormatField(object value, string format) {
            if (value != null) {
                try
                {
                    if (format == "date") {
                        // TryParse uses the current culture. On success the date is shown as
                        // year.month.day hour:minute. A value that does not parse falls through to
                        // the double cast below, which returns a string unchanged.
                        if (DateTime.TryParse(value.ToString(), out DateTime result)) {
                            value = result.ToString("yyyy.MM.dd HH:mm");
                            return value;
                        }
                    }
                    // Unboxing succeeds only for a boxed double; a boxed int or float throws here
                    // even though it is numeric.
                    double doubleValue = (double)value;
                    switch (format)
                    {
                        case "mm":
                            value = doubleValue.ToString("0.##") + " mm";
                            break;
                        case "cm":
                            // A length of 2450 gives "2450 mm" with mm, "245 cm" with cm and "2.45
                            // m" with m. "0.##" drops trailing zeros, so 2400 with m gives "2.4
                            // m".
                            value = (doubleValue / 10.0).ToString("0.##") + " cm";
                            break;
                        case "m":
                            value = (doubleValue / 1000.0).ToString("0.##") + " m";
                            break;
                        case "mm2":
                            value = doubleValue.ToString("0.##") + " mm²";
                            break;
                        case "cm2":
                            // Areas: 12500000 gives "125000 cm²" with cm2 and "12.5 m²" with m2.
                            value = (doubleValue / 100.0).ToString("0.##") + " cm²";
                            break;
                        case "m2":
                            value = (doubleValue / 1000000.0).ToString("0.##") + " m²";
                            break;
                        case "mm3":
                            value = doubleValue.ToString("0.##") + " mm³";
                            break;
                        case "cm3":
                            // Volumes: 3000000000 gives "3000000 cm³" with cm3 and "3 m³" with m3.
                            value = (doubleValue / 1000.0).ToString("0.##") + " cm³";
                            break;
                        case "m3":
                            value = (doubleValue / 1000000000.0).ToString("0.##") + " m³";
                            break;
                        default:
                            // With an unknown or empty format the number is shown as is, with up
                            // to two decimals, so 3.14159 gives "3.14".
                            value = doubleValue.ToString("0.##");
                            break;
                    }
                } 
                catch { }
            }

            return value;
        }

        /// <summary>
        /// Reads a public property by name through reflection and formats it. An unknown name
        /// returns null, which the sources report as a field not found. A property named Date with
        /// no format is formatted as a date.
        /// </summary>
        public static object GetObjectPropertyValue(object obj, string fieldName, string format, Dictionary<string, string> fieldPropertyMap = null)
        {
            PropertyInfo prop = obj.GetType().GetProperty(fieldName);
            if (prop != null)
            {
                return FormatField(prop.GetValue(obj), (string.IsNullOrEmpty(format) && fieldName == "Date") ? "date" : format);
            }
            return null;
        }

        /// <summary>
        /// Single-row source for the furniture assembly template. Its regions are served by one
        /// child source per category, built in the constructor with the shared folder and currency.
        /// SetMergeFieldsForDataSources must run before the merge so that each child groups by the
        /// fields inside its own region. The row itself offers only TotalPrice and Currency.
        /// </summary>
        public class FurnitureAssemblyDataSource : RTFMailMergeDataSource
        {
            private readonly CorpusDataSource _corpusDataSource;
            private readonly ObjectDataSource _objectDataSource;
            private readonly WorktopDataSource _worktopDataSource;
            private readonly LedLightingDataSource _ledLightingDataSource;
            private readonly LightDataSource _lightDataSource;
            private readonly MouldingDataSource _mouldingDataSource;
            private readonly TCorpuses _corpuses;
            private readonly TObjects _objects;
            private readonly TWorktops _worktops;
            private readonly TLedLightings _ledLightings;
            private readonly TObjects _lights;
            private readonly TMouldings _mouldings;
            private readonly string _rootDir;
            private readonly string _currency;
            private int _currInd;

            public FurnitureAssemblyDataSource(TCorpuses corpuses, TObjects objects, TWorktops worktops, TLedLightings ledLightings, TObjects lights, TMouldings mouldings, string rootDir, string currency)
            {
                // The children are created once and returned on every request. Each keeps its own
                // cursor, so a region is served in full only the first time it is walked.
                _corpusDataSource = new CorpusDataSource(corpuses, rootDir, currency);
                _objectDataSource = new ObjectDataSource(objects, rootDir, currency);
                _worktopDataSource = new WorktopDataSource(worktops, rootDir, currency);
                _ledLightingDataSource = new LedLightingDataSource(ledLightings, rootDir, currency);
                _lightDataSource = new LightDataSource(lights, rootDir, currency);
                _mouldingDataSource = new MouldingDataSource(mouldings, rootDir, currency);
                // The raw collections are kept as well for TotalPrice, which adds up prices item
                // by item rather than row by row.
                _corpuses = corpuses;
                _objects = objects;
                _worktops = worktops;
                _ledLightings = ledLightings;
                _lights = lights;
                _mouldings = mouldings;
                _rootDir = rootDir;
                _currency = currency;
                _currInd = -1;
            }

            public override string Name
            {
                get { return "FurnitureAssembly"; }
            }

            public override string ObjectType => "FurnitureAssembly";

            public override int DlgStringID => 2969;

            public override bool MoveNext()
            {
                // Yields exactly one row: the first call moves to 0 and returns true, and the
                // second returns false.
                return ++_currInd < 1;
            }

            public override IMailMergeDataSource GetChildDataSource(string sourceName)
            {
                // Maps region names to the children. "Light" is served by LightDataSource even
                // though that source's own Name is "Object".
                switch (sourceName)
                {
                    case "Corpus":
                        return _corpusDataSource;
                    case "Object":
                        return _objectDataSource;
                    case "Worktop":
                        return _worktopDataSource;
                    case "LedLighting":
                        return _ledLightingDataSource;
                    case "Light":
                        return _lightDataSource;
                    case "Moulding":
                        return _mouldingDataSource;
                    default:
                        return null;
                }
            }

            public override bool GetValue(string valueName, out object value)
            {
                var (fieldName, fieldFormat) = SplitFieldIntoNameAndFormat(valueName);
                switch (fieldName)
                {
                    // TotalPrice adds ExtractPrice of every element in each collection, ungrouped,
                    // as a double. Two corpuses at 100 and one worktop at 250 give 450.
                    case "TotalPrice":
                        double result = 0.0;
                        // The null-conditional chain turns a missing collection or array into a
                        // false comparison, so that collection is skipped.
                        if (_corpuses?.Corpus?.Length > 0)
                        {
                            result += _corpuses.Corpus.Sum(x => CorpusDataSource.ExtractPrice(x));
                        }
                        if (_objects?.Object?.Length > 0)
                        {
                            result += _objects.Object.Sum(x => ObjectDataSource.ExtractPrice(x));
                        }
                        if (_worktops?.Worktop?.Length > 0)
                        {
                            result += _worktops.Worktop.Sum(x => WorktopDataSource.ExtractPrice(x));
                        }
                        if (_ledLightings?.LedLighting?.Length > 0)
                        {
                            result += _ledLightings.LedLighting.Sum(x => LedLightingDataSource.ExtractPrice(x));
                        }
                        if (_lights?.Object?.Length > 0)
                        {
                            result += _lights.Object.Sum(x => ObjectDataSource.ExtractPrice(x));
                        }
                        if (_mouldings?.Moulding?.Length > 0)
                        {
                            result += _mouldings.Moulding.Sum(x => MouldingDataSource.ExtractPrice(x));
                        }
                        value = result;
                        break;
                    case "Currency":
                        value = _currency;
                        break;
                    default:
                        // Any other field on the top row is reported as not found.
                        value = null;
                        break;
                }
                return value != null;
            }

            /// <summary>
            /// Gives each child the field names listed between its RangeStart and RangeEnd markers.
            /// A category whose markers are missing keeps MergeFields null, so its rows are not
            /// grouped.
            /// </summary>
            public void SetMergeFieldsForDataSources(List<string> mergeFields)
            {
                var corpusMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "Corpus");
                if (corpusMergeFields != null)
                    _corpusDataSource.MergeFields = corpusMergeFields.ToHashSet();

                var objectMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "Object");
                if (objectMergeFields != null)
                    _objectDataSource.MergeFields = objectMergeFields.ToHashSet();

                var worktopMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "Worktop");
                if (worktopMergeFields != null)
                    _worktopDataSource.MergeFields = worktopMergeFields.ToHashSet();

                var ledLightingMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "LedLighting");
                if (ledLightingMergeFields != null)
                    _ledLightingDataSource.MergeFields = ledLightingMergeFields.ToHashSet();

                var lightMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "Light");
                if (lightMergeFields != null)
                    _lightDataSource.MergeFields = lightMergeFields.ToHashSet();

                var mouldingMergeFields = ExtractTypeSpecificMergeFields(mergeFields, "Moulding");
                if (mouldingMergeFields != null)
                    _mouldingDataSource.MergeFields = mouldingMergeFields.ToHashSet();
            }

            private List<string> ExtractTypeSpecificMergeFields(List<string> mergeFields, string typeName)
            {
                // IndexOf finds the first occurrence of each marker, so a region that appears
                // twice is described by its first span.
                int rangeStart = mergeFields.IndexOf("RangeStart:" + typeName);
                int rangeEnd = mergeFields.IndexOf("RangeEnd:" + typeName);
                if (rangeStart == -1 || rangeEnd == -1)
                    return null;
                // Takes the names strictly between the markers. [RangeStart:Corpus, Name,
                // Width%mm, RangeEnd:Corpus] gives [Name, Width%mm], and the MergeFields setter
                // then removes the format. A RangeEnd that comes before its RangeStart gives a
                // negative count, which Take treats as zero.
                return mergeFields.Skip(rangeStart + 1).Take(rangeEnd - rangeStart - 1).ToList();
            }
        }
    }
}
