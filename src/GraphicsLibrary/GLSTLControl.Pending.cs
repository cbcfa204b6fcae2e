using System;

namespace GraphicsLibrary
{
    /// <summary>
    /// Members of the engine's second part (measurements, analysis, explode, animation, part
    /// editing and slides). Each keeps the signature its callers use.
    /// </summary>
    public partial class GLSTLControl
    {
        // Measurements and notes
        public void ClearAllMeasurements() { throw new NotImplementedException(); }
        public void ToggleModelMeasurements() { throw new NotImplementedException(); }
        public int UndeleteMeasurement() { throw new NotImplementedException(); }
        public void SetArchitectureScale(eArchtecturalScale newArchScale, float customScale, bool isInInches) { throw new NotImplementedException(); }

        // Analysis
        public bool SetThinwallThicknessParameter(float thickness) { throw new NotImplementedException(); }
        public void ComputeThinWalls() { throw new NotImplementedException(); }
        public void ComputeWrongFaces() { throw new NotImplementedException(); }
        public void FindUnsharedEdges() { throw new NotImplementedException(); }
        public void ComputeOutlineCurves(float thinValuePercentage, float reachAngle) { throw new NotImplementedException(); }
        public void ComputeOutlineThinCurves(float thinValue, float reachAngle) { throw new NotImplementedException(); }

        // Part editing and undo
        public GLStlPart CloneSelected(bool deleteOriginal) { throw new NotImplementedException(); }
        public void HidePart(string partName) { throw new NotImplementedException(); }
        public void DeleteSelected() { throw new NotImplementedException(); }
        public void ResetTheModel() { throw new NotImplementedException(); }
        public void Undo() { throw new NotImplementedException(); }
        public string GetUndoMessage() { throw new NotImplementedException(); }

        // Explode
        public void ExplodeX() { throw new NotImplementedException(); }
        public void ExplodeY() { throw new NotImplementedException(); }
        public void ExplodeZ() { throw new NotImplementedException(); }
        public void UnExplodeX() { throw new NotImplementedException(); }
        public void UnExplodeY() { throw new NotImplementedException(); }
        public void UnExplodeZ() { throw new NotImplementedException(); }
        public void ResetExplode() { throw new NotImplementedException(); }

        // Animation: AnimateAFrame (GLSTLControl.cs) calls AnimateNextFrame while animationType is
        // not NoAnimation; it returns 0 when the animation is over.
        public void SetAnimationType(eAnimationTypes newAnimationType) { throw new NotImplementedException(); }
        private int AnimateNextFrame() { throw new NotImplementedException(); }

        // Slides
        public void CreateSlide() { throw new NotImplementedException(); }
    }
}
