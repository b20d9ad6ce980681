namespace PriraRio
{
    partial class ImageStatusListDisplay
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImageStatusListDisplay));
            this.panelControl_Light = new Panel_Skinned();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Light)).BeginInit();
            this.panelControl_Light.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl_Light
            // 
            this.panelControl_Light.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.panelControl_Light.Appearance.Options.UseBackColor = true;
            this.panelControl_Light.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelControl_Light, "panelControl_Light");
            this.panelControl_Light.Name = "panelControl_Light";
            this.panelControl_Light.SkinItemName = "Panel_Light";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // ImageStatusListDisplay
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panelControl_Light);
            resources.ApplyResources(this, "$this");
            this.Name = "ImageStatusListDisplay";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl_Light)).EndInit();
            this.panelControl_Light.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Panel_Skinned panelControl_Light;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
