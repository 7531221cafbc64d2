/*
 * Carries the fillet weld layout of a connector welded straight to the branch: heel and toe weld
 * lengths, weld size, end clearance and separation, plus the gusset thickness and Y offset used to
 * place it.
 */
namespace SteelFrameConnectionElements.Drawing.Geometry
{
    public struct DirectlyWeldedFilletDrawingInfo
    {
        /// <summary>
        /// Stores every argument unchanged. The assignment order differs from the parameter order,
        /// but nothing depends on it. DoubleConnector and InvertPosition are plain flags kept for
        /// the drawing code.
        /// </summary>
        public DirectlyWeldedFilletDrawingInfo(double branchEndPoint, double heelLength, double toeLength, double separation, double endClearance,
            double weldSize, bool doubleConnector, double gussetThickness, double offsetToOriginY, bool invertPosition)
        {
            HeelLength = heelLength;
            ToeLength = toeLength;
            InvertPosition = invertPosition;
            EndClearance = endClearance;
            Separation = separation;
            WeldSize = weldSize;
            BranchEndPoint = branchEndPoint;
            DoubleConnector = doubleConnector;
            GussetThickness = gussetThickness;
            OffsetToOriginY = offsetToOriginY;
        }

        public double HeelLength { get; private set; }
        public double ToeLength { get; private set; }
        public double EndClearance { get; private set; }
        public double Separation { get; private set; }
        public double WeldSize { get; private set; }
        public double BranchEndPoint { get; private set; }
        public bool DoubleConnector { get; private set; }
        public double GussetThickness { get; private set; }
        public double OffsetToOriginY { get; private set; }
        public bool InvertPosition { get; private set; }
    }
}
