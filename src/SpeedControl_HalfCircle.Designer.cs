namespace PriraRio
{
    partial class SpeedControl_HalfCircle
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpeedControl_HalfCircle));
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange1 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            DevExpress.XtraGauges.Core.Model.ArcScaleRange arcScaleRange2 = new DevExpress.XtraGauges.Core.Model.ArcScaleRange();
            this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
            this.labelControl_Description = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Text = new DevExpress.XtraEditors.LabelControl();
            this.circularGauge13 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
            this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
            this.panelControl_Body = new PriraRio.Panel_Skinned();
            this.labelControl_Img = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Label = new DevExpress.XtraEditors.LabelControl();
            this.gaugeControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // gaugeControl1
            // 
            resources.ApplyResources(this.gaugeControl1, "gaugeControl1");
            this.gaugeControl1.BackColor = System.Drawing.Color.Transparent;
            this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gaugeControl1.Controls.Add(this.labelControl_Description);
            this.gaugeControl1.Controls.Add(this.labelControl_Text);
            this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.circularGauge13});
            this.gaugeControl1.Name = "gaugeControl1";
            // 
            // labelControl_Description
            // 
            resources.ApplyResources(this.labelControl_Description, "labelControl_Description");
            this.labelControl_Description.Name = "labelControl_Description";
            this.labelControl_Description.SizeChanged += new System.EventHandler(this.labelControl_Description_SizeChanged);
            // 
            // labelControl_Text
            // 
            resources.ApplyResources(this.labelControl_Text, "labelControl_Text");
            this.labelControl_Text.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Text.Appearance.FontSizeDelta")));
            this.labelControl_Text.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Text.Appearance.FontStyleDelta")));
            this.labelControl_Text.Appearance.Options.UseFont = true;
            this.labelControl_Text.Name = "labelControl_Text";
            this.labelControl_Text.SizeChanged += new System.EventHandler(this.labelControl_Text_SizeChanged);
            // 
            // circularGauge13
            // 
            this.circularGauge13.Bounds = new System.Drawing.Rectangle(6, 6, 382, 239);
            this.circularGauge13.Name = "circularGauge13";
            this.circularGauge13.ProportionalStretch = false;
            this.circularGauge13.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
            // 
            // arcScaleComponent1
            // 
            this.arcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
            this.arcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 10F);
            this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#999999");
            this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 170F);
            this.arcScaleComponent1.EndAngle = 0F;
            this.arcScaleComponent1.MajorTickCount = 0;
            this.arcScaleComponent1.MajorTickmark.AllowTickOverlap = true;
            this.arcScaleComponent1.MajorTickmark.FormatString = resources.GetString("arcScaleComponent1.MajorTickmark.FormatString");
            this.arcScaleComponent1.MajorTickmark.ShapeOffset = -2F;
            this.arcScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style6;
            this.arcScaleComponent1.MajorTickmark.TextOffset = 18F;
            this.arcScaleComponent1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.Inward;
            this.arcScaleComponent1.MaxValue = 100F;
            this.arcScaleComponent1.MinorTickCount = 0;
            this.arcScaleComponent1.MinorTickmark.ShapeOffset = 4F;
            this.arcScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style6;
            this.arcScaleComponent1.MinorTickmark.ShowTick = false;
            this.arcScaleComponent1.Name = "scale1";
            this.arcScaleComponent1.RadiusX = 101F;
            this.arcScaleComponent1.RadiusY = 101F;
            arcScaleRange1.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#9BBB59");
            arcScaleRange1.EndThickness = 22F;
            arcScaleRange1.EndValue = 33F;
            arcScaleRange1.Name = "Range0";
            arcScaleRange1.ShapeOffset = -4F;
            arcScaleRange1.StartThickness = 22F;
            arcScaleRange2.AppearanceRange.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#F4F56B");
            arcScaleRange2.EndThickness = 22F;
            arcScaleRange2.EndValue = 100F;
            arcScaleRange2.Name = "Range1";
            arcScaleRange2.ShapeOffset = -4F;
            arcScaleRange2.StartThickness = 22F;
            arcScaleRange2.StartValue = 33F;
            this.arcScaleComponent1.Ranges.AddRange(new DevExpress.XtraGauges.Core.Model.IRange[] {
            arcScaleRange1,
            arcScaleRange2});
            this.arcScaleComponent1.StartAngle = -180F;
            this.arcScaleComponent1.Value = 80F;
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Body.Controls.Add(this.labelControl_Img);
            this.panelControl_Body.Controls.Add(this.labelControl_Label);
            this.panelControl_Body.Controls.Add(this.gaugeControl1);
            resources.ApplyResources(this.panelControl_Body, "panelControl_Body");
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.SkinItemName = "Panel_UserControl";
            // 
            // labelControl_Img
            // 
            resources.ApplyResources(this.labelControl_Img, "labelControl_Img");
            this.labelControl_Img.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControl_Img.Name = "labelControl_Img";
            // 
            // labelControl_Label
            // 
            resources.ApplyResources(this.labelControl_Label, "labelControl_Label");
            this.labelControl_Label.Name = "labelControl_Label";
            this.labelControl_Label.SizeChanged += new System.EventHandler(this.labelControl_Label_SizeChanged);
            // 
            // SpeedControl_HalfCircle
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelControl_Body);
            this.Name = "SpeedControl_HalfCircle";
            this.SizeChanged += new System.EventHandler(this.SpeedControl_HalfCircle_SizeChanged);
            this.gaugeControl1.ResumeLayout(false);
            this.gaugeControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.circularGauge13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            this.panelControl_Body.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge13;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraEditors.LabelControl labelControl_Description;
        private DevExpress.XtraEditors.LabelControl labelControl_Text;
        private Panel_Skinned panelControl_Body;
        private DevExpress.XtraEditors.LabelControl labelControl_Img;
        private DevExpress.XtraEditors.LabelControl labelControl_Label;

        bool ISpeedControlInfo.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }
        System.Drawing.Point ISpeedControlInfo.Location
        {
            get { return this.Location; }
        }
        System.Drawing.Size ISpeedControlInfo.Size
        {
            get { return this.Size; }
        }
    }
}
