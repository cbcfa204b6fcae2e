//------------------------------------------------------------------------------
// The program's settings: user preferences with their factory values, web links and the
// addresses of the services (on this machine).
//------------------------------------------------------------------------------

namespace IxvoLio.Properties {

    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {

        /// <summary>
        /// Created once by the static initializer. Synchronized wraps the instance so that its
        /// indexer locks on every read and write of a value. Default hands out this one shared
        /// wrapper for the whole application domain.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        /// <summary>
        /// All callers go through this property, so a value assigned anywhere is seen by every
        /// other reader at once. Changes stay in memory until Save is called on this instance,
        /// which writes the user-scoped values to the per-user configuration file.
        /// </summary>
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        /// <summary>
        /// User scope makes the value writable at run time and saved per user. Until a saved value
        /// exists, the first read turns the default text "LightSteelBlue" into a named Color
        /// through the Color type converter. The indexer key must match the property name exactly,
        /// because the base class looks up the setting by that name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
        public global::System.Drawing.Color PARTCOLOR_USER {
            get {
                // The indexer returns object, and this cast unboxes it back to Color. Every getter
                // in this class follows the same pattern, with its own key and type.
                return ((global::System.Drawing.Color)(this["PARTCOLOR_USER"]));
            }
            set {
                // Assigning through the indexer raises the SettingChanging event, whose handlers
                // can cancel the change, and then PropertyChanged. Nothing is written to disk at
                // this point.
                this["PARTCOLOR_USER"] = value;
            }
        }

        /// <summary>
        /// This _FACTORY value is also user-scoped, so it is as writable and saveable as its _USER
        /// partner. Both start from the same default text, so they hold equal named colors until
        /// one of them is assigned.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LightSteelBlue")]
        public global::System.Drawing.Color PARTCOLOR_FACTORY {
            get {
                return ((global::System.Drawing.Color)(this["PARTCOLOR_FACTORY"]));
            }
            set {
                this["PARTCOLOR_FACTORY"] = value;
            }
        }

        /// <summary>
        /// Color equality compares the name as well as the ARGB value. White from this default and
        /// Color.FromArgb(255, 255, 255, 255) have the same channels but are not equal. Equality
        /// between a _USER and _FACTORY pair therefore holds only while both sides came from the
        /// same name.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color BACKGROUNDLOWERCOLOR_USER {
            get {
                return ((global::System.Drawing.Color)(this["BACKGROUNDLOWERCOLOR_USER"]));
            }
            set {
                this["BACKGROUNDLOWERCOLOR_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("White")]
        public global::System.Drawing.Color BACKGROUNDLOWERCOLOR_FACTORY {
            get {
                return ((global::System.Drawing.Color)(this["BACKGROUNDLOWERCOLOR_FACTORY"]));
            }
            set {
                this["BACKGROUNDLOWERCOLOR_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The upper background color starts as SteelBlue while the lower one starts as White. The
        /// two are separate settings, so assigning one never changes the other.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color BACKGROUNDUPPERCOLOR_USER {
            get {
                return ((global::System.Drawing.Color)(this["BACKGROUNDUPPERCOLOR_USER"]));
            }
            set {
                this["BACKGROUNDUPPERCOLOR_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SteelBlue")]
        public global::System.Drawing.Color BACKGROUNDUPPERCOLOR_FACTORY {
            get {
                return ((global::System.Drawing.Color)(this["BACKGROUNDUPPERCOLOR_FACTORY"]));
            }
            set {
                this["BACKGROUNDUPPERCOLOR_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The default text "Red" parses to the known color Red. On Save, the value is written back
        /// as text through the same converter that read the default.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color MEASUREMENTCOLOR_USER {
            get {
                return ((global::System.Drawing.Color)(this["MEASUREMENTCOLOR_USER"]));
            }
            set {
                this["MEASUREMENTCOLOR_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Red")]
        public global::System.Drawing.Color MEASUREMENTCOLOR_FACTORY {
            get {
                return ((global::System.Drawing.Color)(this["MEASUREMENTCOLOR_FACTORY"]));
            }
            set {
                this["MEASUREMENTCOLOR_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The outline color pair starts as Black and follows the same rules as the other color
        /// pairs: a user-scoped getter and setter over one indexer key each.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color OUTLINECOLOR_USER {
            get {
                return ((global::System.Drawing.Color)(this["OUTLINECOLOR_USER"]));
            }
            set {
                this["OUTLINECOLOR_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        public global::System.Drawing.Color OUTLINECOLOR_FACTORY {
            get {
                return ((global::System.Drawing.Color)(this["OUTLINECOLOR_FACTORY"]));
            }
            set {
                this["OUTLINECOLOR_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Blue")]
        public global::System.Drawing.Color ANNOTATION_TEXTCOLOR_USER {
            get {
                return ((global::System.Drawing.Color)(this["ANNOTATION_TEXTCOLOR_USER"]));
            }
            set {
                this["ANNOTATION_TEXTCOLOR_USER"] = value;
            }
        }

        /// <summary>
        /// This setting has no _USER or _FACTORY suffix but is user-scoped all the same, so it is
        /// writable and saved per user like the rest. Its default text "Yellow" becomes the known
        /// color Yellow.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Yellow")]
        public global::System.Drawing.Color PART_HILIGHT_COLOR {
            get {
                return ((global::System.Drawing.Color)(this["PART_HILIGHT_COLOR"]));
            }
            set {
                this["PART_HILIGHT_COLOR"] = value;
            }
        }

        /// <summary>
        /// Flags come from the text "False" or "True" through the Boolean converter. The cast on
        /// read unboxes the stored bool, and the default applies until an assignment or a saved
        /// value replaces it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_BACKFACE_USER {
            get {
                return ((bool)(this["DISPLAY_BACKFACE_USER"]));
            }
            set {
                this["DISPLAY_BACKFACE_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_BACKFACE_FACTORY {
            get {
                return ((bool)(this["DISPLAY_BACKFACE_FACTORY"]));
            }
            set {
                this["DISPLAY_BACKFACE_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_BBOX_USER {
            get {
                return ((bool)(this["DISPLAY_BBOX_USER"]));
            }
            set {
                this["DISPLAY_BBOX_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_BBOX_FACTORY {
            get {
                return ((bool)(this["DISPLAY_BBOX_FACTORY"]));
            }
            set {
                this["DISPLAY_BBOX_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The DISPLAY_ flags are stored independently. Setting one, such as DISPLAY_HIGHBACK_USER,
        /// leaves every other flag and its _FACTORY partner untouched.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_HIGHBACK_USER {
            get {
                return ((bool)(this["DISPLAY_HIGHBACK_USER"]));
            }
            set {
                this["DISPLAY_HIGHBACK_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_HIGHBACK_FACTORY {
            get {
                return ((bool)(this["DISPLAY_HIGHBACK_FACTORY"]));
            }
            set {
                this["DISPLAY_HIGHBACK_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_MODELDIM_USER {
            get {
                return ((bool)(this["DISPLAY_MODELDIM_USER"]));
            }
            set {
                this["DISPLAY_MODELDIM_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_MODELDIM_FACTORY {
            get {
                return ((bool)(this["DISPLAY_MODELDIM_FACTORY"]));
            }
            set {
                this["DISPLAY_MODELDIM_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_NORMAL_USER {
            get {
                return ((bool)(this["DISPLAY_NORMAL_USER"]));
            }
            set {
                this["DISPLAY_NORMAL_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_NORMAL_FACTORY {
            get {
                return ((bool)(this["DISPLAY_NORMAL_FACTORY"]));
            }
            set {
                this["DISPLAY_NORMAL_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_ORIGIN_USER {
            get {
                return ((bool)(this["DISPLAY_ORIGIN_USER"]));
            }
            set {
                this["DISPLAY_ORIGIN_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_ORIGIN_FACTORY {
            get {
                return ((bool)(this["DISPLAY_ORIGIN_FACTORY"]));
            }
            set {
                this["DISPLAY_ORIGIN_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_WCS_USER {
            get {
                return ((bool)(this["DISPLAY_WCS_USER"]));
            }
            set {
                this["DISPLAY_WCS_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_WCS_FACTORY {
            get {
                return ((bool)(this["DISPLAY_WCS_FACTORY"]));
            }
            set {
                this["DISPLAY_WCS_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The DISPLAY_ORIENTATIONICON pair is the only boolean pair in this class whose default is
        /// True. Every other flag here starts as False.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DISPLAY_ORIENTATIONICON_USER {
            get {
                return ((bool)(this["DISPLAY_ORIENTATIONICON_USER"]));
            }
            set {
                this["DISPLAY_ORIENTATIONICON_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool DISPLAY_ORIENTATIONICON_FACTORY {
            get {
                return ((bool)(this["DISPLAY_ORIENTATIONICON_FACTORY"]));
            }
            set {
                this["DISPLAY_ORIENTATIONICON_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool DISPLAY_LIGHTS_USER {
            get {
                return ((bool)(this["DISPLAY_LIGHTS_USER"]));
            }
            set {
                this["DISPLAY_LIGHTS_USER"] = value;
            }
        }

        /// <summary>
        /// The SUPERIMPOSED pair is a plain bool, separate from the string OUTLINEMODE settings
        /// below. Nothing in this class ties the two together, so they can hold combinations that
        /// disagree.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OUTLINERENDERMODE_SUPERIMPOSED_USER {
            get {
                return ((bool)(this["OUTLINERENDERMODE_SUPERIMPOSED_USER"]));
            }
            set {
                this["OUTLINERENDERMODE_SUPERIMPOSED_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool OUTLINERENDERMODE_SUPERIMPOSED_FACTORY {
            get {
                return ((bool)(this["OUTLINERENDERMODE_SUPERIMPOSED_FACTORY"]));
            }
            set {
                this["OUTLINERENDERMODE_SUPERIMPOSED_FACTORY"] = value;
            }
        }

        /// <summary>
        /// This is held as a plain string. The default "ISOMETRIC" is used as is, with no converter
        /// and no check, so the setter accepts any text, including a misspelled view name, and the
        /// getter returns it unchanged.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ISOMETRIC")]
        public string VIEW_USER {
            get {
                return ((string)(this["VIEW_USER"]));
            }
            set {
                this["VIEW_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ISOMETRIC")]
        public string VIEW_FACTORY {
            get {
                return ((string)(this["VIEW_FACTORY"]));
            }
            set {
                this["VIEW_FACTORY"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOLID")]
        public string RENDERMODE_USER {
            get {
                return ((string)(this["RENDERMODE_USER"]));
            }
            set {
                this["RENDERMODE_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOLID")]
        public string RENDERMODE_FACTORY {
            get {
                return ((string)(this["RENDERMODE_FACTORY"]));
            }
            set {
                this["RENDERMODE_FACTORY"] = value;
            }
        }

        /// <summary>
        /// The projection strings follow the same rule as the view strings. "ORTHOGRAPHIC" is the
        /// starting value for both the _USER and the _FACTORY entries, and any other text assigned
        /// later is kept verbatim.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ORTHOGRAPHIC")]
        public string PROJECTION_USER {
            get {
                return ((string)(this["PROJECTION_USER"]));
            }
            set {
                this["PROJECTION_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ORTHOGRAPHIC")]
        public string PROJECTION_FACTORY {
            get {
                return ((string)(this["PROJECTION_FACTORY"]));
            }
            set {
                this["PROJECTION_FACTORY"] = value;
            }
        }

        /// <summary>
        /// "HIGHLIGHTED" is the starting outline mode for both entries. Like the other mode
        /// strings, it is compared and interpreted only by the code that reads it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HIGHLIGHTED")]
        public string OUTLINEMODE_USER {
            get {
                return ((string)(this["OUTLINEMODE_USER"]));
            }
            set {
                this["OUTLINEMODE_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HIGHLIGHTED")]
        public string OUTLINEMODE_FACTORY {
            get {
                return ((string)(this["OUTLINEMODE_FACTORY"]));
            }
            set {
                this["OUTLINEMODE_FACTORY"] = value;
            }
        }

        /// <summary>
        /// This is a uint parsed from "2" by the UInt32 converter, so it can never be negative; its
        /// range is 0 to 4294967295. Assigning an int here needs an explicit cast at the call site,
        /// because C# has no implicit conversion from int to uint.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint OUTLINETHICKNESS_USER {
            get {
                return ((uint)(this["OUTLINETHICKNESS_USER"]));
            }
            set {
                this["OUTLINETHICKNESS_USER"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public uint OUTLINETHICKNESS_FACTORY {
            get {
                return ((uint)(this["OUTLINETHICKNESS_FACTORY"]));
            }
            set {
                this["OUTLINETHICKNESS_FACTORY"] = value;
            }
        }

        /// <summary>
        /// This is a user-scoped uint that starts at 500000, far below the uint maximum of
        /// 4294967295. A per-user saved value replaces the default on later loads.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("500000")]
        public uint FACET_COUNT_CUTOFF {
            get {
                return ((uint)(this["FACET_COUNT_CUTOFF"]));
            }
            set {
                this["FACET_COUNT_CUTOFF"] = value;
            }
        }

        /// <summary>
        /// Whatever path the setter receives is returned verbatim. Nothing here checks that the
        /// folder exists when the value is read back in a later run.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LAST_FOLDER_OPENED {
            get {
                return ((string)(this["LAST_FOLDER_OPENED"]));
            }
            set {
                this["LAST_FOLDER_OPENED"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DummyStr {
            get {
                return ((string)(this["DummyStr"]));
            }
            set {
                this["DummyStr"] = value;
            }
        }

        /// <summary>
        /// FontStyle is a flags enum, and "Regular" parses to 0. Text such as "Bold, Italic" would
        /// parse through the enum converter to 1 | 2 = 3, so one setting can hold several styles at
        /// once.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Regular")]
        public global::System.Drawing.FontStyle PropertyController {
            get {
                return ((global::System.Drawing.FontStyle)(this["PropertyController"]));
            }
            set {
                this["PropertyController"] = value;
            }
        }

        /// <summary>
        /// This is held as text. Neither the getter nor the setter checks that it parses as a URI,
        /// and a saved per-user value takes the place of the default on the next load.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/dotnet30")]
        public string DotNET30URL {
            get {
                return ((string)(this["DotNET30URL"]));
            }
            set {
                this["DotNET30URL"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/adduser")]
        public string URL_adduser {
            get {
                return ((string)(this["URL_adduser"]));
            }
            set {
                this["URL_adduser"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/retrievepassword")]
        public string URL_RetrievePassword {
            get {
                return ((string)(this["URL_RetrievePassword"]));
            }
            set {
                this["URL_RetrievePassword"] = value;
            }
        }

        /// <summary>
        /// Each URL_ entry is a separate user-scoped string. Changing one through its setter never
        /// touches the others, and each user's saved copy can differ.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/contents")]
        public string URL_IxvoLioHelp {
            get {
                return ((string)(this["URL_IxvoLioHelp"]));
            }
            set {
                this["URL_IxvoLioHelp"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/contactus")]
        public string URL_ContactUs {
            get {
                return ((string)(this["URL_ContactUs"]));
            }
            set {
                this["URL_ContactUs"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/stlfile")]
        public string URL_WhatIsAnSTLFile {
            get {
                return ((string)(this["URL_WhatIsAnSTLFile"]));
            }
            set {
                this["URL_WhatIsAnSTLFile"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/quickquote")]
        public string URL_QuickQuote {
            get {
                return ((string)(this["URL_QuickQuote"]));
            }
            set {
                this["URL_QuickQuote"] = value;
            }
        }

        /// <summary>
        /// Like the other link settings, this value is returned exactly as stored, so any encoding
        /// or validation is left to the code that opens it.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/help/learningcenter")]
        public string URL_LearningCenter {
            get {
                return ((string)(this["URL_LearningCenter"]));
            }
            set {
                this["URL_LearningCenter"] = value;
            }
        }

        /// <summary>
        /// The three service entries from here down share one host and port in their defaults and
        /// differ only in path. Because each is its own setting, moving the host means assigning
        /// all three.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/WebServices")]
        public string IxvoLio_webServices_WebServices {
            get {
                return ((string)(this["IxvoLio_webServices_WebServices"]));
            }
            set {
                this["IxvoLio_webServices_WebServices"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/WebSvc")]
        public string IxvoLio_ProdActivationReporting_WebSvc {
            get {
                return ((string)(this["IxvoLio_ProdActivationReporting_WebSvc"]));
            }
            set {
                this["IxvoLio_ProdActivationReporting_WebSvc"] = value;
            }
        }

        /// <summary>
        /// Reading any of these returns the current in-memory value. An assignment takes effect for
        /// later readers at once, without Save; Save affects only whether the value survives into
        /// the next run.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/ProductAutoUpdater")]
        public string IxvoLio_ProductAutoUpdater_ProductAutoUpdaterService {
            get {
                return ((string)(this["IxvoLio_ProductAutoUpdater_ProductAutoUpdaterService"]));
            }
            set {
                this["IxvoLio_ProductAutoUpdater_ProductAutoUpdaterService"] = value;
            }
        }
    }
}
