namespace PriraRio
{
    partial class SpeedControl_Speedometer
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.labelControl_Text = new DevExpress.XtraEditors.LabelControl();
            this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.timer_Display = new System.Windows.Forms.Timer(this.components);
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            this.SuspendLayout();
            // 
            // gaugeControl1
            // 
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.labelControl_Text);
            this.gaugeControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge1});
            this.gaugeControl1.Name = "gaugeControl1";
            this.gaugeControl1.SizeChanged += new System.EventHandler(this.gaugeControl1_SizeChanged);
            // 
            // labelControl_Text
            // 
            this.labelControl_Text.Appearance.FontSizeDelta = 6;
            this.labelControl_Text.Appearance.Options.UseFont = true;
            this.labelControl_Text.Name = "labelControl_Text";
            this.labelControl_Text.Text = "0";
            this.labelControl_Text.SizeChanged += new System.EventHandler(this.gaugeControl1_SizeChanged);
            // 
            // circularGauge1
            // 
            this.circularGauge1.Name = "circularGauge1";
            this.circularGauge1.ProportionalStretch = true;
            this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 125F);
            this.arcScaleComponent1.EndAngle = 45F;
            this.arcScaleComponent1.MaxValue = 100F;
            this.arcScaleComponent1.Name = "scale1";
            this.arcScaleComponent1.RadiusX = 100F;
            this.arcScaleComponent1.RadiusY = 100F;
            arcScaleRange1.EndThickness = 22F;
            arcScaleRange1.Name = "Range0";
            arcScaleRange1.StartThickness = 22F;
            arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#404040");
            arcScaleRange2.EndThickness = 22F;
            arcScaleRange2.EndValue = 100F;
            arcScaleRange2.Name = "Range1";
            arcScaleRange2.StartThickness = 22F;
            this.arcScaleComponent1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange1,
            arcScaleRange2});
            this.arcScaleComponent1.StartAngle = -225F;
            // 
            // timer_Display
            // 
            this.timer_Display.Interval = 500;
            this.timer_Display.Tick += new System.EventHandler(this.timer_Display_Tick);
            // 
            // SpeedControl_Speedometer
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gaugeControl1);
            this.Name = "SpeedControl_Speedometer";
            this.Size = new System.Drawing.Size(150, 150);
            this.gaugeControl1.ResumeLayout(false);
            this.gaugeControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraEditors.LabelControl labelControl_Text;
        private System.Windows.Forms.Timer timer_Display;
    }
}
