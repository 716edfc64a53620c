namespace SysaVik
{
    partial class PreCalculationForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioAlap = new System.Windows.Forms.RadioButton();
            this.radioLehulo = new System.Windows.Forms.RadioButton();
            this.panelCtrl = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.radioUval = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioAlap
            // 
            this.radioAlap.AutoSize = true;
            this.radioAlap.Checked = true;
            this.radioAlap.Location = new System.Drawing.Point(13, 12);
            this.radioAlap.Name = "radioAlap";
            this.radioAlap.Size = new System.Drawing.Size(79, 17);
            this.radioAlap.TabIndex = 0;
            this.radioAlap.TabStop = true;
            this.radioAlap.Text = "Alapadatok";
            this.radioAlap.UseVisualStyleBackColor = true;
            this.radioAlap.CheckedChanged += new System.EventHandler(this.radioAlap_CheckedChanged);
            // 
            // radioLehulo
            // 
            this.radioLehulo.AutoSize = true;
            this.radioLehulo.Location = new System.Drawing.Point(98, 12);
            this.radioLehulo.Name = "radioLehulo";
            this.radioLehulo.Size = new System.Drawing.Size(100, 17);
            this.radioLehulo.TabIndex = 1;
            this.radioLehulo.Text = "Lehülő felületek";
            this.radioLehulo.UseVisualStyleBackColor = true;
            this.radioLehulo.CheckedChanged += new System.EventHandler(this.radioLehulo_CheckedChanged);
            // 
            // panelCtrl
            // 
            this.panelCtrl.Location = new System.Drawing.Point(12, 38);
            this.panelCtrl.Name = "panelCtrl";
            this.panelCtrl.Size = new System.Drawing.Size(918, 558);
            this.panelCtrl.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(813, 602);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(117, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Számítás indítása";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // radioUval
            // 
            this.radioUval.AutoSize = true;
            this.radioUval.Location = new System.Drawing.Point(205, 12);
            this.radioUval.Name = "radioUval";
            this.radioUval.Size = new System.Drawing.Size(72, 17);
            this.radioUval.TabIndex = 6;
            this.radioUval.TabStop = true;
            this.radioUval.Text = "U-értékek";
            this.radioUval.UseVisualStyleBackColor = true;
            this.radioUval.CheckedChanged += new System.EventHandler(this.radioUval_CheckedChanged);
            // 
            // PreCalculationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 629);
            this.Controls.Add(this.radioUval);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.panelCtrl);
            this.Controls.Add(this.radioLehulo);
            this.Controls.Add(this.radioAlap);
            this.Name = "PreCalculationForm";
            this.Text = "Előzetes kalkuláció";
            this.Load += new System.EventHandler(this.PreCalculationForm_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.PreCalculationForm_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton radioAlap;
        private System.Windows.Forms.RadioButton radioLehulo;
        private System.Windows.Forms.Panel panelCtrl;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton radioUval;
    }
}
