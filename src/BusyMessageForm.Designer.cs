namespace PriraRio
{
 partial class BusyMessageForm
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

  #region Windows Form Designer generated code

  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BusyMessageForm));
   this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
   this.pictureBox1 = new System.Windows.Forms.PictureBox();
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
   this.SuspendLayout();
   // 
   // labelControl1
   // 
   this.labelControl1.AllowHtmlString = true;
   this.labelControl1.Appearance.Options.UseTextOptions = true;
   this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
   this.labelControl1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
   this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
   resources.ApplyResources(this.labelControl1, "labelControl1");
   this.labelControl1.Name = "labelControl1";
   // 
   // pictureBox1
   // 
   resources.ApplyResources(this.pictureBox1, "pictureBox1");
   this.pictureBox1.Name = "pictureBox1";
   this.pictureBox1.TabStop = false;
   // 
   // BusyMessageForm
   // 
   this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
   resources.ApplyResources(this, "$this");
   this.ControlBox = false;
   this.Controls.Add(this.pictureBox1);
   this.Controls.Add(this.labelControl1);
   this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Default;
   this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
   this.IconOptions.ShowIcon = false;
   this.MaximizeBox = false;
   this.MinimizeBox = false;
   this.Name = "BusyMessageForm";
   this.ShowInTaskbar = false;
   this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
   this.Load += new System.EventHandler(this.BusyMessageForm_Load);
   ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
   this.ResumeLayout(false);

  }

  #endregion

  private DevExpress.XtraEditors.LabelControl labelControl1;
  private System.Windows.Forms.PictureBox pictureBox1;
 }
}
