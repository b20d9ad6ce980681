/*
 * Shows a row with an optional index text, an optional SVG icon, a name label and a radio group
 * whose choices can be cut down to a leading subset. The constructor copies the designer's radio
 * items into a master list. EnabledItems then rebuilds the radio group from the first N entries of
 * that list, so hidden items keep their texts and come back when N grows. A _bUpdating flag is
 * held true during programmatic changes, so only changes made by the user raise SelectionChanged.
 */
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PriraRio
{
    public class PriorityItemSelection : DevExpress.XtraEditors.XtraUserControl, IPriorityItemSelection
    {
        /// <summary>
        /// Starts at the constant 4 and is overwritten in the constructor with the number of items
        /// the designer created.
        /// </summary>
        int _iEnabledItems = _iMaxIEnabledItems;
        private const int _iMaxIEnabledItems = 4;

        /// <summary>
        /// Master list of every radio item. The radio group holds only the enabled prefix, while
        /// item texts are read and written here, so hidden items can be edited too.
        /// </summary>
        List<RadioGroupItem> _listRadioGroupItem = new List<RadioGroupItem>();

        /// <summary>
        /// While true, SelectedIndexChanged from the radio group is not forwarded as
        /// SelectionChanged.
        /// </summary>
        bool _bUpdating;

        private IContainer components;
        private LabelControl labelControl_Name;
        private RadioGroup radioGroup1;
        private Panel_Skinned panelControl1;
        private PictureEdit pictureEdit_Image;
        private LabelControl labelControl_TextIndex;

        public PriorityItemSelection() : base()
        {
            _bUpdating = true;
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            // The designer's four items become the master list, and the group is rebuilt from it
            // so that it shows the EnabledItems it reports.
            _iEnabledItems = radioGroup1.Properties.Items.Count;
            foreach (RadioGroupItem radioGroupItem in radioGroup1.Properties.Items)
            {
                _listRadioGroupItem.Add(radioGroupItem);
            }

            EnabledItems = _iEnabledItems;
            _bUpdating = false;
        }

        #region IPriorityItemSelection Members

       public string TextLabel
        {
            get => labelControl_Name.Text;
            set
            {
                labelControl_Name.Text = value;
            }
        }

        public int SelectedIndex
        {
            get => radioGroup1.SelectedIndex;
            set
            {
                _bUpdating = true;
                // -1 passes through to clear the selection; other values are raised to 0 and
                // capped at the last item.
                if (value == -1)
                    radioGroup1.SelectedIndex = value;
                else
                {
                    // Ensure Its not below 0
                    int iMinZero = Math.Max(0, value);

                    // Ensure its not above item max.
                    iMinZero = Math.Min(radioGroup1.Properties.Items.Count - 1, iMinZero);

                    // For example, with three visible items 7 becomes 2 and -5 becomes 0; with no
                    // visible items, any value other than -1 becomes -1.
                    radioGroup1.SelectedIndex = iMinZero;
                }

                _bUpdating = false;
            }
        }

        /// <param name="iItemIndex"></param>
        /// <param name="strText"></param>
        public void SetItemText(int iItemIndex, string strText)
        {
            // Indexes at or beyond the master list length are ignored, and indexes of items hidden
            // by EnabledItems still update their text.
            if (iItemIndex < _listRadioGroupItem.Count(item => true))
            {
                _listRadioGroupItem[iItemIndex].Description = strText;
            }
        }

        /// <param name="iItemIndex"></param>
        /// <returns></returns>
        public string GetItemText(int iItemIndex)
        {
            // Stays empty when the index is at or beyond the master list length.
            string strReturn = "";
            if (iItemIndex < _listRadioGroupItem.Count(item => true))
            {
                strReturn = _listRadioGroupItem[iItemIndex].Description;
            }

            return strReturn;
        }

        public int EnabledItems
        {
            get => _iEnabledItems;
            set
            {
                _bUpdating = true;

                //Ensure its not 0 or less.
                _iEnabledItems = Math.Max(0, value);

                // Ensure its not MARE than total item count
                _iEnabledItems = Math.Min(_listRadioGroupItem.Count, _iEnabledItems);

                // Clearing and refilling can change the selection, which is why _bUpdating is set
                // first. For example, with four items a value of 6 shows all four and a value of
                // -2 shows none.
                radioGroup1.Properties.Items.Clear();

                for (int i = 0; i < _iEnabledItems; i++)
                {
                    this.radioGroup1.Properties.Items.Add(_listRadioGroupItem[i]);
                }

                _bUpdating = false;
            }
        }

        public event EventHandler SelectionChanged;

        public SvgImage SVGImage
        {
            get => this.pictureEdit_Image.SvgImage; 
            set 
            {
                this.pictureEdit_Image.SvgImage = value;
                // The icon is hidden when no SVG is set.
                this.pictureEdit_Image.Visible = (value != null);
            }
        }

        public string TextIndex
        {
            get => this.labelControl_TextIndex.Text;
            set
            {
                this.labelControl_TextIndex.Text = value;
                // Hidden only for the empty string.
                this.labelControl_TextIndex.Visible = (value != "");
            }
        }

        /// <summary>
        /// Hides the base Enabled, so only the radio group is disabled while the labels and icon
        /// keep their state; TabStop follows the same value.
        /// </summary>
        public new bool Enabled
        {
            get => radioGroup1.Enabled;
            set
            {
                radioGroup1.Enabled = value;
                TabStop = value;
            }
        }
        #endregion

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_bUpdating && SelectionChanged != null)
            {
                SelectionChanged(this, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the four empty radio items that the constructor copies into the master list.
        /// </summary>
        private void InitializeComponent()
        {
            radioGroup1 = new RadioGroup();
            panelControl1 = new Panel_Skinned();
            labelControl_TextIndex = new LabelControl();
            labelControl_Name = new LabelControl();
            pictureEdit_Image = new PictureEdit();
            ((ISupportInitialize)radioGroup1.Properties).BeginInit();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)pictureEdit_Image.Properties).BeginInit();
            SuspendLayout();
            // 
            // radioGroup1
            // 
            radioGroup1.Anchor = AnchorStyles.Left | AnchorStyles.Right;
            radioGroup1.Location = new Point(170, 0);
            radioGroup1.Name = "radioGroup1";
            radioGroup1.Properties.Appearance.BackColor = Color.Transparent;
            radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            radioGroup1.Properties.BorderStyle = BorderStyles.NoBorder;
            radioGroup1.Properties.EnableFocusRect = true;
            radioGroup1.Properties.GlyphAlignment = HorzAlignment.Center;
            radioGroup1.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(),
                new RadioGroupItem(),
                new RadioGroupItem(),
                new RadioGroupItem()});
            radioGroup1.Size = new Size(500, 28);
            radioGroup1.TabIndex = 1;
            radioGroup1.SelectedIndexChanged += radioGroup1_SelectedIndexChanged;
            // 
            // panelControl1
            // 
            panelControl1.Appearance.BackColor = Color.Transparent;
            panelControl1.Appearance.Options.UseBackColor = true;
            panelControl1.BorderStyle = BorderStyles.NoBorder;
            panelControl1.Controls.Add(labelControl_TextIndex);
            panelControl1.Controls.Add(labelControl_Name);
            panelControl1.Controls.Add(pictureEdit_Image);
            panelControl1.Dock = DockStyle.Left;
            panelControl1.Location = new Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new Size(164, 28);
            panelControl1.SkinItemName = "Panel_UserControl";
            panelControl1.TabIndex = 2;
            // 
            // labelControl_TextIndex
            // 
            labelControl_TextIndex.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_TextIndex.Location = new Point(0, 0);
            labelControl_TextIndex.Name = "labelControl_TextIndex";
            labelControl_TextIndex.Size = new Size(20, 28);
            labelControl_TextIndex.TabIndex = 11;
            // 
            // labelControl_Name
            // 
            labelControl_Name.Appearance.BackColor = Color.Transparent;
            labelControl_Name.Appearance.Options.UseBackColor = true;
            labelControl_Name.Appearance.Options.UseTextOptions = true;
            labelControl_Name.Appearance.TextOptions.Trimming = Trimming.EllipsisCharacter;
            labelControl_Name.AppearanceDisabled.BackColor = Color.Transparent;
            labelControl_Name.AppearanceDisabled.Options.UseBackColor = true;
            labelControl_Name.AutoSizeMode = LabelAutoSizeMode.None;
            labelControl_Name.BorderStyle = BorderStyles.NoBorder;
            labelControl_Name.Location = new Point(48, 0);
            labelControl_Name.Name = "labelControl_Name";
            labelControl_Name.Size = new Size(120, 28);
            labelControl_Name.TabIndex = 0;
            labelControl_Name.Text = "Name";
            // 
            // pictureEdit_Image
            // 
            pictureEdit_Image.Location = new Point(20, 0);
            pictureEdit_Image.Name = "pictureEdit_Image";
            pictureEdit_Image.Properties.AllowFocused = false;
            pictureEdit_Image.Properties.Appearance.BackColor = Color.Transparent;
            pictureEdit_Image.Properties.Appearance.Options.UseBackColor = true;
            pictureEdit_Image.Properties.BorderStyle = BorderStyles.NoBorder;
            pictureEdit_Image.Properties.ShowEditMenuItem = DefaultBoolean.False;
            pictureEdit_Image.Properties.ShowMenu = false;
            pictureEdit_Image.Properties.ShowZoomSubMenu = DefaultBoolean.False;
            pictureEdit_Image.Properties.SvgImageSize = new Size(15, 15);
            pictureEdit_Image.Size = new Size(24, 28);
            pictureEdit_Image.TabIndex = 10;
            // 
            // PriorityItemSelection
            // 
            Appearance.BackColor = Color.Transparent;
            Appearance.Options.UseBackColor = true;
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(radioGroup1);
            Controls.Add(panelControl1);
            MinimumSize = new Size(0, 28);
            Name = "PriorityItemSelection";
            Size = new Size(670, 28);
            ((ISupportInitialize)radioGroup1.Properties).EndInit();
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)pictureEdit_Image.Properties).EndInit();
            ResumeLayout(false);
        }
    }
}
