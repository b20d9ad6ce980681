using System;
using System.Drawing;
using System.Windows.Forms;

namespace PriraRio
{
    partial class CustomBandwidthSlider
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
            this.trackBarControl1 = new PriraRio.CustomTrackBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // trackBarControl1
            // 
            this.trackBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trackBarControl1.EditValue = null;
            this.trackBarControl1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.trackBarControl1.Location = new System.Drawing.Point(0, 3);
            this.trackBarControl1.Margin = new System.Windows.Forms.Padding(0);
            this.trackBarControl1.Name = "trackBarControl1";
            this.trackBarControl1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackBarControl1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.trackBarControl1.Properties.ShowValueToolTip = true;
            this.trackBarControl1.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarControl1.ShowToolTips = false;
            this.trackBarControl1.Size = new System.Drawing.Size(571, 28);
            this.trackBarControl1.TabIndex = 0;
            this.trackBarControl1.BeforeShowValueToolTip += new DevExpress.XtraEditors.TrackBarValueToolTipEventHandler(this.trackBarControl1_BeforeShowValueToolTip);
            this.trackBarControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.trackBarControl1_EditValueChanged);
            this.trackBarControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.trackBarControl1_MouseDown);
            this.trackBarControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackBarControl1_MouseUp);
            this.trackBarControl1.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.trackBarControl1_MouseWheel);
            // 
            // CustomBandwidthSlider
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.trackBarControl1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "CustomBandwidthSlider";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(571, 31);
            this.Enter += new System.EventHandler(this.CustomBandwidthSlider_Enter);
            this.Leave += new System.EventHandler(this.CustomBandwidthSlider_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private CustomTrackBarControl trackBarControl1;
    }
}
