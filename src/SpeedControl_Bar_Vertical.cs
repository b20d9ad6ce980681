/*
 * Binds the designer-created button, label and up and down sliders to the abstract control slots
 * of SpeedControl_Bar_Base by overriding its four properties.
 */
using KillerTypes;
using DevExpress.XtraEditors;

namespace PriraRio
{
    public partial class SpeedControl_Bar_Vertical : SpeedControl_Bar_Base
    {
        protected override SimpleButton control_simpleButton { get { return simpleButton1; } }
        protected override LabelControl control_labelControl { get { return labelControl1; } }
        protected override ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderUp { get { return valueAndCustomBandwidthSliderUp; } }
        protected override ValueAndCustomBandwidthSlider control_valueAndCustomBandwidthSliderDown { get { return valueAndCustomBandwidthSliderDown; } }

        public SpeedControl_Bar_Vertical()
        {
            InitializeComponent();
            DevExpressControlUtils.EnrolControlsInAutoForegroundColorUpdate(this);
            // InitializeComponent runs first, so the four overridden properties return created
            // controls rather than null by the time InitalizeCallbacks is called.
            InitalizeCallbacks();
        }
    }
}
