namespace IxvaRia.co.uk.Properties {
    using System.Configuration;

    internal sealed partial class Settings {
        /// <summary>
        /// Saves every setting to the user's settings file
        /// </summary>
        public override void Save() {
            // Mono writes a setting that was never assigned as an empty value, which reads back as
            // an empty string and not its default, so each value is assigned to itself first.
            foreach (SettingsProperty property in this.Properties) {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
