using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Kalipsi {
	/// <summary>
	/// Summary description for tsContourSettings.
	/// </summary>
	public class tsContourSettings : System.Windows.Forms.Form {
		private System.Windows.Forms.Button OKBtn;
		private System.Windows.Forms.Button CancelBtn;
		private System.Windows.Forms.Button btNextDistance;
		private System.Windows.Forms.Button btPrevDistance;
		private System.Windows.Forms.GroupBox gbNeighborContour;
		private System.Windows.Forms.GroupBox gbVegetationContour;
		private System.Windows.Forms.GroupBox gbStreetContour;
		private System.Windows.Forms.Button btContourNeighbor;
		private System.Windows.Forms.Label lMeter2;
		private System.Windows.Forms.Label lPlus;
		private System.Windows.Forms.Label lMeter1;
		private System.Windows.Forms.Label lPlus1;
		private System.Windows.Forms.Label lMeter4;
		private System.Windows.Forms.Label lEquals;
		private System.Windows.Forms.Label lDelta;
		private System.Windows.Forms.Label lHeight;
		private System.Windows.Forms.Label lMultiply1;
		private System.Windows.Forms.Label lMultiply;
		private System.Windows.Forms.Label lFactor;
		private System.Windows.Forms.Label lDistance;
		private System.Windows.Forms.Label lMeter;
		private System.Windows.Forms.Button btContourVegetation;
		private System.Windows.Forms.Label lDistance1;
		private System.Windows.Forms.Label lMeter3;
		private System.Windows.Forms.Button btContourStreet;
		private System.Windows.Forms.TextBox edDeltaNeighbor;
		private System.Windows.Forms.TextBox edHeightNeighbor;
		private System.Windows.Forms.TextBox edFactorNeighbor;
		private System.Windows.Forms.TextBox edDistanceNeighbor;
		private System.Windows.Forms.TextBox edDistanceVegetation;
		private System.Windows.Forms.TextBox edDistanceStreet;
		private System.Windows.Forms.Label lErrVegDistance;
		private bool ContEnabledStreet;
		private bool ContEnabledVegetation;
		private bool ContEnabledNeighbor;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public OffesetDataClass profItemDatas;
		private int actProfIndex;

		/// <summary>
		/// Static, so it is shared by all instances of this dialog.
		/// </summary>
		public static int groupCount = 0;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent() {
			this.SuspendLayout();
			// 
			// tsContourSettings
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Name = "tsContourSettings";
			this.Text = "tsContourSettings";
			this.Load += new System.EventHandler(this.tsContourSettings_Load);
			this.ResumeLayout(false);

		}

		#region egy rendes konstruktor :-)
		public tsContourSettings() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion
		#region initializalas
		private void tsContourSettings_Load(object sender, System.EventArgs e) {
			// instrutivok beallitasa
			//
			// setting for the dialog box
			//
            this.SetBounds(307, 119, 516, 409);

            ClientSize = new System.Drawing.Size(516, 409);
            this.Text = JaldaraXP.GetDlgString( 8680 );
			//
			// OK button
			//
			this.OKBtn = new Button();
            OKBtn.Text = JaldaraXP.GetDlgString( 8681 );
			this.OKBtn.Click += new EventHandler( this.OKBtn_Click );
			this.OKBtn.SetBounds(334, 379, 75, 25);
			//
			// Cancel button
			//
			this.CancelBtn = new Button();
            CancelBtn.Text = JaldaraXP.GetDlgString( 8598 );
			this.CancelBtn.SetBounds(422, 378, 75, 25);
			this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Controls.Add(this.OKBtn);
			this.Controls.Add(this.CancelBtn);

			//
			// Next distance step
			//
			this.btNextDistance = new Button();
			btNextDistance.SetBounds(400, 312, 75, 25);
            btNextDistance.Text = JaldaraXP.GetDlgString( 8587 );
			btNextDistance.TabIndex = 0;
			btNextDistance.Click += new System.EventHandler(btNextDistanceClick);
			//
			// Prev distance step
			this.btPrevDistance = new Button();
			btPrevDistance.SetBounds(400, 280, 75, 25);
            btPrevDistance.Text = JaldaraXP.GetDlgString( 8589 );
			btPrevDistance.TabIndex = 0;
			btPrevDistance.Click += new System.EventHandler(btPrevDistanceClick);
			//
			// Neighbor contour setting
			//
			this.gbNeighborContour = new GroupBox();
			gbNeighborContour.SetBounds(8, 240, 377, 121);
            gbNeighborContour.Text = JaldaraXP.GetDlgString( 8618 );
			gbNeighborContour.TabIndex = 2;
			//  Delta
			this.lDelta = new Label();
			lDelta.SetBounds(176, 24, 40, 13);
            lDelta.Text = JaldaraXP.GetDlgString( 8641 );
			gbNeighborContour.Controls.Add(this.lDelta);
			// m
			this.lMeter2 = new Label();
			lMeter2.SetBounds(216, 56, 10, 13);
            lMeter2.Text = JaldaraXP.GetDlgString( 8655 );
			gbNeighborContour.Controls.Add(this.lMeter2);
			// +
			this.lPlus = new Label();
			lPlus.SetBounds(232, 48, 10, 13);
            lPlus.Text = JaldaraXP.GetDlgString( 8660 );
			gbNeighborContour.Controls.Add(this.lPlus);
			// +
			this.lPlus1 = new Label();
			lPlus1.SetBounds(232, 24, 10, 13);
            lPlus1.Text = JaldaraXP.GetDlgString( 8661 );
			gbNeighborContour.Controls.Add(this.lPlus1);
			// Magassag
			this.lHeight = new Label();
			lHeight.SetBounds(256, 24, 45, 13);
            lHeight.Text = JaldaraXP.GetDlgString( 8651 );
			gbNeighborContour.Controls.Add(this.lHeight);
			// x
			this.lMultiply1 = new Label();
			lMultiply1.SetBounds(312, 24, 10, 13);
            lMultiply1.Text = JaldaraXP.GetDlgString( 8659 );
			gbNeighborContour.Controls.Add(this.lMultiply1);
			// x
			this.lMultiply = new Label();
			lMultiply.SetBounds(312, 48, 10, 13);
            lMultiply.Text = JaldaraXP.GetDlgString( 8658 );
			gbNeighborContour.Controls.Add(this.lMultiply);
			// m
			this.lMeter1 = new Label();
			lMeter1.SetBounds(296, 56, 10, 13);
            lMeter1.Text = JaldaraXP.GetDlgString( 8654 );
			gbNeighborContour.Controls.Add(this.lMeter1);
			// -es
			this.lFactor = new Label();
			lFactor.SetBounds(328, 24, 30, 13);
            lFactor.Text = JaldaraXP.GetDlgString( 8647 );
			gbNeighborContour.Controls.Add(this.lFactor);
			// m
			this.lMeter4 = new Label();
			lMeter4.SetBounds(360, 88, 10, 13);
            lMeter4.Text = JaldaraXP.GetDlgString( 8657 );
			gbNeighborContour.Controls.Add(this.lMeter4);
			// =
			this.lEquals = new Label();
			lEquals.SetBounds(216, 80, 10, 13);
			lEquals.Text = "=";
			gbNeighborContour.Controls.Add(this.lEquals);
			// button
			this.btContourNeighbor = new Button();
			btContourNeighbor.SetBounds(16, 16, 127, 94);
			btContourNeighbor.Click += new System.EventHandler(btContourNeighborClick);
			gbNeighborContour.Controls.Add(this.btContourNeighbor);
			// edit
			this.edDeltaNeighbor = new TextBox();
			edDeltaNeighbor.SetBounds(176, 48, 33, 21);
			edDeltaNeighbor.Enabled = false;
			edDeltaNeighbor.TabIndex = 0;
			// The neighbour boxes start disabled and are only enabled by SwitchContours when the
			// neighbour contour is on.
			edDeltaNeighbor.Text = 3.ToString();
			edDeltaNeighbor.TextChanged += new System.EventHandler(this.edDeltaChange);
			gbNeighborContour.Controls.Add(this.edDeltaNeighbor);
			// magassag
			this.edHeightNeighbor = new TextBox();
			edHeightNeighbor.SetBounds(256, 48, 33, 21);
			edHeightNeighbor.Enabled = false;
			edHeightNeighbor.TabIndex = 1;
			edHeightNeighbor.Text = 8.ToString();
			edHeightNeighbor.TextChanged += new System.EventHandler(this.edDeltaChange);
			gbNeighborContour.Controls.Add(this.edHeightNeighbor);
			// factor
			this.edFactorNeighbor = new TextBox();
			edFactorNeighbor.SetBounds(328, 48, 33, 21);
			edFactorNeighbor.Enabled = false;
			edFactorNeighbor.TabIndex = 2;
			// 0.1.ToString() is culture dependent, so it parses back with the same culture that
			// produced it.
			edFactorNeighbor.Text = 0.1.ToString();
			gbNeighborContour.Controls.Add(this.edFactorNeighbor);
            // distance
			this.edDistanceNeighbor = new TextBox();
			edDistanceNeighbor.SetBounds(232, 80, 121, 21);
			edDistanceNeighbor.Enabled = false;
			edDistanceNeighbor.TabIndex = 3;
			// Stays 0 until edDeltaChange runs, either on a later text change or when the
			// neighbour contour is switched on.
			edDistanceNeighbor.Text = 0.ToString();
			gbNeighborContour.Controls.Add(this.edDistanceNeighbor);

			//
			// Vegetation contour setting group box

			this.gbVegetationContour = new GroupBox();
			gbVegetationContour.SetBounds(8, 120, 377, 121);
            gbVegetationContour.Text = JaldaraXP.GetDlgString( 8620 );
			gbVegetationContour.TabIndex = 3;
			//	"Atallas:"
			this.lDistance = new Label();
			lDistance.SetBounds(176, 32, 50, 13);
            lDistance.Text = JaldaraXP.GetDlgString( 8644 );
			gbVegetationContour.Controls.Add(this.lDistance);
			//	"m"
			this.lMeter = new Label();
			lMeter.SetBounds(360, 32, 10, 13);
            lMeter.Text = JaldaraXP.GetDlgString( 8653 );
			gbVegetationContour.Controls.Add(this.lMeter);
			// button
			this.btContourVegetation = new Button();
			btContourVegetation.SetBounds(16, 16, 127, 84);
			btContourVegetation.Click += new System.EventHandler(btContourVegetationClick);
			gbVegetationContour.Controls.Add(this.btContourVegetation);

			//	"Ez kozelebb van az utca kocfalhoz, mint a novenyzet."
			this.lErrVegDistance = new Label();
			lErrVegDistance.SetBounds(168, 56, 196, 53);
            lErrVegDistance.Text = JaldaraXP.GetDlgString( 8646 );
			lErrVegDistance.ForeColor = System.Drawing.Color.Red;
			lErrVegDistance.Visible = false;
			gbVegetationContour.Controls.Add(this.lErrVegDistance);
			// edit atav
			this.edDistanceVegetation = new TextBox();
			edDistanceVegetation.SetBounds(232, 24, 121, 21);
			edDistanceVegetation.TabIndex = 0;
			edDistanceVegetation.Text = 3.8.ToString();
			// Shares the street handler, so editing either distance re-evaluates the vegetation
			// warning.
			edDistanceVegetation.TextChanged += new System.EventHandler(this.edDistanceStreetChange);
			gbVegetationContour.Controls.Add(this.edDistanceVegetation);

			//
			// Street contour setting
			//

			this.gbStreetContour = new GroupBox();
			gbStreetContour.SetBounds(8, 0, 377, 121);
            gbStreetContour.Text = JaldaraXP.GetDlgString( 8619 );
			gbStreetContour.TabIndex = 4;
			//	"Atallas:"
			this.lDistance1 = new Label();
			lDistance1.SetBounds(176, 32, 50, 13);
            lDistance1.Text = JaldaraXP.GetDlgString( 8645 );
			gbStreetContour.Controls.Add(this.lDistance1);
			//	"m"
			this.lMeter3 = new Label();
			lMeter3.SetBounds(360, 32, 10, 13);
            lMeter3.Text = JaldaraXP.GetDlgString( 8656 );
			gbStreetContour.Controls.Add(this.lMeter3);
			// button
			this.btContourStreet = new Button();
			btContourStreet.SetBounds(16, 16, 127, 94);
			btContourStreet.Click += new System.EventHandler(btContourStreetClick);
            gbStreetContour.Controls.Add(this.btContourStreet);
			// edit
			this.edDistanceStreet = new TextBox();
			edDistanceStreet.SetBounds(232, 24, 121, 21);
			edDistanceStreet.TabIndex = 0;
			edDistanceStreet.Text = 3.8.ToString();
			edDistanceStreet.TextChanged += new System.EventHandler(this.edDistanceStreetChange);
			gbStreetContour.Controls.Add(this.edDistanceStreet);

			//
			//	add group boxes
			//
			this.Controls.Add(this.btNextDistance);
			this.Controls.Add(this.btPrevDistance);
			this.Controls.Add(this.gbNeighborContour);
			this.Controls.Add(this.gbVegetationContour);
			this.Controls.Add(this.gbStreetContour);


			//
			// contour setting
			//
			InitContourSettings();

			//
			// only to make it faster we will zoom to the first distance on init
			//
			JaldaraXP.ZoomProfItem(KalipsiClass.kalipsiID, 0);
			//
			// contours on init datas
			//
			this.profItemDatas = new OffesetDataClass();
			// One default entry per profile item, so indexes 0 to profItemCount - 1 are always
			// valid even for items the user never visits.
			profItemDatas.datas = new ProfItemData[KalipsiClass.profItemCount];
			for ( int i = 0; i < KalipsiClass.profItemCount; i++ ) { 
				profItemDatas.datas[i] = new ProfItemData(); 
			}
			// on init the first index
			this.actProfIndex = 0;
			// no previous item on the first index, no next item on the last one
			btPrevDistance.Enabled = false;
			// With one item Next starts disabled and only OK stores the data. With zero items the
			// array is empty and storing index 0 on OK throws.
			btNextDistance.Enabled = ( KalipsiClass.profItemCount > 1 );
			
		}
		#endregion
		#region neighbor kontur kapcsolasa
		/// <summary>
		/// Neighbour is exclusive: turning it on clears street and vegetation and recomputes its
		/// distance first so the enabled box shows a current value.
		/// </summary>
		private void btContourNeighborClick(object sender, System.EventArgs e) {
			ContEnabledNeighbor = !ContEnabledNeighbor;
			if (ContEnabledNeighbor) {
				ContEnabledStreet = false;
				ContEnabledVegetation = false;
				edDeltaChange();
			}
			SwitchContours();
		}
		private void edDeltaChange() {
			// Neighbour distance = delta + height * factor; with the load defaults 3 + 8 * 0.1 =
			// 3.8. Numbers are read in the current culture; while one does not parse there, the
			// distance keeps its value.
			double delta, height, factor;
			if (Double.TryParse(this.edDeltaNeighbor.Text, out delta) &&
				Double.TryParse(this.edHeightNeighbor.Text, out height) &&
				Double.TryParse(this.edFactorNeighbor.Text, out factor))
				this.edDistanceNeighbor.Text = (delta + height * factor).ToString();
		}
        #endregion
		#region minden kontur urlap kezelese
		private void btNextDistanceClick(object sender, System.EventArgs e) {
			//
			// saving the actual dialog to the array
			//
			// A distance that is no number keeps the dialog on this item until it is corrected.
			double distStreet, distVeg, distNeigh;
			if (!Double.TryParse(this.edDistanceStreet.Text, out distStreet) ||
				!Double.TryParse(this.edDistanceVegetation.Text, out distVeg) ||
				!Double.TryParse(this.edDistanceNeighbor.Text, out distNeigh))
				return;

			// The array index is the position the dialog was showing, so this must run before
			// actProfIndex++ or the values land on the next item.
			this.profItemDatas.datas[this.actProfIndex] = new ProfItemData(distStreet,
				distVeg, distNeigh,
				this.ContEnabledStreet, this.ContEnabledVegetation, this.ContEnabledNeighbor);
			// the prev anyway exists so we enable it
			btPrevDistance.Enabled = true;
			saveProfileDatas(actProfIndex);
			this.actProfIndex++;
			// if next is the last disable it
			if ( ( actProfIndex + 1 ) == KalipsiClass.profItemCount ){
				btNextDistance.Enabled = false;
			}
			loadProfileDatas();
			// zoom to the new atlas
			JaldaraXP.ZoomProfItem( KalipsiClass.kalipsiID, this.actProfIndex);
		}

		private void saveProfileDatas(int actProfIndex) {
		}

		// An item that was stored before (its distances are no longer the unset -1) is shown
		// again; an item not visited yet keeps what the dialog shows.
		private void loadProfileDatas() {
			ProfItemData data = this.profItemDatas.datas[this.actProfIndex];
			if (data.distStreet == -1)
				return;
			this.ContEnabledStreet = data.enaStreet;
			this.ContEnabledVegetation = data.enaVegetation;
			this.ContEnabledNeighbor = data.enaNeighbor;
			this.edDistanceStreet.Text = data.distStreet.ToString();
			this.edDistanceVegetation.Text = data.distVegetation.ToString();
			this.edDistanceNeighbor.Text = data.distNeighbor.ToString();
			SwitchContours();
		}

		private void btPrevDistanceClick(object sender, System.EventArgs e) {
			//
			// saving the actual dialog to the array
			//
			// A distance that is no number keeps the dialog on this item until it is corrected.
			double distStreet, distVeg, distNeigh;
			if (!Double.TryParse(this.edDistanceStreet.Text, out distStreet) ||
				!Double.TryParse(this.edDistanceVegetation.Text, out distVeg) ||
				!Double.TryParse(this.edDistanceNeighbor.Text, out distNeigh))
				return;

			this.profItemDatas.datas[this.actProfIndex] = new ProfItemData(distStreet,
				distVeg, distNeigh,
				this.ContEnabledStreet, this.ContEnabledVegetation, this.ContEnabledNeighbor);
			// the next anyway exists so we enable it
			btNextDistance.Enabled = true;
			// Same order as in the next handler: the current fields are stored under the old index
			// before it is decremented.
			this.actProfIndex--;
			// if prev was the first disable prev!
			if ( actProfIndex == 0 ){
				btPrevDistance.Enabled = false;
			}
			loadProfileDatas();
			// zoom to the new atlas
			JaldaraXP.ZoomProfItem( KalipsiClass.kalipsiID, this.actProfIndex);
		}
		#endregion
		#region neighborhood kontur urlap mozgatas's
		/// <summary>
		/// Runs on every keystroke in the delta and height boxes; while a value is partly typed or
		/// empty the distance keeps its value. The factor box has no handler, so changing it alone
		/// does not recompute the distance.
		/// </summary>
		private void edDeltaChange(object sender, System.EventArgs e) {
			edDeltaChange();
		}
        #endregion
        #region vegetation kontur kapcsolasok
        /// <summary>
        /// Vegetation can only be toggled while street is on and neighbour is off; otherwise the
        /// click is ignored.
        /// </summary>
        private void btContourVegetationClick(object sender, System.EventArgs e) {
			// UCC as borito megtiltasa!
			if ( ContEnabledNeighbor || !ContEnabledStreet )
				return;
			// kapcsolas
			ContEnabledVegetation = !ContEnabledVegetation;
			SwitchContours();
		}
		private void edDistanceStreetChange(object sender, System.EventArgs e) {
			edDistanceStreetChangeF();
		}
		// non event distance setter function
		private void edDistanceStreetChangeF() {
			// The warning is shown only while vegetation is on and the street distance is smaller
			// than the vegetation distance; equal values, or a value that is no number yet, show
			// no warning.
			if ( ContEnabledVegetation ) {
				// check if vegetation is closer to the highway
				double street, vegetation;
				if ( Double.TryParse( edDistanceStreet.Text, out street ) && Double.TryParse( edDistanceVegetation.Text, out vegetation ) && street < vegetation ) {
					lErrVegDistance.Visible = true;
				}
				else {
					lErrVegDistance.Visible = false;
				}
			}
			else
				lErrVegDistance.Visible = false;
		}
		#endregion
		#region street kontur kapcsolasok
		/// <summary>
		/// Any street click clears neighbour. Turning street off also clears vegetation, keeping
		/// the rule that vegetation never stays on without street.
		/// </summary>
		private void btContourStreetClick(object sender, System.EventArgs e) {
			// if we create highway no neighbor contour is allowed
			if ( ContEnabledNeighbor ) {
				ContEnabledNeighbor = false;
			}
			// kapcsolas
			ContEnabledStreet = !ContEnabledStreet;
			if ( ContEnabledVegetation && !ContEnabledStreet ) {
				ContEnabledVegetation = false;
			}
			SwitchContours();
		}
		#endregion
		#region Contour Settings kapcsoloja
		/// <summary>
		/// Only the view follows the three flags here; the flags themselves are set by the click
		/// handlers. Ends by re-evaluating the vegetation warning because its rule depends on the
		/// vegetation flag.
		/// </summary>
		private void SwitchContours() {
			//
			// Neighbor setting
			//
			if ( !ContEnabledNeighbor ) {
				btContourNeighbor.Image = Kalipsi.Properties.Resources.neighbor_grey;
			}
			else {
				btContourNeighbor.Image = Kalipsi.Properties.Resources.neighbor;
			}
			edDistanceNeighbor.Enabled = ContEnabledNeighbor;
			edDeltaNeighbor.Enabled = ContEnabledNeighbor;
			edHeightNeighbor.Enabled = ContEnabledNeighbor;
			edFactorNeighbor.Enabled = ContEnabledNeighbor;
			//
			// Street setting
			//
			if ( !ContEnabledStreet ) {	// street nem allitva =>
				btContourStreet.Image = Kalipsi.Properties.Resources.street_grey;
			}
			else {
				btContourStreet.Image = Kalipsi.Properties.Resources.street;
			}
			edDistanceStreet.Enabled = ContEnabledStreet;

			//
			// Vegetation setting
			//
			if ( !ContEnabledVegetation ) {
				btContourVegetation.Image = Kalipsi.Properties.Resources.vegetation_grey;
			}
			else {
				btContourVegetation.Image = Kalipsi.Properties.Resources.vegetation;
			}
			edDistanceVegetation.Enabled = ContEnabledVegetation;

			// veg setter
			edDistanceStreetChangeF();
		}
		#endregion
		#region Contour Settignyek alapertekre allitasa
		/// <summary>
		/// Only the flags and images are reset; text box contents keep their defaults. The same
		/// flags carry over when moving to an item not stored yet; a stored item shows its own.
		/// </summary>
		private void InitContourSettings() {
			//
			// Street init
			btContourStreet.Image = Kalipsi.Properties.Resources.street_grey;
			ContEnabledStreet = false;
			// Vegetation init
			btContourVegetation.Image = Kalipsi.Properties.Resources.vegetation_grey;
			ContEnabledVegetation = false;
			// Neighbor init
			btContourNeighbor.Image = Kalipsi.Properties.Resources.neighbor_grey;
			ContEnabledNeighbor = false;

		}
		#endregion
		#region Settings destruktor
		private void OKBtn_Click(object sender, System.EventArgs e) {
			//
			// saving the actual dialog to the array
			//
			// A distance that is no number keeps the dialog open until it is corrected.
			double distStreet, distVeg, distNeigh;
			if (!Double.TryParse(this.edDistanceStreet.Text, out distStreet) ||
				!Double.TryParse(this.edDistanceVegetation.Text, out distVeg) ||
				!Double.TryParse(this.edDistanceNeighbor.Text, out distNeigh))
				return;

			// The item on screen is only stored by Next, Prev or here, so OK must store it before
			// serialising or the last edited item keeps its default data.
			this.profItemDatas.datas[this.actProfIndex] = new ProfItemData( distStreet,
				distVeg, distNeigh,
				this.ContEnabledStreet, this.ContEnabledVegetation, this.ContEnabledNeighbor);
			// Every entry, visited or not, is serialised and handed to the host together with the
			// kalipsi and layer ids.
			string profXML = this.profItemDatas.ToXMLString();
			//
			// we store the instructions to the kalipsi ehatched boudaries
			JaldaraXP.KalipsiContourSettings( KalipsiClass.kalipsiID, KalipsiClass.kalipsiLayerID, profXML );
			//
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.Close();
		}
		#endregion
	}
}
