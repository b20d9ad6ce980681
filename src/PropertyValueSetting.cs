namespace PriraRio
{
    /// <summary>
    /// One row of a SettingsInfo grid: a property name and its value, both as display text.
    /// </summary>
    public class PropertyValueSetting
    {
        public PropertyValueSetting(string strProperty, string strValue)
        {
            Property = strProperty;
            Value = strValue;
        }

        public string Property { get; set; }
        public string Value { get; set; }
    }
}
