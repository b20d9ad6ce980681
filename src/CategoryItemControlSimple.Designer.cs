namespace PriraRio
{
    partial class CategoryItemControlSimple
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryItemControlSimple));
            this.panelControl_Body = new PriraRio.Panel_Skinned();
            this.labelControl_Image = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Number = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_CategoryName = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton_Up = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_Down = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).BeginInit();
            this.panelControl_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Body
            // 
            this.panelControl_Body.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.panelControl_Body.Appearance.Options.UseBackColor = true;
            this.panelControl_Body.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl_Body.Controls.Add(this.labelControl_Image);
            this.panelControl_Body.Controls.Add(this.labelControl_Number);
            this.panelControl_Body.Controls.Add(this.labelControl_CategoryName);
            this.panelControl_Body.Controls.Add(this.simpleButton_Up);
            this.panelControl_Body.Controls.Add(this.simpleButton_Down);
            resources.ApplyResources(this.panelControl_Body, "panelControl_Body");
            this.panelControl_Body.Name = "panelControl_Body";
            this.panelControl_Body.SkinItemName = "Panel_UserControl";
            // 
            // labelControl_Image
            // 
            resources.ApplyResources(this.labelControl_Image, "labelControl_Image");
            this.labelControl_Image.Appearance.BackColor = System.Drawing.Color.Aqua;
            this.labelControl_Image.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Image.Appearance.FontSizeDelta")));
            this.labelControl_Image.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Image.Appearance.FontStyleDelta")));
            this.labelControl_Image.Appearance.Options.UseBackColor = true;
            this.labelControl_Image.Appearance.Options.UseFont = true;
            this.labelControl_Image.Appearance.Options.UseTextOptions = true;
            this.labelControl_Image.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Image.AutoEllipsis = true;
            this.labelControl_Image.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.labelControl_Image.Name = "labelControl_Image";
            // 
            // labelControl_Number
            // 
            resources.ApplyResources(this.labelControl_Number, "labelControl_Number");
            this.labelControl_Number.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_Number.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Number.Appearance.FontSizeDelta")));
            this.labelControl_Number.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Number.Appearance.FontStyleDelta")));
            this.labelControl_Number.Appearance.Options.UseBackColor = true;
            this.labelControl_Number.Appearance.Options.UseFont = true;
            this.labelControl_Number.Appearance.Options.UseTextOptions = true;
            this.labelControl_Number.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl_Number.AutoEllipsis = true;
            this.labelControl_Number.Name = "labelControl_Number";
            // 
            // labelControl_CategoryName
            // 
            resources.ApplyResources(this.labelControl_CategoryName, "labelControl_CategoryName");
            this.labelControl_CategoryName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_CategoryName.Appearance.Options.UseBackColor = true;
            this.labelControl_CategoryName.AutoEllipsis = true;
            this.labelControl_CategoryName.Name = "labelControl_CategoryName";
            // 
            // simpleButton_Up
            // 
            resources.ApplyResources(this.simpleButton_Up, "simpleButton_Up");
            this.simpleButton_Up.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton_Up.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Up.ImageOptions.SvgImage = PriraRio.Properties.Resources.UpArrow;
            this.simpleButton_Up.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton_Up.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton_Up.Name = "simpleButton_Up";
            this.simpleButton_Up.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton_Up.ShowToolTips = false;
            this.simpleButton_Up.Click += new System.EventHandler(this.simpleButton_Up_Click);
            // 
            // simpleButton_Down
            // 
            resources.ApplyResources(this.simpleButton_Down, "simpleButton_Down");
            this.simpleButton_Down.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.simpleButton_Down.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButton_Down.ImageOptions.SvgImage = PriraRio.Properties.Resources.DownArrow;
            this.simpleButton_Down.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.simpleButton_Down.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.simpleButton_Down.Name = "simpleButton_Down";
            this.simpleButton_Down.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.True;
            this.simpleButton_Down.ShowToolTips = false;
            this.simpleButton_Down.Click += new System.EventHandler(this.simpleButton_Down_Click);
            // 
            // CategoryItemControlSimple
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl_Body);
            resources.ApplyResources(this, "$this");
            this.Name = "CategoryItemControlSimple";
            this.SizeChanged += new System.EventHandler(this.CategoryItemControl_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Body)).EndInit();
            this.panelControl_Body.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl_CategoryName;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Down;
        private DevExpress.XtraEditors.SimpleButton simpleButton_Up;
        private PriraRio.Panel_Skinned panelControl_Body;
        private DevExpress.XtraEditors.LabelControl labelControl_Number;
        private DevExpress.XtraEditors.LabelControl labelControl_Image;
    }
}
