namespace RALVINEX.Properties {
    
    
    // Handles the SettingsSaving event of the settings class.
    public sealed partial class Settings {
        
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            // Mono writes a value that still equals its default as empty, which reads back as ""
            // or Color.Empty. Setting each value again makes it written as it is.
            foreach (global::System.Configuration.SettingsPropertyValue oValue in this.PropertyValues) {
                oValue.PropertyValue = oValue.PropertyValue;
            }
        }
    }
}
