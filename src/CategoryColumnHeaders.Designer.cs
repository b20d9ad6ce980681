namespace PriraRio
{
    partial class CategoryColumnHeaders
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CategoryColumnHeaders));
            this.columnHeaderCategory = new ColumnHeaderButton();
            this.columnHeaderButtonPriority = new ColumnHeaderButton();
            this.columnHeaderDownloadSpeed = new ColumnHeaderButton();
            this.columnHeaderUploadSpeed = new ColumnHeaderButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // columnHeaderCategory
            // 
            this.columnHeaderCategory.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderCategory.Appearance.BackColor")));
            this.columnHeaderCategory.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderCategory.Appearance.BorderColor")));
            this.columnHeaderCategory.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderCategory.Appearance.ForeColor")));
            this.columnHeaderCategory.Appearance.Options.UseBackColor = true;
            this.columnHeaderCategory.Appearance.Options.UseBorderColor = true;
            this.columnHeaderCategory.Appearance.Options.UseForeColor = true;
            this.columnHeaderCategory.Appearance.Options.UseTextOptions = true;
            this.columnHeaderCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnHeaderCategory.imageState = ColumnHeaderButton.ImageState.eImageNONE;
            resources.ApplyResources(this.columnHeaderCategory, "columnHeaderCategory");
            this.columnHeaderCategory.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.columnHeaderCategory.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.columnHeaderCategory.LookAndFeel.UseDefaultLookAndFeel = false;
            this.columnHeaderCategory.Name = "columnHeaderCategory";
            // 
            // columnHeaderButtonPriority
            // 
            this.columnHeaderButtonPriority.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderButtonPriority.Appearance.BackColor")));
            this.columnHeaderButtonPriority.Appearance.BorderColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderButtonPriority.Appearance.BorderColor")));
            this.columnHeaderButtonPriority.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderButtonPriority.Appearance.ForeColor")));
            this.columnHeaderButtonPriority.Appearance.Options.UseBackColor = true;
            this.columnHeaderButtonPriority.Appearance.Options.UseBorderColor = true;
            this.columnHeaderButtonPriority.Appearance.Options.UseForeColor = true;
            this.columnHeaderButtonPriority.Appearance.Options.UseTextOptions = true;
            this.columnHeaderButtonPriority.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnHeaderButtonPriority.imageState = ColumnHeaderButton.ImageState.eImageNONE;
            resources.ApplyResources(this.columnHeaderButtonPriority, "columnHeaderButtonPriority");
            this.columnHeaderButtonPriority.LookAndFeel.SkinMaskColor2 = System.Drawing.Color.Transparent;
            this.columnHeaderButtonPriority.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.columnHeaderButtonPriority.LookAndFeel.UseDefaultLookAndFeel = false;
            this.columnHeaderButtonPriority.Name = "columnHeaderButtonPriority";
            // 
            // columnHeaderDownloadSpeed
            // 
            this.columnHeaderDownloadSpeed.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderDownloadSpeed.Appearance.BackColor")));
            this.columnHeaderDownloadSpeed.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderDownloadSpeed.Appearance.ForeColor")));
            this.columnHeaderDownloadSpeed.Appearance.Options.UseBackColor = true;
            this.columnHeaderDownloadSpeed.Appearance.Options.UseForeColor = true;
            this.columnHeaderDownloadSpeed.Appearance.Options.UseTextOptions = true;
            this.columnHeaderDownloadSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnHeaderDownloadSpeed.imageState = ColumnHeaderButton.ImageState.eImageNONE;
            resources.ApplyResources(this.columnHeaderDownloadSpeed, "columnHeaderDownloadSpeed");
            this.columnHeaderDownloadSpeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.columnHeaderDownloadSpeed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.columnHeaderDownloadSpeed.Name = "columnHeaderDownloadSpeed";
            // 
            // columnHeaderUploadSpeed
            // 
            this.columnHeaderUploadSpeed.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderUploadSpeed.Appearance.BackColor")));
            this.columnHeaderUploadSpeed.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("columnHeaderUploadSpeed.Appearance.ForeColor")));
            this.columnHeaderUploadSpeed.Appearance.Options.UseBackColor = true;
            this.columnHeaderUploadSpeed.Appearance.Options.UseForeColor = true;
            this.columnHeaderUploadSpeed.Appearance.Options.UseTextOptions = true;
            this.columnHeaderUploadSpeed.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.columnHeaderUploadSpeed.imageState = ColumnHeaderButton.ImageState.eImageNONE;
            resources.ApplyResources(this.columnHeaderUploadSpeed, "columnHeaderUploadSpeed");
            this.columnHeaderUploadSpeed.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.columnHeaderUploadSpeed.LookAndFeel.UseDefaultLookAndFeel = false;
            this.columnHeaderUploadSpeed.Name = "columnHeaderUploadSpeed";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // CategoryColumnHeaders
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.columnHeaderUploadSpeed);
            this.Controls.Add(this.columnHeaderDownloadSpeed);
            this.Controls.Add(this.columnHeaderButtonPriority);
            this.Controls.Add(this.columnHeaderCategory);
            resources.ApplyResources(this, "$this");
            this.Name = "CategoryColumnHeaders";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ColumnHeaderButton columnHeaderCategory;
        private ColumnHeaderButton columnHeaderButtonPriority;
        private ColumnHeaderButton columnHeaderDownloadSpeed;
        private ColumnHeaderButton columnHeaderUploadSpeed;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
