/*
 * Declares a settings panel bound to top and bottom lists of property-value settings that raises
 * ButtonClicked.
 */
using System;
using System.Collections.Generic;

namespace PriraRio
{
    public interface ISettingsInfo
    {
        void BindListTopDetails(List<PropertyValueSetting> listPropertyValueSetting);
        void BindListBottomDetails(List<PropertyValueSetting> listPropertyValueSetting);
        event EventHandler ButtonClicked;
    }
}
