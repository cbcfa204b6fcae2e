//------------------------------------------------------------------------------
// Strongly typed access to the program's images. The art of the program is missing: every
// image here is a blank placeholder of the same size.
//------------------------------------------------------------------------------

namespace IxvoLio.Properties {
    using System.Drawing;

    /// <summary>
    /// Holds only static members: every image property calls Blank, so no image data is read from a
    /// resource stream or cached in a field, and nothing is kept between calls.
    /// </summary>
    internal class Resources {

        /// <summary>
        /// Builds a new 16 by 16 GDI+ bitmap on each call through the width-and-height constructor,
        /// which gives the default 32-bit ARGB pixel format. Nothing here keeps a reference to it,
        /// so the caller owns the result and must dispose it or hand it to a control that holds on
        /// to it.
        /// </summary>
        private static Bitmap Blank() {
            return new Bitmap(16, 16);
        }

        /// <summary>
        /// Like every property below, this getter allocates a new Bitmap on each read. Reading
        /// About twice gives two distinct objects, so comparing two reads by reference is always
        /// false. Each read in a paint handler or loop creates another GDI+ object.
        /// </summary>
        internal static Bitmap About {
            get { return Blank(); }
        }

        internal static Bitmap Activate {
            get { return Blank(); }
        }

        internal static Bitmap Analyze_Menu_3pt_Diameter {
            get { return Blank(); }
        }

        internal static Bitmap Analyze_Menu_3pt_Radius {
            get { return Blank(); }
        }

        internal static Bitmap Analyze_Menu_Find_ThinWall {
            get { return Blank(); }
        }

        internal static Bitmap Analyze_Menu_Unshared_Edges {
            get { return Blank(); }
        }

        internal static Bitmap Analyze_Menu_Wrong_Facets {
            get { return Blank(); }
        }

        internal static Bitmap Annotate_Add {
            get { return Blank(); }
        }

        internal static Bitmap Annotate_Edit {
            get { return Blank(); }
        }

        internal static Bitmap Annotate_Subtract {
            get { return Blank(); }
        }

        /// <summary>
        /// Autofit and View3D_Viewing_Autofit are read separately and never return the same
        /// instance. This holds for any two properties here, and for two reads of the same
        /// property.
        /// </summary>
        internal static Bitmap Autofit {
            get { return Blank(); }
        }

        internal static Bitmap Change_User {
            get { return Blank(); }
        }

        internal static Bitmap Clear_All {
            get { return Blank(); }
        }

        internal static Bitmap Close {
            get { return Blank(); }
        }

        internal static Bitmap Close_All {
            get { return Blank(); }
        }

        internal static Bitmap Compute {
            get { return Blank(); }
        }

        internal static Bitmap Contact {
            get { return Blank(); }
        }

        internal static Bitmap Contents {
            get { return Blank(); }
        }

        internal static Bitmap Copy_Data {
            get { return Blank(); }
        }

        internal static Bitmap Custom {
            get { return Blank(); }
        }

        internal static Bitmap Delete_All {
            get { return Blank(); }
        }

        internal static Bitmap Delete_Selected {
            get { return Blank(); }
        }

        /// <summary>
        /// Delete_Selected and Delete_Selected1 return bitmaps of the same size and format but
        /// always as separate objects. Code that tells buttons apart by comparing their Image
        /// references cannot rely on these properties.
        /// </summary>
        internal static Bitmap Delete_Selected1 {
            get { return Blank(); }
        }

        internal static Bitmap Display_Bounding_Box {
            get { return Blank(); }
        }

        internal static Bitmap Edit_Copy {
            get { return Blank(); }
        }

        internal static Bitmap Edit_Copy_Clipboard {
            get { return Blank(); }
        }

        internal static Bitmap Edit_Cut {
            get { return Blank(); }
        }

        internal static Bitmap Edit_Paste {
            get { return Blank(); }
        }

        internal static Bitmap Exit1 {
            get { return Blank(); }
        }

        internal static Bitmap Explode {
            get { return Blank(); }
        }

        internal static Bitmap Explode1 {
            get { return Blank(); }
        }

        internal static Bitmap Get_Updates1 {
            get { return Blank(); }
        }

