namespace PriraRio
{
    partial class CountMessageDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CountMessageDetails));
            this.panelControl_Body = new Panel_Skinned();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl_Message = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Count = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Body.Controls.Add(this.simpleButton1);
            this.panelControl_Body.Controls.Add(this.labelControl_Message);
            this.panelControl_Body.Controls.Add(this.labelControl_Count);
            resources.ApplyResources(this.panelControl_Body, "panelControl_Body");
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.SkinItemName = "Panel_UserControl";
            this.panelControl_Body.Click += new System.EventHandler(this.OnMouseClick);
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // labelControl_Message
            // 
            resources.ApplyResources(this.labelControl_Message, "labelControl_Message");
            this.labelControl_Message.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Message.Appearance.FontStyleDelta")));
            this.labelControl_Message.Appearance.Options.UseFont = true;
            this.labelControl_Message.Appearance.Options.UseTextOptions = true;
            this.labelControl_Message.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl_Message.Name = "labelControl_Message";
            // 
            // labelControl_Count
            // 
            resources.ApplyResources(this.labelControl_Count, "labelControl_Count");
            this.labelControl_Count.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Count.Appearance.FontSizeDelta")));
            this.labelControl_Count.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Count.Appearance.FontStyleDelta")));
            this.labelControl_Count.Appearance.Options.UseFont = true;
            this.labelControl_Count.Appearance.Options.UseTextOptions = true;
            this.labelControl_Count.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Count.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Count.ImageOptions.SvgImage = global::PriraRio.Properties.Resources.Circle;
            this.labelControl_Count.ImageOptions.SvgImageSize = new System.Drawing.Size(50, 50);
            this.labelControl_Count.Name = "labelControl_Count";
            // 
            // CountMessageDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl_Body);
            this.Name = "CountMessageDetails";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel_Skinned panelControl_Body;
        private DevExpress.XtraEditors.LabelControl labelControl_Count;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.LabelControl labelControl_Message;
    }
}
