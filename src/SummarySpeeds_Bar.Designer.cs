using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Gauges.Circular;
using PriraRio.Properties;

namespace PriraRio
{
    partial class SummarySpeeds_Bar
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummarySpeeds_Bar));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.speedControl_Bar1 = new PriraRio.SpeedControl_Bar_Horizontal();
            this.speedControl_Bar2 = new PriraRio.SpeedControl_Bar_Horizontal();
            this.speedControl_Bar3 = new PriraRio.SpeedControl_Bar_Horizontal();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.Controls.Add(this.speedControl_Bar1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.speedControl_Bar2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.speedControl_Bar3, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // speedControl_Bar1
            // 
            this.speedControl_Bar1.ColorKey = System.Drawing.Color.Magenta;
            this.speedControl_Bar1.CurrentValueDown = ((long)(0));
            this.speedControl_Bar1.CurrentValueUp = ((long)(0));
            this.speedControl_Bar1.ID = 0;
            this.speedControl_Bar1.LabelName = "";
            resources.ApplyResources(this.speedControl_Bar1, "speedControl_Bar1");
            this.speedControl_Bar1.MaximumValueDown = ((long)(100));
            this.speedControl_Bar1.MaximumValueUp = ((long)(100));
            this.speedControl_Bar1.MinimumValueDown = ((long)(0));
            this.speedControl_Bar1.MinimumValueUp = ((long)(0));
            this.speedControl_Bar1.Name = "speedControl_Bar1";
            this.speedControl_Bar1.ScaleFactorForTextDisplay = 0;
            this.speedControl_Bar1.TabStop = false;
            this.speedControl_Bar1.Units = null;

            // 
            // speedControl_Bar2
            // 
            this.speedControl_Bar2.ColorKey = System.Drawing.Color.Magenta;
            this.speedControl_Bar2.CurrentValueDown = ((long)(0));
            this.speedControl_Bar2.CurrentValueUp = ((long)(0));
            this.speedControl_Bar2.ID = 0;
            this.speedControl_Bar2.LabelName = "";
            resources.ApplyResources(this.speedControl_Bar2, "speedControl_Bar2");
            this.speedControl_Bar2.MaximumValueDown = ((long)(100));
            this.speedControl_Bar2.MaximumValueUp = ((long)(100));
            this.speedControl_Bar2.MinimumValueDown = ((long)(0));
            this.speedControl_Bar2.MinimumValueUp = ((long)(0));
            this.speedControl_Bar2.Name = "speedControl_Bar2";
            this.speedControl_Bar2.ScaleFactorForTextDisplay = 0;
            this.speedControl_Bar2.TabStop = false;
            this.speedControl_Bar2.Units = null;
            // 
            // speedControl_Bar3
            // 
            this.speedControl_Bar3.ColorKey = System.Drawing.Color.Magenta;
            this.speedControl_Bar3.CurrentValueDown = ((long)(0));
            this.speedControl_Bar3.CurrentValueUp = ((long)(0));
            this.speedControl_Bar3.ID = 0;
            this.speedControl_Bar3.LabelName = "";
            resources.ApplyResources(this.speedControl_Bar3, "speedControl_Bar3");
            this.speedControl_Bar3.MaximumValueDown = ((long)(100));
            this.speedControl_Bar3.MaximumValueUp = ((long)(100));
            this.speedControl_Bar3.MinimumValueDown = ((long)(0));
            this.speedControl_Bar3.MinimumValueUp = ((long)(0));
            this.speedControl_Bar3.Name = "speedControl_Bar3";
            this.speedControl_Bar3.ScaleFactorForTextDisplay = 0;
            this.speedControl_Bar3.TabStop = false;
            this.speedControl_Bar3.Units = null;
            // 
            // SummarySpeeds_Bar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this, "$this");
            this.Name = "SummarySpeeds_Bar";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private SpeedControl_Bar_Horizontal speedControl_Bar1;
        private SpeedControl_Bar_Horizontal speedControl_Bar2;
        private SpeedControl_Bar_Horizontal speedControl_Bar3;
    }
}
