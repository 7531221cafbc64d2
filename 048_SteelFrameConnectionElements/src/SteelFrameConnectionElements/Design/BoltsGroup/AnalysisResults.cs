/*
 * Carries the result of a bolt-group analysis: one force vector per entry, the group's centre of
 * gravity, and an instantaneous centre and coefficient C, which are nullable so a result may omit
 * them.
 */
using System.Collections.Generic;
using Bentley.GeometryNET;

 namespace SteelFrameConnectionElements.Design.BoltsGroup
{
    public class AnalysisResults
    {
        public AnalysisResults(IReadOnlyList<DVector2d> forces, DPoint2d centerOfGravity, DPoint2d? instantaneousCenter, double? c)
        {
            // The list reference is stored as given, so the caller's list is what is read later.
            this.Forces = forces;
            this.CenterOfGravity = centerOfGravity;
            this.InstantaneousCenter = instantaneousCenter;
            this.CoefficientC = c;
        }
        
        
        public IReadOnlyList<DVector2d> Forces { get; private set; }
        
        
        public DPoint2d CenterOfGravity { get; private set; }
        
        
        public DPoint2d? InstantaneousCenter { get; private set; }
        
        
        public double? CoefficientC { get; private set; }
    }
}
