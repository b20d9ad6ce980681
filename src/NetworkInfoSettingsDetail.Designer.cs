namespace PriraRio
{
    partial class NetworkInfoSettingsDetail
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkInfoSettingsDetail));
            this.tableLayoutPanel_TopDetails = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl_State = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_labelUp = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Networks = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl_Up = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_labelDown = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Down = new DevExpress.XtraEditors.LabelControl();
            this.labelControl_Title = new DevExpress.XtraEditors.LabelControl();
            this.simpleButton1 = new CustomSimpleButton();
            this.tableLayoutPanel_TopDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Networks.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel_TopDetails
            // 
            resources.ApplyResources(this.tableLayoutPanel_TopDetails, "tableLayoutPanel_TopDetails");
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl_State, 1, 1);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl_labelUp, 0, 3);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl2, 0, 0);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.comboBoxEdit_Networks, 1, 0);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl_Up, 1, 3);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl_labelDown, 0, 2);
            this.tableLayoutPanel_TopDetails.Controls.Add(this.labelControl_Down, 1, 2);
            this.tableLayoutPanel_TopDetails.Name = "tableLayoutPanel_TopDetails";
            // 
            // labelControl_State
            // 
            this.labelControl_State.AllowHtmlString = true;
            this.labelControl_State.Appearance.Options.UseTextOptions = true;
            this.labelControl_State.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl_State.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl_State.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.labelControl_State, "labelControl_State");
            this.labelControl_State.Name = "labelControl_State";
            // 
            // labelControl_labelUp
            // 
            resources.ApplyResources(this.labelControl_labelUp, "labelControl_labelUp");
            this.labelControl_labelUp.Name = "labelControl_labelUp";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // comboBoxEdit_Networks
            // 
            resources.ApplyResources(this.comboBoxEdit_Networks, "comboBoxEdit_Networks");
            this.comboBoxEdit_Networks.Name = "comboBoxEdit_Networks";
            this.comboBoxEdit_Networks.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxEdit_Networks.Properties.Appearance.Options.UseBackColor = true;
            this.comboBoxEdit_Networks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit_Networks.Properties.Buttons"))))});
            this.comboBoxEdit_Networks.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelControl_Up
            // 
            resources.ApplyResources(this.labelControl_Up, "labelControl_Up");
            this.labelControl_Up.Name = "labelControl_Up";
            // 
            // labelControl_labelDown
            // 
            resources.ApplyResources(this.labelControl_labelDown, "labelControl_labelDown");
            this.labelControl_labelDown.Name = "labelControl_labelDown";
            // 
            // labelControl_Down
            // 
            resources.ApplyResources(this.labelControl_Down, "labelControl_Down");
            this.labelControl_Down.Name = "labelControl_Down";
            // 
            // labelControl_Title
            // 
            this.labelControl_Title.Appearance.FontSizeDelta = ((int)(resources.GetObject("labelControl_Title.Appearance.FontSizeDelta")));
            this.labelControl_Title.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelControl_Title.Appearance.FontStyleDelta")));
            this.labelControl_Title.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl_Title, "labelControl_Title");
            this.labelControl_Title.Name = "labelControl_Title";
            // 
            // simpleButton1
            // 
            resources.ApplyResources(this.simpleButton1, "simpleButton1");
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // NetworkInfoSettingsDetail
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.labelControl_Title);
            this.Controls.Add(this.tableLayoutPanel_TopDetails);
            this.Controls.Add(this.simpleButton1);
            this.Name = "NetworkInfoSettingsDetail";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanel_TopDetails.ResumeLayout(false);
            this.tableLayoutPanel_TopDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Networks.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_TopDetails;
        private DevExpress.XtraEditors.LabelControl labelControl_Title;
        private DevExpress.XtraEditors.LabelControl labelControl_labelDown;
        private DevExpress.XtraEditors.LabelControl labelControl_Down;
        private CustomSimpleButton simpleButton1;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Networks;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl_State;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl_labelUp;
        private DevExpress.XtraEditors.LabelControl labelControl_Up;
    }
}
