/*
 * Shows a list of networks in a combo box and, for the chosen one, its upload and download speed
 * text, its state text and whether a button is enabled. Combo items and _listNetworks are kept
 * position for position, so item i is the name of _listNetworks[i]. The ListNetworks setter
 * rebuilds the items only when names or IDs change; otherwise it keeps the selection and just
 * refreshes the labels. Selection changes, whether from the user or from the setters, are raised
 * as SelectedNetworkChanged with the network ID, and button clicks as ButtonClicked, while the
 * remaining classes hold network data and draw a panel's colours and border from a named skin
 * element.
 */
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using KillerTypes;

namespace PriraRio
{
    public partial class NetworkInfoSettingsDetail : DevExpress.XtraEditors.XtraUserControl, INetworkInfoSettingsDetail
    {
        /// <summary>
        /// Starts empty rather than null, so the SelectedNetwork getter and the drop-down button
        /// check work before any list is assigned.
        /// </summary>
        private List<INetworkDisplayInfo> _listNetworks = new List<INetworkDisplayInfo>();


        public NetworkInfoSettingsDetail()
        {
            InitializeComponent();

            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

            // With the empty starting list this hides the drop-down button until more than one
            // network is assigned.
            UpdateComboBoxButtonVisibility();

            // Subscribed after setup, so nothing done during construction raises
            // SelectedNetworkChanged.
            this.comboBoxEdit_Networks.SelectedIndexChanged += ComboBoxEdit_Networks_SelectedIndexChanged;
        }


        /// <summary>
        /// Raises ButtonClicked with null event args, so subscribers get only the sender.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (this.ButtonClicked != null)
            {
                this.ButtonClicked.Invoke(this, null);
            }
        }

        public event EventHandler ButtonClicked;

        public event EventHandler<DataEventArgs<int>> SelectedNetworkChanged;

