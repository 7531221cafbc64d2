/*
 * Models a bolted joint between a first plate, drawn as a stiffener, and one or two splice plates,
 * and outputs it as a DXF detail, a 3D model and a list of connection elements. Bolt positions
 * come either from an Ncol by Nrow grid, optionally staggered, or from BoltsCoordinates, and in
 * both cases are centered on the origin. The plate outlines are then derived from the bolt
 * bounding box plus the edge distances, and each plate is pushed SpaH further to one side. Nothing
 * is cached: every drawing and output method recomputes bolts and plates from the public
 * properties, so ArrangementType and ShearPlanes must hold a handled value before any of them is
 * called, or an ArgumentException is thrown.
 */
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Registry;
using DxfDrawing;
using General.Core.Drawing;
using MathExtensions.XYZ;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Drawing.Bolts;
using SteelFrameConnectionElements.Drawing.Dxf;
using SteelFrameConnectionElements.Drawing._3D;
using SteelFrameConnectionElements.Elements;
using SteelFrameConnectionElements.LanguageStrings;
using SteelFrameConnectionElements.Members;
using SteelFrameConnectionElements.Plates;
using System;
using System.Collections.Generic;
using System.Linq;
using Bentley.GeometryNET;
using Bentley.Structural.Units;

namespace ConnectionDesignFramework.Joint
{
    /// <summary>
    /// Joint whose whole geometry is a function of its properties; the private Get methods are the
    /// single source that the DXF, 3D and element-list paths all share.
    /// </summary>
    public class BoltGroupJoint : ConnectionDesignFramework.Joint.SteelFrameJoint
    {
        /// <summary>
        /// Supplies the diameter and grip input for drawing and the name and grade for the element
        /// list.
        /// </summary>
        public Database.Bolt Bolt { get; set; }
        /// <summary>
        /// Selects between GetBoltsFromMatrix and GetBoltsFromCustom; any other value makes every
        /// geometry call throw.
        /// </summary>
        public ArrangementType ArrangementType { get; set; }

        // Matrix parameters
        public int Ncol { get; set; }
        /// <summary>
        /// Ncol and Nrow are read only for the Matrix arrangement, in the grid builder, the stagger
        /// test and the matrix dimensions.
        /// </summary>
        public int Nrow { get; set; }
        /// <summary>
        /// Horizontal bolt pitch; it is also the distance each plate outline extends past the bolt
        /// area, and the left shift of the vertical dimension line, even for a Custom arrangement.
        /// </summary>
        public double SpaH { get; set; }
        public double SpaV { get; set; }
        /// <summary>
        /// LeH and LeV are edge distances added on both sides of the bolt bounding box, so they
        /// count twice in the plate width and height.
        /// </summary>
        public double LeH { get; set; }
        public double LeV { get; set; }

        // Bolt group parameters
        public bool Staggered { get; set; }

        // Custom parameters
        public IReadOnlyList<DPoint2d> BoltsCoordinates { get; set; }

        // Plate parameters
        public ShearPlanes ShearPlanes { set; get; }

        // First plate parameters
        public Database.Material PlateMaterial1 { get; set; }
        public double PlateThickness1 { get; set; }
        public HoleTypes HoleType1 { get; set; }
        public SlotDirection VertSlot1 { get; set; }
        public SteelFrameConnectionElements.PlateComponentType PlateType1 { get; set; }

        // Second plate parameters
        public Database.Material PlateMaterial2 { get; set; }
        public double PlateThickness2 { get; set; }
        public HoleTypes HoleType2 { get; set; }
        public SlotDirection VertSlot2 { get; set; }
        public SteelFrameConnectionElements.PlateComponentType PlateType2 { get; set; }
        
        // Optimize bolt columns
        public bool OptimizeBolt { get; set; }

        // Number of rows and columns
        public int MinCols { set; get; }
        public int MaxCols { set; get; }
        public int MinRows { set; get; }
        public int MaxRows { set; get; }

        public override string DesignTag => "";

        #region Geometry

