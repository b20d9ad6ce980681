namespace PriraRio
{
	partial class OverviewDetailApplicationBWC
	{
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OverviewDetailApplicationBWC));
			this.comboBoxPriority = new DevExpress.XtraEditors.ComboBoxEdit();
			this.LabelApplicationName = new DevExpress.XtraEditors.LabelControl();
			this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
			this.pictureBoxApplication = new System.Windows.Forms.PictureBox();
			this.labelControl_Category = new DevExpress.XtraEditors.LabelControl();
			this.pictureEdit_Category = new DevExpress.XtraEditors.PictureEdit();
			this.buttonBlock = new PriraRio.CheckedButton();
			this.bandwidthSliderUp = new PriraRio.ValueAndCustomBandwidthSlider();
			this.bandwidthSliderDown = new PriraRio.ValueAndCustomBandwidthSlider();
			this.buttonPin = new PriraRio.CheckedButton();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPriority.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplication)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Category.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// comboBoxPriority
			// 
			resources.ApplyResources(this.comboBoxPriority, "comboBoxPriority");
			this.comboBoxPriority.Name = "comboBoxPriority";
			this.comboBoxPriority.Properties.AccessibleName = resources.GetString("comboBoxPriority.Properties.AccessibleName");
			this.comboBoxPriority.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.DropList;
			this.comboBoxPriority.Properties.AllowFocused = false;
			this.comboBoxPriority.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.comboBoxPriority.Properties.Appearance.BorderColor = System.Drawing.Color.Transparent;
			this.comboBoxPriority.Properties.Appearance.Options.UseBackColor = true;
			this.comboBoxPriority.Properties.Appearance.Options.UseBorderColor = true;
			this.comboBoxPriority.Properties.AppearanceDisabled.BorderColor = System.Drawing.Color.Transparent;
			this.comboBoxPriority.Properties.AppearanceDisabled.Options.UseBorderColor = true;
			this.comboBoxPriority.Properties.AppearanceDropDown.BorderColor = System.Drawing.Color.Transparent;
			this.comboBoxPriority.Properties.AppearanceDropDown.Options.UseBorderColor = true;
			this.comboBoxPriority.Properties.AppearanceFocused.BorderColor = System.Drawing.Color.SteelBlue;
			this.comboBoxPriority.Properties.AppearanceFocused.Options.UseBorderColor = true;
			this.comboBoxPriority.Properties.AppearanceReadOnly.BorderColor = System.Drawing.Color.Transparent;
			this.comboBoxPriority.Properties.AppearanceReadOnly.Options.UseBorderColor = true;
			this.comboBoxPriority.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.comboBoxPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPriority.Properties.Buttons"))))});
			this.comboBoxPriority.Properties.DropDownRows = 6;
			this.comboBoxPriority.Properties.Items.AddRange(new object[] {
			resources.GetString("comboBoxPriority.Properties.Items"),
			resources.GetString("comboBoxPriority.Properties.Items1"),
			resources.GetString("comboBoxPriority.Properties.Items2"),
			resources.GetString("comboBoxPriority.Properties.Items3"),
			resources.GetString("comboBoxPriority.Properties.Items4"),
			resources.GetString("comboBoxPriority.Properties.Items5")});
			this.comboBoxPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.comboBoxPriority.Popup += new System.EventHandler(this.comboBoxPriority_Popup);
			this.comboBoxPriority.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboBoxPriority_Closed);
			// 
			// LabelApplicationName
			// 
			resources.ApplyResources(this.LabelApplicationName, "LabelApplicationName");
			this.LabelApplicationName.Appearance.Options.UseTextOptions = true;
			this.LabelApplicationName.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.LabelApplicationName.AppearanceDisabled.Options.UseTextOptions = true;
			this.LabelApplicationName.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.LabelApplicationName.AppearanceHovered.Options.UseTextOptions = true;
			this.LabelApplicationName.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.LabelApplicationName.AppearancePressed.Options.UseTextOptions = true;
			this.LabelApplicationName.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.LabelApplicationName.AutoEllipsis = true;
			this.LabelApplicationName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.LabelApplicationName.Name = "LabelApplicationName";
			// 
			// separatorControl1
			// 
			this.separatorControl1.BackColor = System.Drawing.Color.DimGray;
			resources.ApplyResources(this.separatorControl1, "separatorControl1");
			this.separatorControl1.LineColor = System.Drawing.Color.DimGray;
			this.separatorControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
			this.separatorControl1.Name = "separatorControl1";
			// 
			// pictureBoxApplication
			// 
			resources.ApplyResources(this.pictureBoxApplication, "pictureBoxApplication");
			this.pictureBoxApplication.Name = "pictureBoxApplication";
			this.pictureBoxApplication.TabStop = false;
			// 
			// labelControl_Category
			// 
			resources.ApplyResources(this.labelControl_Category, "labelControl_Category");
			this.labelControl_Category.Appearance.Options.UseTextOptions = true;
			this.labelControl_Category.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.labelControl_Category.AppearanceDisabled.Options.UseTextOptions = true;
			this.labelControl_Category.AppearanceDisabled.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.labelControl_Category.AppearanceHovered.Options.UseTextOptions = true;
			this.labelControl_Category.AppearanceHovered.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.labelControl_Category.AppearancePressed.Options.UseTextOptions = true;
			this.labelControl_Category.AppearancePressed.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.labelControl_Category.AutoEllipsis = true;
			this.labelControl_Category.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.labelControl_Category.Name = "labelControl_Category";
			// 
			// pictureEdit_Category
			// 
			resources.ApplyResources(this.pictureEdit_Category, "pictureEdit_Category");
			this.pictureEdit_Category.Name = "pictureEdit_Category";
			this.pictureEdit_Category.Properties.AllowFocused = false;
			this.pictureEdit_Category.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit_Category.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit_Category.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit_Category.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEdit_Category.Properties.ShowMenu = false;
			this.pictureEdit_Category.Properties.ShowZoomSubMenu = DevExpress.Utils.DefaultBoolean.False;
			this.pictureEdit_Category.Properties.SvgImageSize = new System.Drawing.Size(15, 15);
			// 
			// buttonBlock
			// 
			resources.ApplyResources(this.buttonBlock, "buttonBlock");
			this.buttonBlock.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.buttonBlock.Checked = false;
			this.buttonBlock.Image = PriraRio.Properties.Resources.Block;
			this.buttonBlock.ImageChecked = null;
			this.buttonBlock.ImageUnchecked = PriraRio.Properties.Resources.Block;
			this.buttonBlock.Name = "buttonBlock";
			// 
			// bandwidthSliderUp
			// 
			resources.ApplyResources(this.bandwidthSliderUp, "bandwidthSliderUp");
			this.bandwidthSliderUp.BandwidthLimit = 0;
			this.bandwidthSliderUp.CapDisplayAtLimit = true;
			this.bandwidthSliderUp.ColorBandwidthLimit = System.Drawing.Color.Black;
			this.bandwidthSliderUp.ColorCurrentBandwidthUsage = System.Drawing.Color.Magenta;
			this.bandwidthSliderUp.CurrentBandwidthUsage = ((long)(0));
			this.bandwidthSliderUp.FloatPrecision = "1";
			this.bandwidthSliderUp.Max_Bandwidth = ((long)(100));
			this.bandwidthSliderUp.Name = "bandwidthSliderUp";
			this.bandwidthSliderUp.PercentHeightDisplayBandwidthUsage = 20;
			this.bandwidthSliderUp.ScaleFactorForTextDisplay = 1;
			this.bandwidthSliderUp.SliderVisible = true;
			this.bandwidthSliderUp.TextPanelWidth = 63;
			// 
			// bandwidthSliderDown
			// 
			resources.ApplyResources(this.bandwidthSliderDown, "bandwidthSliderDown");
			this.bandwidthSliderDown.BandwidthLimit = 0;
			this.bandwidthSliderDown.CapDisplayAtLimit = true;
			this.bandwidthSliderDown.ColorBandwidthLimit = System.Drawing.Color.Black;
			this.bandwidthSliderDown.ColorCurrentBandwidthUsage = System.Drawing.Color.Magenta;
			this.bandwidthSliderDown.CurrentBandwidthUsage = ((long)(0));
			this.bandwidthSliderDown.FloatPrecision = "1";
			this.bandwidthSliderDown.Max_Bandwidth = ((long)(100));
			this.bandwidthSliderDown.Name = "bandwidthSliderDown";
			this.bandwidthSliderDown.PercentHeightDisplayBandwidthUsage = 20;
			this.bandwidthSliderDown.ScaleFactorForTextDisplay = 1;
			this.bandwidthSliderDown.SliderVisible = true;
			this.bandwidthSliderDown.TextPanelWidth = 63;
			// 
			// buttonPin
			// 
			resources.ApplyResources(this.buttonPin, "buttonPin");
			this.buttonPin.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
			this.buttonPin.Checked = false;
			this.buttonPin.Image = PriraRio.Properties.Resources.Pin;
			this.buttonPin.ImageChecked = null;
			this.buttonPin.ImageUnchecked = PriraRio.Properties.Resources.Pin;
			this.buttonPin.Name = "buttonPin";
			// 
			// OverviewDetailApplicationBWC
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.pictureEdit_Category);
			this.Controls.Add(this.labelControl_Category);
			this.Controls.Add(this.separatorControl1);
			this.Controls.Add(this.buttonBlock);
			this.Controls.Add(this.bandwidthSliderUp);
			this.Controls.Add(this.bandwidthSliderDown);
			this.Controls.Add(this.comboBoxPriority);
			this.Controls.Add(this.buttonPin);
			this.Controls.Add(this.LabelApplicationName);
			this.Controls.Add(this.pictureBoxApplication);
			this.Name = "OverviewDetailApplicationBWC";
			((System.ComponentModel.ISupportInitialize)(this.comboBoxPriority.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxApplication)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Category.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.PictureBox pictureBoxApplication;
		private DevExpress.XtraEditors.ComboBoxEdit comboBoxPriority;
		private PriraRio.ValueAndCustomBandwidthSlider bandwidthSliderDown;
		private PriraRio.ValueAndCustomBandwidthSlider bandwidthSliderUp;
		private PriraRio.CheckedButton buttonPin;
		private PriraRio.CheckedButton buttonBlock;
		private DevExpress.XtraEditors.LabelControl LabelApplicationName;
		private DevExpress.XtraEditors.SeparatorControl separatorControl1;
		private DevExpress.XtraEditors.LabelControl labelControl_Category;
		private DevExpress.XtraEditors.PictureEdit pictureEdit_Category;
	}
}
