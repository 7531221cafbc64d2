/*
 * Draws brace reference geometry through an Id3d drawer: two red limit lines and the marked brace
 * points with their fastened lengths. Points arrive in one quadrant and are mirrored by SignX and
 * SignY, both when the limit lines are built and through ApplySigns for each point. This lets the
 * same data be drawn on any side of the origin. The two data structs carry the scalars and points
 * into the full constructor. The short constructor sets only the drawer and leaves every other
 * field at its default; DrawRedLine reads no field except md3d.
 */
using MathExtensions;
using XYZ = MathExtensions.XYZ;
using SteelFrameConnectionElements.Drawing._3D;
using System.Drawing;

namespace SteelFrameConnectionElements.Design.Drawing
{
    public class TBraceLimitsDrawer
    {
        private readonly Id3d md3d;
        private double FBraceGlobalAngle;
        private readonly double FVerticalLimit;
        private readonly double FHorizontalLimit;
        private readonly double FColumnFastenedLength;
        private readonly double FBeamFastenedLength;
        private readonly double FSignX;
        private readonly double FSignY;
        private readonly XYZ.xyz FCenterX;
        private readonly XYZ.xyz FBeamX;
        private readonly XYZ.xyz FUnitaryDirection;
        private readonly XYZ.xyz FColumnX;
        private readonly XYZ.xyz FCenterLastPoint;

        /// <summary>
        /// Multiplies x by SignX and y by SignY and rebuilds the point from those two values alone.
        /// With SignX = -1 and SignY = 1, the point (16, 13) becomes (-16, 13).
        /// </summary>
        private void ApplySigns(ref XYZ.xyz Point)
        {
            Point = new XYZ.xyz
                (
                    FSignX * Point.x,
                    FSignY * Point.y
                );
        }

        public TBraceLimitsDrawer(Id3d d3d, RBraceLimitsDrawerData Data, RBraceLimitsDrawerPointsData PointsData)
        {
            md3d = d3d;
            FBraceGlobalAngle = Data.BraceGlobalAngle;
            FVerticalLimit = Data.VerticalLimit;
            FHorizontalLimit = Data.HorizontalLimit;
            FColumnFastenedLength = Data.ColumnFastenedLength;
            FBeamFastenedLength = Data.BeamFastenedLength;
            FSignX = Data.SignX;
            FSignY = Data.SignY;
            FCenterX = PointsData.CenterX;
            FBeamX = PointsData.BeamX;
            FUnitaryDirection = PointsData.UnitaryDirection;
            FColumnX = PointsData.ColumnX;
            FCenterLastPoint = PointsData.CenterLastPoint;
        }

        public TBraceLimitsDrawer(Id3d d3d)
        {
            md3d = d3d;
        }

        public void Draw()
        {
            md3d.Color(Color.Red);
            // Draws the vertical limit at x = SignX·VerticalLimit, running 100 units from y = 0
            // toward the SignY side. The next line is the horizontal limit at y =
            // SignY·HorizontalLimit, running 100 units toward the SignX side.
            md3d.Line(new XYZ.xyz(FSignX * FVerticalLimit, 0), new XYZ.xyz(FSignX * FVerticalLimit, FSignY * 100.0));
            md3d.Line(new XYZ.xyz(0.0, FSignY * FHorizontalLimit), new XYZ.xyz(FSignX * 100.0, FSignY * FHorizontalLimit));

            //Brace first point
            var pc = FCenterX;
            ApplySigns(ref pc);
            md3d.Color(Color.Lime);
            md3d.Point(pc, 10);

            //Brace beam point
            pc = FBeamX;
            ApplySigns(ref pc);
            md3d.Color(Color.Red);
            md3d.Point(pc, 10);

            //Brace beam ending
            var pc1 = FBeamX + FBeamFastenedLength * FUnitaryDirection;
            ApplySigns(ref pc1);
            md3d.Color(Color.Red);
            md3d.Point(pc1, 10);
            // pc still holds the signed beam point, so this line spans the beam fastened length.
            md3d.Line(pc, pc1);

            //Brace column point
            pc = FColumnX;
            ApplySigns(ref pc);
            md3d.Color(Color.Lime);
            md3d.Point(pc, 10);

            //Brace column završetka
            pc1 = FColumnX + FColumnFastenedLength * FUnitaryDirection;
            ApplySigns(ref pc1);
            md3d.Point(pc1, 10);
            md3d.Line(pc, pc1);

            //Brace last point
            pc1 = FCenterLastPoint;
            ApplySigns(ref pc1);
            md3d.Color(Color.Blue);
            md3d.Point(pc1, 7);
        }

