using DevExpress.XtraEditors;

namespace PriraRio
{
  /// <summary>
  /// Horizontal two-sided bar display with label and button 
  /// functionality. 
  /// </summary>
  public partial class SpeedControl_Bar_Horizontal : SpeedControl_Bar_Base
  {
    /// <summary>
    /// Retrieve the derived implementation button control.
    /// </summary>
    protected override SimpleButton control_simpleButton
    {
      get
      {
        // Designer fields are null until InitializeComponent runs.
        return simpleButton1;
      }
    }

    /// <summary>
    /// Retrieve the derived implementation label control.
    /// </summary>
    protected override LabelControl control_labelControl
    {
      get
      {
        return labelControl1;
      }
    }

    /// <summary>
    /// Retrieve the derived implementation "up" bar control.
    /// </summary>
    protected override ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderUp
    {
      get
      {
        return valueAndCustomBandwidthSliderUp;
      }
    }

    /// <summary>
    /// Retrieve the derived implementation "down" bar control.
    /// </summary>
    protected override ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderDown
    {
      get
      {
        return valueAndCustomBandwidthSliderDown;
      }
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public SpeedControl_Bar_Horizontal()
    {
      // Must come before InitalizeCallbacks so the button exists to subscribe to.
      InitializeComponent();

      DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);

      // Second call, the one that subscribes. The call from the base constructor found no button.
      InitalizeCallbacks();
    }
  }
}
