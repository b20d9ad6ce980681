using System;
using System.Drawing;
using DevExpress.XtraEditors;
using KillerTypes;

namespace PriraRio
{
  /// <summary>
  /// Base class for the two-sided bar display with label 
  /// and button functionality.
  /// </summary>
  public class SpeedControl_Bar_Base : XtraUserControl, ISpeedControlInfo
  {
    /// <summary>
    /// Arguments carry ID, so one handler can tell several bars apart.
    /// </summary>
    public event EventHandler<DataEventArgs<int>> ButtonClicked;

    /// <summary>
    /// The assigned id for this speed control.
    /// </summary>
    public int ID
    {
      get;
      set;
    }

    /// <summary>
    /// Virtual accessor for the derived implementation button control.
    /// </summary>
    protected virtual SimpleButton control_simpleButton
    {
      get;
    }

    /// <summary>
    /// Virtual accessor for the derived implementation label control.
    /// </summary>
    protected virtual LabelControl control_labelControl
    {
      get;
    }

    /// <summary>
    /// Virtual accessor for the derived implementation "up" bar control.
    /// </summary>
    protected virtual ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderUp
    {
      get;
    }

    /// <summary>
    /// Virtual accessor for the derived implementation "down" bar control.
    /// </summary>
    protected virtual ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderDown
    {
      get;
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public SpeedControl_Bar_Base()
    {
      // A derived control's fields are still null while this constructor runs, so nothing is
      // subscribed here. Derived constructors call this again after InitializeComponent.
      InitalizeCallbacks();
    }

    /// <summary>
    /// Setup event call backs for internal controls.
    /// </summary>
    protected void InitalizeCallbacks()
    {
      // Skipped while the button does not exist. Each call made once the button exists adds
      // another subscription.
      if(control_simpleButton != null)
      control_simpleButton.Click+=simpleButton1_Click;
    }

    /// <summary>
    /// Public method to reset the event subscriptions.
    /// </summary>
    public void ResetButtonClickedSubscriptions()
    {
      // Drops every handler at once, including ones added by other owners.
      ButtonClicked = null;
    }

    /// <summary>
    /// Type of units publically accessible.
    /// </summary>
    public string Units
    {
      get;
      set;
    }

    /// <summary>
    /// The name that is displayed in the label control.
    /// </summary>
    public string LabelName
    {
      get
      {
        return control_labelControl.Text;
      }
      set
      {
        // Null or empty hides the label but keeps the old text, which the getter still returns.
        if (value != null && value != "")
        {
          control_labelControl.Visible = true;
          control_labelControl.Text = value;
        }
        else
        {
          control_labelControl.Visible = false;
        }
      }
    }

    
    /// <summary>
    /// The minimum value that will be displayed in the "up" bar animation.  Currently
    /// values are not displayed.  Could be useful for unit switching, that is
    /// the values currently displayed in bits will now be displayed in bites, so
    /// a redisplay needs to occur.
    /// </summary>
    public long MinimumValueUp
    {
      get
      {
        // Always 0. The setter discards the value.
        return 0;
      }
      set
      {
      }
    }

    /// <summary>
    /// The maximum value that will be displayed in the "up" bar animation.
    /// </summary>
    public long MaximumValueUp
    {
      get
      {
        // These bar properties need a derived class that supplies the sliders. The base accessors
        // return null.
        return control_valueAndCustomBandwidthSliderUp.Max_Bandwidth;
      }
      set
      {
        control_valueAndCustomBandwidthSliderUp.Max_Bandwidth = value;
      }
    }

    /// <summary>
    /// The current value in bits of the "up" bar.
    /// </summary>
    public long CurrentValueUp
    {
      get
      {
        return control_valueAndCustomBandwidthSliderUp.CurrentBandwidthUsage;
      }
      set
      {
        control_valueAndCustomBandwidthSliderUp.CurrentBandwidthUsage = value;
      }
    }

    /// <summary>
    /// The minimum value that will be displayed in the "down" bar animation.  Currently
    /// values are not displayed.  Could be useful for unit switching, that is
    /// the values currently displayed in bits will now be displayed in bites, so
    /// a redisplay needs to occur.
    /// </summary>
    public long MinimumValueDown
    {
      get
      {
        return 0;
      }
      set
      {
      }
    }

    /// <summary>
    /// The maximum value that will be displayed in the "down" bar animation.
    /// </summary>
    public long MaximumValueDown
    {
      get
      {
        return control_valueAndCustomBandwidthSliderDown.Max_Bandwidth;
      }
      set
      {
        control_valueAndCustomBandwidthSliderDown.Max_Bandwidth = value;
      }
    }

    /// <summary>
    /// The current value in bits of the "down" bar.
    /// </summary>
    public long CurrentValueDown
    {
      get
      {
        return control_valueAndCustomBandwidthSliderDown.CurrentBandwidthUsage;
      }
      set
      {
        control_valueAndCustomBandwidthSliderDown.CurrentBandwidthUsage = value;
      }
    }

    /// <summary>
    /// Not used anymore, but could be useful, as this is the scaled display.  For example
    /// the bar animtion scale could range from 0 to 100, but really represent 0 to 1000000
    /// </summary>
    public int ScaleFactorForTextDisplay
    {
      get
      {
        // Always 0 and the setter is ignored. The sliders keep their own scale factor from the
        // designer, 1000000.
        return 0;
      }
      set
      {
      }
    }

    /// <summary>
    /// Key color displayed on the bars that indicates the maximum.
    /// </summary>
    public Color ColorKey
    {
      get
      {
        // Reads only the down bar. The setter writes both, so they stay equal unless changed
        // elsewhere.
        return control_valueAndCustomBandwidthSliderDown.ColorCurrentBandwidthUsage;
      }
      set
      {
        control_valueAndCustomBandwidthSliderUp.ColorCurrentBandwidthUsage = value;
        control_valueAndCustomBandwidthSliderDown.ColorCurrentBandwidthUsage = value;
      }
    }

    /// <summary>
    /// Enables and hides the button if needed.
    /// </summary>
    /// <param name="bEnable"></param>
    public void EnableButton(bool bEnable)
    {
      control_simpleButton.Enabled = bEnable;
      control_simpleButton.Visible = bEnable;

      // Hiding the button also takes the whole control out of the tab order.
      this.TabStop = bEnable;
      control_simpleButton.TabStop = bEnable;
    }

    /// <summary>
    /// Enables tab stopping on the control.
    /// </summary>
    /// <param name="bEnable"></param>
    public void EnableTabStop(bool bEnable)
    {
      // Changes only this control's own tab stop, not the button's.
      this.TabStop = bEnable;
    }


    private void simpleButton1_Click(object sender, EventArgs e)
    {
      if (ButtonClicked != null)
      {
        ButtonClicked(this, new DataEventArgs<int>(ID));
      }
    }

    bool ISpeedControlInfo.Visible
    {
      // Explicit interface members forward to the Control implementations.
      get => base.Visible;
      set => base.Visible = value;
    }

    Point ISpeedControlInfo.Location => base.Location;
    Size ISpeedControlInfo.Size => base.Size;
  }
}
