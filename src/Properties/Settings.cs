namespace CNCReportPlus.Properties {
    
    internal sealed partial class Settings {
        
        public Settings() {
            // Mono's settings provider saves a value that was never assigned as an empty text, so
            // every value is assigned before a save and the file holds what each setting holds.
            this.SettingsSaving += (sender, e) => {
                foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues) {
                    value.PropertyValue = value.PropertyValue;
                }
            };
        }
    }
}
