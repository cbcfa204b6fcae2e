namespace IxvoLio
{
    /// <summary>Fixed names and captions (MainFormUI.Startup.cs, MainFormUI.cs).</summary>
    public static class Constants
    {
        // The thumbnails, the registration file and update downloads live in this folder under
        // the install folder.
        public const string Recent_Files_Directory_Name = "RecentFiles";
        public const string PropertyControllerCaption = "Property Controller";
        public const string SlideControllerCaption = "Slide Controller";
    }
}
