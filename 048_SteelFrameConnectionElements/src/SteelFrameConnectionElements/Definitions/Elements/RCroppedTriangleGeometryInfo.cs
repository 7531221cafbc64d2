/*
 * Describes a plate outline cut from a triangle, returned as six points in a local plane and built
 * from length, height, slope angle and corner cut. Thickness is carried alongside but does not
 * enter the outline.
 */
using MathExtensions.XYZ;
using static MathExtensions.MathEx;

namespace SteelFrameConnectionElements.Definitions.Elements
{
    /// <summary>
    /// Each read of Points builds a new array. With slope 0, length 10, height 8 and cut 1, the
    /// outline is (10,0), (10,1), (1,8), (0,8), (0,1), (1,0).
    /// </summary>
    public struct RCroppedTriangleGeometryInfo
    {
        // Single-source geometry
        private readonly double FLength, FHeight, FThickness, FSlopeAngle, FCornerCut;

        // ---- Geometry accessors using 'xyz' ----
        private xyz[] GetPoints()
        {
            // Vertices listed CCW starting at P0 → P1 → P2 → P3 → P4 → P5
            return new[]
                {
                    new xyz(FLength*CosDeg(FSlopeAngle), FLength*SinDeg(FSlopeAngle)),
                    new xyz(FLength*CosDeg(FSlopeAngle) - FCornerCut*SinDeg(FSlopeAngle), FLength*SinDeg(FSlopeAngle) + FCornerCut*CosDeg(FSlopeAngle)),
                    new xyz(FCornerCut, FHeight),
                    new xyz(0.0, FHeight),
                    new xyz(0.0, FCornerCut),
                    new xyz(FCornerCut*CosDeg(FSlopeAngle), FCornerCut*SinDeg(FSlopeAngle))
                };
        }

        // ---- Single constructor: geometry ----
        public RCroppedTriangleGeometryInfo(double Length, double Height, double Thickness, double SlopeAngle, double CornerCut)
        {
            FLength = Length;
            FHeight = Height;
            FThickness = Thickness;
            FSlopeAngle = SlopeAngle;
            FCornerCut = CornerCut;
        }

        // ---- Read-only ----
        public xyz[] Points => GetPoints();
        public double Thickness => FThickness;
        public double Height => FHeight;
        public double Length => FLength;
    }
}
