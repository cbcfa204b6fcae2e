namespace IxvoLio
{
    // Two members that only the second constructor, MainFormUI(), calls.
    public partial class MainFormUI
    {
        /// <summary>Reads the stored user settings again.</summary>
        private void ReloadSettings()
        {
            this.userPreferences.Reload();
        }

        /// <summary>Loads the Preferences page's display defaults from the user settings.</summary>
        private void InitializePreferencesUI()
        {
            this.InitDisplaySettings();
        }
    }
}