        /// <summary>
        /// The setters below also assign SelectedIndex, so this can fire without user input. It
        /// carries the selected network's ID, and is not raised while nothing is selected.
        /// </summary>
        private void ComboBoxEdit_Networks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index check matters because the SelectedNetwork getter falls back to item 0 when
            // nothing is selected, which would otherwise report the first network right after the
            // list is emptied.
            if (this.SelectedNetworkChanged != null && this.SelectedNetwork != null && this.comboBoxEdit_Networks.SelectedIndex >= 0)
            {
                this.SelectedNetworkChanged.Invoke(
                    this, new DataEventArgs<int>(this.SelectedNetwork.ID));
            }
        }

        /// <summary>
        /// Writes straight to the label; the next ListNetworks assignment with a non-empty list
        /// overwrites it with the selected network's value.
        /// </summary>
        public string UploadSpeed
        {
            get { return this.labelControl_Up.Text; }
            set { this.labelControl_Up.Text = value; }
        }

        public string DownloadSpeed
        {
            get { return this.labelControl_Down.Text; }
            set { this.labelControl_Down.Text = value; }
        }

        /// <summary>
        /// True only when both lists are non-null, equally long and match by Name and ID at every
        /// position; for example [A/1, B/2] against [A/1, B/3] stops at index 1 and returns false,
        /// which forces a rebuild.
        /// </summary>
        private bool TypesSameOrderAndCount(List<INetworkDisplayInfo> listNetworks)
        {
            bool bSame = false;
            if ((this._listNetworks != null) && (listNetworks != null))
            {
                if (this._listNetworks.Count == listNetworks.Count)
                {
                    bSame = true;
                    for (int i = 0; i < this._listNetworks.Count; i++)
                    {
                        if ((this._listNetworks[i].Name != listNetworks[i].Name) ||
                            (this._listNetworks[i].ID != listNetworks[i].ID))
                        {
                            bSame = false;
                            break;
                        }
                    }
                }
            }
            return bSame;
        }

        /// <summary>
        /// Buttons[0] is the drop-down button added in InitializeComponent; it is shown only for
        /// two or more networks, since with one there is nothing to choose.
        /// </summary>
        private void UpdateComboBoxButtonVisibility()
        {
            if ((this._listNetworks != null) && (this._listNetworks.Count > 1))
            {
                this.comboBoxEdit_Networks.Properties.Buttons[0].Visible = true;
            }
            else
            {
                this.comboBoxEdit_Networks.Properties.Buttons[0].Visible = false;
            }
        }

        public List<INetworkDisplayInfo> ListNetworks
        {
            get { return this._listNetworks; }
            // A null value changes nothing except re-evaluating the drop-down button.
            set
            {
                if (value != null)
                {
                    if (!TypesSameOrderAndCount(value))
                    {
                        // Stored before the items are rebuilt because setting SelectedIndex below
                        // raises SelectedIndexChanged, whose handler reads SelectedNetwork from
                        // this list.
                        this._listNetworks = value;

                        this.comboBoxEdit_Networks.Properties.Items.Clear();
                        foreach (INetworkDisplayInfo nd in this._listNetworks)
                        {
                            this.comboBoxEdit_Networks.Properties.Items.Add(nd.Name);
                        }

                        // A rebuilt list starts with its first network selected, even if another
                        // one was selected before.
                        this.comboBoxEdit_Networks.SelectedIndex = 0;
                    }

                    // When names and IDs matched, this swaps in the new objects so fresh speeds
                    // and state can be shown without touching the selection.
                    this._listNetworks = value;
                    // With no selection the first network's values are shown.
                    int iIndex = (this.comboBoxEdit_Networks.SelectedIndex >= 0)
                        ? this.comboBoxEdit_Networks.SelectedIndex
                        : 0;

                    // Example: with three networks and item 2 selected, item 2's speeds, button
                    // state and state text are shown.
                    if ((this._listNetworks != null) && (this._listNetworks.Count > 0)
                        && (iIndex < this._listNetworks.Count))
                    {
                        this.labelControl_Up.Text = this._listNetworks[iIndex].UploadSpeed;
                        this.labelControl_Down.Text = this._listNetworks[iIndex].DownloadSpeed;
                        this.simpleButton1.Enabled = this._listNetworks[iIndex].SpeedButtonEnabled;
                        this.labelControl_State.Text = this._listNetworks[iIndex].State;
                    }
                    else if ((this._listNetworks != null) && (this._listNetworks.Count == 0))
                    {
                        this.labelControl_Up.Text = "";
                        this.labelControl_Down.Text = "";
                        this.comboBoxEdit_Networks.SelectedIndex = -1;
                    }
                }

                UpdateComboBoxButtonVisibility();
            }
        }

        public INetworkDisplayInfo SelectedNetwork
        {
            get
            {
                // Maps the combo position to an item name, using item 0 when nothing is selected,
                // then returns the first network with that name, or null from Find when none
                // matches.
                int iIndex = (this.comboBoxEdit_Networks.SelectedIndex >= 0) ? this.comboBoxEdit_Networks.SelectedIndex : 0;
                string strNetworkName = (this.comboBoxEdit_Networks.Properties.Items.Count > 0)
                    ? this.comboBoxEdit_Networks.Properties.Items[iIndex].ToString()
                    : "";

                return this._listNetworks.Find(x => (x.Name == strNetworkName));
            }
            set
            {
                // Null is ignored; a match needs both Name and ID to agree.
                if (value != null)
                {
                    int iIndex = -1;
                    int iPosition = 0;
                    foreach (INetworkDisplayInfo nd in this._listNetworks)
                    {
                        if ((nd.Name == value.Name) && (nd.ID == value.ID))
                        {
                            iIndex = iPosition;
                            break;
                        }
                        iPosition++;
                    }

                    // An unknown network is appended to both the items and the list so their
                    // positions stay aligned, and is then selected.
                    if (iIndex == -1)
                    {
                        this.comboBoxEdit_Networks.Properties.Items.Add(value.Name);
                        this._listNetworks.Add(value);
                        iIndex = this._listNetworks.Count - 1;
                    }

                    this.comboBoxEdit_Networks.SelectedIndex = iIndex;
                }
            }
        }
    }


    /// <summary>
    /// Plain holder for one network's display values; the only constructor sets every property, so
    /// the initializers are always overwritten.
    /// </summary>
    public class NetworkDisplayInfo : INetworkDisplayInfo
    {
        public string Name { get; set; } = null;
        public int ID { get; set; } = int.MinValue;
        public string UploadSpeed { get; set; } = null;
        public string DownloadSpeed { get; set; } = null;
        public bool SpeedButtonEnabled { get; set; }
        public string State { get; set; } = null;

        public NetworkDisplayInfo(string strName, int iID, string strUploadSpeed, string strDownloadSpeed,
            bool bSpeedButtonEnabled, string strState)
        {
            this.Name = strName;
            this.ID = iID;
            this.UploadSpeed = strUploadSpeed;
            this.DownloadSpeed = strDownloadSpeed;
            this.SpeedButtonEnabled = bSpeedButtonEnabled;
            this.State = strState;
        }
    }

    /// <summary>
    /// Panel whose background, second gradient colour and border come from the skin element named
    /// by SkinItemName, and whose painter uses the same element when a skin is active.
    /// </summary>
    public class Panel_Skinned : DevExpress.XtraEditors.PanelControl
    {
        private string _strSkinItemName  = "";


        public Panel_Skinned()
        {
        }


        /// <summary>
        /// Setting the name recolours the panel and its children at once.
        /// </summary>
        public string SkinItemName
        {
            get { return this._strSkinItemName; }
            set
            {
                this._strSkinItemName = value; 
                UpdateColors();
            }
        }

        /// <summary>
        /// Recolours after a layout pass resumes, by which point designer code has added the child
        /// controls that UpdateColors walks.
        /// </summary>
        public void ResumeLayout(bool performLayout)
        {
            base.ResumeLayout(performLayout);
            UpdateColors();
        }

        private void UpdateColors()
        {
            // An unknown name yields no element and leaves all colours unchanged.
            DevExpress.Skins.SkinElement skinElement =
                DevExpress.Skins.CommonSkins.GetSkin(this.LookAndFeel)[_strSkinItemName];
            if (skinElement != null)
            {
                System.Drawing.Color Color = skinElement.Color.BackColor;
                // A gradient element, with a second colour set and different from the first, makes
                // children transparent so the gradient shows through; a flat element gives them
                // its solid colour.
                if (!skinElement.Color.BackColor2.IsEmpty && (skinElement.Color.BackColor != skinElement.Color.BackColor2))
                {
                    Color = System.Drawing.Color.Transparent;
                }

                foreach (Control control in this.Controls)
                {
                    // Exact type comparison: combo boxes and plain PanelControls keep their own
                    // colours, but subclasses such as Panel_Skinned are recoloured.
                    if ((control.GetType() != typeof(DevExpress.XtraEditors.ComboBoxEdit)) &&
                        (control.GetType() != typeof(DevExpress.XtraEditors.PanelControl)))
                    {
                        // WinForms controls that do not support a transparent background throw
                        // here; the fallback gives them the element's colour with alpha forced to
                        // 255, and a second failure is ignored.
                        try
                        {
                            control.BackColor = Color;
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                control.BackColor = System.Drawing.Color.FromArgb(255, skinElement.Color.BackColor);
                            }
                            catch (Exception ex2)
                            {
                            }
                        }
                    }
                }

                // The panel itself takes the element's colours directly, gradient and border
                // included.
                this.BackColor = skinElement.Color.BackColor;
                this.Appearance.BackColor2 = skinElement.Color.BackColor2;
                this.Appearance.BorderColor = skinElement.Border.All;
            }
        }

        protected override DevExpress.Utils.Drawing.ObjectPainter CreatePainter()
        {
            // Only the skin style uses the custom painter; other styles draw as the base panel
            // does.
            if (this.LookAndFeel.ActiveStyle == DevExpress.LookAndFeel.ActiveLookAndFeelStyle.Skin)
            {
                return new SkinGroupObjectPainterEx(this, this.LookAndFeel, this._strSkinItemName);
            }
            else
            {
                return base.CreatePainter();
            }
        }
    }

    /// <summary>
    /// Border painter that looks up its panel element by name; a null or empty name falls back to
    /// the base lookup.
    /// </summary>
    public class CustomBorderPainter : DevExpress.Utils.Drawing.SkinGroupBorderPainter
    {
        private string _strSkinItemName = "";


        public CustomBorderPainter(DevExpress.Utils.Drawing.SkinGroupObjectPainter groupPainter, DevExpress.Skins.ISkinProvider provider,
                                   string strSkinItemName)
            : base(groupPainter, provider)
        {
            this._strSkinItemName = strSkinItemName;
        }


        protected override DevExpress.Skins.SkinElement GetPanelSkinElement(DevExpress.Utils.Drawing.GroupObjectInfoArgs info)
        {
            if ((this._strSkinItemName != null) && (this._strSkinItemName != ""))
            {
                return DevExpress.Skins.CommonSkins.GetSkin(base.Provider)[this._strSkinItemName];
            }
            else
            {
                return base.GetPanelSkinElement(info);
            }
        }
    }

    /// <summary>
    /// Created with an empty base element name; the real item name only reaches drawing through the
    /// border painter chosen below.
    /// </summary>
    internal class SkinGroupObjectPainterEx : DevExpress.Utils.Drawing.SkinGroupObjectPainter
    {
        private string _strSkinItemName = "";


        public SkinGroupObjectPainterEx(DevExpress.Utils.Drawing.IPanelControlOwner owner, DevExpress.Skins.ISkinProvider provider,
            string strSkinItemName) : base(owner, provider, "")
        {
            this._strSkinItemName = strSkinItemName;
        }


        protected override DevExpress.Utils.Drawing.ObjectPainter GetBorderPainter(DevExpress.Utils.Drawing.ObjectInfoArgs e)
        {
            // A null name also passes this check, and CustomBorderPainter then falls back to the
            // base element.
            if (this._strSkinItemName != "")
            {
                return new CustomBorderPainter(this, base.Provider, this._strSkinItemName);
            }
            else
            {
                return base.GetBorderPainter(e);
            }
        }
    }
}
