using DevExpress.XtraGauges.Core.Model;

namespace PriraRio
{
    partial class SpeedControl_ColoredWheel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedControl_ColoredWheel));
            this.labelControl_LabelName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.coloredWheel1 = new PriraRio.ColoredWheel();
            this.SuspendLayout();
            // 
            // labelControl_LabelName
            // 
            resources.ApplyResources(this.labelControl_LabelName, "labelControl_LabelName");
            this.labelControl_LabelName.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_LabelName.Appearance.FontStyleDelta")));
            this.labelControl_LabelName.Appearance.Options.UseFont = true;
            this.labelControl_LabelName.Name = "labelControl_LabelName";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // coloredWheel1
            // 
            resources.ApplyResources(this.coloredWheel1, "coloredWheel1");
            this.coloredWheel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.coloredWheel1.Appearance.Options.UseBackColor = true;
            this.coloredWheel1.Description = "mbps";
            this.coloredWheel1.Description1 = "";
            this.coloredWheel1.Description1Color = System.Drawing.Color.Black;
            this.coloredWheel1.DescriptionColor = System.Drawing.Color.Black;
            this.coloredWheel1.HoleRadiusPercent = 85;
            this.coloredWheel1.ItemCount = 1;
            this.coloredWheel1.Name = "coloredWheel1";
            this.coloredWheel1.Rotation = 180;
            this.coloredWheel1.TextColor = System.Drawing.Color.Black;
            // 
            // SpeedControl_ColoredWheel
            // 
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl_LabelName);
            this.Controls.Add(this.coloredWheel1);
            resources.ApplyResources(this, "$this");
            this.Name = "SpeedControl_ColoredWheel";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_LabelName;
        private ColoredWheel coloredWheel1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
