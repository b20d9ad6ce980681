namespace PriraRio
{
    partial class ValueAndCustomBandwidthSlider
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueAndCustomBandwidthSlider));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.customBandwidthSlider1 = new PriraRio.CustomBandwidthSlider();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.labelControl1.Name = "labelControl1";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // customBandwidthSlider1
            // 
            this.customBandwidthSlider1.BandwidthLimit = 0;
            this.customBandwidthSlider1.CapDisplayAtLimit = true;
            this.customBandwidthSlider1.ColorBandwidthLimit = System.Drawing.Color.Black;
            this.customBandwidthSlider1.ColorBandwidthUsageBackground = System.Drawing.Color.Black;
            this.customBandwidthSlider1.ColorCurrentBandwidthUsage = System.Drawing.Color.Magenta;
            this.customBandwidthSlider1.CurrentBandwidthUsage = ((long)(0));
            resources.ApplyResources(this.customBandwidthSlider1, "customBandwidthSlider1");
            this.customBandwidthSlider1.FloatPrecision = "";
            this.customBandwidthSlider1.Max_Bandwidth = ((long)(100));
            this.customBandwidthSlider1.Name = "customBandwidthSlider1";
            this.customBandwidthSlider1.PercentHeightDisplayBandwidthUsage = 30;
            this.customBandwidthSlider1.ScaleFactorForTextDisplay = 1;
            this.customBandwidthSlider1.SliderVisible = true;
            // 
            // ValueAndCustomBandwidthSlider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.customBandwidthSlider1);
            this.Controls.Add(this.panelControl1);
            this.Name = "ValueAndCustomBandwidthSlider";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private PriraRio.CustomBandwidthSlider customBandwidthSlider1;
    }
}
