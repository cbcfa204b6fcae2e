namespace GraphicsLibrary
{
    /// <summary>
    /// What the last part operation was, so that Undo can reverse it.
    /// </summary>
    public enum eUndo
    {
        UD_NONE,
        UD_ADDPART,
        UD_DELETEPART,
        UD_CUTPART,
        NONE = UD_NONE
    }

    /// <summary>
    /// What a mouse click in the view does. The menus name the same activity in several ways;
    /// each alias means the member it is set to.
    /// </summary>
    public enum eCurrentActivity
    {
        None,
        Rotate,
        Zoom,
        Light,
        ActivityAddNoteOnFaceCentroid,
        ActivityDeleteNoteOnFaceCentroid,
        ActivityEditNoteOnFaceCentroid,
        ActivityVertex2VertexLinearDistance,
        ActivityWallThickness,
        ActivityWall2WallDistanceBetweenFaceCenter,
        ActivityInnerDistance,
        ActivityEdgeLength,
        ActivityMultipleEdgeLength,
        ActivityAngleBetweenFaces,
        ActivityDeleteMeasurement,
        ActivityArcRadiusEntry,
        ActivityArcDiameterEntry,
        ActivityFacetInformation,

        activity3DZOOM = Zoom,
        ACTIVITY_ADDTEXT = ActivityAddNoteOnFaceCentroid,
        ACTIVITY_DELETEMARKUPS = ActivityDeleteNoteOnFaceCentroid,
        ACTIVITY_MEASURE_V2V = ActivityVertex2VertexLinearDistance,
        ACTIVITY_MEASURE_ANGLE = ActivityAngleBetweenFaces,
        ACTIVITY_LOCATE_FACE = ActivityFacetInformation,
        ACTIVITY_MEASURE_THICKNESS = ActivityWallThickness,
        ACTIVITY_MEASURE_F2F = ActivityWall2WallDistanceBetweenFaceCenter,
        ACTIVITY_FIND_3PTRADIUS = ActivityArcRadiusEntry,
        ACTIVITY_FIND_3PTDIAMETER = ActivityArcDiameterEntry,

        InsertText = ActivityAddNoteOnFaceCentroid,
        UnInsertText = ActivityDeleteNoteOnFaceCentroid,
        EditText = ActivityEditNoteOnFaceCentroid,
        MeasureVertexVertexDistance = ActivityVertex2VertexLinearDistance,
        MeasureFaceFaceDistance = ActivityWall2WallDistanceBetweenFaceCenter,
        MeasureFaceFaceAngle = ActivityAngleBetweenFaces,
        MeasEdge = ActivityEdgeLength,
        MeasMultiEdges = ActivityMultipleEdgeLength,
        MeasFacetThickness = ActivityWallThickness,
        MeasFacetThicknessOpp = ActivityInnerDistance,
        FindBBOXOpposite = ActivityInnerDistance,
        MeasThreePtRad = ActivityArcRadiusEntry,
        MeasThreePtDia = ActivityArcDiameterEntry,
        FacetInfo = ActivityFacetInformation
    }

    public enum eAnimationTypes
    {
        NoAnimation,
        Spinning,
        Walking
    }

    /// <summary>
    /// Drawing scale of the measurements: full size or so many inches to the foot.
    /// </summary>
    public enum eArchtecturalScale
    {
        ArchScaleFullSize,
        ArchScaleOneFourthInchEquals1Foot,
        ArchScaleOneEighthInchEquals1Foot,
        ArchScaleOneSixteenthInchEquals1Foot,
        ArchScaleOneThirtySecondInchEquals1Foot,
        ArchScaleCustom,

        None = ArchScaleFullSize,
        FourthInch = ArchScaleOneFourthInchEquals1Foot,
        EightInch = ArchScaleOneEighthInchEquals1Foot,
        SixteenInch = ArchScaleOneSixteenthInchEquals1Foot,
        ThirtySecondInch = ArchScaleOneThirtySecondInchEquals1Foot
    }
}
