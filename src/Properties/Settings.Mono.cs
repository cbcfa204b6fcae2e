using System.ComponentModel;
using System.Configuration;

namespace IxvoLio.Properties {

    internal sealed partial class Settings {

        // Mono's Save writes a setting that still has its default value as an empty value, which
        // the next start reads back as "" or Color.Empty. Before each save every such setting
        // takes its default as its own value, so the file keeps the real values.
        public Settings() {
            this.SettingsSaving += this.KeepDefaultValues;
        }

        private void KeepDefaultValues(object sender, CancelEventArgs e) {
            foreach (SettingsProperty property in this.Properties) {
                object loaded = this[property.Name];
            }
            foreach (SettingsPropertyValue value in this.PropertyValues) {
                if (value.UsingDefaultValue)
                    value.PropertyValue = value.PropertyValue;
            }
        }
    }
}
