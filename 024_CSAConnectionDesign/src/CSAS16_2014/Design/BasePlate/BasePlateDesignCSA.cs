/*
 * Checks one column base plate at one location against the design code and writes the results to a
 * ConnectionDesigner report. Report first collects geometric and design warnings. It then emits
 * the geometry checks and then the capacity sections. Each public Report* capacity method pairs an
 * available-strength function with a demand function and a LoadType through
 * m_designer.ReportCapacity. Demands come from the m_loads analysis (concrete stresses, anchor
 * tensions, moments and shears), and capacities come from m_designCode formulas fed with plate,
 * weld and concrete properties. Bend-line generators and weld groups are built on first use and
 * then cached. A stiffener is considered only if the Stiffener property is set before Report runs.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Definitions.Connectors;
using System;
using System.Linq;
using SteelFrameConnectionElements;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework;
using CSAConnectionDesign.LanguageStrings;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements.Loads;

namespace CSAConnectionDesign.CSAS16_2014.Design.BasePlate
{
    /// <summary>
    /// All inputs are fixed by the constructor and stay read-only. Only the stiffener and the
    /// lazily built geometry caches change after construction, so one instance serves one location
    /// and one set of loads.
    /// </summary>
    public class BasePlateDesignCSA
    {
        #region Fields

        /// <summary>
        /// Receives every capacity, check, warning and text line, and brackets each report section
        /// through ReportBegin/ReportEnd.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Analysis results for the location: axial, moment and shear values, anchor tensions,
        /// concrete stresses, effective plate dimensions and the AnalysisSolved flag that several
        /// demands test first.
        /// </summary>
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly global::CSAConnectionDesign.CSAS16_2014.DesignCode.DesignCodeCSA m_designCode;
        /// <summary>
        /// Cast to HSSConnectionLocation to choose the design axis, and forwarded unchanged to
        /// ReportCapacity, the geometric checks and the shear key design.
        /// </summary>
        private readonly int m_location;
        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly BaseDesignInfo m_concreteSupport;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly BearingStressCalcMethod m_bearingStressCalcMethod;
        /// <summary>
        /// Size and Fu of the column-to-plate weld feed every weld capacity below; only the load
        /// angle passed with them differs.
        /// </summary>
        private readonly WeldDesignInfo m_columnWeld;
        /// <summary>
        /// Used only when the shear key design is built in ReportShearKeyCapacities.
        /// </summary>
        private readonly WeldDesignInfo m_ShearLugWeld;

        #region Caches variables

        /// <summary>
        /// Built on the first GetWeldsGroups call from the column weld coordinates and the anchor
        /// coordinates, then reused for all later weld group loads.
        /// </summary>
        private TBasePlateWeldGroups m_weldsGroups;
        /// <summary>
        /// Bend lines taken from the edges of the column's effective rectangle. This generator's
        /// critical line takes precedence for plate bending at tension.
        /// </summary>
        private EffectiveBendLinesGenerator m_effectiveBendLinesForColumn;
        /// <summary>
        /// Bend lines taken from the shape-specific weld or wall lines. This generator is used only
        /// when the column generator finds no critical line.
        /// </summary>
        private EffectiveBendLinesGenerator m_effectiveBendLinesForWelding;
        /// <summary>
        /// Created at the end of the constructor because it needs the column dimensions resolved
        /// for the design axis.
        /// </summary>
        private BasePlateGeometricChecks m_geometricChecks;
        /// <summary>
        /// Null means the plate has no stiffener. Every stiffener branch tests this through
        /// HasStiffener before reading StiffenerType.
        /// </summary>
        private TDesignStiffenerInfo m_stiffener;

        #endregion
        #region Capacities

        public RCapacity ReportSupportConcreteBearing()
        {
            // Capacity is the analysis' maximum concrete bearing strength and demand is the
            // maximum concrete stress. The effective dimensions log is passed along so the report
            // can show how the bearing area was sized.
            return m_designer.ReportCapacity(GetSupportConcreteBearing, GetConcreteBearing, (int)LoadType.ConcreteBearing,
                m_location, m_loads.EffectiveDimensionsDesignLog);
        }

        public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
        {
            // Both plate bending checks share the same available moment from thickness and yield
            // strength; only the demand side differs between bearing and tension.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtBearing,
                (int)LoadType.PlateBendingAtBearing, m_location);
        }

        public RCapacity ReportBasePlateFlexuralYieldingAtTension()
        {
            // Demand comes from the critical effective bend line around the anchors in tension; it
            // is zero when a channel stiffener is present or no bend line governs.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtTension,
                (int)LoadType.PlateBendingAtTension, m_location);
        }

        public RCapacity ReportBasePlateWeldCapacity()
        {
            // Capacity is the weld strength per unit length with the load at 90 degrees. Demand is
            // the worst anchor-driven weld load in the column weld group, which is zero without
            // uplift.
            return m_designer.ReportCapacity(GetBasePlateWeldCapacity, GetColumnWeldLoad, (int)LoadType.ColumnWeld, m_location);
        }

        public RCapacity ReportBasePlateElasticWeldShearCapacity()
        {
            // Shear capacity uses a 0 degree load angle, while the axial and combined checks use
            // 90 degrees.
            return m_designer.ReportCapacity(GetBasePlateWeldShearCapacity, GetElasticWeldShearStress,
                (int)LoadType.ElasticWeldShear, m_location);
        }

        public RCapacity ReportBasePlateElasticWeldAxialCapacity()
        {
            // Demand is the resultant of the uniform axial stress and the bending stress at the
            // extreme weld, each per unit length.
            return m_designer.ReportCapacity(GetBasePlateWeldAxialCapacity, GetElasticWeldResultantAxialStress,
                (int)LoadType.ElasticWeldAxial, m_location);
        }

        public RCapacity ReportBasePlateElasticWeldInteractionForHSSColumns()
        {
            // Reported only for rectangular HSS columns, in place of the separate shear and axial
            // weld checks.
            return m_designer.ReportCapacity(GetBasePlateWeldAxialAndShearCapacity, GetElasticWeldResultantAxialAndShearStress,
                (int)LoadType.ElasticWeldAxialShearCombined, m_location);
        }

        public RCapacity ReportBasePlateFrictionShearCapacity()
        {
            // The capacity function returns null when friction between plate and concrete is not
            // considered, so the check is then reported without an available strength.
            return m_designer.ReportCapacity(GetBasePlateFrictionShearCapacity, GetColumnShearResultantLoad,
                (int)LoadType.FrictionShear, m_location);
        }

        #endregion
        #region Calculations

        private double GetTransversalEccentricity()
        {
            // The absolute value makes the warning check in CollectWarnings independent of the
            // eccentricity's sign.
            return Math.Abs(m_loads.TransversalEccentricity);
        }

        /// <summary>
        /// Gives the governing wall thickness to the geometric checks. Open shapes take the
        /// smallest of both flanges and the web, and hollow shapes take the wall. Any other shape
        /// throws, and because the constructor calls this, construction then fails.
        /// </summary>
        private double GetColumnThinnestPart()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.U:
                    return Math.Min(Math.Min(m_column.TopFlangeThickness, m_column.BotFlangeThickness), m_column.WebThickness);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_column.HollowSectionThickness;
                default:
                    throw new ArgumentException();
            }
        }

        private bool ConsiderShearLug()
        {
            // Other shear key types skip both the shear lug warning and the shear lug capacity
            // section.
            return m_designCode.ShearKeyType == ShearKeyType.ShearLug;
        }

        private double GetShearLugLeftEdgeDistance()
        {
            // Distance from the origin to the leftmost vertex of the concrete support outline. For
            // a support spanning x = -400 to 500, left gives 400 and right gives 500.
            return Math.Abs(GetMostLeftCoordinate(m_concreteSupport.Coordinates).x);
        }

        private double GetShearLugRigthEdgeDistance()
        {
            return Math.Abs(GetMostRightCoordinate(m_concreteSupport.Coordinates).x);
        }

        private double GetShearLugTopEdgeDistance()
        {
            return Math.Abs(GetMostTopCoordinate(m_concreteSupport.Coordinates).y);
        }

        private double GetShearLugBotEdgeDistance()
        {
            return Math.Abs(GetMostBotCoordinate(m_concreteSupport.Coordinates).y);
        }

        private void GetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry, out xyz[] UpperRightGeometry)
        {
            // Four strips, each WidthOnSupport wide, are placed just outside the column's
            // effective rectangle. The top and bottom strips span the plate's transversal
            // dimension and the side strips span its longitudinal dimension. With MaxY = 150 and
            // WidthOnSupport = 20, the top strip is centred at y = 160 and covers 150 to 170.
            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out double MinX, out double MaxX, out double MinY, out double MaxY);

            // Strip centres sit on the x = 0 or y = 0 axis rather than at the column offset; only
            // the offset side limits come from the column rectangle.
            var UpStiffenerGeometry = m_designCode.CreateRectangularGeometry(
                new xyz(0.0, MaxY + (m_stiffener.WidthOnSupport / 2d)),
                m_basePlate.TransversalDim, m_stiffener.WidthOnSupport
            );
            var DownStiffenerGeometry = m_designCode.CreateRectangularGeometry(
                new xyz(0.0, MinY - (m_stiffener.WidthOnSupport / 2d)),
                m_basePlate.TransversalDim, m_stiffener.WidthOnSupport
            );
            var RightStiffenerGeometry = m_designCode.CreateRectangularGeometry(
                new xyz(MaxX + (m_stiffener.WidthOnSupport / 2d), 0.0),
                m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim
            );
            var LeftStiffenerGeometry = m_designCode.CreateRectangularGeometry(
                new xyz(MinX - (m_stiffener.WidthOnSupport / 2d), 0.0),
                m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim
            );

            // The top strip is joined with the right strip, and the bottom strip with the left
            // strip, giving two L-shaped regions for the anchor overlap warning.
            MathXYZ.PolygonUnion(UpStiffenerGeometry, RightStiffenerGeometry,
                out UpperRightGeometry);
            MathXYZ.PolygonUnion(DownStiffenerGeometry, LeftStiffenerGeometry,
                out LowerLeftGeometry);
        }

        private xyz GetMostTopCoordinate(xyz[] coordinates)
        {
            // An empty array throws instead of returning a default point.
            if (coordinates.Length == 0)
                throw new ArgumentException();

            var MismaYCoordinate = coordinates[0];

            // The strict comparison keeps the first of several vertices that share the extreme y,
            // so ties resolve to the earliest vertex.
            foreach (var Coordinate in coordinates)
                if (MathEx.IsGreaterThan(Coordinate.y, MismaYCoordinate.y))
                    MismaYCoordinate = Coordinate;

            return MismaYCoordinate;
        }

        private xyz GetMostBotCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
                throw new ArgumentException();

            var MismaYCoordinate = coordinates[0];

            // Same scan as the top search, but with less-than, so it returns the lowest y and
            // keeps the first of equal candidates.
            foreach (var Coordinate in coordinates)
                if (MathEx.IsLessThan(Coordinate.y, MismaYCoordinate.y))
                    MismaYCoordinate = Coordinate;

            return MismaYCoordinate;
        }

        private xyz GetMostRightCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
                throw new ArgumentException();

            var MismaXCoordinate = coordinates[0];

            // Same scan along x; the first vertex with the greatest x wins ties.
            foreach (var Coordinate in coordinates)
                if (MathEx.IsGreaterThan(Coordinate.x, MismaXCoordinate.x))
                    MismaXCoordinate = Coordinate;

            return MismaXCoordinate;
        }

        private xyz GetMostLeftCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0)
                throw new ArgumentException();

            var MismaXCoordinate = coordinates[0];

            // Same scan along x; the first vertex with the smallest x wins ties.
            foreach (var Coordinate in coordinates)
                if (MathEx.IsLessThan(Coordinate.x, MismaXCoordinate.x))
                    MismaXCoordinate = Coordinate;

            return MismaXCoordinate;
        }

        private void AddBendingLines(Line[] Lines, EffectiveBendLinesGenerator Generator)
        {
            // A transposed column turns its local section by -90 degrees about Z so the lines
            // match the plate axes. For example, the point (100, 0) rotates to about (0, -100).
            // The array elements are changed in place before they are handed on.
            if (m_column.IsTransposed == true)
            {
                for (int I = 0; I <= Lines.Length - 1; I++)
                {
                    Lines[I].P1 = MathXYZ.RotateAboutZ(-90, Lines[I].P1);
                    Lines[I].P2 = MathXYZ.RotateAboutZ(-90, Lines[I].P2);
                }

            }

            // Each stored line becomes one bend line in the generator, in array order.
            foreach (Line Line in Lines)
                Generator.AddBendLine(Line.P1, Line.P2);
        }

        /// <summary>
        /// The column generator uses the effective rectangle edges, and the welding generator uses
        /// lines for the actual section shape. Any shape not listed adds no section lines, leaving
        /// only the anchors.
        /// </summary>
        private EffectiveBendLinesGenerator CreateEffectiveBendLinesGenerator(bool ForColumn)
        {
            var Result = new EffectiveBendLinesGenerator(45.0);

            if (ForColumn == true)
                SetColumnBendLines(Result);
            else
            {
                switch (m_column.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.U:
                        AddBendingLinesForIColumn(Result);
                        break;
                    case SectionShapes.C:
                        AddBendingLinesForCColumn(Result);
                        break;
                    case SectionShapes.HSS_RECT:
                        AddBendingLineForHSSRectColumn(Result);
                        break;
                    case SectionShapes.HSS_CIRC:
                        AddBendingLineForHSSRoundColumn(Result);
                        break;
                }
            }

            // Anchors are added before CalculateGeometry, so the geometry is computed against the
            // plate outline with all anchors present.
            SetAnchorsBendLines(Result);
            Result.CalculateGeometry(m_basePlate.Coordinates);

            return Result;
        }

        private void UpdateEffectiveBendLines()
        {
            // Geometry is built once per generator; later calls reuse it.
            if (m_effectiveBendLinesForColumn is null)
                m_effectiveBendLinesForColumn = CreateEffectiveBendLinesGenerator(ForColumn: true);
            if (m_effectiveBendLinesForWelding is null)
                m_effectiveBendLinesForWelding = CreateEffectiveBendLinesGenerator(ForColumn: false);

            // Anchor forces are reassigned on every call, so both generators carry the current
            // tensions from m_loads even though their geometry is cached.
            SetAnchorsBendLinesForces(m_effectiveBendLinesForColumn);
            SetAnchorsBendLinesForces(m_effectiveBendLinesForWelding);
        }

        private void SetAnchorsBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            int I = 0;

            while (I < m_fasteners.Count)
            {
                // Anchor IDs are one-based, while SetAnchorsBendLinesForces addresses anchors by
                // zero-based index. The IDs are what the report prints, as "#1", "#2" and so on.
                Bendlines.AddAnchor(I + 1, m_fasteners.Coordinates[I]);
                I += 1;
            }
        }

        private void SetColumnBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            var Coordinates = GetColumnEffectiveGeometry();

            // Consecutive vertices form the bend lines, so n vertices give n - 1 lines.
            for (int I = 0; I <= Coordinates.Length - 2; I++)
                Bendlines.AddBendLine(Coordinates[I], Coordinates[I + 1]);
        }

        private void SetAnchorsBendLinesForces(EffectiveBendLinesGenerator Bendlines)
        {
            int I = 0;

            while (I < m_fasteners.Count)
            {
                // Uses the absolute tension, so the anchor force given to the generator is never
                // negative.
                Bendlines.Anchor(I).Force = GetAnchorTension(I);
                I += 1;
            }
        }

        /// <summary>
        /// The six lines are the outer face of each flange, the inner face of each flange, and both
        /// faces of the web running between the inner flange faces. For Depth = 300 and flange
        /// thickness 15, the inner flange lines lie at y = -135 and y = 135.
        /// </summary>
        private void AddBendingLinesForIColumn(EffectiveBendLinesGenerator Generator)
        {
            var Lines = new Line[6];

            Lines[0].P1 = new xyz(-m_column.BotFlangeLength / 2d, -m_column.Depth / 2d);
            Lines[0].P2 = new xyz(m_column.BotFlangeLength / 2d, -m_column.Depth / 2d);

            Lines[1].P1 = new xyz(m_column.TopFlangeLength / 2d, m_column.Depth / 2d);
            Lines[1].P2 = new xyz(-m_column.TopFlangeLength / 2d, m_column.Depth / 2d);

            Lines[2].P1 = new xyz(m_column.BotFlangeLength / 2d, -m_column.Depth / 2d + m_column.BotFlangeThickness);
            Lines[2].P2 = new xyz(-m_column.BotFlangeLength / 2d, -m_column.Depth / 2d + m_column.BotFlangeThickness);

            Lines[3].P1 = new xyz(-m_column.TopFlangeLength / 2d, m_column.Depth / 2d - m_column.TopFlangeThickness);
            Lines[3].P2 = new xyz(m_column.TopFlangeLength / 2d, m_column.Depth / 2d - m_column.TopFlangeThickness);

            Lines[4].P1 = new xyz(-m_column.WebThickness / 2d, m_column.Depth / 2d - m_column.TopFlangeThickness);
            Lines[4].P2 = new xyz(-m_column.WebThickness / 2d, -m_column.Depth / 2d + m_column.BotFlangeThickness);

            Lines[5].P1 = new xyz(m_column.WebThickness / 2d, -m_column.Depth / 2d + m_column.BotFlangeThickness);
            Lines[5].P2 = new xyz(m_column.WebThickness / 2d, m_column.Depth / 2d - m_column.TopFlangeThickness);

            AddBendingLines(Lines, Generator);
        }

        private void AddBendingLinesForCColumn(EffectiveBendLinesGenerator Generator)
        {
            var Lines = new Line[6];

            Lines[0].P1 = new xyz(-m_column.BotFlangeLength / 2d, -m_column.Depth / 2d);
            Lines[0].P2 = new xyz(m_column.BotFlangeLength / 2d, -m_column.Depth / 2d);

            Lines[1].P1 = new xyz(m_column.TopFlangeLength / 2d, m_column.Depth / 2d);
            Lines[1].P2 = new xyz(-m_column.TopFlangeLength / 2d, m_column.Depth / 2d);

            Lines[2].P1 = new xyz(m_column.BotFlangeLength / 2d
                    , -m_column.Depth / 2d + m_column.BotFlangeThickness);
            Lines[2].P2 = new xyz(-m_column.BotFlangeLength / 2d
                    , -m_column.Depth / 2d + m_column.BotFlangeThickness);

            Lines[3].P1 = new xyz(-m_column.TopFlangeLength / 2d
                    , m_column.Depth / 2d - m_column.TopFlangeThickness);
            Lines[3].P2 = new xyz(m_column.TopFlangeLength / 2d
                    , m_column.Depth / 2d - m_column.TopFlangeThickness);

            Lines[4].P1 = new xyz(-m_column.TopFlangeLength / 2d, m_column.Depth / 2);
            Lines[4].P2 = new xyz(-m_column.BotFlangeLength / 2d, -m_column.Depth / 2);

            Lines[5].P1 = new xyz(-m_column.TopFlangeLength / 2d + m_column.WebThickness
                    , m_column.Depth / 2d - m_column.TopFlangeThickness);
            Lines[5].P2 = new xyz(-m_column.BotFlangeLength / 2d + m_column.WebThickness
                    , -m_column.Depth / 2d + m_column.BotFlangeThickness);

            AddBendingLines(Lines, Generator);
        }

        /// <summary>
        /// The eight segments trace the wall as an octagon whose corners are cut 1.5 times the wall
        /// thickness each way. For Width = 200 and thickness 10, the straight top and bottom
        /// segments end at x = -85 and x = 85.
        /// </summary>
        private void AddBendingLineForHSSRectColumn(EffectiveBendLinesGenerator Generator)
        {
            var Lines = new Line[8];

            Lines[0].P1 = new xyz(-m_column.Width / 2d + 1.5*m_column.HollowSectionThickness, -m_column.Depth / 2d);
            Lines[0].P2 = new xyz(m_column.Width / 2d - 1.5*m_column.HollowSectionThickness, -m_column.Depth / 2d);
            Lines[1].P1 = new xyz(m_column.Width / 2d - 1.5*m_column.HollowSectionThickness, -m_column.Depth / 2d);
            Lines[1].P2 = new xyz(m_column.Width / 2d, -m_column.Depth / 2d + 1.5*m_column.HollowSectionThickness);
            Lines[2].P1 = new xyz(m_column.Width / 2d, -m_column.Depth / 2d + 1.5 * m_column.HollowSectionThickness);
            Lines[2].P2 = new xyz(m_column.Width / 2d, m_column.Depth / 2d - 1.5 * m_column.HollowSectionThickness);
            Lines[3].P1 = new xyz(m_column.Width / 2d, m_column.Depth / 2d - 1.5 * m_column.HollowSectionThickness);
            Lines[3].P2 = new xyz(m_column.Width / 2d - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2d);
            Lines[4].P1 = new xyz(m_column.Width / 2d - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2d);
            Lines[4].P2 = new xyz(-m_column.Width / 2d + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2d);
            Lines[5].P1 = new xyz(-m_column.Width / 2d + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2d);
            Lines[5].P2 = new xyz(-m_column.Width / 2d, m_column.Depth / 2d - 1.5 * m_column.HollowSectionThickness);
            Lines[6].P1 = new xyz(-m_column.Width / 2d, m_column.Depth / 2d - 1.5 * m_column.HollowSectionThickness);
            Lines[6].P2 = new xyz(-m_column.Width / 2d, -m_column.Depth / 2d + 1.5 * m_column.HollowSectionThickness);
            Lines[7].P1 = new xyz(-m_column.Width / 2d, -m_column.Depth / 2d + 1.5 * m_column.HollowSectionThickness);
            Lines[7].P2 = new xyz(-m_column.Width / 2d + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2d);

            AddBendingLines(Lines, Generator);
        }

        /// <summary>
        /// Each row of LocalWeldCoordinates is one segment, with column 0 as its start and column 1
        /// as its end. These lines go straight to the generator, so the transposition rotation in
        /// AddBendingLines is not applied to them.
        /// </summary>
        private void AddBendingLineForHSSRoundColumn(EffectiveBendLinesGenerator Generator)
        {
            var Polygon = m_column.LocalWeldCoordinates;

            for (int I = 0; I < Polygon.GetLength(0); I++)
                Generator.AddBendLine(Polygon[I, 0], Polygon[I, 1]);
        }

        /// <summary>
        /// Length of the welds taken as resisting shear along the major axis, by shape. A round HSS
        /// counts half its circumference. A rectangular HSS excludes 1.5t at each corner: Depth 300
        /// with t = 10 gives 2 * (300 - 30) = 540. Unknown shapes give 0.
        /// </summary>
        private double GetWebWeldsLength()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return Math.PI * m_column.Radius;
                case SectionShapes.HSS_RECT:
                    return 2.0 * (m_column.Depth - 3.0 * m_column.HollowSectionThickness);
                case SectionShapes.I:
                case SectionShapes.U:
                    return 2.0 * m_column.SectionIWebLength;
                case SectionShapes.C:
                    return 2.0 * m_column.Depth - m_column.SectionIKTop - m_column.SectionIKBot;
                default:
                    return 0.0;
            }
        }

        private double GetFlangesWeldsLength()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return Math.PI * m_column.Radius;
                case SectionShapes.HSS_RECT:
                    return 2.0 * (m_column.Width - 3.0 * m_column.HollowSectionThickness);
                case SectionShapes.U:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_column.TopFlangeLength + m_column.BotFlangeLength;
                    else
                        return 2 * m_column.TopFlangeLength + 2 * m_column.BotFlangeLength - 1.5 * m_column.WebThickness;
                case SectionShapes.I:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_column.TopFlangeLength + m_column.BotFlangeLength;
                    else
                        return (2.0 * m_column.TopFlangeLength + 2.0 * m_column.BotFlangeLength) - (4.0 * m_column.SectionIK1);
                case SectionShapes.C:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_column.TopFlangeLength + m_column.BotFlangeLength;
                    else
                        return (2.0 * m_column.TopFlangeLength + 2.0 * m_column.BotFlangeLength) - (3.0 * m_column.WebThickness);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Major-axis shear is carried by the web welds and minor-axis shear by the flange welds.
        /// </summary>
        private double GetShearLength()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Major:
                    return GetWebWeldsLength();
                case BasePlateAxis.Minor:
                    return GetFlangesWeldsLength();
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Weld length that shares the axial force uniformly: the full circumference for a round
        /// HSS, all four walls for a rectangular HSS, and the flange welds alone for open shapes.
        /// </summary>
        private double GetElasticWeldAxialTensionStressGetTensionLength()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return Math.PI * m_column.Radius * 2.0;
                case SectionShapes.HSS_RECT:
                    return GetFlangesWeldsLength() + GetWebWeldsLength();
                default:
                    return GetFlangesWeldsLength();
            }
        }
        /// <summary>
        /// Chooses the weld group moment of inertia about the axis set by the location; the value
        /// is used with GetExtremeWeldDistance to get the bending stress.
        /// </summary>
        private double GetWeldsInertia()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Major:
                    return GetWeldsInertiaGetWeldsInertiaStrongAxis();
                case BasePlateAxis.Minor:
                    return GetWeldsInertiaGetWeldsInertiaWeakAxis();
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Distance from the neutral axis to the farthest weld. It is the radius for round HSS,
        /// half the depth at the strong-axis location and half the maximum width otherwise.
        /// </summary>
        private double GetExtremeWeldDistance()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return m_column.Radius;
                case SectionShapes.HSS_RECT:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.U:
                    return m_location == (int)HSSConnectionLocation.StrongBasePlate ? m_column.Depth / 2.0 : m_column.MaxWidth / 2.0;
                default:
                    return 0.0;
            }
        }

        private double GetElasticWeldAxialStress()
        {
            // The full axial force is spread over the tension weld length; its sign is kept here.
            return m_designCode.GetElasticWeldAxialUnitaryStress(m_loads.Axial
                    , GetElasticWeldAxialTensionStressGetTensionLength());
        }

        private double GetElasticWeldBendingStress()
        {
            // The moment is taken as an absolute value, so the bending stress is a magnitude
            // regardless of moment sign.
            return m_designCode.GetElasticWeldBendingUnitaryStress(Math.Abs(m_loads.Moment), GetExtremeWeldDistance()
                , GetWeldsInertia());
        }

        /// <summary>
        /// Strong-axis weld inertia by shape. For open shapes, ConsiderExternalFlangeFaceWeldOnly
        /// switches between a flanges-only formula and one that also counts the web and inner
        /// flange welds. Rectangular HSS passes 1.5t as the corner cut-off.
        /// </summary>
        private double GetWeldsInertiaGetWeldsInertiaStrongAxis()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return m_designCode.GetSectionRoundHSSWeldsInertia(m_column.Radius * 2.0);
                case SectionShapes.HSS_RECT:
                    return m_designCode.GetSectionRectHSSWeldsInertiaStrongAxis(m_column.Width, m_column.Depth
                            , 1.5 * m_column.HollowSectionThickness);
                case SectionShapes.U:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_designCode.GetSectionI2CFlangesWeldsInertiaStrongAxis(m_column.Depth
                            , m_column.TopFlangeLength, m_column.TopFlangeThickness,m_column.WebThickness);
                    else
                        return m_designCode.GetSectionI2CWeldsInertiaStrongAxis(m_column.Depth
                            , m_column.TopFlangeLength, m_column.TopFlangeThickness, m_column.WebThickness);
                case SectionShapes.I:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_designCode.GetSectionIFlangesWeldsInertiaStrongAxis(m_column.Depth
                            , m_column.TopFlangeLength, m_column.BotFlangeLength);
                    else
                        return m_designCode.GetSectionIWeldsInertiaStrongAxis(m_column.Depth, m_column.WebThickness
                                , m_column.TopFlangeLength, m_column.BotFlangeLength
                                , m_column.TopFlangeThickness, m_column.BotFlangeThickness
                                , m_column.SectionIKTop, m_column.SectionIKBot
                                , m_column.SectionIK1);
                case SectionShapes.C:
                    if (m_designCode.ConsiderExternalFlangeFaceWeldOnly == true)
                        return m_designCode.GetSectionCFlangesWeldsInertiaStrongAxis(m_column.Depth
                            , m_column.TopFlangeLength, m_column.BotFlangeLength);
                    else
                        return m_designCode.GetSectionCWeldsInertiaStrongAxis(m_column.Depth, m_column.WebThickness
                                , m_column.TopFlangeLength, m_column.BotFlangeLength
                                , m_column.TopFlangeThickness, m_column.BotFlangeThickness
                                , m_column.SectionIKTop, m_column.SectionIKBot
                                , 1.5 * m_column.WebThickness);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Weak-axis weld inertia by shape. Unlike the strong-axis version, the
        /// ConsiderExternalFlangeFaceWeldOnly option plays no part here.
        /// </summary>
        private double GetWeldsInertiaGetWeldsInertiaWeakAxis()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.HSS_CIRC:
                    return m_designCode.GetSectionRoundHSSWeldsInertia(m_column.Radius * 2.0);
                case SectionShapes.HSS_RECT:
                    return m_designCode.GetSectionRectHSSWeldsInertiaWeakAxis(m_column.Width, m_column.Depth
                            , 1.5 * m_column.HollowSectionThickness);
                case SectionShapes.C:
                    return m_designCode.GetSectionCWeldsInertiaWeakAxis(m_column.Depth, m_column.WebThickness
                            , m_column.TopFlangeLength, m_column.BotFlangeLength, m_column.TopFlangeThickness
                            , m_column.BotFlangeThickness, m_column.SectionIKTop
                            , m_column.SectionIKBot, 1.5 * m_column.WebThickness);
                case SectionShapes.U:
                    return m_designCode.GetSectionI2CWeldsInertiaWeakAxis(m_column.Depth, m_column.TopFlangeLength, m_column.TopFlangeThickness
                            , m_column.WebThickness);
                case SectionShapes.I:
                    return m_designCode.GetSectionIWeldsInertiaWeakAxis(m_column.Depth, m_column.WebThickness
                            , m_column.TopFlangeLength, m_column.BotFlangeLength, m_column.TopFlangeThickness
                            , m_column.BotFlangeThickness, m_column.SectionIKTop
                            , m_column.SectionIKBot, m_column.SectionIK1);
                default:
                    return 0.0;
            }
        }

        private double GetBasePlateFyi()
        {
            return m_basePlate.fyn;
        }

        /// <summary>
        /// Only WeakBasePlate maps to the minor axis; StrongBasePlate and every other value give
        /// the major axis.
        /// </summary>
        private BasePlateAxis GetDesignAxis()
        {
            switch ((HSSConnectionLocation)m_location)
            {
                case HSSConnectionLocation.StrongBasePlate:
                    return BasePlateAxis.Major;
                case HSSConnectionLocation.WeakBasePlate:
                    return BasePlateAxis.Minor;
                default:
                    return BasePlateAxis.Major;
            }
        }

        /// <summary>
        /// Factor applied to the column width when forming the effective bearing rectangle. Open
        /// shapes use 0.8 on the major axis and 0.95 on the minor axis; GetColumnDepthReduction
        /// swaps these. A rectangular HSS uses 0.95 and a round HSS 0.8 on both axes.
        /// </summary>
        private double GetColumnWidthReduction()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.U:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Major:
                            return 0.8;
                        case BasePlateAxis.Minor:
                            return 0.95;
                        default:
                            return 0.0;
                    }
                case SectionShapes.HSS_RECT:
                    return 0.95;
                case SectionShapes.HSS_CIRC:
                    return 0.8;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// On the minor axis the column is viewed rotated, so its maximum width acts as the depth.
        /// </summary>
        private double GetColumnDepthAtDesignAxis()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Major:
                    return m_column.Depth;
                case BasePlateAxis.Minor:
                    return m_column.MaxWidth;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Depth counterpart of the width factor. For a W shape with depth 300 and width 200 on the
        /// major axis, the effective rectangle is 285 deep and 160 wide.
        /// </summary>
        private double GetColumnDepthReduction()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.U:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Major:
                            return 0.95;
                        case BasePlateAxis.Minor:
                            return 0.80;
                        default:
                            return 0.0;
                    }
                case SectionShapes.HSS_RECT:
                    return 0.95;
                case SectionShapes.HSS_CIRC:
                    return 0.80;
                default:
                    return 0.0;
            }
        }

        private double GetColumnWidthAtDesignAxis()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Major:
                    return m_column.MaxWidth;
                case BasePlateAxis.Minor:
                    return m_column.Depth;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// B and N are the effective plate dimensions the analysis reports, not the nominal plate
        /// dimensions.
        /// </summary>
        private double GetBasePlateB()
        {
            return m_loads.EffectiveWidth;
        }

        private double GetBasePlateN()
        {
            return m_loads.EffectiveLength;
        }

        /// <summary>
        /// Plate stiffeners let the full column depth bear, so the reduction factor is dropped for
        /// them; channel stiffeners keep the reduced value.
        /// </summary>
        private double GetColumnEffectiveDepthAtDesignAxis()
        {
            double Result = GetColumnDepthAtDesignAxis() * GetColumnDepthReduction();

            if ((HasStiffener() == true) && (m_stiffener.StiffenerType == TStiffenerType.stPlates))
                Result = GetColumnDepthAtDesignAxis();

            return Result;
        }

        private double GetColumnEffectiveWidthAtDesignAxis()
        {
            double Result = GetColumnWidthAtDesignAxis() * GetColumnWidthReduction();

            if ((HasStiffener() == true) && (m_stiffener.StiffenerType == TStiffenerType.stPlates))
                Result = GetColumnWidthAtDesignAxis();

            return Result;
        }

        /// <summary>
        /// Transversal offset is x and longitudinal offset is y, the same axes used for the plate
        /// and anchor coordinates.
        /// </summary>
        private xyz GetColumnCenterCoordinates()
        {
            return new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
        }

        /// <summary>
        /// This rectangle is used as the column bend-line outline, the stiffener strip reference
        /// and the cantilever cut positions.
        /// </summary>
        private xyz[] GetColumnEffectiveGeometry()
        {
            return m_designCode.CreateRectangularGeometry(GetColumnCenterCoordinates(),
                                                    GetColumnEffectiveWidthAtDesignAxis(),
                                                    GetColumnEffectiveDepthAtDesignAxis());
        }

        private bool ConsiderAxialOnly()
        {
            // Below the eccentricity limit, bending at bearing uses the axial-only cantilever
            // method instead of the moment-based cut.
            return (Math.Abs(m_loads.Eccentricity) < BasePlateAnalysisInfo.EccentricityLimit);
        }

        private bool ConsiderUplift()
        {
            // Any non-zero minimum anchor tension counts as uplift and enables the weld group
            // loads.
            return Math.Abs(m_loads.MinAnchorsTension) > MathEx.ZERO;
        }

        private double GetA2_A1AreaRatio()
        {
            // The plate dimensions, support dimension and any custom area ratio are handed to the
            // design code, which returns the corrected concrete area ratio used by CantileverX.
            return m_designCode.BasePlateConcreteAreaCorrected(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim
                , m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
        }

        private double GetPlateBendingAtBearingGetStiffenedBendingAtBearing()
        {
            // A channel stiffener falls back to the unstiffened calculation. Any other type
            // besides plates throws.
            switch (m_stiffener.StiffenerType)
            {
                case TStiffenerType.stPlates:
                    return CalculateStiffenedBendingAtBearing();
                case TStiffenerType.stChannel:
                    return CalculatePlainBendingAtBearing();
                default:
                    throw new ArgumentException();
            }

        }

        /// <summary>
        /// The two cut positions are the min and max y of the effective column rectangle. Each
        /// cantilever runs from the matching effective plate edge to that cut and is clamped at
        /// zero. The cut with the larger absolute moment is chosen, and a tie goes to the min side.
        /// For N = 600 and cuts at -150 and 150, both cantilevers are 150.
        /// </summary>
        private void GetCantileverAtBearing(out double CutPosition, out double Length)
        {
            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out double MinColumnX, out double MaxColumnX
                , out double MinColumnY, out double MaxColumnY);
            double PlateMaxX;
            double PlateMinX = MinColumnY;
            PlateMaxX = MaxColumnY;

            double CantileverForMinX = Math.Abs(Math.Min(-GetBasePlateN() / 2d - PlateMinX, MathEx.ZERO));
            double MomentForMinX = Math.Abs(m_loads.MomentAt(PlateMinX, false));

            double CantileverForMaxX = Math.Abs(Math.Max(GetBasePlateN() / 2d - PlateMaxX, MathEx.ZERO));

            if (Math.Abs(m_loads.MomentAt(PlateMaxX, false)) > MomentForMinX)
            {
                CutPosition = PlateMaxX;
                Length = CantileverForMaxX;
            }
            else
            {
                CutPosition = PlateMinX;
                Length = CantileverForMinX;
            }
        }

        private TBasePlateWeldGroups GetWeldsGroups()
        {
            if (m_weldsGroups is null)
            {
                // The weld groups are built from the column weld and anchor coordinates and
                // calculated once; later calls return the same object.
                m_weldsGroups = new TBasePlateWeldGroups(null, null
                            , m_column.WeldsCoordinates, m_fasteners.Coordinates);
                m_weldsGroups.Calculate();
            }

            return m_weldsGroups;
        }
        private double CalculatePlainBendingAtBearing()
        {
            // Under significant eccentricity the demand combines the parallel and perpendicular
            // moments per unit width through the design code.
            if (ConsiderAxialOnly() == true)
                return CalculatePlainBendingAtBearingAxialOnly();
            else
                return m_designCode.GetBendingAtBearingMaximumMoment(CalculatePlainBendingAtBearingAxialMomentCantileverM()
                    , CalculatePlainBendingAtBearingAxialMomentCantileverN());
        }

        private double CalculatePlainBendingAtBearingAxialOnly()
        {
            double Width;
            double ProjectedLength;
            double Area;

            // ReferencesStorage is switched off while the width, length and area are read, and
            // restored in finally so its saved state returns even if a call throws.
            var ChangeDesignLogStatus = ReferencesStorage.Enabled;
            ReferencesStorage.Enabled = false;

            try
            {
                Width = GetBasePlateB();
                ProjectedLength = GetBasePlateN();
                Area = m_designCode.BasePlateArea(Width, ProjectedLength);
            }
            finally
            {
                ReferencesStorage.Enabled = ChangeDesignLogStatus;
            }

            double AreaFactor = GetA2_A1AreaRatio();
            double CantileverM;
            double CantileverN;

            // An offset column cannot use the code cantilever formula. Instead each cantilever runs
            // from a plate edge to the nearest column face, and the longer one is used.
            if (Math.Abs(m_column.LongitudinalOffset) > DesignTolerances.Length)
            {
                double ColumnMaxY = GetColumnCenterCoordinates().y + GetColumnEffectiveDepthAtDesignAxis() / 2d;
                double ColumnMinY = GetColumnCenterCoordinates().y - GetColumnEffectiveDepthAtDesignAxis() / 2d;

                // For example, N = 600 with column limits at 80 and -200 gives 300 - 80 = 220.
                CantileverM = Math.Max(GetBasePlateN() / 2d - ColumnMaxY, GetBasePlateN() / 2d + ColumnMinY);
                m_designCode.ReportCantileverParallelMoment(CantileverM);
            }
            else
                CantileverM = m_designCode.GetCantileverM(GetDesignAxis(), ProjectedLength
                    , GetColumnDepthAtDesignAxis(), m_column.Shape);

            if (Math.Abs(m_column.TransversalOffset) > DesignTolerances.Length)
            {
                double ColumnMaxX = GetColumnCenterCoordinates().x + GetColumnEffectiveWidthAtDesignAxis() / 2d;
                double ColumnMinX = GetColumnCenterCoordinates().x - GetColumnEffectiveWidthAtDesignAxis() / 2d;

                CantileverN = Math.Max(GetBasePlateB() / 2d - ColumnMaxX, GetBasePlateB() / 2d + ColumnMinX);
                m_designCode.ReportCantileverPerpendicularMoment(CantileverN);
            }
            else
                CantileverN = m_designCode.GetCantileverN(GetDesignAxis(), Width, GetColumnWidthAtDesignAxis()
                    , m_column.Shape);

            // CantileverX uses the column's own depth and width and the compressive axial force,
            // not the dimensions resolved for the design axis.
            double CantileverX = m_designCode.GetCantileverX(Area, AreaFactor, m_column.Depth, m_column.Width
                , GetColAxialCompression(), m_concreteSupport.fc);
            double Cantileverp = m_designCode.GetCantileverNp(m_column.Depth, m_column.Width, CantileverX);
            double CantileverL = m_designCode.GetCantileverL(CantileverM, CantileverN, Cantileverp);

            // The axial stress is the compressive force spread over the effective plate length and
            // width, then combined with the governing cantilever length L.
            double AxialStress = m_designCode.GetFlexuralYieldingBearingAxialStress(ProjectedLength, Width
                , GetColAxialCompression());

            return m_designCode.GetBearingPlainBendingCompressionOnly(AxialStress, CantileverL);
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverM()
        {
            // The reported parallel cantilever is the clamped length to the chosen cut, while the
            // returned value is the moment at that cut.
            GetCantileverAtBearing(CutPosition: out double CutPosition, out double Length);
            m_designCode.ReportCantileverParallelMoment(Length);

            // Dividing by the effective width gives moment per unit width. For example, 12,000,000
            // at the cut with B = 400 gives 30,000.
            return Math.Abs(m_loads.MomentAt(CutPosition, false)) / GetBasePlateB();
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverN()
        {
            // Only the parallel cantilever length is needed here, as a lower bound for the divisor
            // below.
            GetCantileverAtBearing(out double _, out double CantileverLength);

            double ColumnMaxX = GetColumnCenterCoordinates().x + GetColumnEffectiveWidthAtDesignAxis() / 2d;
            double ColumnMinX = GetColumnCenterCoordinates().x - GetColumnEffectiveWidthAtDesignAxis() / 2d;

            double Moment;
            double Length;
            double MomentMax;
            double LengthMax;

            // The transversal bearing moment is read at each face of the effective column
            // rectangle, one side flagged false and the other true.
            m_loads.TransversalBearingMomentAt(ColumnMaxX, false, out Moment, out Length);
            m_loads.TransversalBearingMomentAt(ColumnMinX, true, out MomentMax, out LengthMax);

            // Each moment is divided by the larger of its own bearing length and the parallel
            // cantilever length. This turns the moments into comparable per-length values and
            // avoids dividing by a short bearing length alone.
            Moment = Math.Abs(Moment) / Math.Max(Length, CantileverLength);
            MomentMax = Math.Abs(MomentMax) / Math.Max(LengthMax, CantileverLength);

            // The larger side governs, and its distance from the plate edge to the column face is
            // reported as the perpendicular cantilever.
            if (Moment > MomentMax)
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(GetBasePlateB() / 2d - ColumnMaxX));
                return Moment;
            }
            else
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(-GetBasePlateB() / 2d - ColumnMinX));
                return MomentMax;
            }
        }

        private double CalculateStiffenedBendingAtBearing()
        {
            double Result;
            // Only the clamped cantilever length is used here; the cut position is discarded.
            GetCantileverAtBearing(out _, out double CantileverN);

            // When the bearing length is shorter than the cantilever, the stiffener does not reach
            // into the bearing zone, so the plain method is used.
            if (m_loads.BearingLength < CantileverN)
                Result = CalculatePlainBendingAtBearing();
            else
            {
                var EffectiveWidth = m_designCode.GetBearingStiffenedEffectiveWidth(GetDesignAxis()
                    , GetBasePlateN(), GetColumnDepthAtDesignAxis(), m_loads.BearingLength);
                // The average stress under the stiffened width is taken from the minimum concrete
                // stress, the maximum bearing stress, the effective width and the bearing length.
                var Sigma_sn = m_designCode.GetBearingStiffenedAverageStress(m_loads.MinConcreteStress
                    , GetConcreteBearing(), EffectiveWidth, m_loads.BearingLength);

                Result = m_designCode.GetBearingStiffenedBending(GetDesignAxis(), GetBasePlateB()
                    , GetColumnWidthAtDesignAxis(), Sigma_sn, EffectiveWidth);
            }

            return Result;
        }

        private double GetAnchorTension(int Index)
        {
            // The absolute value makes tension positive whatever sign convention m_loads uses.
            return Math.Abs(m_loads.AnchorTension(Index));
        }

        private bool HasStiffener()
        {
            return m_stiffener != null;
        }

        private double GetColAxialCompression()
        {
            // Compression is negative in m_loads. It is returned as a positive value, and tension
            // gives 0: an axial load of -500 gives 500, and +200 gives 0.
            return Math.Abs(Math.Min(m_loads.Axial, 0.0));
        }

        private double GetConcreteBearing()
        {
            // An unsolved analysis returns MathEx.INFINITE as the bearing demand.
            if (m_loads.AnalysisSolved == false)
                return MathEx.INFINITE;

            return m_loads.MaxConcreteStress;
        }
        private double GetPlateBendingAtBearing()
        {
            // Without a solved analysis or a positive bearing stress, there is no plate bending at
            // bearing and the demand is 0.
            if (m_loads.AnalysisSolved == false)
                return 0.0;

            if (GetConcreteBearing() < MathEx.ZERO)
                return 0.0;

            if (HasStiffener() == false)
                return CalculatePlainBendingAtBearing();
            else
                return GetPlateBendingAtBearingGetStiffenedBendingAtBearing();

        }

        private double GetPlateBendingAtTension()
        {
            // A channel stiffener gives zero demand for tension bending.
            if ((HasStiffener() == true) && (m_stiffener.StiffenerType == TStiffenerType.stChannel))
                return 0.0;

            UpdateEffectiveBendLines();

            // The column-outline generator's critical line is used first; the welding generator's
            // line is used only when the first has none.
            var Critic = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine
                ?? m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;

            if (Critic is null)
                return 0.0;

            // The critical line's total anchor moment and its effective length give the required
            // bending per unit length.
            return m_designCode.GetTensionPlainBendingTriangularAnalysis(Critic.TotalMoment, Critic.Length);
        }

        private double GetElasticWeldShearStress()
        {
            // The absolute shear is spread over the welds along the design axis: the web welds for
            // the major axis and the flange welds for the minor axis.
            return m_designCode.GetElasticWeldShearUnitaryStress(Math.Abs(m_loads.Shear), GetShearLength());
        }

        private double GetElasticWeldResultantAxialStress()
        {
            return m_designCode.GetElasticUnitaryResultantAxialStress(GetElasticWeldAxialStress(), GetElasticWeldBendingStress());
        }

        private double GetElasticWeldResultantAxialAndShearStress()
        {
            // Axial, bending and shear unit stresses are combined by the design code into one
            // value for the HSS interaction check.
            return m_designCode.GetElasticUnitaryCombinedStress(GetElasticWeldAxialStress(), GetElasticWeldBendingStress()
                                                       , GetElasticWeldShearStress());
        }

        private double GetWeldsGroupLoad(WeldGroupPosition GroupIndex)
        {
            // Without uplift, or when the group has no anchors, the weld carries no anchor-driven
            // load and 0 is returned.
            if (!ConsiderUplift())
                return 0.0;

            if (GetWeldsGroups().AnchorsCount(GroupIndex) == 0)
                return 0.0;

            TBasePlateWeldGroups Groups = GetWeldsGroups();

            int ResultsIndex = -1;
            var ChangeDesignLogStatus = ReferencesStorage.Enabled;
            // Logging is off while every anchor in the group is evaluated, so the loop's
            // calculations run with ReferencesStorage disabled.
            ReferencesStorage.Enabled = false;

            try
            {
                ResultsIndex = 0;
                var WResult = m_designCode.GetWeldLoad(GetAnchorTension(Groups.AnchorsIndex(0, GroupIndex))
                        , Groups.AnchorsDistance(0, GroupIndex), m_column.Shape);

                for (int I = 1; I < GetWeldsGroups().AnchorsCount(GroupIndex); I++)
                {
                    var W = m_designCode.GetWeldLoad(GetAnchorTension(Groups.AnchorsIndex(I, GroupIndex))
                            , Groups.AnchorsDistance(I, GroupIndex), m_column.Shape);

                    // Because the comparison is >=, a later anchor with an equal load replaces the
                    // earlier one as the governing anchor.
                    if (W >= WResult)
                    {
                        ResultsIndex = I;
                        WResult = W;
                    }
                }

                return WResult;
            }
            finally
            {
                // After the saved logging state is restored, the governing anchor's weld load is
                // computed once more, so that calculation runs under the original
                // ReferencesStorage setting. The value returned is still the one found in the
                // loop.
                ReferencesStorage.Enabled = ChangeDesignLogStatus;
                m_designCode.GetWeldLoad(GetAnchorTension(Groups.AnchorsIndex(ResultsIndex, GroupIndex))
                        , Groups.AnchorsDistance(ResultsIndex, GroupIndex), m_column.Shape);
            }
        }
        private double GetColumnWeldLoad()
        {
            return GetWeldsGroupLoad(WeldGroupPosition.ColumnWeldGroup);
        }
        private double GetColumnShearResultantLoad()
        {
            // Unless both design axes are checked, only the main shear is used. With both axes,
            // the transversal and main shears are combined into a resultant by the design code.
            if (m_designCode.BasePlateDesignAxis != BasePlateDesignAxisOption.Both)
                return m_loads.Shear;
            else
                return m_designCode.ColumnShearResultant(m_loads.TransversalShear, m_loads.Shear);
        }

        private double? GetSupportConcreteBearing()
        {
            return m_loads.MaxConcreteBearingStrength;
        }

        private double? GetBasePlateFlexuralYielding()
        {
            // The available bending comes from the plate thickness and its nominal yield strength
            // fyn.
            return m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, GetBasePlateFyi());
        }

        private double? GetBasePlateWeldCapacity()
        {
            // A 90 degree load angle treats the anchor-driven weld load as transverse to the weld.
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(m_columnWeld.Size, m_columnWeld.Fu, 90.0);
        }

        private double? GetBasePlateWeldShearCapacity()
        {
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(m_columnWeld.Size, m_columnWeld.Fu, 0.0);
        }

        private double? GetBasePlateWeldAxialCapacity()
        {
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(m_columnWeld.Size, m_columnWeld.Fu, 90.0);
        }

        private double? GetBasePlateWeldAxialAndShearCapacity()
        {
            return m_designCode.WeldCapacitySimplewithLoadAnglePerUnitLength(m_columnWeld.Size, m_columnWeld.Fu, 90.0);
        }

        private double GetBearingAreaUnderCompression()
        {
            // A null bearing result gives zero area. The profile areas are summed before taking
            // the absolute value, so the result does not depend on profile orientation.
            double Result = 0;

            if (m_loads.ConcreteBearing != null)
            {
                foreach (var BearingProfile in m_loads.ConcreteBearing)
                    Result += MathXYZ.AreaXY(BearingProfile);
            }

            return Math.Abs(Result);
        }

        private double? GetBasePlateFrictionShearCapacity()
        {
            // Friction resistance depends on the compressive axial force, the concrete strength
            // and the area in bearing.
            if (m_designCode.FrictionAtBasePlateAndConcrete == true)
            {
                double AreaUnderCompression = GetBearingAreaUnderCompression();

                return m_designCode.BasePlateFrictionShearCapacity(GetColAxialCompression(), m_concreteSupport.fc, AreaUnderCompression);
            }
            return null;
        }

        private string GetPlateBendingAtTensionAnchorsFormatedAnchor(int ID)
        {
            // The anchor ID is formatted as "#" followed by the number, for example "#3".
            return $"#{ID}";
        }

        /// <summary>
        /// Returns false with empty text for a null line. Otherwise it joins the anchor IDs as "#3,
        /// #5" and returns true. The line is read as having at least one anchor at index 0.
        /// </summary>
        private bool GetPlateBendingAtTensionAnchorsFormatedAnchors(EffectiveBendLine EffectiveBendLine, out string Text)
        {
            bool Result = false;
            Text = string.Empty;

            if (EffectiveBendLine is null)
                return Result;

            Text = GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(0).ID);

            for (int I = 1; I < EffectiveBendLine.AnchorCount; I++)
                Text = Text + ", " + GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(I).ID);

            Result = true;
            return Result;
        }

        private string GetPlateBendingAtTensionAnchors()
        {
            string Result = string.Empty;

            // Channel-stiffened plates have no tension bending, so no anchors are listed.
            if ((HasStiffener() == true) && (m_stiffener.StiffenerType == TStiffenerType.stChannel))
                return Result;

            UpdateEffectiveBendLines();

            var BendLine = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine;

            // The column generator is tried first; the welding generator is used only when the
            // column one has no critical line, matching GetPlateBendingAtTension.
            if (GetPlateBendingAtTensionAnchorsFormatedAnchors(BendLine, out Result) == true)
                return Result;

            BendLine = m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;
            GetPlateBendingAtTensionAnchorsFormatedAnchors(BendLine, out Result);

            return Result;
        }
        #endregion
        #region Warnings

        private void CollectWarningsCollectStiffenerWarnings()
        {
            // For plate stiffeners, the anchors are checked against the two L-shaped stiffener
            // regions from GetPlateStiffenerGeometry.
            if (m_stiffener.StiffenerType == TStiffenerType.stPlates)
            {
                GetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry, out xyz[] UpperRightGeometry);
                m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsNotOverlapPlateStiffener(LowerLeftGeometry, UpperRightGeometry), WarningTypes.Geometry);
            }

            if (m_stiffener.StiffenerType == TStiffenerType.stChannel)
            {
                // The channel is centred just past the column face at y = centre + (Depth +
                // WidthOnSupport) / 2. For example, centre 0, Depth 300 and width 100 give y =
                // 200.
                var CenterCoordinate = new xyz(0.0, GetColumnCenterCoordinates().y + (m_column.Depth + m_stiffener.WidthOnSupport) / 2.0);

                m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsInChannelStiffener(CenterCoordinate, GetDesignAxis(), m_stiffener.WidthOnSupport), WarningTypes.Geometry);
            }
        }

        private void CollectWarnings()
        {
            // The largest absolute transversal eccentricity found by MaximumValue is the one
            // checked.
            var TransEccentricity = m_designer.MaximumValue(GetTransversalEccentricity, out int _);
            m_designer.AddWarning(this, m_geometricChecks.CheckTransversalMomentValid(TransEccentricity), WarningTypes.Design);

            m_designer.AddWarning(this, m_geometricChecks.CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);

            m_designer.AddWarning(this, m_geometricChecks.CheckColumnFitOnPlate(GetColumnCenterCoordinates()), WarningTypes.Geometry);

            // The anchor eccentricity warning is added only when the plate has anchors.
            if (m_fasteners.Count != 0)
                m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsEccentricity(), WarningTypes.Design);

            if (ConsiderShearLug())
                m_designer.AddWarning(this, m_geometricChecks.CheckShearKeyOutOfPlate(), WarningTypes.Geometry);

            m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsValidLocation(), WarningTypes.Geometry);

            // Stiffener warnings read m_stiffener.StiffenerType, so they are collected only when a
            // stiffener is set.
            if (HasStiffener() == true)
                CollectWarningsCollectStiffenerWarnings();
        }

        #endregion
        private void ReportGeometryBasePlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BasePlate);
            // try/finally keeps each ReportBegin matched by a ReportEnd even if a check throws.
            try
            {
                m_designer.ReportCheck(LanguageReport.BasePlateLongDim, m_geometricChecks.CheckPlateLongitudinalDimension, DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.BasePlateTransvDim, m_geometricChecks.CheckPlateTransversalDimension, DataType.Dimension);

                // The anchor edge distance check is reported only when there are anchors.
                if (m_fasteners.Count != 0)
                    m_designer.ReportCheck(LanguageReport.AnchorsEdgeDistance, m_geometricChecks.CheckAnchorEdgeDistance, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryColumnSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Column);
            try
            {
                // The weld size check uses the thinnest column part passed to the geometric checks
                // at construction.
                m_designer.ReportCheck(LanguageReport.ColumnWeldSize, m_geometricChecks.CheckColumnToBasePlateWeldSize, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometry()
        {
            ReportGeometryBasePlate();
            ReportGeometryColumnSide();
        }

        private void ReportConcreteSupportCapacities()
        {
            // The heading depends on whether the concrete support is a pedestal.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ConcreteBase(m_concreteSupport.IsPedestal));
            try
            {
                ReportSupportConcreteBearing();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBoltsInTension()
        {
            string Anchors = GetPlateBendingAtTensionAnchors();

            // No anchor line is written when no critical bend line was found or a channel
            // stiffener is present.
            if (Anchors == string.Empty)
                return;

            m_designer.ReportText(LanguageReport.TensionAnchorsOfMaximumMoment + Anchors);
        }

        private void ReportBasePlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BasePlate);
            try
            {
                ReportBasePlateFlexuralYieldingAtBearing();

                // The tension capacity result supplies CriticLoadID. ReportBoltsInTension is run
                // at that load, so the listed anchors belong to the governing case.
                var T = ReportBasePlateFlexuralYieldingAtTension();
                if (T != null)
                    m_designer.ExecuteMethodAt(ReportBoltsInTension, T.CriticLoadID);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            // The shear lug section is written after the base plate section has closed, so it does
            // not nest inside it.
            ReportShearLug();
        }
        private void ReportShearLug()
        {
            // The shear lug capacities are reported only for a shear lug type, a non-axial
            // orientation, and friction not considered.
            if (ConsiderShearLug() == true)
            {
                if (m_shearLug.Orientation != BasePlateShearLugOrientation.Axial)
                    if (m_designCode.FrictionAtBasePlateAndConcrete == false)
                        ReportShearKeyCapacities();
            }
        }

        private void ReportConnectorColumnSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);

            try
            {
                ReportBasePlateWeldCapacity();

                // A rectangular HSS uses the combined interaction check; every other shape gets
                // separate shear and axial weld checks.
                if (m_column.Shape == SectionShapes.HSS_RECT)
                    ReportBasePlateElasticWeldInteractionForHSSColumns();
                else
                {
                    ReportBasePlateElasticWeldShearCapacity();
                    ReportBasePlateElasticWeldAxialCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportShearKeyCapacities()
        {
            // Edge distances come from the extreme vertices of the concrete support outline,
            // measured from the origin.
            ShearLugEdgeDistancesInfo ShearLufEdgeInfo = new ShearLugEdgeDistancesInfo();
            ShearLufEdgeInfo.LeftEdgeDistance = GetShearLugLeftEdgeDistance();
            ShearLufEdgeInfo.RigthEdgeDistance = GetShearLugRigthEdgeDistance();
            ShearLufEdgeInfo.TopEdgeDistance = GetShearLugTopEdgeDistance();
            ShearLufEdgeInfo.BotEdgeDistance = GetShearLugBotEdgeDistance();

            // Loads, design axis, lug geometry, grout, plate and concrete properties and the lug
            // weld are handed to the shear key design, which writes its own section.
            ShearKeyDesign ShearKeyDesigner = new ShearKeyDesign(m_loads, m_designer, m_designCode
                , GetDesignAxis(), m_shearLug, ShearLufEdgeInfo, m_concreteSupport.GroutingThickness
                , m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.fun, m_concreteSupport.Thickness, m_concreteSupport.fc
                , m_ShearLugWeld, m_location);

            ShearKeyDesigner.Report(LanguageReport.ShearLug);
        }

        private void ReportCapacities()
        {
            // The order fixes the report order: concrete support, then base plate (with any shear
            // lug), then the column side welds.
            ReportConcreteSupportCapacities();
            ReportBasePlateCapacities();
            ReportConnectorColumnSideCapacities();
        }
        #endregion

        #region Constructor

        /// <summary>
        /// Creates a base plate design.
        /// </summary>
        public BasePlateDesignCSA(DesignConnectorBasePlateUniaxialLoads loads,
                               ConnectionDesigner designer, global::CSAConnectionDesign.CSAS16_2014.DesignCode.DesignCodeCSA designCode,
                               RDesignColumnInfo columnDesignInfo, BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo,
                               FastenersDesignInfo fastenerDesignInfo, ShearLugDesignInfo shearLugDesignInfo, WeldDesignInfo columnWeld
                               , WeldDesignInfo shearLugWeld ,BearingStressCalcMethod bearingStressCalcMethod, int location)

        {
            // All fields are assigned before m_geometricChecks is built, because its arguments
            // call methods that read m_location, m_column and m_designCode.
            m_loads = loads;
            m_designer = designer;
            m_location = location;
            m_designCode = designCode;
            m_column = columnDesignInfo;
            m_basePlate = plateDesignInfo;
            m_fasteners = fastenerDesignInfo;
            m_concreteSupport = concreteSupportDesignInfo;
            m_shearLug = shearLugDesignInfo;
            m_columnWeld = columnWeld;
            m_ShearLugWeld = shearLugWeld;
            m_bearingStressCalcMethod = bearingStressCalcMethod;
            // Column dimensions are resolved for the design axis here, and the thinnest part is
            // computed here, so an unsupported shape throws during construction.
            m_geometricChecks = new BasePlateGeometricChecks(m_designCode, m_basePlate, m_concreteSupport, m_fasteners
                    , m_shearLug, m_column, GetColumnDepthAtDesignAxis(), GetColumnWidthAtDesignAxis(), GetColumnThinnestPart()
                    , m_columnWeld.Size, m_location);
        }
        #endregion

        #region Public API

        /// <summary>
        /// Report the weld base plate design to the designer.
        /// </summary>
        public void Report()
        {
            // Warnings are collected before any report output. Geometry warnings print under
            // Dimensions; design warnings print after the capacities.
            CollectWarnings();

            // The title combines the base plate label with the design code description.
            m_designer.ReportTitle($"{LanguageReport.BasePlate} ({m_designCode.Description})", ETitleType.MainTitle);
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            try
            {
                ReportGeometry();
                // Geometry warnings are printed inside the Dimensions section, after the geometry
                // checks.
                m_designer.ReportWarnings(this, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // PushCriticalCapacity and PopCriticalCapacity bracket the capacity checks, and the
            // pop runs in finally. This scopes the governing capacity used by ReportRatio to this
            // base plate.
            m_designer.PushCriticalCapacity();
            try
            {
                ReportCapacities();
                // Design warnings are printed after the capacities and before the strength ratio.
                m_designer.ReportWarnings(this, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Gets the location used in the section.
        /// </summary>
        public int Location
        {
            // The location as passed to the constructor, not cast.
            get { return m_location; }
        }

        /// <summary>
        /// Gets or sets the stiffener design information for dimensions 
        /// and geometric checks.
        /// </summary>
        public TDesignStiffenerInfo Stiffener
        {
            // Setting this before Report enables stiffener effects on effective column dimensions,
            // bending demands and warnings; null removes them.
            get { return m_stiffener; }
            set { m_stiffener = value; }
        }

        /// <summary>
        /// Returns true if the anchors locations are valid according to 
        /// internal geometrical checks.
        /// </summary>
        public bool AreAnchorsLocationsValid()
        {
            // A null result means the anchor location check raised no problem.
            var Result = m_geometricChecks.CheckAnchorsValidLocation();
            return (Result == null);
        }

        /// <summary>
        /// Performs the plate longitudinal dimension check.
        /// </summary>
        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            // Delegates to the same check that ReportGeometryBasePlate writes into the report.
            return m_geometricChecks.CheckPlateLongitudinalDimension();
        }

        /// <summary>
        /// Performs the plate transversal dimension check.
        /// </summary>
        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return m_geometricChecks.CheckPlateTransversalDimension();
        }

        /// <summary>
        /// Performs the column to plate weld size check.
        /// </summary>
        public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
        {
            return m_geometricChecks.CheckColumnToBasePlateWeldSize();
        }
        #endregion

        /// <summary>
        /// A value type, so a new Line array starts with default points. Assigning through
        /// Lines[I].P1 changes the array element in place, which AddBendingLines depends on when it
        /// rotates the lines.
        /// </summary>
        private struct Line
        {
            public xyz P1 { get; set; }
            public xyz P2 { get; set; }
        }
    }
}
