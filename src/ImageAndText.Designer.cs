namespace PriraRio
{
    partial class ImageAndText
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageAndText));
            this.panelControl_Light = new Panel_Skinned();
            this.labelControl_Text = new DevExpress.XtraEditors.LabelControl();
            this.pictureEdit_Image = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Light)).BeginInit();
            this.panelControl_Light.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Image.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl_Light
            // 
            this.panelControl_Light.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.panelControl_Light.Appearance.Options.UseBackColor = true;
            this.panelControl_Light.Controls.Add(this.labelControl_Text);
            this.panelControl_Light.Controls.Add(this.pictureEdit_Image);
            resources.ApplyResources(this.panelControl_Light, "panelControl_Light");
            this.panelControl_Light.Name = "panelControl_Light";
            this.panelControl_Light.SkinItemName = "Panel_Light";
            // 
            // labelControl_Text
            // 
            this.labelControl_Text.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.labelControl_Text.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_CategoryName.Appearance.FontSizeDelta")));
            this.labelControl_Text.Appearance.Options.UseBackColor = true;
            this.labelControl_Text.Appearance.Options.UseFont = true;
            this.labelControl_Text.Appearance.Options.UseTextOptions = true;
            this.labelControl_Text.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.labelControl_Text.AutoEllipsis = true;
            resources.ApplyResources(this.labelControl_Text, "labelControl_Text");
            this.labelControl_Text.Name = "labelControl_Text";
            // 
            // pictureEdit_Image
            // 
            resources.ApplyResources(this.pictureEdit_Image, "pictureEdit_Image");
            this.pictureEdit_Image.Name = "pictureEdit_Image";
            this.pictureEdit_Image.Properties.AllowFocused = false;
            this.pictureEdit_Image.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit_Image.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit_Image.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit_Image.Properties.ReadOnly = true;
            this.pictureEdit_Image.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit_Image.Properties.ShowMenu = false;
            this.pictureEdit_Image.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
            this.pictureEdit_Image.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit_Image.Properties.SvgImageSize = new System.Drawing.Size(24, 24);
            this.pictureEdit_Image.UseDirectXPaint = DevExpress.Utils.DefaultBoolean.False;
            // 
            // ImageAndText
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl_Light);
            resources.ApplyResources(this, "$this");
            this.Name = "ImageAndText";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Light)).EndInit();
            this.panelControl_Light.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Image.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControl_Text;
        private Panel_Skinned panelControl_Light;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_Image;
    }
}
