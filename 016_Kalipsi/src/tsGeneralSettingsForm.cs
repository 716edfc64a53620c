/*
 * Builds a settings dialog for point names, point descriptions and four kinds of 3D contour
 * labels, and converts its control values to and from an XML string. The load handler creates
 * every control in code. It fills the size boxes from one fixed list and the font boxes from the
 * installed font families, then either applies defaults when KalipsiClass.kalipsiID is -1 or
 * copies values from the static kdata when the id is above zero. Apply, Update, save and switch
 * actions each copy the controls into a new KalipsiDataContainer, serialize it into the static
 * sdata and hand that string to JaldaraXP; two of them then read the returned string back into
 * kdata. A single image button cycles which of the four contour groups is visible, and actContour
 * records which one that is.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Kalipsi.Properties;

namespace Kalipsi
{
    /// <summary>
    /// The controls are private fields of this form, but the nested KalipsiDataContainer can still
    /// read them through its form argument, so the form serves as both the editor and the data
    /// source for serialization.
    /// </summary>
    public class tsGeneralSettingsForm : System.Windows.Forms.Form
    {
        private const int maxContours = 3;

        private Button OKBtn;
        private Button CancelBtn;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach it; the load
        /// handler creates it hidden.
        /// </summary>
        public Button btUpdate;

        private GroupBox gpPointDescription;
        private Label lFontPointNames1;
        private Label lSizePointNames1;
        private Label Label2;
        /// <summary>
        /// Font face box for point descriptions; its TextChanged event goes to the same handler as
        /// the description visibility checkbox.
        /// </summary>
        private ComboBox xpFontDesc;
        /// <summary>
        /// Size box filled from the shared size list; the selected item's text, not its index, is
        /// what gets stored.
        /// </summary>
        private ComboBox edPointDescriptionSize;
        private CheckBox cbPointDescriptionVisible;
        private Button btPtDescResetPos;
        private GroupBox gpPointName;
        private Label lFontPointNames;
        private Label lSizePointNames;
        private Label Label1;
        /// <summary>
        /// Font face box for point names; its TextChanged event goes to the same handler as the
        /// name visibility checkbox.
        /// </summary>
        private ComboBox xpFont;
        private ComboBox edPointNameSize;
        private CheckBox cbPointNameVisible;
        private Button btPtNameResetPos;
        private GroupBox gpContours;

        /// <summary>
        /// Image button that steps through the four contour groups; its image tells the user which
        /// group is being edited.
        /// </summary>
        private Button btChooseContourSetting;
        /// <summary>
        /// The four contour groups below all get the same bounds inside gpContours, so they sit on
        /// top of one another and are shown one at a time.
        /// </summary>
        private GroupBox gpSettingsNeighbor;
        private Label Label6;
        private Label lSizeDescription;
        private Label Label10;
        private Label lTextNeighbor;
        private Label lSizeDescriptionNeighbor;
        private TextBox edDescriptionNeighbor;
        private CheckBox cbDescriptionVisibleNeighbor;
        /// <summary>
        /// Font size for the neighbor description text, stored as ContSize3.
        /// </summary>
        private ComboBox edFontSizeNeighbor;
        /// <summary>
        /// Size for the neighbor length text, stored as LenSize3; it is created hidden.
        /// </summary>
        private ComboBox edLengthFontSizeNeighbor;
        private CheckBox cbLengthVisibleNeighbor;
        private Button btResetContourNeighbor;
        private GroupBox gpSettingsVegetation;
        private Label lSizelengthVegetation;
        private Label Label8;
        private Label Label11;
        private Label lTextStreet1;
        private Label lSizeDescriptionStreet1;
        private TextBox edDescriptionVegetation;
        private CheckBox cbDescriptionVisibleVegetation;
        private ComboBox edFontSizeVegetation;
        private ComboBox edLengthFontSizeVegetation;
        private CheckBox cbLengthVisibleVegetation;
        private Button btResetContourVegetation;
        private GroupBox gpSettingsEstate;
        private Label Label4;
        private Label lSizelengthEstate;
        private Label Label12;
        private Label lTextEstate;
        private Label lSizeDescriptionEstate;
        private TextBox edDescriptionEstate;
        private CheckBox cbDescriptionVisibleEstate;
        private ComboBox edFontSizeEstate;
        private ComboBox edLengthFontSizeEstate;
        private CheckBox cbLengthVisibleEstate;
        private Button btResetContourEstate;
        /// <summary>
        /// Added to the form itself rather than to a group box; its Checked value travels as
        /// cbHeightfromTerrain in the container.
        /// </summary>
        private CheckBox cbHeightfromTerrain;
        private GroupBox gpSettingsStreet;
        private Label Label5;
        private Label lSizeDescriptionStreet;
        private Label lTextStreet;
        private Label lSizelengthStreet;
        private Label Label9;
        private TextBox edDescriptionStreet;
        private CheckBox cbDescriptionVisibleStreet;
        private ComboBox edFontSizeStreet;
        private ComboBox edLengthFontSizeStreet;
        private CheckBox cbLengthVisibleStreet;
        private Button btResetContourStreet;

        /// <summary>
        /// Index of the contour group currently shown, kept in the range 0 to 3 by
        /// btChooseContourSettingClick and copied into every container built from the form.
        /// </summary>
        private int actContour;
        /// <summary>
        /// Copied into each KalipsiDataContainer as its changed flag.
        /// </summary>
        private bool changed;

        // profil item config data - begin
        public static KalipsiDataContainer kdata;
        // profil item config data - end

        public static string sdata;

        /// <summary>
        /// InitializeComponent subscribes tsGeneralSettingsForm_Load, so with this constructor the
        /// controls are only created when the form loads.
        /// </summary>
        public tsGeneralSettingsForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the form the same way as the parameterless constructor; the coordinate and height
        /// arguments are not read.
        /// </summary>
        public tsGeneralSettingsForm(double px, double py, double h)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds all controls immediately by running the load handler, so the fields exist before
        /// the form is shown; the Load event then builds no second set.
        /// </summary>
        public tsGeneralSettingsForm(string sdata)
            : this()
        {
            tsGeneralSettingsForm_Load(this, null);
            Load -= tsGeneralSettingsForm_Load;
        }

        /// <summary>
        /// Creates and lays out every control in code, then fills them either with defaults or with
        /// stored values, depending on KalipsiClass.kalipsiID.
        /// </summary>
        private void tsGeneralSettingsForm_Load(object sender, EventArgs e)
        {
            // Starts at 0, which matches the Estate group being the only contour group left
            // visible and the chooser button starting with the estate image.
            actContour = 0;

            // Shared size list for every size box; defaults below pick entries by index, for
            // example index 25 is "250", 28 is "500", 30 is "700" and 31 is "800".
            string[] values = {"0.5", "0.6", "0.7", "0.8", "0.9", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10"
                                             , "20", "30", "40", "50", "60", "70", "80", "90", "100", "200", "250", "300", "400", "500", "600", "700", "800"
                                             , "900", "1000", "2000", "3000", "4000", "5000", "6000", "7000", "8000", "9000", "10000" };

            // Collects the names of the installed font families once, so both font boxes get the
            // same list in the same order.
            List<string> fontFaces = new List<string>();
            foreach (FontFamily font in System.Drawing.FontFamily.Families)
            {
                // add to fonts list
                fontFaces.Add(font.Name);
            }

            // Overrides the 50 by 50 client size set in InitializeComponent, so the form is sized
            // for the controls created here.
            SetBounds(307, 119, 516, 409);
            ClientSize = new Size(516, 409);
            Text = JaldaraXP.GetDlgString(8680); // "Kalipsi-Settings";

            // The Apply button has a click handler that builds the data and closes the form;
            // Cancel gets no handler, only a DialogResult.
            this.OKBtn = new System.Windows.Forms.Button();
            this.OKBtn.Text = JaldaraXP.GetDlgString(8681); // "Apply";
            this.OKBtn.Click += new EventHandler(this.OKBtn_Click);
            this.OKBtn.SetBounds(334, 379, 75, 25);
            this.CancelBtn = new System.Windows.Forms.Button();
            this.CancelBtn.Text = JaldaraXP.GetDlgString(8598); // "Cancel";
            this.CancelBtn.SetBounds(422, 378, 75, 25);
            // With DialogResult set, clicking Cancel closes a modal dialog with Cancel and leaves
            // the static kdata and sdata as they were.
            CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            btUpdate = new Button();
            btUpdate.SetBounds(8, 304, 223, 47);
            btUpdate.Text = JaldaraXP.GetDlgString(8597); // "Update";
            // Hidden by default; only code holding a reference to the public field can show it.
            btUpdate.Visible = false;
            btUpdate.Click += new EventHandler(this.btUpdate_Click);

            gpPointDescription = new GroupBox();
            gpPointDescription.SetBounds(8, 144, 225, 129);
            gpPointDescription.Text = JaldaraXP.GetDlgString(8622); // "Point description";
            gpPointDescription.TabIndex = 0;

            lFontPointNames1 = new Label();
            lFontPointNames1.Text = JaldaraXP.GetDlgString(8649); // "Font";
            lFontPointNames1.SetBounds(8, 48, 40, 13);
            gpPointDescription.Controls.Add(lFontPointNames1);
            lSizePointNames1 = new Label();
            lSizePointNames1.Text = JaldaraXP.GetDlgString(8673); // "Size";
            lSizePointNames1.SetBounds(8, 72, 40, 13);
            gpPointDescription.Controls.Add(lSizePointNames1);
            Label2 = new Label();
            Label2.Text = JaldaraXP.GetDlgString(8632); // "mm";
            Label2.SetBounds(192, 72, 16, 13);
            gpPointDescription.Controls.Add(Label2);

            xpFontDesc = new ComboBox();
            xpFontDesc.TabIndex = 0;
            xpFontDesc.Items.AddRange(fontFaces.ToArray());
            // Defaults apply only for id -1; index 0 is the first family in FontFamily.Families,
            // so the default font depends on which fonts are installed.
            if (KalipsiClass.kalipsiID == -1)
            {
                xpFontDesc.SelectedIndex = 0;
            }
            xpFontDesc.SetBounds(104, 48, 105, 20);
            // Editing the font text fires the same handler as toggling description visibility.
            xpFontDesc.TextChanged += new EventHandler(this.cbPointDescriptionVisibleClick);
            gpPointDescription.Controls.Add(xpFontDesc);

            edPointDescriptionSize = new ComboBox();
            edPointDescriptionSize.SetBounds(104, 72, 81, 21);
            edPointDescriptionSize.Items.AddRange(values);
            edPointDescriptionSize.TabIndex = 1;
            if (KalipsiClass.kalipsiID == -1)
            {
                // Index 30 in the size list selects "700".
                edPointDescriptionSize.SelectedIndex = 30;
            }
            gpPointDescription.Controls.Add(edPointDescriptionSize);

            cbPointDescriptionVisible = new CheckBox();
            cbPointDescriptionVisible.Text = JaldaraXP.GetDlgString(8608); // "Visible";
            cbPointDescriptionVisible.SetBounds(8, 24, 113, 17);
            if (KalipsiClass.kalipsiID == -1)
            {
                cbPointDescriptionVisible.Checked = true;
            }
            cbPointDescriptionVisible.TabIndex = 2;
            cbPointDescriptionVisible.CheckedChanged += new EventHandler(this.cbPointDescriptionVisibleClick);
            gpPointDescription.Controls.Add(cbPointDescriptionVisible);

            btPtDescResetPos = new Button();
            btPtDescResetPos.Text = JaldaraXP.GetDlgString(8590); // "Reset position";
            btPtDescResetPos.SetBounds(104, 96, 107, 25);
            btPtDescResetPos.TabIndex = 3;
            // The reset position buttons are created hidden.
            btPtDescResetPos.Visible = false;
            btPtDescResetPos.Click += new EventHandler(this.btPtDescResetPosClick);
            gpPointDescription.Controls.Add(btPtDescResetPos);

            gpPointName = new GroupBox();
            // The point name group sits above the point description group: both are 225 wide, one
            // at y 8 and the other at y 144.
            gpPointName.SetBounds(8, 8, 225, 129);
            gpPointName.Text = JaldaraXP.GetDlgString(8623); // Point name";
            gpPointName.TabIndex = 1;

            lFontPointNames = new Label();
            lFontPointNames.Text = JaldaraXP.GetDlgString(8648); // "Font";
            lFontPointNames.SetBounds(8, 48, 21, 13);
            gpPointName.Controls.Add(lFontPointNames);
            lSizePointNames = new Label();
            lSizePointNames.Text = JaldaraXP.GetDlgString(8672); // "Size";
            lSizePointNames.SetBounds(8, 72, 40, 13);
            gpPointName.Controls.Add(lSizePointNames);
            Label1 = new Label();
            Label1.Text = JaldaraXP.GetDlgString(8628); // "mm";
            Label1.SetBounds(192, 72, 16, 13);
            gpPointName.Controls.Add(Label1);

            xpFont = new ComboBox();
            xpFont.TabIndex = 0;
            xpFont.Items.AddRange(fontFaces.ToArray());
            if (KalipsiClass.kalipsiID == -1)
            {
                xpFont.SelectedIndex = 0;
            }
            xpFont.SetBounds(104, 48, 105, 20);
            xpFont.TextChanged += new EventHandler(this.cbPointNameVisibleClick);
            gpPointName.Controls.Add(xpFont);

            edPointNameSize = new ComboBox();
            edPointNameSize.SetBounds(104, 72, 81, 21);
            edPointNameSize.Items.AddRange(values);
            edPointNameSize.TabIndex = 1;
            if (KalipsiClass.kalipsiID == -1)
            {
                edPointNameSize.SelectedIndex = 30;
            }
            gpPointName.Controls.Add(edPointNameSize);

            cbPointNameVisible = new CheckBox();
            cbPointNameVisible.Text = JaldaraXP.GetDlgString(8609); // "Visible";
            cbPointNameVisible.SetBounds(8, 24, 113, 17);
            if (KalipsiClass.kalipsiID == -1)
            {
                cbPointNameVisible.Checked = true;
            }
            cbPointNameVisible.TabIndex = 2;
            cbPointNameVisible.CheckedChanged += new EventHandler(this.cbPointNameVisibleClick);
            gpPointName.Controls.Add(cbPointNameVisible);

            btPtNameResetPos = new Button();
            btPtNameResetPos.Text = JaldaraXP.GetDlgString(8591); // "Reset position";
            btPtNameResetPos.SetBounds(104, 96, 107, 25);
            btPtNameResetPos.TabIndex = 3;
            btPtNameResetPos.Visible = false;
            btPtNameResetPos.Click += new EventHandler(this.btPtNameResetPosClick);
            gpPointName.Controls.Add(btPtNameResetPos);

            gpContours = new GroupBox();
            // The contour area fills the right side of the form and is the parent of the chooser
            // button and all four contour groups.
            gpContours.SetBounds(248, 8, 225, 345);
            gpContours.Text = JaldaraXP.GetDlgString(8621); // "3D contours";
            gpContours.TabIndex = 2;

            btChooseContourSetting = new Button();
            btChooseContourSetting.SetBounds(37, 21, 143, 110);
            btChooseContourSetting.Click += new EventHandler(this.btChooseContourSettingClick);
            // Starting image matches actContour 0 and the Estate group, the only contour group not
            // hidden.
            btChooseContourSetting.Image = Resources.estate;
            gpContours.Controls.Add(btChooseContourSetting);

            gpSettingsNeighbor = new GroupBox();
            gpSettingsNeighbor.SetBounds(8, 150, 209, 185);
            gpSettingsNeighbor.Text = JaldaraXP.GetDlgString(8625); // "Neighbor";
            gpSettingsNeighbor.TabIndex = 0;
            // Hidden until the chooser button cycles to the neighbor case.
            gpSettingsNeighbor.Visible = false;
            gpContours.Controls.Add(gpSettingsNeighbor);

            Label6 = new Label();
            Label6.SetBounds(160, 64, 16, 13);
            Label6.Text = JaldaraXP.GetDlgString(8636); // "mm";
            gpSettingsNeighbor.Controls.Add(Label6);
            Label10 = new Label();
            Label10.SetBounds(160, 120, 16, 13);
            Label10.Text = JaldaraXP.GetDlgString(8629); // "dm";
            Label10.Visible = false;
            gpSettingsNeighbor.Controls.Add(Label10);
            lTextNeighbor = new Label();
            lTextNeighbor.SetBounds(24, 40, 61, 13);
            lTextNeighbor.Text = JaldaraXP.GetDlgString(8676); // "Text";
            gpSettingsNeighbor.Controls.Add(lTextNeighbor);
            lSizeDescriptionNeighbor = new Label();
            lSizeDescriptionNeighbor.SetBounds(24, 64, 60, 13);
            lSizeDescriptionNeighbor.Text = JaldaraXP.GetDlgString(8666); // "Font size";
            gpSettingsNeighbor.Controls.Add(lSizeDescriptionNeighbor);

            edDescriptionNeighbor = new TextBox();
            edDescriptionNeighbor.SetBounds(88, 40, 105, 21);
            edDescriptionNeighbor.Text = JaldaraXP.GetDlgString(8612); // "Neighbor";
            edDescriptionNeighbor.TabIndex = 0;
            gpSettingsNeighbor.Controls.Add(edDescriptionNeighbor);

            cbDescriptionVisibleNeighbor = new CheckBox();
            cbDescriptionVisibleNeighbor.SetBounds(8, 16, 185, 17);
            cbDescriptionVisibleNeighbor.Text = JaldaraXP.GetDlgString(8600); // "Description visible";
            cbDescriptionVisibleNeighbor.TabIndex = 1;
            gpSettingsNeighbor.Controls.Add(cbDescriptionVisibleNeighbor);

            edFontSizeNeighbor = new ComboBox();
            edFontSizeNeighbor.SetBounds(88, 64, 73, 21);
            edFontSizeNeighbor.Items.AddRange(values);
            edFontSizeNeighbor.TabIndex = 2;
            if (KalipsiClass.kalipsiID == -1)
            {
                // Index 28 in the size list selects "500".
                edFontSizeNeighbor.SelectedIndex = 28;
            }
            gpSettingsNeighbor.Controls.Add(edFontSizeNeighbor);

            edLengthFontSizeNeighbor = new ComboBox();
            // Uses the same rectangle as edFontSizeNeighbor; it is hidden, so only the font size
            // box is seen there.
            edLengthFontSizeNeighbor.SetBounds(88, 64, 73, 21);
            edLengthFontSizeNeighbor.Items.AddRange(values);
            edLengthFontSizeNeighbor.Visible = false;
            if (KalipsiClass.kalipsiID == -1)
            {
                edLengthFontSizeNeighbor.SelectedIndex = 28;
            }
            gpSettingsNeighbor.Controls.Add(edLengthFontSizeNeighbor);

            cbLengthVisibleNeighbor = new CheckBox();
            cbLengthVisibleNeighbor.SetBounds(8, 96, 97, 17);
            cbLengthVisibleNeighbor.Text = JaldaraXP.GetDlgString(8605); // "Size visible";
            cbLengthVisibleNeighbor.TabIndex = 4;
            gpSettingsNeighbor.Controls.Add(cbLengthVisibleNeighbor);

            btResetContourNeighbor = new Button();
            btResetContourNeighbor.SetBounds(32, 152, 163, 25);
            btResetContourNeighbor.Text = JaldaraXP.GetDlgString(8593); // "Reset position";
            btResetContourNeighbor.TabIndex = 5;
            btResetContourNeighbor.Visible = false;
            btResetContourNeighbor.Click += new EventHandler(this.btResetContourNeighborClick);
            gpSettingsNeighbor.Controls.Add(btResetContourNeighbor);

            gpSettingsVegetation = new GroupBox();
            gpSettingsVegetation.SetBounds(8, 150, 209, 185);
            gpSettingsVegetation.TabIndex = 2;
            gpSettingsVegetation.Visible = false;
            gpSettingsVegetation.Text = JaldaraXP.GetDlgString(8627); // "Vegetation";
            gpContours.Controls.Add(gpSettingsVegetation);

            Label8 = new Label();
            Label8.SetBounds(176, 64, 16, 13);
            Label8.Text = JaldaraXP.GetDlgString(8638); // "cm";
            gpSettingsVegetation.Controls.Add(Label8);
            lSizelengthVegetation = new Label();
            lSizelengthVegetation.SetBounds(24, 120, 60, 13);
            lSizelengthVegetation.Text = JaldaraXP.GetDlgString(8671); // "Size size";
            lSizelengthVegetation.Visible = false;
            gpSettingsVegetation.Controls.Add(lSizelengthVegetation);
            Label11 = new Label();
            Label11.SetBounds(176, 120, 16, 13);
            Label11.Text = JaldaraXP.GetDlgString(8630); // "cm";
            Label11.Visible = false;
            gpSettingsVegetation.Controls.Add(Label11);
            lTextStreet1 = new Label();
            lTextStreet1.SetBounds(24, 40, 61, 13);
            lTextStreet1.Text = JaldaraXP.GetDlgString(8679); // "Text";
            gpSettingsVegetation.Controls.Add(lTextStreet1);
            lSizeDescriptionStreet1 = new Label();
            lSizeDescriptionStreet1.SetBounds(24, 64, 60, 13);
            lSizeDescriptionStreet1.Text = JaldaraXP.GetDlgString(8668); // "Font size";
            gpSettingsVegetation.Controls.Add(lSizeDescriptionStreet1);

            edDescriptionVegetation = new TextBox();
            edDescriptionVegetation.SetBounds(88, 40, 105, 21);
            edDescriptionVegetation.Text = JaldaraXP.GetDlgString(8614); // "Vegetation";
            edDescriptionVegetation.TabIndex = 0;
            gpSettingsVegetation.Controls.Add(edDescriptionVegetation);

            cbDescriptionVisibleVegetation = new CheckBox();
            cbDescriptionVisibleVegetation.SetBounds(8, 16, 193, 17);
            cbDescriptionVisibleVegetation.Text = JaldaraXP.GetDlgString(8602); // "Description visible";
            cbDescriptionVisibleVegetation.TabIndex = 1;
            gpSettingsVegetation.Controls.Add(cbDescriptionVisibleVegetation);

            edFontSizeVegetation = new ComboBox();
            edFontSizeVegetation.SetBounds(88, 64, 73, 21);
            edFontSizeVegetation.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                edFontSizeVegetation.SelectedIndex = 28;
            }
            edFontSizeVegetation.TabIndex = 2;
            gpSettingsVegetation.Controls.Add(edFontSizeVegetation);

            cbLengthVisibleVegetation = new CheckBox();
            cbLengthVisibleVegetation.SetBounds(8, 96, 97, 17);
            cbLengthVisibleVegetation.Text = JaldaraXP.GetDlgString(8607); // "Size visible";
            cbLengthVisibleVegetation.TabIndex = 3;
            gpSettingsVegetation.Controls.Add(cbLengthVisibleVegetation);

            edLengthFontSizeVegetation = new ComboBox();
            edLengthFontSizeVegetation.SetBounds(88, 120, 81, 21);
            edLengthFontSizeVegetation.TabIndex = 4;
            edLengthFontSizeVegetation.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                // Index 25 in the size list selects "250".
                edLengthFontSizeVegetation.SelectedIndex = 25;
            }
            edLengthFontSizeVegetation.Visible = false;
            gpSettingsVegetation.Controls.Add(edLengthFontSizeVegetation);

            btResetContourVegetation = new Button();
            btResetContourVegetation.SetBounds(32, 152, 163, 25);
            btResetContourVegetation.Text = JaldaraXP.GetDlgString(8595); // "Reset position";
            btResetContourVegetation.TabIndex = 5;
            btResetContourVegetation.Visible = false;
            gpSettingsVegetation.Controls.Add(btResetContourVegetation);

            gpSettingsEstate = new GroupBox();
            gpSettingsEstate.SetBounds(8, 150, 209, 185);
            gpSettingsEstate.Text = JaldaraXP.GetDlgString(8624); // "Estate";
            gpSettingsEstate.TabIndex = 3;
            // Unlike the other three contour groups this one is never hidden here, so it is the
            // group shown when the form opens.
            gpContours.Controls.Add(gpSettingsEstate);

            Label4 = new Label();
            Label4.SetBounds(176, 64, 16, 13);
            Label4.Text = JaldaraXP.GetDlgString(8634); // "cm";
            gpSettingsEstate.Controls.Add(Label4);
            lSizelengthEstate = new Label();
            lSizelengthEstate.SetBounds(24, 120, 60, 13);
            lSizelengthEstate.Text = JaldaraXP.GetDlgString(8669); // "Size size";
            lSizelengthEstate.Visible = false;
            gpSettingsEstate.Controls.Add(lSizelengthEstate);
            Label12 = new Label();
            Label12.SetBounds(176, 120, 16, 13);
            Label12.Text = JaldaraXP.GetDlgString(8631); // "cm";
            Label12.Visible = false;
            gpSettingsEstate.Controls.Add(Label12);
            lTextEstate = new Label();
            lTextEstate.SetBounds(24, 40, 61, 13);
            lTextEstate.Text = JaldaraXP.GetDlgString(8675); // "Text";
            gpSettingsEstate.Controls.Add(lTextEstate);
            lSizeDescriptionEstate = new Label();
            lSizeDescriptionEstate.SetBounds(24, 64, 60, 13);
            lSizeDescriptionEstate.Text = JaldaraXP.GetDlgString(8665); // "Font size";
            gpSettingsEstate.Controls.Add(lSizeDescriptionEstate);

            edDescriptionEstate = new TextBox();
            edDescriptionEstate.SetBounds(88, 40, 105, 21);
            edDescriptionEstate.TabIndex = 0;
            edDescriptionEstate.Text = JaldaraXP.GetDlgString(8611); // "Estate";
            gpSettingsEstate.Controls.Add(edDescriptionEstate);

            cbDescriptionVisibleEstate = new CheckBox();
            cbDescriptionVisibleEstate.SetBounds(8, 16, 185, 17);
            cbDescriptionVisibleEstate.TabIndex = 1;
            cbDescriptionVisibleEstate.Text = JaldaraXP.GetDlgString(8599); // "Text visible";
            gpSettingsEstate.Controls.Add(cbDescriptionVisibleEstate);

            edFontSizeEstate = new ComboBox();
            edFontSizeEstate.SetBounds(88, 64, 81, 21);
            edFontSizeEstate.TabIndex = 2;
            edFontSizeEstate.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                // Index 31 in the size list selects "800".
                edFontSizeEstate.SelectedIndex = 31;
            }
            gpSettingsEstate.Controls.Add(edFontSizeEstate);

            cbLengthVisibleEstate = new CheckBox();
            cbLengthVisibleEstate.SetBounds(8, 96, 97, 17);
            cbLengthVisibleEstate.Text = JaldaraXP.GetDlgString(8604); // "Size visible";
            if (KalipsiClass.kalipsiID == -1)
            {
                // Of the four contour groups, only Estate has its length visibility checked by
                // default.
                cbLengthVisibleEstate.Checked = true;
            }
            cbLengthVisibleEstate.TabIndex = 3;
            gpSettingsEstate.Controls.Add(cbLengthVisibleEstate);

            edLengthFontSizeEstate = new ComboBox();
            edLengthFontSizeEstate.SetBounds(88, 120, 81, 21);
            edLengthFontSizeEstate.TabIndex = 2;
            edLengthFontSizeEstate.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                edLengthFontSizeEstate.SelectedIndex = 25;
            }
            edLengthFontSizeEstate.Visible = false;
            gpSettingsEstate.Controls.Add(edLengthFontSizeEstate);

            btResetContourEstate = new Button();
            btResetContourEstate.SetBounds(32, 152, 163, 25);
            btResetContourEstate.Text = JaldaraXP.GetDlgString(8592); // "Reset position";
            btResetContourEstate.TabIndex = 5;
            btResetContourEstate.Visible = false;
            gpSettingsEstate.Controls.Add(btResetContourEstate);

            cbHeightfromTerrain = new CheckBox();
            cbHeightfromTerrain.SetBounds(16, 280, 217, 17);
            cbHeightfromTerrain.Text = JaldaraXP.GetDlgString(8603); // "Height from terrain";
            cbHeightfromTerrain.TabIndex = 3;
            // Placed directly on the form, in the space between the point description group and
            // the Apply button row.
            Controls.Add(cbHeightfromTerrain);

            gpSettingsStreet = new GroupBox();
            gpSettingsStreet.SetBounds(8, 150, 209, 185);
            gpSettingsStreet.Text = JaldaraXP.GetDlgString(8626); // "Street";
            gpSettingsStreet.Visible = false;
            gpContours.Controls.Add(gpSettingsStreet);
            Label5 = new Label();
            Label5.SetBounds(176, 64, 16, 13);
            Label5.Text = JaldaraXP.GetDlgString(8635); // "mm";
            gpSettingsStreet.Controls.Add(Label5);
            lSizeDescriptionStreet = new Label();
            lSizeDescriptionStreet.SetBounds(24, 64, 60, 13);
            lSizeDescriptionStreet.Text = JaldaraXP.GetDlgString(8668); // "Font size";
            gpSettingsStreet.Controls.Add(lSizeDescriptionStreet);
            lTextStreet = new Label();
            lTextStreet.SetBounds(24, 40, 61, 13);
            lTextStreet.Text = JaldaraXP.GetDlgString(8678); // "Text";
            gpSettingsStreet.Controls.Add(lTextStreet);
            lSizelengthStreet = new Label();
            lSizelengthStreet.SetBounds(24, 120, 60, 13);
            lSizelengthStreet.Text = JaldaraXP.GetDlgString(8670); // "Size size";
            lSizelengthStreet.Visible = false;
            gpSettingsStreet.Controls.Add(lSizelengthStreet);
            Label9 = new Label();
            Label9.SetBounds(24, 64, 60, 13);
            Label9.Text = JaldaraXP.GetDlgString(8639); // "Height";
            Label9.Visible = false;
            gpSettingsStreet.Controls.Add(Label9);

            edDescriptionStreet = new TextBox();
            edDescriptionStreet.SetBounds(88, 40, 105, 21);
            edDescriptionStreet.TabIndex = 0;
            // The street description text gets its default only for id -1, while the other three
            // groups always receive their default text; loading from kdata overwrites all four
            // anyway.
            if (KalipsiClass.kalipsiID == -1)
            {
                edDescriptionStreet.Text = JaldaraXP.GetDlgString(8613); // "Street";
            }
            gpSettingsStreet.Controls.Add(edDescriptionStreet);

            cbDescriptionVisibleStreet = new CheckBox();
            cbDescriptionVisibleStreet.SetBounds(8, 16, 193, 17);
            cbDescriptionVisibleStreet.TabIndex = 1;
            // Checked regardless of kalipsiID; for ids above zero the value loaded from kdata
            // replaces it.
            cbDescriptionVisibleStreet.Checked = true;
            cbDescriptionVisibleStreet.Text = JaldaraXP.GetDlgString(8601); // "Text visible";
            gpSettingsStreet.Controls.Add(cbDescriptionVisibleStreet);

            edFontSizeStreet = new ComboBox();
            edFontSizeStreet.SetBounds(88, 64, 81, 21);
            edFontSizeStreet.TabIndex = 2;
            // Added to its group before its items are filled; SelectedIndex is set only after
            // AddRange, because setting it on an empty box throws ArgumentOutOfRangeException.
            gpSettingsStreet.Controls.Add(edFontSizeStreet);
            edFontSizeStreet.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                edFontSizeStreet.SelectedIndex = 30;
            }

            cbLengthVisibleStreet = new CheckBox();
            cbLengthVisibleStreet.SetBounds(8, 96, 97, 17);
            cbLengthVisibleStreet.Text = JaldaraXP.GetDlgString(8606); // "Size visible";
            cbLengthVisibleStreet.TabIndex = 4;
            gpSettingsStreet.Controls.Add(cbLengthVisibleStreet);
            edLengthFontSizeStreet = new ComboBox();
            edLengthFontSizeStreet.SetBounds(88, 120, 81, 21);
            edLengthFontSizeStreet.TabIndex = 2;
            gpSettingsStreet.Controls.Add(edLengthFontSizeStreet);
            edLengthFontSizeStreet.Items.AddRange(values);
            if (KalipsiClass.kalipsiID == -1)
            {
                edLengthFontSizeStreet.SelectedIndex = 25;
            }
            edLengthFontSizeStreet.Visible = false;

            btResetContourStreet = new Button();
            btResetContourStreet.SetBounds(32, 152, 163, 25);
            btResetContourStreet.Text = JaldaraXP.GetDlgString(8594); // "Reset position";
            btResetContourStreet.TabIndex = 3;
            btResetContourStreet.Visible = false;
            btResetContourStreet.Click += new EventHandler(this.btResetContourStreetClick);
            gpSettingsStreet.Controls.Add(btResetContourStreet);

            // Stored values are loaded only for ids above zero; an id of 0 matches neither this
            // test nor the -1 default tests, so the controls keep their constructed state, with no
            // size selected.
            if (KalipsiClass.kalipsiID > 0)
            {
                LoadDialogFromString();
            }

            // The groups are attached to the form only after all their children have been created
            // and filled.
            Controls.Add(OKBtn);
            Controls.Add(CancelBtn);
            Controls.Add(btUpdate);
            Controls.Add(gpPointDescription);
            Controls.Add(gpPointName);
            Controls.Add(gpContours);
        }

        /// <summary>
        /// Attached both to xpFontDesc.TextChanged and to cbPointDescriptionVisible.CheckedChanged,
        /// so it runs on font edits as well as on visibility toggles.
        /// </summary>
        private void cbPointDescriptionVisibleClick(object sender, EventArgs e)
        {
        }

        private void UpdateInfoTable()
        {
        }

        private void SwitchPointDescriptions(bool p)
        {
        }

        private void btPtDescResetPosClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Attached both to xpFont.TextChanged and to cbPointNameVisible.CheckedChanged.
        /// </summary>
        private void cbPointNameVisibleClick(object sender, EventArgs e)
        {
        }

        private void btPtNameResetPosClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Steps actContour forward and shows the matching contour group while hiding the other
        /// three, then swaps the button image to match.
        /// </summary>
        private void btChooseContourSettingClick(object sender, EventArgs e)
        {
            // Wraps after the fourth group: from 3 the value becomes 4, the check resets it to 0,
            // and the cycle starts again with the first case.
            actContour++;
            if(actContour > 3)
            {
                actContour = 0;
            }

            // Each case sets all four groups' visibility, so exactly one is visible when
            // actContour matches one of the ContourType values.
            switch (actContour)
            {
                case (int)ProfileData.ContourType.contEstate:
                    gpSettingsEstate.Visible = true;
                    gpSettingsStreet.Visible = false;
                    gpSettingsVegetation.Visible = false;
                    gpSettingsNeighbor.Visible = false;
                    btChooseContourSetting.Image = Resources.estate;
                    break;
                case (int)ProfileData.ContourType.contStreet:
                    gpSettingsEstate.Visible = false;
                    gpSettingsStreet.Visible = true;
                    gpSettingsVegetation.Visible = false;
                    gpSettingsNeighbor.Visible = false;
                    btChooseContourSetting.Image = Resources.street;
                    break;
                case (int)ProfileData.ContourType.contVegetation:
                    gpSettingsEstate.Visible = false;
                    gpSettingsStreet.Visible = false;
                    gpSettingsVegetation.Visible = true;
                    gpSettingsNeighbor.Visible = false;
                    btChooseContourSetting.Image = Resources.vegetation;
                    break;
                case (int)ProfileData.ContourType.contNeighbor:
                    gpSettingsEstate.Visible = false;
                    gpSettingsStreet.Visible = false;
                    gpSettingsVegetation.Visible = false;
                    gpSettingsNeighbor.Visible = true;
                    btChooseContourSetting.Image = Resources.neighbor;
                    break;
            }
        }

        /// <summary>
        /// Snapshots the current control values into kdata and sdata and sends the XML to
        /// JaldaraXP.Update without closing the form.
        /// </summary>
        private void btUpdate_Click(object sender, EventArgs e)
        {
            // The container constructor reads SelectedItem from every size box, so each of them
            // must have a selection at this point; the same holds for the other methods that build
            // a container.
            kdata = new KalipsiDataContainer(KalipsiClass.kalipsiID, KalipsiClass.actProfItem, actContour, changed, KalipsiClass.startup, KalipsiClass.KalipsiLayerName, cbHeightfromTerrain.Checked, this);
            sdata = kdata.ToXMLString();
            JaldaraXP.Update(sdata);
        }

        /// <summary>
        /// Stores the current settings in the static kdata and sdata, then closes the dialog with
        /// OK; the caller reads the result from those static fields.
        /// </summary>
        private void OKBtn_Click(object sender, EventArgs e)
        {
            kdata = new KalipsiDataContainer(KalipsiClass.kalipsiID, KalipsiClass.actProfItem, actContour, changed, KalipsiClass.startup, KalipsiClass.KalipsiLayerName, cbHeightfromTerrain.Checked, this);
            sdata = kdata.ToXMLString();

            // DialogResult is set before Close, so ShowDialog returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Passes the current static sdata by reference, so JaldaraXP can replace it; the string
        /// used is whatever was last stored there, not a fresh snapshot of the form.
        /// </summary>
        private void btResetContourEstateClick(object sender, EventArgs e)
        {
            JaldaraXP.SwitchContourDescription((int)ProfileData.ContourType.contEstate, true, ref sdata);
        }

        private void btResetContourNeighborClick(object sender, EventArgs e)
        {
            // Same as the estate reset, but with the neighbor contour type.
            JaldaraXP.SwitchContourDescription((int)ProfileData.ContourType.contNeighbor, true, ref sdata);
        }

        private void btResetContourStreetClick(object sender, EventArgs e)
        {
            JaldaraXP.SwitchContourDescription((int)ProfileData.ContourType.contStreet, true, ref sdata);
        }

        private void btResetContourVegetationClick(object sender, EventArgs e)
        {
            JaldaraXP.SwitchContourDescription((int)ProfileData.ContourType.contVegetation, true, ref sdata);
        }

        /// <summary>
        /// Round trip: builds a container from the form, serializes it, lets
        /// JaldaraXP.SaveVariables read or rewrite the string, then reloads kdata from whatever
        /// string comes back.
        /// </summary>
        private void SaveVariables()
        {
            kdata = new KalipsiDataContainer(KalipsiClass.kalipsiID, KalipsiClass.actProfItem, actContour, changed, KalipsiClass.startup, KalipsiClass.KalipsiLayerName, cbHeightfromTerrain.Checked, this);
            sdata = kdata.ToXMLString();
            JaldaraXP.SaveVariables(ref sdata);
            // Refreshes kdata from the string returned by reference, so any values JaldaraXP
            // changed are reflected in the static container.
            kdata.FromXML(sdata);
        }

        /// <summary>
        /// Same round trip as SaveVariables, but through JaldaraXP.SwitchPointNames with the reset
        /// flag passed through unchanged.
        /// </summary>
        private void SwitchPointNames(bool reset)
        {
            kdata = new KalipsiDataContainer(KalipsiClass.kalipsiID, KalipsiClass.actProfItem, actContour, changed, KalipsiClass.startup, KalipsiClass.KalipsiLayerName, cbHeightfromTerrain.Checked, this);
            sdata = kdata.ToXMLString();
            JaldaraXP.SwitchPointNames(reset, ref sdata);
            kdata.FromXML(sdata);
        }

        /// <summary>
        /// Copies values from the static kdata into the controls; it is called from the load
        /// handler only after every control exists.
        /// </summary>
        private void LoadDialogFromString()
        {
            // Only the three point name values are skipped when empty; for the fields after them
            // an empty string still reaches the control.
            if (kdata.PtFont != "")
                xpFont.Text = kdata.PtFont;
            if (kdata.PtSize != "")
                edPointNameSize.SelectedIndex = edPointNameSize.Items.IndexOf(kdata.PtSize);
            if (kdata.PtVis != "")
                cbPointNameVisible.Checked = Convert.ToBoolean(kdata.PtVis);

            if (kdata.PtDesFont != "")
                xpFontDesc.Text = kdata.PtDesFont;
            // From here on there are no empty-string checks, so these fields must hold list
            // entries and boolean text as written by the container constructor.
            edPointDescriptionSize.SelectedIndex = edPointDescriptionSize.Items.IndexOf(kdata.PtDesSize);
            cbPointDescriptionVisible.Checked = Convert.ToBoolean(kdata.PtDesVis);

            // Suffix 0 belongs to Estate, 1 to Street, 2 to Vegetation and 3 to Neighbor, the same
            // mapping the container constructor uses when reading the form.
            edDescriptionEstate.Text = kdata.ContText0;
            cbDescriptionVisibleEstate.Checked = Convert.ToBoolean(kdata.ContVis0);
            edFontSizeEstate.SelectedIndex = edFontSizeEstate.Items.IndexOf(kdata.ContSize0);
            cbLengthVisibleEstate.Checked = Convert.ToBoolean(kdata.LenVis0);
            edLengthFontSizeEstate.SelectedIndex = edLengthFontSizeEstate.Items.IndexOf(kdata.LenSize0);

            edDescriptionStreet.Text = kdata.ContText1;
            cbDescriptionVisibleStreet.Checked = Convert.ToBoolean(kdata.ContVis1);
            edFontSizeStreet.SelectedIndex = edFontSizeStreet.Items.IndexOf(kdata.ContSize1);
            cbLengthVisibleStreet.Checked = Convert.ToBoolean(kdata.LenVis1);
            edLengthFontSizeStreet.SelectedIndex = edLengthFontSizeStreet.Items.IndexOf(kdata.LenSize1);

            edDescriptionVegetation.Text = kdata.ContText2;
            cbDescriptionVisibleVegetation.Checked = Convert.ToBoolean(kdata.ContVis2);
            edFontSizeVegetation.SelectedIndex = edFontSizeVegetation.Items.IndexOf(kdata.ContSize2);
            cbLengthVisibleVegetation.Checked = Convert.ToBoolean(kdata.LenVis2);
            edLengthFontSizeVegetation.SelectedIndex = edLengthFontSizeVegetation.Items.IndexOf(kdata.LenSize2);

            edDescriptionNeighbor.Text = kdata.ContText3;
            cbDescriptionVisibleNeighbor.Checked = Convert.ToBoolean(kdata.ContVis3);
            edFontSizeNeighbor.SelectedIndex = edFontSizeNeighbor.Items.IndexOf(kdata.ContSize3);
            cbLengthVisibleNeighbor.Checked = Convert.ToBoolean(kdata.LenVis3);
            edLengthFontSizeNeighbor.SelectedIndex = edLengthFontSizeNeighbor.Items.IndexOf(kdata.LenSize3);
        }

        /// <summary>
        /// Flat record of every dialog value plus the context ids and flags, exchanged with
        /// JaldaraXP as XML; visibility and size values are kept as strings exactly as the controls
        /// present them.
        /// </summary>
        [Serializable()]
        [XmlRoot("KalipsiDataContainer")]
        public class KalipsiDataContainer
        {
            /// <summary>
            /// XmlSerializer requires this parameterless constructor; it sets all ids to -1 and all
            /// strings to empty, so a fresh container makes LoadDialogFromString skip the guarded
            /// point name fields.
            /// </summary>
            public KalipsiDataContainer()
            {
                kalipsiID = -1;
                actProfItem = -1;
                actContour = -1;
                changed = false;
                startup = false;
                KalipsiLayerName = "";
                cbHeightfromTerrain = false;
                KalipsiLayerId = -1;
                PtFont = "";
                PtSize = "";
                PtVis = "";
                PtDesFont = "";
                PtDesSize = "";
                PtDesVis = "";
                ContText0 = "";
                ContVis0 = "";
                ContSize0 = "";
                LenVis0 = "";
                LenSize0 = "";
                ContText1 = "";
                ContVis1 = "";
                ContSize1 = "";
                LenVis1 = "";
                LenSize1 = "";
                ContText2 = "";
                ContVis2 = "";
                ContSize2 = "";
                LenVis2 = "";
                LenSize2 = "";
                ContText3 = "";
                ContVis3 = "";
                ContSize3 = "";
                LenVis3 = "";
                LenSize3 = "";
                profItemCount = 0;
            }

            /// <summary>
            /// Copies context values from the arguments and every setting from the given form's
            /// controls; the order of assignments does not matter because each property is set
            /// independently.
            /// </summary>
            public KalipsiDataContainer(int kalipsiID, int actProfItem, int actContourm, bool changed, bool startup, string KalipsiLayerName, bool cbHeightfromTerrain, tsGeneralSettingsForm form)
            {
                this.kalipsiID = kalipsiID;
                this.actProfItem = actProfItem;
                this.actContour = actContourm;
                this.changed = changed;
                this.startup = startup;
                this.KalipsiLayerName = KalipsiLayerName;
                // Read from the form's checkbox; the bool parameter of the same name is not used.
                this.cbHeightfromTerrain = form.cbHeightfromTerrain.Checked;
                // Layer id and profItemCount are never taken from the caller here; they keep -1
                // and 0 unless FromXML later replaces them.
                KalipsiLayerId = -1;
                PtFont = form.xpFont.Text;
                // SelectedItem is dereferenced directly, so a size box with no selection makes
                // this throw NullReferenceException.
                PtSize = form.edPointNameSize.SelectedItem.ToString();
                // Stored as "True" or "False", the text that LoadDialogFromString converts back
                // with Convert.ToBoolean.
                PtVis = form.cbPointNameVisible.Checked.ToString();
                PtDesFont = form.xpFontDesc.Text;
                PtDesSize = form.edPointDescriptionSize.SelectedItem.ToString();
                PtDesVis = form.cbPointDescriptionVisible.Checked.ToString();
                ContText0 = form.edDescriptionEstate.Text;
                ContVis0 = form.cbDescriptionVisibleEstate.Checked.ToString();
                ContSize0 = form.edFontSizeEstate.SelectedItem.ToString();
                LenVis0 = form.cbLengthVisibleEstate.Checked.ToString();
                LenSize0 = form.edLengthFontSizeEstate.SelectedItem.ToString();
                ContText1 = form.edDescriptionStreet.Text;
                ContVis1 = form.cbDescriptionVisibleStreet.Checked.ToString();
                ContSize1 = form.edFontSizeStreet.SelectedItem.ToString();
                LenVis1 = form.cbLengthVisibleStreet.Checked.ToString();
                LenSize1 = form.edLengthFontSizeStreet.SelectedItem.ToString();
                ContText2 = form.edDescriptionVegetation.Text;
                ContVis2 = form.cbDescriptionVisibleVegetation.Checked.ToString();
                ContSize2 = form.edFontSizeVegetation.SelectedItem.ToString();
                LenVis2 = form.cbLengthVisibleVegetation.Checked.ToString();
                LenSize2 = form.edLengthFontSizeVegetation.SelectedItem.ToString();
                ContText3 = form.edDescriptionNeighbor.Text;
                ContVis3 = form.cbDescriptionVisibleNeighbor.Checked.ToString();
                ContSize3 = form.edFontSizeNeighbor.SelectedItem.ToString();
                LenVis3 = form.cbLengthVisibleNeighbor.Checked.ToString();
                LenSize3 = form.edLengthFontSizeNeighbor.SelectedItem.ToString();
                profItemCount = 0;
            }

            /// <summary>
            /// XmlSerializer writes each public read/write property as a child element named after
            /// the property, so renaming a property changes the XML that JaldaraXP sees.
            /// </summary>
            public int kalipsiID { get; set; }
            public int actProfItem { get; set; }
            public int actContour { get; set; }
            public bool changed { get; set; }
            public bool startup { get; set; }
            public string KalipsiLayerName { get; set; }
            public bool cbHeightfromTerrain { get; set; }
            public int KalipsiLayerId { get; set; }
            public string PtFont { get; set; }
            public string PtSize { get; set; }
            public string PtVis { get; set; }
            public string PtDesFont { get; set; }
            public string PtDesSize { get; set; }
            public string PtDesVis { get; set; }
            public string ContText0 { get; set; }
            public string ContVis0 { get; set; }
            public string ContSize0 { get; set; }
            public string LenVis0 { get; set; }
            public string LenSize0 { get; set; }
            public string ContText1 { get; set; }
            public string ContVis1 { get; set; }
            public string ContSize1 { get; set; }
            public string LenVis1 { get; set; }
            public string LenSize1 { get; set; }
            public string ContText2 { get; set; }
            public string ContVis2 { get; set; }
            public string ContSize2 { get; set; }
            public string LenVis2 { get; set; }
            public string LenSize2 { get; set; }
            public string ContText3 { get; set; }
            public string ContVis3 { get; set; }
            public string ContSize3 { get; set; }
            public string LenVis3 { get; set; }
            public string LenSize3 { get; set; }
            public int profItemCount { get; set; }

            /// <summary>
            /// Serializes all public properties of this instance to an XML string under the
            /// KalipsiDataContainer root element.
            /// </summary>
            public string ToXMLString()
            {
                XmlSerializer xmlser = new XmlSerializer(typeof(KalipsiDataContainer));
                // Writing to a StringWriter makes XmlSerializer declare utf-16 as the encoding in
                // the XML header.
                StringWriter sw = new StringWriter();
                xmlser.Serialize(sw, this);
                return sw.ToString();
            }

            /// <summary>
            /// Replaces every property of this instance with the values parsed from the given XML.
            /// </summary>
            public void FromXML(string XmlString)
            {
                XmlSerializer xmlser = new XmlSerializer(typeof(KalipsiDataContainer));
                TextReader tr = new StringReader(XmlString);
                // Deserialize builds a new instance rather than filling this one, which is why the
                // properties are copied across one by one below; malformed XML raises
                // InvalidOperationException before any property changes.
                KalipsiDataContainer sp = (KalipsiDataContainer)xmlser.Deserialize(tr);

                // Every property is copied, so elements missing from the XML leave the
                // parameterless constructor's defaults here, not the old values.
                kalipsiID = sp.kalipsiID;
                actProfItem = sp.actProfItem;
                actContour = sp.actContour;
                changed = sp.changed;
                startup = sp.startup;
                KalipsiLayerName = sp.KalipsiLayerName;
                cbHeightfromTerrain = sp.cbHeightfromTerrain;
                KalipsiLayerId = sp.KalipsiLayerId;
                PtFont = sp.PtFont;
                PtSize = sp.PtSize;
                PtVis = sp.PtVis;
                PtDesFont = sp.PtDesFont;
                PtDesSize = sp.PtDesSize;
                PtDesVis = sp.PtDesVis;
                ContText0 = sp.ContText0;
                ContVis0 = sp.ContVis0;
                ContSize0 = sp.ContSize0;
                LenVis0 = sp.LenVis0;
                LenSize0 = sp.LenSize0;
                ContText1 = sp.ContText1;
                ContVis1 = sp.ContVis1;
                ContSize1 = sp.ContSize1;
                LenVis1 = sp.LenVis1;
                LenSize1 = sp.LenSize1;
                ContText2 = sp.ContText2;
                ContVis2 = sp.ContVis2;
                ContSize2 = sp.ContSize2;
                LenVis2 = sp.LenVis2;
                LenSize2 = sp.LenSize2;
                ContText3 = sp.ContText3;
                ContVis3 = sp.ContVis3;
                ContSize3 = sp.ContSize3;
                LenVis3 = sp.LenVis3;
                LenSize3 = sp.LenSize3;
                profItemCount = sp.profItemCount;
            }
        }

		#region Windows Form Designer generated code

        /// <summary>
        /// components is only disposed when it was assigned; base.Dispose then releases the form
        /// and the controls attached to it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Container for designer components; nothing in the form code shown assigns it, which is
		/// why Dispose checks it for null.
		/// </summary>
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Sets only scaling, a placeholder size and title, and the Load subscription; the controls
        /// themselves are created later by tsGeneralSettingsForm_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(50, 50);
            this.Name = "Form1";
            this.Text = "Form1";
            this.Load += new System.EventHandler(this.tsGeneralSettingsForm_Load);
            this.ResumeLayout(false);
        }

		#endregion
	}
}
