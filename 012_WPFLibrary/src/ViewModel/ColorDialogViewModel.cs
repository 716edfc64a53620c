/*
 * Backs a color picker dialog. The constructor loads the color tables from XML through
 * ColorDialogModel and settles the initial no-color and by-layer flags. CreatePages then builds
 * one ColorTablePage per palette and per RGB table, fills the button collections, selects the page
 * matching InitColor and raises ChangeFrame so the view swaps in the page to show. The current
 * choice lives in each page's SelectedColorIndex, where -1 means nothing is chosen there.
 * ColorToShow, CurrentColorName and GetResultInXML all scan AllPages for the first page holding a
 * choice. Subscribe to ChangeFrame before calling CreatePages, and call CreatePages before using
 * any spinner setter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using WPFLibrary.EventArguments;
using WPFLibrary.Dialogs.ColorDialog.View;
using WPFLibrary.Model;
using WPFLibrary.View;

namespace WPFLibrary.ViewModel
{
    /// <summary>
    /// Bindings are refreshed by raising PropertyChanged with explicit property names. Most
    /// selection handlers re-announce the same set of dependent names (ColorToShow, the six
    /// spinners, CurrentColorName).
    /// </summary>
    internal class ColorDialogViewModel : INotifyPropertyChanged
    {
        // Model:
        private readonly ColorDialogModel _model;

        #region Strings for dialog:
        /// <summary>
        /// Each label is looked up through GetDlgResource on every read and is never announced as
        /// changed, so the language is fixed by the languageMode given to the constructor.
        /// </summary>
        public string TreeHeaderStr => _model.GetDlgResource("Colour tables");
        public string ReferenceStr => _model.GetDlgResource("Reference");
        public string OldStr => _model.GetDlgResource("Old");
        public string NewStr => _model.GetDlgResource("New");
        public string ComponentStr => _model.GetDlgResource("Components");
        public string NameStr => _model.GetDlgResource("Name");
        public string CancelStr => _model.GetDlgResource("Cancel");
        public string LayerStr => _model.GetDlgResource("Layer");
        #endregion

        #region Properties:
        // Properties:
        public string DialogTitle
        {
            get
            {
                // Before CreatePages picks a page, or when the page has no table, the title is
                // empty. It is re-announced after CreatePages and after every tree selection.
                if (ActualColorTablePage != null && ActualColorTablePage.ActColorTable != null)
                {
                    return ActualColorTablePage.ActColorTable.Name;
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// An encoded color value: negative values are treated as RGB, others as palette indices.
        /// The constructor may reset it to 0 when a special color isn't allowed.
        /// </summary>
        public int InitColor { get; set; }
        public bool EnableNoColor { get; set; }
        public Visibility LayerVisibility
        {
            get
            {
                // Hidden rather than Collapsed keeps the layer control's space in the layout. The
                // value is not re-announced, so AutoCadMode should be set before the view binds.
                return AutoCadMode ? Visibility.Visible : Visibility.Hidden;
            }

        }
        public bool AutoCadMode { get; set; }
        private bool _isColorByLayer;
        public bool IsColorByLayer
        {
            get
            {
                return _isColorByLayer;

            }
            set
            {
                // Only the two dependent enable flags are announced here, not IsColorByLayer
                // itself.
                _isColorByLayer = value;
                OnPropertyChanged("IsControlEnabled");
                OnPropertyChanged("IsSpinnerEnabled");
            }
        }
        private bool _isColorTheNoColor;
        public bool IsColorTheNoColor
        {
            get
            {
                return _isColorTheNoColor;
            }
            set
            {
                // Like IsColorByLayer, a change here disables the color controls through
                // IsControlEnabled and IsSpinnerEnabled.
                _isColorTheNoColor = value;
                OnPropertyChanged("IsControlEnabled");
                OnPropertyChanged("IsSpinnerEnabled");
            }
        }

        public bool IsControlEnabled
        {
            get
            {
                // The color controls are usable only when neither special color (no color, by
                // layer) is chosen.
                return !IsColorTheNoColor && ! IsColorByLayer;
            }
        }

        public bool IsSpinnerEnabled
        {
            get
            {
                // The spinners edit only the custom color, so they are enabled only while the
                // Windows RGB page is shown.
                return IsControlEnabled && ActualColorTablePage != null && ActualColorTablePage.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB;
            }
        }

        // RGB
        public byte RedSpinnerValue
        {
            get
            {
                // Reads ColorToShow, which may come from a palette or RGB-table choice. The setter
                // instead rebuilds the CustomColor of ActualColorTablePage, keeping its other two
                // channels.
                return ColorToShow.R;
            }
            set
            {
                // SetActualRed also pushes the color into the canvas. When the value changes, this
                // raises ColorCanvas_SelectedColorChanged, which re-announces every spinner.
                SetActualRed(value);
                OnPropertyChanged("RedSpinnerValue");
            }
        }

        public byte GreenSpinnerValue
        {
            get
            {
                return ColorToShow.G;
            }
            set
            {
                SetActualGreen(value);
                OnPropertyChanged("GreenSpinnerValue");
            }
        }

        public byte BlueSpinnerValue
        {
            get
            {
                return ColorToShow.B;
            }
            set
            {
                SetActualBlue(value);
                OnPropertyChanged("BlueSpinnerValue");
            }
        }

        // HSL
        public byte HSpinnerValue
        {
            get
            {
                // HSL values travel packed in a Color: R holds hue, G lightness and B saturation,
                // each on a 0 to 255 scale. Every read converts ColorToShow again.
                return RGBToHLS(ColorToShow).R;
            }
            set
            {
                // Combines the new hue with the current lightness and saturation, converts back to
                // RGB, and stores the result as the custom color. Nothing is announced here; the
                // refresh comes from the canvas change event.
                System.Windows.Media.Color newColor = HLSToRgb(System.Windows.Media.Color.FromRgb(value, LSpinnerValue, SSpinnerValue));
                ActualColorTablePage.CustomColor = newColor;
                CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
            }
        }

        public byte LSpinnerValue
        {
            get
            {
                return RGBToHLS(ColorToShow).G;
            }
            set
            {
                // Same path as the hue setter, with lightness replaced.
                System.Windows.Media.Color newColor = HLSToRgb(System.Windows.Media.Color.FromRgb(HSpinnerValue, value, SSpinnerValue));
                ActualColorTablePage.CustomColor = newColor;
                CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
            }
        }

        public byte SSpinnerValue
        {
            get
            {
                return RGBToHLS(ColorToShow).B;
            }
            set
            {
                // Same path as the hue setter, with saturation replaced.
                System.Windows.Media.Color newColor = HLSToRgb(System.Windows.Media.Color.FromRgb(HSpinnerValue, LSpinnerValue, value));
                ActualColorTablePage.CustomColor = newColor;
                CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
            }
        }

        // Page currently on show (because only one is visible)
        public ColorTablePage ActualColorTablePage { get; set; }

        // Extra pages:
        public ColorDialogCustomColorPage CustomColorPage { get; set; }
        /// <summary>
        /// This page and the custom color page are null until CreatePages creates them.
        /// </summary>
        public ColorDialogColorBoxesPage ColorBoxesPage { get; set; }
        public ColorDialogJaldaraColorsPage JaldaraColorsPage { get; set; }
        public ColorDialogAutoCADColorsPage AutoCADColorsPage { get; set; }


        /** Observable Collections:**/
        // Palette-Buttons:
        public ObservableCollection<PaletteButton> PaletteButtons { get; set; }

        // JaldaraColors:
        public ObservableCollection<ColorButton> JaldaraColors { get; set; }

        // AutoCAD:
        public ObservableCollection<ColorButton> AutoCADGeneralColors { get; set; }
        /// <summary>
        /// Holds palette indices 0 to 9 and 250 to 255. The 240 indices from 10 to 249 go to
        /// AutoCADGeneralColors.
        /// </summary>
        public ObservableCollection<ColorButton> AutoCADSpecialColors { get; set; }

        // All Pages:
        public List<ColorTablePage> AllPages { get; set; }
        #endregion

        #region Getter Properties for Calculation
        public System.Windows.Media.Color ColorToShow
        {
            get
            {
                // Palette pages are added to AllPages before RGB tables. If several pages hold a
                // choice, the first palette with a non -1 index wins over any RGB table. Windows
                // RGB pages are skipped here.
                foreach (ColorTablePage page in AllPages)
                {
                    if (page.SelectedColorIndex != -1 && page.TemplateID != PageTypes.IDC_CT_WINDOWS_RGB)
                    {
                        return page.ActColorTable.ColorAt(page.SelectedColorIndex).ToDotNetColor();
                    }
                }

                // With no table choice, the Windows RGB page's custom color is shown. First throws
                // if no RGB table with index 0 was loaded.
                return AllPages.First(p => p.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB).CustomColor;
            }
        }

        public string CurrentColorName
        {
            get
            {
                foreach (ColorTablePage page in AllPages)
                {
                    if (page.SelectedColorIndex != -1 && page.TemplateID != PageTypes.IDC_CT_WINDOWS_RGB)
                    {
                        // Uses the same first-match rule as ColorToShow. A color whose name is
                        // null is shown by its index, e.g. "(Index: 7)". A Windows RGB choice
                        // yields an empty name.
                        return page.ActColorTable.ColorAt(page.SelectedColorIndex).Name ?? $"(Index: {page.SelectedColorIndex})";
                    }
                }

                return "";
            }
        }
        /// <summary>
        /// The color the dialog opened with. CreatePages sets it only for the initially selected
        /// page, otherwise it keeps the default Color value.
        /// </summary>
        public System.Windows.Media.Color OldColor { get; set; }
        #endregion

        #region Constructor & RGB/HSL
        public ColorDialogViewModel(int initColor, bool hasNo, bool autoCadMode, string xmlLocation, int languageMode)
        {
            // The model must read its tables before IsColorByLayer and IsColorNoColor classify the
            // initial color.
            _model = new ColorDialogModel(languageMode);
            _model.ReadColorTablesFromXML(xmlLocation);
            InitColor = initColor;
            EnableNoColor = hasNo; ;
            AutoCadMode = autoCadMode;
            IsColorByLayer = _model.IsColorByLayer(initColor);
            IsColorTheNoColor = _model.IsColorNoColor(initColor);

            // A no-color value is accepted only when the caller allows it. Otherwise the dialog
            // falls back to InitColor 0 and clears the flag.
            if (!hasNo && IsColorTheNoColor)
            {
                InitColor = 0;
                IsColorTheNoColor = false;
            }

            // By-layer colors exist only in AutoCadMode. Outside it, the same fallback to 0
            // applies.
            if (!autoCadMode && IsColorByLayer)
            {
                InitColor = 0;
                IsColorByLayer = false;
            }

            // The collections start empty and are filled by CreatePages. Bindings see the same
            // instances throughout, so they stay valid.
            PaletteButtons = new ObservableCollection<PaletteButton>();
            JaldaraColors = new ObservableCollection<ColorButton>();
            AutoCADGeneralColors = new ObservableCollection<ColorButton>();
            AutoCADSpecialColors = new ObservableCollection<ColorButton>();
            AllPages = new List<ColorTablePage>();
        }

        /// <summary>
        /// Integer RGB to HLS on a 0 to 255 scale. The hue circle is 255 units, with thirds at 85
        /// and 170 and sixths at 42. Adding half the divisor before each division rounds to the
        /// nearest value. Example: red (255,0,0) gives H 0, L 128, S 255.
        /// </summary>
        public System.Windows.Media.Color RGBToHLS(System.Windows.Media.Color color)
        {
            int r = color.R;
            int g = color.G;
            int b = color.B;
            int h, l, s;
            int max = Math.Max(Math.Max(r, g), b);
            int min = Math.Min(Math.Min(r, g), b);

            // Computes (max+min)/2, rounding halves up. Gray (100,100,100) gives (51000+255)/510 =
            // 100.
            l = ((max + min) * 255 + 255) / (2 * 255);
            // Gray has no hue: saturation is 0 and hue is set to 170.
            if (max == min)
            {
                s = 0;
                h = 170;
            }
            else
            {
                if (l <= 127)
                {
                    // Here max+min is positive because max differs from min, so the division is
                    // defined. Saturation is (max-min)/(max+min) scaled to 255.
                    s = ((max - min) * 255 + (max + min) / 2) / (max + min);
                }
                else
                {
                    // For the light half, the divisor is 510-max-min. That can't be 0 here, since
                    // max == min == 255 was excluded above.
                    s = ((max - min) * 255 + (2 * 255 - max - min) / 2) / (2 * 255 - max - min);
                }

                // Each channel's distance from max is scaled to one sixth of the circle (42). For
                // red (255,0,0): rR = 0 and rG = rB = (10710+127)/255 = 42.
                int rR = ((max - r) * 42 + (max - min) / 2) / (max - min);
                int rG = ((max - g) * 42 + (max - min) / 2) / (max - min);
                int rB = ((max - b) * 42 + (max - min) / 2) / (max - min);

                // The hue sector is picked by the dominant channel: red near 0, green near 85,
                // blue near 170. For red: h = 42-42 = 0.
                if (r == max)
                {
                    h = rB - rG;
                }
                else if (g == max)
                {
                    h = 85 + rR - rB;
                }
                else
                {
                    h = 170 + rG - rR;
                }

                // Wraps hue back into 0 to 255 on the 255-unit circle.
                if (h < 0)
                {
                    h += 255; 
                }

                if (h > 255)
                {
                    h -= 255;
                }
            }

            return System.Windows.Media.Color.FromRgb((byte)h, (byte)l, (byte)s);
        }

        // Hue-calculation for SL -> RGB
        private int HueToRGB(int n1, int n2, int H)
        {
            // Wraps H once into 0 to 255, then follows the hue ramp: rising from n1 to n2 below
            // 42, flat at n2 up to 127, falling back to n1 by 170, and n1 beyond. Adding 21 (half
            // of 42) rounds the ramps.
            if (H < 0)
            {
                H += 255;
            }

            if (H > 255)
            {
                H -= 255;
            }

            if (H < 42)
            {
                return n1 + ((n2 - n1) * H + 21) / 42;
            }

            if (H < 127)
            {
                return n2;
            }

            if (H < 170)
            {
                return n1 + ((n2 - n1) * (170 - H) + 21) / 42;
            }

            return n1;
        }

        /// <summary>
        /// The inverse of RGBToHLS on the same packed H, L, S channels. Rounding means a round trip
        /// can shift a channel: red (255,0,0) goes to H 0, L 128, S 255 and back to (255,1,1).
        /// </summary>
        public System.Windows.Media.Color HLSToRgb(System.Windows.Media.Color color)
        {
            int h = color.R;
            int l = color.G;
            int s = color.B;
            int r, g, b;

            if (s == 0)
            {
                // With no saturation, every channel equals the lightness, since l*255/255 is l.
                int x = l * 255 / 255;
                r = x;
                g = x;
                b = x;
            }
            else
            {
                int tempVal2;
                if (l <= 127)
                {
                    // Dark half: tempVal2 is l*(1+s/255). Light half: tempVal2 is l+s-l*s/255.
                    // Example: L 128, S 255 gives 383-128 = 255.
                    tempVal2 = (l * (255 + s) + 127) / 255;
                }
                else
                {
                    tempVal2 = l + s - (l * s + 127) / 255;
                }

                // tempVal1 mirrors tempVal2 around l. For L 128 it is 256-255 = 1, the floor of
                // the hue ramp.
                int tempVal1 = 2 * l - tempVal2;

                // Red sits 85 units ahead of green and blue 85 behind. For a nonnegative integer,
                // (x*255+127)/255 returns x, so the clamps below cap the channels at 255 before
                // the byte casts.
                r = (HueToRGB(tempVal1, tempVal2, h + 85) * 255 + 127) / 255;
                g = (HueToRGB(tempVal1, tempVal2, h) * 255 + 127) / 255;
                b = (HueToRGB(tempVal1, tempVal2, h - 85) * 255 + 127) / 255;
                if (r > 255) r = 255;
                if (g > 255) g = 255;
                if (b > 255) b = 255;
            }

            return System.Windows.Media.Color.FromRgb((byte)r, (byte)g, (byte)b);
        }
        #endregion

        #region Events:
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Eventhandling&Helperfunction:
        /// <summary>
        /// Raised with the page the view should display. During CreatePages it fires before this
        /// call returns, so listeners attached afterwards miss the initial page.
        /// </summary>
        public event EventHandler<ColorDialogRefreshPageEventArgs> ChangeFrame;
        public void SetActualRed(byte value)
        {
            // Only the custom color is edited, not the table choice. The other two channels come
            // from CustomColor, not from ColorToShow.
            byte green = ActualColorTablePage.CustomColor.G;
            byte blue = ActualColorTablePage.CustomColor.B;

            ActualColorTablePage.CustomColor = System.Windows.Media.Color.FromRgb(value, green, blue);
            // Assigning the canvas raises SelectedColorChanged when the color differs, which marks
            // the Windows RGB page as chosen.
            CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
        }

        public void SetActualGreen(byte value)
        {
            // Same pattern as SetActualRed, keeping red and blue.
            byte red = ActualColorTablePage.CustomColor.R;
            byte blue = ActualColorTablePage.CustomColor.B;

            ActualColorTablePage.CustomColor = System.Windows.Media.Color.FromRgb(red, value, blue);
            CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
        }

        public void SetActualBlue(byte value)
        {
            // Same pattern as SetActualRed, keeping red and green.
            byte red = ActualColorTablePage.CustomColor.R;
            byte green = ActualColorTablePage.CustomColor.G;

            ActualColorTablePage.CustomColor = System.Windows.Media.Color.FromRgb(red, green, value);
            CustomColorPage.colorCanvas.SelectedColor = ActualColorTablePage.CustomColor;
        }

        public void CreatePages(ref TreeViewItem tree)
        {
            #region Windows RGB Page:

            // The canvas page is created and subscribed first, because selecting the Windows RGB
            // page further down writes to this canvas.
            CustomColorPage = new ColorDialogCustomColorPage();

            // Register colourCanvas:
            CustomColorPage.colorCanvas.SelectedColorChanged += ColorCanvas_SelectedColorChanged;

            #endregion

            #region RGB Color Boxes Page:

            // The boxes page reports slider and scroll moves through ScrollPositionChanged, which
            // repositions the six palette buttons.
            ColorBoxesPage = new ColorDialogColorBoxesPage() { DataContext = this };
            ColorBoxesPage.ScrollPositionChanged += ChangeColorBoxesByPositions;

            #endregion

            #region Arch Palette Page:

            JaldaraColorsPage = new ColorDialogJaldaraColorsPage { DataContext = this };

            #endregion

            #region AutoCAD Colors Page:

            AutoCADColorsPage = new ColorDialogAutoCADColorsPage { DataContext = this };

            #endregion

            // Calculate TableIndex and TemplateId
            PageTypes templateId = PageTypes.IDC_CT_PALETTE;
            // Negative InitColor values are RGB codes: table index 0 is the Windows RGB page,
            // other indices are RGB tables. Other values stay as palette indices. The tree item
            // whose template and table index both match starts selected.
            int tableIndex = _model.ColorTableList.GetTableIndex(InitColor);
            if (EnableNoColor && _model.IsColorNoColor(InitColor))
            {
                // None Color was selected
            }
            else
            {
                if (InitColor < 0)
                {
                    // Windows-RGB
                    templateId = tableIndex == 0 ? PageTypes.IDC_CT_WINDOWS_RGB : PageTypes.IDC_CT_RGB;
                }
            }

            // Create Archilkne- Tables:
            foreach (ColorTable palette in _model.ColorTableList.Palettes)
            {
                // Only a palette named exactly "JaldaRa.XP" gets the Jaldara button page. Every
                // other palette uses AutoCADColorsPage.
                ColorTablePage page = new ColorTablePage { ActColorTable = palette, TemplateID = PageTypes.IDC_CT_PALETTE, IsJaldaraTablePage = (palette.Name == "JaldaRa.XP") };
                AllPages.Add( page );

                TreeViewItem item = new TreeViewItem
                {
                    Header = palette.Name,
                    Tag = page,
                    IsSelected = page.TemplateID == templateId && page.ActColorTable.Index == tableIndex,
                    Margin = new System.Windows.Thickness(-10, 0, 0, 0)
                };

                // The handler is attached after IsSelected is already set, so the initial
                // selection doesn't reach TreeViewItemIsSelected and is set up inline below.
                item.Selected += TreeViewItemIsSelected;

                if (item.IsSelected)
                {
                    ActualColorTablePage = page;

                    // Fill Pages:
                    uint valueToShow = _model.ColorTableList.GetRGBOrIndex(InitColor);
                    ActualColorTablePage.SelectedColor = palette.ColorAt(Convert.ToInt32(valueToShow));
                    ActualColorTablePage.SelectedColorIndex = Convert.ToInt32(valueToShow);
                    OldColor = ActualColorTablePage.SelectedColor.ToDotNetColor();

                    // Palette:
                    if (page.IsJaldaraTablePage)
                    {
                        ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(JaldaraColorsPage));
                    }
                    else
                    {
                        ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(AutoCADColorsPage));
                    }
                }
                tree.Items.Add(item);

                // Buttons are built for every palette, not only the selected one. Each button's
                // command takes the button itself as its parameter. A null parameter is ignored by
                // OnColorButtonSelected.
                if (page.IsJaldaraTablePage)
                {
                    int index = 0;
                    foreach (CALColor color in palette.Colors)
                    {
                        JaldaraColors.Add(new ColorButton
                        {
                            RGB = color.RGB,
                            ColorButtonClickedCommand = new DelegateCommand((param) => { OnColorButtonSelected(param as ColorButton); }),
                            IndexInTable = index
                        });

                        index ++;
                    }

                    OnPropertyChanged("JaldaraColors");
                }
                else
                {
                    // Ten rows of 24 buttons, stepping by 10 from each start. The start value 18
                    // gives 18, 28, ..., 248. The ten starts together cover 10 to 249 exactly
                    // once, and their order sets the row order.
                    foreach (int startingValue in new List<int> { 18, 16, 14, 12, 10, 11, 13, 15, 17, 19 })
                    {
                        for (int j = 0; j < 24; j++)
                        {
                            int indexValue = startingValue + j * 10;
                            AutoCADGeneralColors.Add(new ColorButton
                            {
                                RGB = palette.ColorAt(indexValue).RGB,
                                ColorButtonClickedCommand = new DelegateCommand((param) => { OnColorButtonSelected(param as ColorButton); }),
                                IndexInTable = indexValue
                            });
                        }
                    }
                    // Indices 0 to 9 and 250 to 255 (16 buttons) complete the 256 entries.
                    for (int i = 0; i < 10; i++)
                    {
                        AutoCADSpecialColors.Add(new ColorButton
                        {
                            RGB = palette.ColorAt(i).RGB,
                            ColorButtonClickedCommand = new DelegateCommand((param) => { OnColorButtonSelected(param as ColorButton); }),
                            IndexInTable = i
                        });
                    }

                    for (int i = 250; i < 256; i++)
                    {
                        AutoCADSpecialColors.Add(new ColorButton
                        {
                            RGB = palette.ColorAt(i).RGB,
                            ColorButtonClickedCommand = new DelegateCommand((param) => { OnColorButtonSelected(param as ColorButton); }),
                            IndexInTable = i
                        });
                    }

                    OnPropertyChanged("AutoCADGeneralColors");
                    OnPropertyChanged("AutoCADSpecialColors");
                }
            }

            // Create RGB Tables
            foreach (ColorTable rgbTable in _model.ColorTableList.RGBTables)
            {
                // RGB table index 0 is the free Windows RGB page; the others are fixed RGB tables.
                ColorTablePage page = new ColorTablePage { ActColorTable = rgbTable, TemplateID = (rgbTable.Index == 0 ? PageTypes.IDC_CT_WINDOWS_RGB : PageTypes.IDC_CT_RGB)};
                AllPages.Add(page);

                TreeViewItem item = new TreeViewItem
                {
                    Header = rgbTable.Name,
                    Tag = page,
                    IsSelected = page.TemplateID == templateId && page.ActColorTable.Index == tableIndex,
                    Margin = new System.Windows.Thickness(-10, 0, 0, 0)
                };

                item.Selected += TreeViewItemIsSelected;

                if (item.IsSelected)
                {
                    ActualColorTablePage = page;

                    // The initial RGB or index value is decoded once and used differently by each
                    // page kind below.
                    uint rgbOrIndex = _model.ColorTableList.GetRGBOrIndex(InitColor);
                    if (InitColor < 0)
                    {
                        // Showing RGB in some way
                        if (page.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB)
                        {
                            // Actual RGB (last is selected)
                            CALColor newColor = new CALColor(rgbOrIndex);
                            // For the Windows RGB page, the decoded value becomes the custom
                            // color. The canvas is set to match, and index 0 flags this page as
                            // holding a choice.
                            ActualColorTablePage.CustomColor = newColor.ToDotNetColor();
                            CustomColorPage.colorCanvas.SelectedColor = newColor.ToDotNetColor();

                            // RGB - Table indexed Color
                            ActualColorTablePage.SelectedColorIndex = 0;
                            OldColor = ActualColorTablePage.CustomColor;
                        }
                        else
                        {
                            // Search a color that matches
                            CALColor foundColor = rgbTable.Colors.FirstOrDefault(x => Math.Abs(x.GetOnlyRGBValue()) == Math.Abs((long)rgbOrIndex));
                            if (foundColor != null)
                            {
                                // One found

                                // Show in Colorbox (The CustomColor for RGB-Sliders is unnecessary here)
                                ActualColorTablePage.SelectedColor = foundColor;

                                // Presentation:
                                int index = rgbTable.Colors.IndexOf(foundColor);
                                ActualColorTablePage.SelectedColorIndex = index;
                                // Keeps the six-button window inside the table. With 100 colors
                                // and a match at 98, the scroll becomes 94, showing 94 to 99.
                                if (index > rgbTable.Colors.Count - 6)
                                {
                                    index = rgbTable.Colors.Count - 6;
                                }

                                ActualColorTablePage.ActualScrollPosition = index;
                                OldColor = ActualColorTablePage.SelectedColor.ToDotNetColor();
                            }
                            else
                            {
                                //No Color found (take first color from Table)

                                // RGB Page
                                ActualColorTablePage.SelectedColor = rgbTable.ColorAt(0);

                                //Presentation
                                ActualColorTablePage.SelectedColorIndex = 0;
                                ActualColorTablePage.ActualScrollPosition = 0;
                                OldColor = ActualColorTablePage.SelectedColor.ToDotNetColor();
                            }
                        }
                    }
                    else
                    {
                        // Colorbox
                        ActualColorTablePage.SelectedColor = rgbTable.ColorAt(Convert.ToInt32(rgbOrIndex));

                        // Presentation:
                        ActualColorTablePage.SelectedColorIndex = Convert.ToInt32(rgbOrIndex);
                        OldColor = ActualColorTablePage.SelectedColor.ToDotNetColor();
                    }

                    // The color boxes need the table's layout before the page is shown, and the
                    // palette buttons need ActualScrollPosition, which was set above.
                    if (templateId == PageTypes.IDC_CT_RGB)
                    {
                        // Color Boxes Page
                        InitializeRGBTableUI(rgbTable);
                        ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(ColorBoxesPage));

                        FillPaletteButtons();
                    }
                    else
                    {
                        // WindowsRGB is selected
                        ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(CustomColorPage));
                    }
                }

                tree.Items.Add(item);
            }
            // Announced once, after the initial page and selection have settled.
            OnPropertyChanged("IsSpinnerEnabled");
            OnPropertyChanged("DialogTitle");
        }

        public string GetResultInXML(bool dialogResult)
        {
            ColorResult result = new ColorResult();
            // On cancel, only a result with ResultOK unset is serialized.
            if (dialogResult)
            {
                result.ResultOK = true;
                // Priority: by layer, then no color, then the first page holding a table choice,
                // then the Windows RGB custom color.
                if (IsColorByLayer)
                {
                    result.IsLayerColor = true;
                }
                else if (IsColorTheNoColor)
                {
                    result.IsNoColor = true;
                }
                else
                {
                    // Normal colour selected
                    bool found = false;

                    // Search selected colour
                    foreach (ColorTablePage page in AllPages)
                    {
                        // The found flag keeps the first match; palettes come before RGB tables in
                        // AllPages.
                        if (page.SelectedColorIndex != -1 && page.TemplateID != PageTypes.IDC_CT_WINDOWS_RGB && !found)
                        {
                            result.RGB = (int)page.ActColorTable.ColorAt(page.SelectedColorIndex).RGB;
                            if (page.TemplateID == PageTypes.IDC_CT_RGB)
                            {
                                // RGB - Selected code
                                result.LogicalColor = - Math.Abs(result.RGB | page.ActColorTable.Index << 24);
                            }
                            else
                            {
                                //Index used
                                result.LogicalColor = Math.Abs(page.SelectedColorIndex | page.ActColorTable.Index << 24);
                            }

                            result.ColorName = page.ActColorTable.ColorAt(page.SelectedColorIndex).Name;
                            if (string.IsNullOrEmpty(result.ColorName))
                            {
                                // Falls back to the displayed name, which is "(Index: n)" when the
                                // color's name is null.
                                result.ColorName = CurrentColorName;
                            }

                            // Prefixes the table name unless the name already starts with it, e.g.
                            // "Basic - (Index: 3)".
                            if (!result.ColorName.StartsWith(page.ActColorTable.Name))
                            {
                                // Table Name not included:
                                result.ColorName = page.ActColorTable.Name + " - " + result.ColorName;
                            }

                            found = true;
                        }
                    }

                    // Evaluated even when a table color was found, so it throws if no Windows RGB
                    // page exists.
                    System.Windows.Media.Color customColor = AllPages.First(p => p.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB).CustomColor;
                    if (!found)
                    {
                        // Windows-RGB
                        result.RGB = (int) ColorTable.RGBToUint(customColor.R, customColor.G, customColor.B);
                        // A free custom color carries no table index and is stored as a negative
                        // RGB code.
                        result.LogicalColor = - Math.Abs(result.RGB);
                    }
                }
            }

            return result.ToXML();
        }

        private void OnPaletteButtonClicked(PaletteButton param)
        {
            if (param != null)
            {
                foreach (ColorTablePage page in AllPages)
                {
                    // Clears every page, including the Windows RGB one, so the palette choice
                    // becomes the first match in ColorToShow.
                    page.SelectedColorIndex = -1;
                }

                int i = PaletteButtons.IndexOf(param);
                // A button's position is relative to the scroll window. With scroll 40, the third
                // button (i = 2) selects index 42.
                ActualColorTablePage.SelectedColorIndex = ActualColorTablePage.ActualScrollPosition + i;
                ActualColorTablePage.SelectedColor = ActualColorTablePage.ActColorTable.ColorAt(ActualColorTablePage.SelectedColorIndex);

                // Update Palette:
                FillPaletteButtons();

                // Refresh:
                OnPropertyChanged("ColorToShow");
                OnPropertyChanged("RedSpinnerValue");
                OnPropertyChanged("GreenSpinnerValue");
                OnPropertyChanged("BlueSpinnerValue");
                OnPropertyChanged("HSpinnerValue");
                OnPropertyChanged("LSpinnerValue");
                OnPropertyChanged("SSpinnerValue");

                OnPropertyChanged("CurrentColorName");
            }
        }

        private void OnColorButtonSelected(ColorButton colorButton)
        {
            if (colorButton != null)
            {
                foreach (ColorTablePage page in AllPages)
                {
                    // Same clearing as for palette buttons, so only this choice remains.
                    page.SelectedColorIndex = -1;
                }

                // The index comes from the button, not its position. Buttons from a palette apply
                // to ActualColorTablePage, which is that palette's page while its buttons are
                // shown.
                ActualColorTablePage.SelectedColorIndex = colorButton.IndexInTable;
                ActualColorTablePage.SelectedColor = ActualColorTablePage.ActColorTable.ColorAt(ActualColorTablePage.SelectedColorIndex);

                // Refresh:
                OnPropertyChanged("ColorToShow");
                OnPropertyChanged("RedSpinnerValue");
                OnPropertyChanged("GreenSpinnerValue");
                OnPropertyChanged("BlueSpinnerValue");
                OnPropertyChanged("HSpinnerValue");
                OnPropertyChanged("LSpinnerValue");
                OnPropertyChanged("SSpinnerValue");

                OnPropertyChanged("CurrentColorName");
            }
        }
        

        private void FillPaletteButtons()
        {
            // Clearing and re-adding replaces the six buttons each time, raising collection events
            // per item.
            PaletteButtons.Clear();

            for (int i = 0; i < 6; i++)
            {
                int index = ActualColorTablePage.ActualScrollPosition;
                // Shows the six colors from ActualScrollPosition onward.
                CALColor color = ActualColorTablePage.ActColorTable.ColorAt(index + i);
                PaletteButtons.Add(new PaletteButton
                {
                    Text = color.Name,
                    BackgroundColor = color.ToDotNetColor(),
                    TextColor = color.GetGrayValue() <= 127 ? System.Windows.Media.Color.FromRgb(255, 255, 255) : System.Windows.Media.Color.FromRgb(0, 0, 0),
                    BorderThickness = index + i == ActualColorTablePage.SelectedColorIndex ? 3 : .5,
                    PaletteButtonClickedCommand = new DelegateCommand((param) => { OnPaletteButtonClicked(param as PaletteButton); })
                });
            }
        }

        private void ChangeColorBoxesByPositions(object sender, ColorDialogScrollPositionChangedEventArgs e)
        {
            // Unchanged positions are ignored, so no rebuild happens.
            if (e.OldPosition != e.NewPosition)
            {
                ActualColorTablePage.ActualScrollPosition = e.NewPosition;
                // Change Palette:
                FillPaletteButtons();
            }
        }

        private void ColorCanvas_SelectedColorChanged(object sender, System.Windows.RoutedPropertyChangedEventArgs<System.Windows.Media.Color?> e)
        {
            // Selection of Custom Colour -> Deselect others
            if (AllPages.First(p => p.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB).SelectedColorIndex != -1)
            {
                foreach (ColorTablePage page in AllPages)
                {
                    if (page.TemplateID != PageTypes.IDC_CT_WINDOWS_RGB)
                    {
                        page.SelectedColorIndex = -1;
                    }
                }
            }
            else
            {
                AllPages.First(p => p.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB).SelectedColorIndex = 0;
            }

            // Change ActColor:
            ActualColorTablePage.CustomColor = e.NewValue.GetValueOrDefault();

            OnPropertyChanged("ColorToShow");
            OnPropertyChanged("RedSpinnerValue");
            OnPropertyChanged("GreenSpinnerValue");
            OnPropertyChanged("BlueSpinnerValue");
            OnPropertyChanged("HSpinnerValue");
            OnPropertyChanged("LSpinnerValue");
            OnPropertyChanged("SSpinnerValue");

            OnPropertyChanged("CurrentColorName");
        }

        private void TreeViewItemIsSelected(object sender, RoutedEventArgs e)
        {
            // Every tree item's Tag was set to its ColorTablePage in CreatePages.
            ColorTablePage selectedPage = (ColorTablePage)((TreeViewItem)sender).Tag;
            ActualColorTablePage = selectedPage;

            if (selectedPage.TemplateID == PageTypes.IDC_CT_RGB)
            {
                ColorTable selectedTable = ActualColorTablePage.ActColorTable;
                // The RGB table strip is rebuilt for each selection, since tables differ in size.
                InitializeRGBTableUI(selectedTable);
                FillPaletteButtons();
                ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(ColorBoxesPage));
            }
            else if (selectedPage.TemplateID == PageTypes.IDC_CT_WINDOWS_RGB)
            {
                // Opening the Windows RGB page loads the current color into the canvas. If it
                // differs, the canvas change event marks the custom color as chosen.
                CustomColorPage.colorCanvas.SelectedColor = ColorToShow;
                ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(CustomColorPage));
            }
            else if (selectedPage.TemplateID == PageTypes.IDC_CT_PALETTE)
            {
                if (selectedPage.IsJaldaraTablePage)
                {
                    ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(JaldaraColorsPage));
                }
                else
                {
                    ChangeFrame?.Invoke(this, new ColorDialogRefreshPageEventArgs(AutoCADColorsPage));
                }
            }

            OnPropertyChanged("IsSpinnerEnabled");
            OnPropertyChanged("DialogTitle");
        }

        private void InitializeRGBTableUI(ColorTable table)
        {
            // Forces a layout pass so colorRectGrid has an ActualWidth even before the page is
            // displayed.
            ColorBoxesPage.Measure(new System.Windows.Size(double.PositiveInfinity, double.PositiveInfinity));
            ColorBoxesPage.Arrange(new System.Windows.Rect(0.0, 0.0, ColorBoxesPage.DesiredSize.Width, ColorBoxesPage.DesiredSize.Height));

            int i = 0;
            ColorBoxesPage.colorRectGrid.Children.Clear();
            ColorBoxesPage.colorRectGrid.ColumnDefinitions.Clear();
            // Colors per grid column. With 1024 colors and width 256, each of the 256 columns
            // samples every 4th color. With 100 colors and width 400, the step is 0.25, so each
            // color fills four columns.
            double addFactor = (double)table.Colors.Count / ColorBoxesPage.colorRectGrid.ActualWidth; 
            for (double j = 0.0; j < table.Colors.Count; j += addFactor) // step over the size and fill each with color
            {
                System.Windows.Controls.Border border = new System.Windows.Controls.Border
                {
                    Background = new System.Windows.Media.SolidColorBrush(table.Colors[(int)j].ToDotNetColor())
                };

                ColorBoxesPage.colorRectGrid.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition());
                border.SetValue(System.Windows.Controls.Grid.ColumnProperty, i);
                ColorBoxesPage.colorRectGrid.Children.Add(border);
                i++;
            }

            // Slider
            ColorBoxesPage.SetScrollMaximumAndPosition(table.Colors.Count, ActualColorTablePage.ActualScrollPosition);
            ColorBoxesPage.SetSliderMaximumAndPosition(table.Colors.Count, ActualColorTablePage.ActualScrollPosition);
        }

        // Helper:
        private void OnPropertyChanged([CallerMemberName] string property = null)
        {
            // Every caller here passes an explicit name, so the CallerMemberName default is not
            // used.
            PropertyChanged?.Invoke( this, new PropertyChangedEventArgs( property ));
        }
        #endregion
    }
}
