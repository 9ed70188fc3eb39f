namespace TEMPerNTC.Properties
{
    internal sealed partial class Settings
    {
        public Settings()
        {
            // Mono saves a setting that still holds its default as an empty value, which the next start reads back;
            // setting each to its own value before saving keeps them all.
            SettingsSaving += (sender, e) =>
            {
                foreach (System.Configuration.SettingsProperty property in Properties)
                {
                    this[property.Name] = this[property.Name];
                }
            };
        }
    }
}