        /// <summary>
        /// Draws along the local x axis from -DistanceToWP to braceLength + braceSetBack, ignoring
        /// the sign fields, so it also works after the short constructor.
        /// </summary>
        public void DrawRedLine(double DistanceToWP, double braceLength, double braceSetBack)
        {
            md3d.Color(Color.Red);
            md3d.Line(new XYZ.xyz(-DistanceToWP, 0), new XYZ.xyz(braceLength + braceSetBack, 0));
        }
    }

    public struct RBraceLimitsDrawerData
    {
        private readonly double FBraceGlobalAngle;
        private readonly double FVerticalLimit;
        private readonly double FHorizontalLimit;
        private readonly double FColumnFastenedLength;
        private readonly double FSignX;
        private readonly double FSignY;
        private readonly double FBeamFastenedLength;

        /// <summary>
        /// BeamFastenedLength is the last argument, after SignX and SignY rather than beside
        /// ColumnFastenedLength, so callers must pass it in that position.
        /// </summary>
        public RBraceLimitsDrawerData(double BraceGlobalAngle, double VerticalLimit, double HorizontalLimit, double ColumnFastenedLength, double SignX, double SignY, double BeamFastenedLength)
        {
            FBraceGlobalAngle = BraceGlobalAngle;
            FVerticalLimit = VerticalLimit;
            FHorizontalLimit = HorizontalLimit;
            FColumnFastenedLength = ColumnFastenedLength;
            FBeamFastenedLength = BeamFastenedLength;
            FSignX = SignX;
            FSignY = SignY;
        }

        public double BraceGlobalAngle { get { return FBraceGlobalAngle; } }
        public double VerticalLimit { get { return FVerticalLimit; } }
        public double HorizontalLimit { get { return FHorizontalLimit; } }
        public double ColumnFastenedLength { get { return FColumnFastenedLength; } }
        public double BeamFastenedLength { get { return FBeamFastenedLength; } }
        public double SignX { get { return FSignX; } }
        public double SignY { get { return FSignY; } }
    }

    /// <summary>
    /// Points are supplied unsigned; TBraceLimitsDrawer mirrors them when drawing.
    /// </summary>
    public struct RBraceLimitsDrawerPointsData
    {
        private readonly XYZ.xyz FCenterX;
        private readonly XYZ.xyz FBeamX;
        private readonly XYZ.xyz FUnitaryDirection;
        private readonly XYZ.xyz FColumnX;
        private readonly XYZ.xyz FCenterLastPoint;

        public RBraceLimitsDrawerPointsData(XYZ.xyz CenterX, XYZ.xyz BeamX, XYZ.xyz UnitaryDirection, XYZ.xyz ColumnX, XYZ.xyz CenterLastPoint)
        {
            FCenterX = CenterX;
            FBeamX = BeamX;
            FUnitaryDirection = UnitaryDirection;
            FColumnX = ColumnX;
            FCenterLastPoint = CenterLastPoint;
        }

        public XYZ.xyz CenterX { get { return FCenterX; } }
        public XYZ.xyz BeamX { get { return FBeamX; } }
        public XYZ.xyz UnitaryDirection { get { return FUnitaryDirection; } }
        public XYZ.xyz ColumnX { get { return FColumnX; } }
        public XYZ.xyz CenterLastPoint { get { return FCenterLastPoint; } }
    }
}
