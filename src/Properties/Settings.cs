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
        
        /// <summary>
        /// Mono resets only the values it has loaded, and none are loaded right after a start or an
        /// Upgrade, so they are loaded first.
        /// </summary>
        public new void Reset() {
            _ = this["Version"];
            base.Reset();
        }
    }
}
