using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using PriraRio.Properties;

namespace PriraRio
{
    partial class SummarySpeeds_Speedometer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummarySpeeds_Speedometer));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.speedControl_Download = new PriraRio.SpeedControl_Speedometer();
            this.speedControl_Upload = new PriraRio.SpeedControl_Speedometer();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Controls.Add(this.speedControl_Download, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.speedControl_Upload, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // speedControl_Download
            // 
            this.speedControl_Download.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("speedControl_Download.Appearance.BackColor")));
            this.speedControl_Download.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.speedControl_Download, "speedControl_Download");
            this.speedControl_Download.ColorKey = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(133)))), ((int)(((byte)(205)))));
            this.speedControl_Download.CurrentValueDown = ((long)(0));
            this.speedControl_Download.CurrentValueUp = ((long)(0));
            this.speedControl_Download.ID = 0;
            this.speedControl_Download.MaximumValueDown = ((long)(100));
            this.speedControl_Download.MaximumValueUp = ((long)(0));
            this.speedControl_Download.MinimumValueDown = ((long)(0));
            this.speedControl_Download.MinimumValueUp = ((long)(0));
            this.speedControl_Download.Name = "speedControl_Download";
            this.speedControl_Download.ScaleFactorForTextDisplay = 1;
            this.speedControl_Download.TabStop = false;
            // 
            // speedControl_Upload
            // 
            resources.ApplyResources(this.speedControl_Upload, "speedControl_Upload");
            this.speedControl_Upload.ColorKey = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(33)))), ((int)(((byte)(13)))));
            this.speedControl_Upload.CurrentValueDown = ((long)(0));
            this.speedControl_Upload.CurrentValueUp = ((long)(0));
            this.speedControl_Upload.ID = 0;
            this.speedControl_Upload.MaximumValueDown = ((long)(100));
            this.speedControl_Upload.MaximumValueUp = ((long)(0));
            this.speedControl_Upload.MinimumValueDown = ((long)(0));
            this.speedControl_Upload.MinimumValueUp = ((long)(0));
            this.speedControl_Upload.Name = "speedControl_Upload";
            this.speedControl_Upload.ScaleFactorForTextDisplay = 1;
            this.speedControl_Upload.TabStop = false;
            // 
            // SummarySpeeds_Speedometer
            // 
            this.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("SummarySpeeds_Speedometer.Appearance.BackColor")));
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SummarySpeeds_Speedometer";
            resources.ApplyResources(this, "$this");
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PriraRio.SpeedControl_Speedometer speedControl_Download;
        private PriraRio.SpeedControl_Speedometer speedControl_Upload;
    }
}