        internal static Bitmap Launch_Properties {
            get { return Blank(); }
        }

        internal static Bitmap Launch_Properties1 {
            get { return Blank(); }
        }

        internal static Bitmap Lighting1 {
            get { return Blank(); }
        }

        internal static Bitmap Lighting_Position2 {
            get { return Blank(); }
        }

        internal static Bitmap Lighting_Reset1 {
            get { return Blank(); }
        }

        internal static Bitmap Measure_Edge {
            get { return Blank(); }
        }

        internal static Bitmap Measure_Facet_Angle {
            get { return Blank(); }
        }

        internal static Bitmap Measure_Facet_Info {
            get { return Blank(); }
        }

        internal static Bitmap Measure_Facet_Thickness {
            get { return Blank(); }
        }

        internal static Bitmap Measure_FtoF_Distance {
            get { return Blank(); }
        }

        internal static Bitmap Measure_Polyline {
            get { return Blank(); }
        }

        internal static Bitmap Measure_VtoV_Distance {
            get { return Blank(); }
        }

        internal static Bitmap Navigation_Back {
            get { return Blank(); }
        }

        internal static Bitmap Navigation_Front {
            get { return Blank(); }
        }

        internal static Bitmap Navigation_Home {
            get { return Blank(); }
        }

        /// <summary>
        /// Every property returns a 16 by 16 image, which matches the default ImageSize of a
        /// Windows Forms ImageList. Adding any of them to such a list therefore needs no scaling.
        /// </summary>
        internal static Bitmap Print {
            get { return Blank(); }
        }

        internal static Bitmap Print_Preview {
            get { return Blank(); }
        }

        internal static Bitmap Property_Controller {
            get { return Blank(); }
        }

        internal static Bitmap QuickQuote {
            get { return Blank(); }
        }

        internal static Bitmap Render_Solid {
            get { return Blank(); }
        }

        internal static Bitmap Render_Solid_Wireframe {
            get { return Blank(); }
        }

        internal static Bitmap Render_Wireframe {
            get { return Blank(); }
        }

        internal static Bitmap Reset {
            get { return Blank(); }
        }

        internal static Bitmap Reset1 {
            get { return Blank(); }
        }

        internal static Bitmap Save_Image {
            get { return Blank(); }
        }

        internal static Bitmap Scale {
            get { return Blank(); }
        }

        internal static Bitmap Settings_Reset {
            get { return Blank(); }
        }

        internal static Bitmap Settings_Show_Hide {
            get { return Blank(); }
        }

        internal static Bitmap Settings_UnDelete {
            get { return Blank(); }
        }

        internal static Bitmap Show_Hide {
            get { return Blank(); }
        }

        internal static Bitmap Undo {
            get { return Blank(); }
        }

        /// <summary>
        /// VP3D_Pan is used as spelled. Callers reach each image only through its property name, so
        /// renaming any property here breaks its references at compile time rather than at run
        /// time.
        /// </summary>
        internal static Bitmap VP3D_Pan {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Animation_Play {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Animation_Stop {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Back {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Bottom {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Display_Footprint {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Explode {
            get { return Blank(); }
        }

        /// <summary>
        /// The explode images all share the one size produced by Blank. Swapping one for another on
        /// the same button or menu item leaves the layout unchanged.
        /// </summary>
        internal static Bitmap View3D_Explode_NegX {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Explode_NegY {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Explode_NegZ {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Explode_PosX {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Explode_PosZ {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Front {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Isometric {
            get { return Blank(); }
        }

        internal static Bitmap View3D_LSide {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Orthographic {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Perspective {
            get { return Blank(); }
        }

        internal static Bitmap View3D_RSide {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Top {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Trimetric {
            get { return Blank(); }
        }

        internal static Bitmap View3D_Viewing_Autofit {
            get { return Blank(); }
        }

        /// <summary>
        /// As with every property here, an exception from the Bitmap constructor, such as one
        /// raised when GDI+ cannot create the image, surfaces at the property read itself. It does
        /// not appear later, where the image is drawn.
        /// </summary>
        internal static Bitmap Zoom {
            get { return Blank(); }
        }
    }
}
