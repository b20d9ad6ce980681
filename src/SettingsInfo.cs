using System;
using System.Collections.Generic;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace PriraRio
{
  /// <summary>
  /// User insterface control wrapping many user insterface
  /// controls and presenting a cohesive architecture.
  /// 
  /// A companion data structure is generally used to describe
  /// the nature of how SettingsInfo is used.
  /// </summary>
  public partial class SettingsInfo : XtraUserControl,ISettingsInfo
  {    
    /// <summary>
    /// Constructor
    /// </summary>
    public SettingsInfo()
    {
       
      InitializeComponent();

      // Runs after InitializeComponent so the child controls already exist when enrolled.
      DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

      simpleButton_settings.Click += simpleButton_settings_Click;
    }

    private void simpleButton_settings_Click(object sender, EventArgs e)
    {
      // With no subscriber the click is ignored. The sender is this panel, not the inner button.
      if (ButtonClicked != null)
      {
        ButtonClicked(this, e);
      }
    }

    /// <summary>
    /// Event that fires when the button is clicked.
    /// </summary>
    public event EventHandler ButtonClicked;

    public void BindListTopDetails(List<PropertyValueSetting> listPropertyValueSetting)
    {
      gridControl_top.DataSource = listPropertyValueSetting;
    }

    public void BindListBottomDetails(List<PropertyValueSetting> listPropertyValueSetting)
    {
      gridControl_bottom.DataSource = listPropertyValueSetting;
    }
  }
}