        /// <summary>
        /// Converts ShearPlanes into the number of splice plates; any other value throws instead of
        /// falling back.
        /// </summary>
        private int GetPlanesNro()
        {
            switch (ShearPlanes)
            {
                case ShearPlanes.One:
                    return 1;
                case ShearPlanes.Two:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Grip length of the bolts as the total stacked thickness, e.g. first plate 10 and splice
        /// plates 8 with two planes gives 10 + 2 * 8 = 26.
        /// </summary>
        private double GetBoltsSeparation()
        {
            return PlateThickness1 + GetPlanesNro() * PlateThickness2;
        }

        /// <summary>
        /// Staggering only takes effect with at least two columns and three rows; smaller grids
        /// always keep every position.
        /// </summary>
        private bool IsStaggered()
        {
            return Staggered && Ncol > 1 && Nrow > 2;
        }

        /// <summary>
        /// Grid centered on the origin, filled column by column from the top-left bolt: column j
        /// sits at x = -w/2 + j * SpaH and row i at y = h/2 - i * SpaV, so Ncol = 2 with SpaH = 3
        /// gives x = -1.5 and 1.5. With staggering only cells with (i + j) even are kept, a
        /// checkerboard, so a 2 by 3 grid keeps (0,0), (0,2) and (1,1), three bolts. Ncol or Nrow
        /// of zero yields an empty list.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetBoltsFromMatrix()
        {
            var list = new List<DPoint2d>();
            double w = SpaH * (Ncol - 1);
            double h = SpaV * (Nrow - 1);

            for (int j = 0; j < Ncol; j++)
                for (int i = 0; i < Nrow; i++)
                    if (!IsStaggered() || ((j + i) % 2 == 0))
                        list.Add(DPoint2d.FromXY(-w / 2.0 + j * SpaH, h / 2.0 - i * SpaV));

            return list;
        }

        /// <summary>
        /// Shifts the user points so their bounding box is centered on the origin, e.g. (0,0) and
        /// (4,2) have center (2,1) and become (-2,-1) and (2,1). An empty list leaves infinite
        /// bounds, but the Select then has nothing to shift and returns an empty list.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetBoltsFromCustom()
        {
            var lowerPoint = DPoint2d.FromXY(double.PositiveInfinity, double.PositiveInfinity);
            var upperPoint = DPoint2d.FromXY(double.NegativeInfinity, double.NegativeInfinity);

            foreach (var point in BoltsCoordinates)
            {
                lowerPoint.X = Math.Min(lowerPoint.X, point.X);
                lowerPoint.Y = Math.Min(lowerPoint.Y, point.Y);

                upperPoint.X = Math.Max(upperPoint.X, point.X);
                upperPoint.Y = Math.Max(upperPoint.Y, point.Y);
            }

            DPoint2d center = 0.5 * (upperPoint + lowerPoint);

            return BoltsCoordinates.Select(x => DPoint2d.FromXY(x.X - center.X, x.Y - center.Y)).ToList();
        }

        /// <summary>
        /// Every caller goes through here, so the bolt count and positions always reflect the
        /// current arrangement and stagger setting.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetBoltCoordinates()
        {
            switch (ArrangementType)
            {
                case ArrangementType.Matrix:
                    return GetBoltsFromMatrix();
                case ArrangementType.Custom:
                    return GetBoltsFromCustom();
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Plate size is the bolt bounding box plus both edge distances, e.g. three columns at
        /// pitch 3 span 6 and with LeH = 1.5 give width 9. Because the bolts are centered, the
        /// resulting plate is centered on the origin too; with no bolts the box stays at zero and
        /// the plate is 2 * LeH by 2 * LeV.
        /// </summary>
        private void GetPlateDimensions(out double width, out double height)
        {
            var lowerPoint = DPoint2d.Zero;
            var upperPoint = DPoint2d.Zero;

            var allPoints = GetBoltCoordinates();

            if (allPoints.Count > 0)
            {
                lowerPoint = allPoints[0];
                upperPoint = allPoints[0];
            }

            for (int i = 1; i < allPoints.Count; i++)
            {
                lowerPoint.X = Math.Min(lowerPoint.X, allPoints[i].X);
                lowerPoint.Y = Math.Min(lowerPoint.Y, allPoints[i].Y);

                upperPoint.X = Math.Max(upperPoint.X, allPoints[i].X);
                upperPoint.Y = Math.Max(upperPoint.Y, allPoints[i].Y);
            }

            width = 2 * LeH + upperPoint.X - lowerPoint.X;
            height = 2 * LeV + upperPoint.Y - lowerPoint.Y;
        }

        /// <summary>
        /// Corners run counter-clockwise from bottom-left; the right side is extended by SpaH.
        /// Index 0 and 3 form the left edge and index 1 is the bottom-right corner, which
        /// DrawPlates and DrawDescriptions rely on.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetPlate1Coordinates()
        {
            GetPlateDimensions(out var w, out var h);

            return new[]
            {
                new DPoint2d(-0.5 * w, -0.5 * h),
                new DPoint2d(0.5 * w + SpaH, -0.5 * h),
                new DPoint2d(0.5 * w + SpaH, 0.5 * h),
                new DPoint2d(-0.5 * w, 0.5 * h),
            };
        }

        /// <summary>
        /// Mirror of the first plate: the left side is extended by SpaH, and index 3, the top-left
        /// corner, anchors the splice plate leader.
        /// </summary>
        private IReadOnlyList<DPoint2d> GetPlate2Coordinates()
        {
            GetPlateDimensions(out var w, out var h);

            return new[]
            {
                new DPoint2d(-0.5 * w - SpaH, -0.5 * h),
                new DPoint2d(0.5 * w, -0.5 * h),
                new DPoint2d(0.5 * w, 0.5 * h),
                new DPoint2d(-0.5 * w - SpaH, 0.5 * h),
            };
        }

        /// <summary>
        /// Center-to-center offset that puts a splice plate face to face with the first plate,
        /// whose mid-plane is z = 0; thicknesses 10 and 8 give 9.
        /// </summary>
        private double GetPlateDeltaZ()
        {
            return 0.5 * (PlateThickness1 + PlateThickness2);
        }

        /// <summary>
        /// Union of both outlines, spanning x from -w/2 - SpaH to w/2 + SpaH; used for the DXF
        /// border and the 3D limits.
        /// </summary>
        private DRange2d GetPlatesRange()
        {
            DRange2d range = DRange2d.NullRange;

            range.Extend(GetPlate1Coordinates());
            range.Extend(GetPlate2Coordinates());

            return range;
        }

        #endregion

        #region Drawing

        /// <summary>
        /// Attributes are pushed before and popped in finally so the layer change does not leak to
        /// later drawing steps even on an exception.
        /// </summary>
        private void DrawBolts(IDxf dxf)
        {
            dxf.PushAttrib();

            try
            {
                dxf.Layer(LanguageDXF.DxfLayerConnectors);

                // One bolt drawer is built once with the diameter and the full grip length and
                // reused for every position.
                var boltDxF = new TBoltDXF(dxf, new SteelFrameConnectionElements.Definitions.TBoltGeometry(Bolt.Diameter, GetBoltsSeparation()));

                foreach (DPoint2d point in GetBoltCoordinates())
                {
                    // Each bolt is translated inside its own push and pop so the translations do
                    // not accumulate from bolt to bolt.
                    dxf.PushMatrix();
                    dxf.Translate(point.X, point.Y);

                    boltDxF.DrawBolt(ViewType.Front);

                    dxf.PopMatrix();
                }
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// The first plate is emitted as a filled solid and the splice plate as an outline only,
        /// each in its own color.
        /// </summary>
        private void DrawPlates(IDxf dxf)
        {
            dxf.PushAttrib();

            try
            {
                dxf.Layer(LanguageDXF.DxfLayerConnectors);

                // Stiffener
                dxf.Color(dxfConnectionConstants.DXF_COLOR_STIFFENER);
                dxf.LineWidth(LineWidth.Heavy);
                dxf.LineStyle(LineStyles.Continuous);

                var plate1Coordinates = GetPlate1Coordinates();

                dxf.Begin(EElement.Solid);
                foreach (DPoint2d point in plate1Coordinates)
                    dxf.Vertex(point.X, point.Y);
                dxf.End();

                // Dotted line along the first plate's left edge, which lies inside the splice
                // plate's x range; the style is reset to continuous right after so the splice
                // outline is solid.
                dxf.LineStyle(LineStyles.Dot);
                dxf.Begin(EElement.Lines);
                dxf.Vertex(plate1Coordinates[0].X, plate1Coordinates[0].Y);
                dxf.Vertex(plate1Coordinates[3].X, plate1Coordinates[3].Y);
                dxf.End();
                dxf.LineStyle(LineStyles.Continuous);

                // Splice plate
                dxf.Color(dxfConnectionConstants.DXF_COLOR_CONNECTIONS);

                dxf.Begin(EElement.LineLoop);
                foreach (DPoint2d point in GetPlate2Coordinates())
                    dxf.Vertex(point.X, point.Y);
                dxf.End();
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Draws a transparent diagonal from the enlarged plate range, scaled by 1.5 and pushed out
        /// by Delta inches; being transparent, its effect is on the drawing extent, leaving room
        /// around the plates.
        /// </summary>
        private void DrawBorder(IDxf dxf)
        {
            dxf.PushAttrib();

            try
            {
                dxf.Color(RGBAColor.Transparent);

                // Extend range
                var range = GetPlatesRange();
                range.ScaleAboutCenter(1.5);

                // Border
                dxf.Begin(EElement.Lines);
                dxf.Vertex(range.Low.X - Delta.X * GlobalUnitSystem.Length.In, range.Low.Y - Delta.Y * GlobalUnitSystem.Length.In);
                dxf.Vertex(range.High.X + Delta.X * GlobalUnitSystem.Length.In, range.High.Y + Delta.Y * GlobalUnitSystem.Length.In);
                dxf.End();
            }
            finally
            {
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// Offset in inches shared by the border and the description leaders.
        /// </summary>
        private static DPoint2d Delta = DPoint2d.FromXY(2, 2.5);

        /// <summary>
        /// Draws one linear dimension between p1 and p2, optionally linked to a DXF variable
        /// through OnDxfVariable. Begin is called before the try so the finally block always closes
        /// the element and restores the attributes.
        /// </summary>
        void DrawDim(IDxf dxf, DPoint2d p1, DPoint2d p2, int? varName = null)
        {
            double offset = 1 * GlobalUnitSystem.Length.In;

            dxf.PushAttrib();
            dxf.Layer(LanguageDXF.DxfLayerDimensions);
            dxf.Color(RGBAColor.White);
            dxf.ArrowHeadSize(0.4 * GlobalUnitSystem.Length.In);
            dxf.DimSize(0.5 * offset);
            dxf.FontSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimStyle(EDimStyles.TextNormal);
            dxf.Begin(EElement.Dim);

            try
            {
                // A zero-length span has no direction, so the identity frame is used instead of
                // failing.
                if (!DMatrix2d.TryOrthogonalFrameFromXVector(p2 - p1, out var frame))
                    frame = DMatrix2d.Identity;

                // Both ends move one inch along the frame's Y column, perpendicular to p1 to p2;
                // the side depends on point order, which is why callers pass horizontal spans
                // right to left and vertical spans bottom to top.
                DPoint2d A = p1 + offset * frame.ColumnY;
                DPoint2d B = p2 + offset * frame.ColumnY;

                // The variable link is registered before the vertices are emitted.
                if (varName.HasValue)
                    dxf.cdxfLaunchVariables(OnDxfVariable, 0, varName.Value);

                dxf.DimOffset(-offset);
                dxf.Vertex(A.X, A.Y);
                dxf.DimOffset(-offset);
                dxf.Vertex(B.X, B.Y);
            }
            finally
            {
                dxf.End();
                dxf.PopAttrib();
            }
        }

        /// <summary>
        /// One dimension per gap between neighbouring columns along the bottom edge, and one per
        /// gap between rows along the line x = -w/2 - SpaH. Since -w/2 + LeH is the first column's
        /// x and -h/2 + LeV the lowest row's y, the chains start exactly at the outer bolts;
        /// stagger does not change them.
        /// </summary>
        void DrawMatrixDimensions(IDxf dxf, double w, double h)
        {
            for (int j = 0; j < Ncol - 1; j++)
                DrawDim(dxf, DPoint2d.FromXY(-0.5 * w + LeH + (j + 1) * SpaH, -0.5 * h),
                    DPoint2d.FromXY(-0.5 * w + LeH + j * SpaH, -0.5 * h), 27);

            for (int i = 0; i < Nrow - 1; i++)
                DrawDim(dxf, DPoint2d.FromXY(-0.5 * w - SpaH, -0.5 * h + LeV + i * SpaV),
                    DPoint2d.FromXY(-0.5 * w - SpaH, -0.5 * h + LeV + (i + 1) * SpaV), 200);
        }

        /// <summary>
        /// Collects the distinct x and y positions of the bolts, merging values closer than 0.1 mm,
        /// sorts them and dimensions each gap between consecutive ones, e.g. x values 0, 0.00005
        /// and 5 collapse to 0 and 5 and give one dimension. These dimensions carry no DXF
        /// variable.
        /// </summary>
        void DrawCustomDimensions(IDxf dxf, double w, double h)
        {
            var xLocations = GetBoltCoordinates().Select(x => x.X).ToHashSet(new DoubleComparar(0.1 * GlobalUnitSystem.Length.mm)).OrderBy(x => x).ToArray();
            var yLocations = GetBoltCoordinates().Select(x => x.Y).ToHashSet(new DoubleComparar(0.1 * GlobalUnitSystem.Length.mm)).OrderBy(x => x).ToArray();

            for (int i = 0; i < xLocations.Length - 1; i++)
                DrawDim(dxf, DPoint2d.FromXY(xLocations[i + 1], -0.5 * h), DPoint2d.FromXY(xLocations[i], -0.5 * h));

            for (int i = 0; i < yLocations.Length - 1; i++)
                DrawDim(dxf, DPoint2d.FromXY(-0.5 * w - SpaH, yLocations[i]), DPoint2d.FromXY(-0.5 * w - SpaH, yLocations[i + 1]));
        }

        /// <summary>
        /// Tolerance-based equality for the position sets in DrawCustomDimensions.
        /// </summary>
        private class DoubleComparar : IEqualityComparer<double>
        {
            private readonly double m_tolerance;

            public DoubleComparar(double tolerance)
            {
                m_tolerance = tolerance;
            }

            public bool Equals(double x, double y)
            {
                return Math.Abs(x - y) < m_tolerance;
            }

            /// <summary>
            /// A constant hash puts every value in the same bucket, so the tolerance test in Equals
            /// alone decides; a value-based hash could place two nearly equal values in different
            /// buckets and keep both.
            /// </summary>
            public int GetHashCode(double obj)
            {
                return 1;
            }
        }

        /// <summary>
        /// Plate size is computed once and shared by the bolt dimensions and the four edge distance
        /// dimensions.
        /// </summary>
        void DrawDimensions(IDxf dxf)
        {
            GetPlateDimensions(out var w, out var h);

            switch (ArrangementType)
            {
                case ArrangementType.Matrix:
                    DrawMatrixDimensions(dxf, w, h);
                    break;
                case ArrangementType.Custom:
                    DrawCustomDimensions(dxf, w, h);
                    break;
                default:
                    throw new ArgumentException();
            }

            // End distances
            DrawDim(dxf, DPoint2d.FromXY(-0.5 * w - SpaH, -0.5 * h), DPoint2d.FromXY(-0.5 * w - SpaH, -0.5 * h + LeV), 203);
            // The two vertical edge distances sit on the same left line as the row dimensions, at
            // the bottom and at the top of the plate.
            DrawDim(dxf, DPoint2d.FromXY(-0.5 * w - SpaH, 0.5 * h - LeV), DPoint2d.FromXY(-0.5 * w - SpaH, 0.5 * h), 203);
            // The two horizontal edge distances sit on the bottom edge, at x = -w/2 and x = w/2,
            // and use the same right-to-left point order as the column dimensions.
            DrawDim(dxf, DPoint2d.FromXY(-0.5 * w + LeH, -0.5 * h), DPoint2d.FromXY(-0.5 * w, -0.5 * h), 204);
            DrawDim(dxf, DPoint2d.FromXY(0.5 * w, -0.5 * h), DPoint2d.FromXY(0.5 * w - LeH, -0.5 * h), 204);
        }

        /// <summary>
        /// With no bolts the method returns before touching the attributes, so no leader is drawn.
        /// </summary>
        private void DrawBoltsDescription(IDxf dxf)
        {
            var allBolts = GetBoltCoordinates();

            if (allBolts.Count == 0)
                return;

            // Sorting by Y then X and taking the last element picks the highest bolt and, among
            // equal heights, the rightmost one as the leader anchor.
            var leaderPoint = allBolts.OrderBy(x => x.Y).ThenBy(x => x.X).Last();
            // Leader length grows with the horizontal edge distance, so it clears the plate edge
            // by two inches.
            double L = LeH + 2 * GlobalUnitSystem.Length.In;

            dxf.PushAttrib();
            double offset = 1 * GlobalUnitSystem.Length.In;
            dxf.Layer(LanguageDXF.DxfLayerDimensions);
            dxf.Color(RGBAColor.White);
            dxf.ArrowHeadSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimSize(0.5 * offset);
            dxf.FontSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimStyle(EDimStyles.TextNormal);
            dxf.TextJustify(HorizontalTextAlignment.Left, VerticalTextAlignment.BaseLine);
            dxf.TextDirection(EStackedTextDirection.Upwards);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            // The callback turns the bolt count it receives into the text, e.g. five bolts give "5
            // " followed by the localized word for bolts.
            dxf.cdxfLeaderWithBoltInformation(3, leaderPoint.ToXYZ(), 0.8 * L, L, allBolts.Count, new TOnDxfVariablesBoltInfo((Sender, boltsCount) => OnDxfVariable?.Invoke(0, 30, $"{boltsCount} {LanguageDXF.Bolts}", string.Empty)));

            dxf.PopAttrib();
        }

        /// <summary>
        /// Draws a leader with a text from p1, with justification chosen from the signs of p2. For
        /// the stiffener p2 = (+2 in, -2.5 in) gives left, baseline and upward text; for the splice
        /// plate p2 = (-2 in, +2.5 in) gives right, top and downward text.
        /// </summary>
        void DrawPlateDescription(IDxf dxf, DPoint2d p1, DPoint2d p2, string description, int dxfVar, int Ids)
        {
            dxf.PushAttrib();

            double offset = 1 * GlobalUnitSystem.Length.In;
            dxf.Layer(LanguageDXF.DxfLayerDimensions);
            dxf.Color(RGBAColor.White);
            dxf.ArrowHeadSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimSize(0.5 * offset);
            dxf.FontSize(0.5 * GlobalUnitSystem.Length.In);
            dxf.DimStyle(EDimStyles.TextNormal);
            dxf.TextJustify(p2.X > 0 ? HorizontalTextAlignment.Left : HorizontalTextAlignment.Right, p2.Y > 0 ? VerticalTextAlignment.Top : VerticalTextAlignment.BaseLine);
            dxf.TextDirection(p2.Y > 0 ? EStackedTextDirection.Downwards : EStackedTextDirection.Upwards);
            dxf.TextColor(dxfConnectionConstants.DXF_COLOR_FIXED_SECTION);

            dxf.cdxfLeaderHyphen(Ids, p1.ToXYZ(), p2.X, p2.Y, OnDxfVariable, new int[1], new[] { dxfVar }, description);

            dxf.PopAttrib();
        }

        private void DrawDescriptions(IDxf dxf)
        {
            // The same w and h are used for both plate descriptions.
            GetPlateDimensions(out var w, out var h);

            // Stiffener
            var points2 = GetPlate1Coordinates();
            // The stiffener leader starts at the first plate's bottom-right corner and points down
            // and to the right.
            DrawPlateDescription(dxf, points2[1], DPoint2d.FromXY(Delta.X * GlobalUnitSystem.Length.In, -Delta.Y * GlobalUnitSystem.Length.In), PlateTools.BuildPlateDescription(h, w, PlateThickness1), 208, 1);

            // Splice plate
            var points1 = GetPlate2Coordinates();

            var numberOfPlanes = GetPlanesNro();
            // The splice leader starts at the second plate's top-left corner and points up and to
            // the left; with two shear planes the text is prefixed with "2" because two identical
            // splice plates are present.
            DrawPlateDescription(dxf, points1[3], DPoint2d.FromXY(-Delta.X * GlobalUnitSystem.Length.In, Delta.Y * GlobalUnitSystem.Length.In), (numberOfPlanes == 2 ? numberOfPlanes.ToString() : "") + PlateTools.BuildPlateDescription(h, w, PlateThickness2), 237, 2);

            // Bolts
            DrawBoltsDescription(dxf);
        }

        /// <summary>
        /// Builds the 3D view: the first plate centered on z = 0, a splice plate stacked on top,
        /// and with two shear planes a second one mirrored below.
        /// </summary>
        [Rendering3DMethod()]
        public void Render3D(Id3d d3d, bool drawMembers)
        {
            d3d.DrawOrigin();

            // Draw bolts
            foreach (DPoint2d point in GetBoltCoordinates())
            {
                d3d.PushMatrix();
                // Bolts are placed at z = t1/2 + t2, the outer face of the upper splice plate;
                // with t1 = 10 and t2 = 8 that is 13, and the grip of 18 for one plane or 26 for
                // two matches the stack from -5 or -13 up to 13.
                d3d.Translate(new xyz(point.X, point.Y, 0.5 * PlateThickness1 + PlateThickness2));
                d3d.DrawBolt(Bolt.Diameter, GetBoltsSeparation());
                d3d.PopMatrix();
            }

            // Draw plates
            d3d.DrawPlate(PlateThickness1, GetPlate1Coordinates().ToXYZ(), PlateTypes.Stiffener);

            d3d.PushMatrix();
            d3d.Translate(0, 0, GetPlateDeltaZ());

            d3d.DrawPlate(PlateThickness2, GetPlate2Coordinates().ToXYZ(), PlateTypes.Standard);

            d3d.PopMatrix();

            // For shear connection with two splice plates
            if (ShearPlanes == ShearPlanes.Two)
            {
                d3d.PushMatrix();
                d3d.Translate(0, 0, -GetPlateDeltaZ());

                d3d.DrawPlate(PlateThickness2, GetPlate2Coordinates().ToXYZ(), PlateTypes.Standard);

                d3d.PopMatrix();
            }
        }

        /// <summary>
        /// Each step sets and restores its own attributes, so this order only decides the order in
        /// which the entities are emitted.
        /// </summary>
        [RenderingDxfMethod()]
        public void RenderDxf(IDxf dxf, int index)
        {
            DrawPlates(dxf);
            DrawBolts(dxf);
            DrawDimensions(dxf);
            DrawBorder(dxf);
            DrawDescriptions(dxf);
        }

        /// <summary>
        /// The box covers the plate outlines in X and Y and the full thickness t1/2 + t2 above and
        /// below the first plate's mid-plane, then grows by 20 percent around its center; it always
        /// returns true.
        /// </summary>
        public override bool Drawing3DLimits(out double Aminx, out double Aminy, out double Aminz, out double Amaxx, out double Amaxy, out double Amaxz)
        {
            var baseRange = GetPlatesRange();

            var fullRange = DRange3d.FromPoints((DPoint3d)baseRange.Low, (DPoint3d)baseRange.High);
            fullRange.Extend(0,0,-PlateThickness1/2.0 - PlateThickness2);
            fullRange.Extend(0, 0, PlateThickness1 / 2.0 + PlateThickness2);

            fullRange.ScaleAboutCenter(1.2);

            Aminx = fullRange.Low.X;
            Aminy = fullRange.Low.Y;
            Aminz = fullRange.Low.Z;
            Amaxx = fullRange.High.X;
            Amaxy = fullRange.High.Y;
            Amaxz = fullRange.High.Z;
            return true;
        }

        #endregion

        #region Format Output

        /// <summary>
        /// Reports one bolt group whose count reflects staggering and custom points, one first
        /// plate, and one splice plate per shear plane, so two planes give three plate entries with
        /// the same width and height.
        /// </summary>
        public override void AssignConnectionElementList(TConnectionElementList ConnectionElementList)
        {
            var numberOfBolts = GetBoltCoordinates().Count;
            ConnectionElementList.AddBoltGroup(Bolt.Name, Bolt.Grade, numberOfBolts, 1, GetBoltsSeparation(), Bolt.Diameter, LocationDescriptors.Description(LocationDescriptors.Default),
                ElementLocations.BothMembers);

            // bolt group plates
            GetPlateDimensions(out var w, out var h);

            ConnectionElementList.AddPlate(PlateMaterial1.Name, PlateTools.BuildPlateDescription(h, w, PlateThickness1), h, w, PlateThickness1, LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.BothMembers);
            for (int i = 0; i < GetPlanesNro(); i++)
                ConnectionElementList.AddPlate(PlateMaterial2.Name, PlateTools.BuildPlateDescription(h, w, PlateThickness2), h, w, PlateThickness2, LocationDescriptors.Description(LocationDescriptors.Default), ElementLocations.BothMembers);
        }

        #endregion
    }
}
