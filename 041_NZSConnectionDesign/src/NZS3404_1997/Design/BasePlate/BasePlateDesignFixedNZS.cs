/*
 * Checks a fixed column base plate under NZS 3404 and writes its design report: concrete bearing,
 * plate bending on the bearing and tension sides, the column-to-plate weld, friction shear and,
 * where set up, a shear key. Report is the entry point. It collects geometry and design warnings
 * first, then opens report paragraphs. In most of them a capacity delegate and a load delegate go
 * to the ConnectionDesigner, which evaluates them against the load state held in m_loads. Column,
 * plate, support, anchors and welds are fixed in the constructor, while the optional stiffener is
 * set later through the Stiffener property and switches several branches. Bend-line generators and
 * weld groups are built on first use and then reused, with only anchor forces refreshed on each
 * call.
 */
using BaseDesignInfo = CSAConnectionDesign.CSAS16_2014.Design.BasePlate.BaseDesignInfo;
using System;
using System.Linq;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using NZSConnectionDesign.LanguageStrings;
using XYZ = MathExtensions.XYZ;
using xyz = MathExtensions.XYZ.xyz;

namespace NZSConnectionDesign.NZS3404_1997.Design.BasePlate
{
    /// <summary>
    /// Design routine for one base plate at one design location; m_location selects the design axis
    /// used by every axis-dependent size below.
    /// </summary>
    public class BasePlateDesignFixedNZS
    {
        #region Private Structs
        /// <summary>
        /// Segment given by two end points. The shape-specific bend-line builders fill arrays of
        /// these, and AddBendingLines may rotate them before passing them to a generator.
        /// </summary>
        private struct Line
        {
            public MathExtensions.XYZ.xyz P1 { get; set; }
            public MathExtensions.XYZ.xyz P2 { get; set; }
        }
        #endregion

        #region Reports

        /// <summary>
        /// Capacity number of the concrete bearing under the analysis' bearing stress, the next free
        /// number after the part's highest (421).
        /// </summary>
        internal const int SupportConcreteBearingCapacity = 422;

        public RCapacity ReportSupportConcreteBearing()
        {
            // Here the load is the maximum concrete stress from the solved analysis, or infinite
            // when unsolved. The capacity is the analysis bearing strength, which
            // GetSupportConcreteBearing gives only when the column is not in pure compression or
            // has a stiffener. The effective-dimensions log goes along with this check.
            return m_designer.ReportCapacity(GetSupportConcreteBearing, GetConcreteBearing, SupportConcreteBearingCapacity, m_location, m_loads.EffectiveDimensionsDesignLog);
        }

        public RCapacity ReportSupportConcreteBearingCompressionOnly()
        {
            // Counterpart of the check above. Its capacity comes from the effective rigid area
            // under the column and exists only for pure axial compression without a stiffener, so
            // for any one load state at most one of the two bearing checks has a capacity value.
            return m_designer.ReportCapacity(GetConcreteSupportBearingCapacity, GetAxialCompression, 72, m_location);
        }

        public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
        {
            // Compression-side plate bending: the load is the moment per unit width over the
            // bearing cantilever, and the capacity is the plate bending capacity from its
            // thickness and reduced yield stress.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtBearing, 78, m_location);
        }

        public RCapacity ReportBasePlateFlexuralYieldingAtTension()
        {
            // Same plate capacity as the bearing-side check, compared with the moment from the
            // critical effective bend line around the tensioned anchors.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtTension, 79, m_location);
        }

        public RCapacity ReportBasePlateWeldCapacity()
        {
            // Weld demand per unit length compared with the fillet weld capacity per unit length,
            // which comes from the weld's Fu and size.
            return m_designer.ReportCapacity(GetBasePlateWeldCapacity, GetColumnWeldLoad, 91, m_location);
        }

        public RCapacity ReportBasePlateFrictionShearCapacity()
        {
            // Resultant of the two horizontal shears compared with friction capacity; the capacity
            // has no value unless the design code enables friction between plate and concrete.
            return m_designer.ReportCapacity(GetBasePlateFrictionShearCapacity, GetColumnShearResultantLoad, 80, m_location);
        }

        public SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // These four public wrappers hand detailing checks to the BasePlateGeometricChecks
            // built in the constructor; none of them runs any design calculation.
            return m_geometricChecks.CheckPlateThickness();
        }

        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            return m_geometricChecks.CheckPlateLongitudinalDimension();
        }

        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return m_geometricChecks.CheckPlateTransversalDimension();
        }

        public SmallDimensionCheckConstrains CheckColumnToBasePlateWeldSize()
        {
            return m_geometricChecks.CheckColumnToBasePlateWeldSize();
        }

        private double GetBasePlateFy()
        {
            // Plate yield stress as reduced by the design code for the plate thickness and
            // component type. The column flange and web versions below do the same with the column
            // thicknesses and Section as the component type.
            return m_designCode.MinimumYieldStressConnectors(m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.PlateComponentType);
        }

        private double GetColumnFlangeFy()
        {
            return m_designCode.MinimumYieldStressConnectors(GetColumntf(), m_column.ColumnInfo.MaterialFy, PlateComponentType.Section);
        }

        private double GetColumnWebFy()
        {
            return m_designCode.MinimumYieldStressConnectors(GetColumntw(), m_column.ColumnInfo.MaterialFy, PlateComponentType.Section);
        }

        private bool IsAxialTension()
        {
            // Result starts false and keeps that value unless the delegate run by the designer
            // assigns it. If the delegate is never run, the method reports no tension.
            bool Result = false;

            m_designer.ExecuteMethod(delegate()
            {
                Result = !MathExtensions.MathEx.IsZero(GetAxialTension());
            });

            return Result;
        }

        private bool IsAxialCompressionOnly()
        {

            // True only when some compression exists (negative axial) and the moment is zero. A
            // tensile axial gives zero compression and so false. This flag decides between the
            // rigid-area bearing check and the analysis-based checks.
            return !MathExtensions.MathEx.IsZero(GetAxialCompression()) && MathExtensions.MathEx.IsZero(GetMoment());
        }

        private double GetTransversalEccentricity()
        {
            // The absolute value lets CollectWarnings take the largest eccentricity over the load
            // states regardless of sign.
            return Math.Abs(m_loads.TransversalEccentricity);
        }


        public bool AreAnchorsLocationsValid()
        {
            // The locations count as valid when the anchor location check yields no value; a value
            // means a warning exists.
            return !this.m_geometricChecks.CheckAnchorsValidLocation().HasValue;
        }

        private double GetColumnThinnestPart()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return Math.Min(Math.Min(m_column.TopFlangeThickness, m_column.BotFlangeThickness), m_column.WebThickness);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_column.HollowSectionThickness;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetShearLugLeftEdgeDistance()
        {
            // Shear key edge distances are the absolute coordinates of the support's extreme
            // vertices, measured from the local origin. A support spanning x from -400 to 350
            // gives 400 on the left and 350 on the right.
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

        /// <summary>
        /// Builds two stiffener footprints for the anchor overlap check. Horizontal strips as wide
        /// as the stiffener lie just above and below the column's effective rectangle and span the
        /// plate's transversal dimension. Vertical strips lie just right and left of it and span
        /// the longitudinal dimension. Each output is the union of one horizontal and one vertical
        /// strip. Strip centres sit half the stiffener width outside the effective edge: a top edge
        /// at 150 and a width of 100 centre the upper strip at y = 200.
        /// </summary>
        private void GetPlateStiffenerGeometry(out XYZ.xyz[] LowerLeftGeometry, out XYZ.xyz[] UpperRightGeometry)
        {
            XYZ.xyz[] UpperRightHorizontalPlate;
            XYZ.xyz[] UpperRightVerticalPlate;
            XYZ.xyz[] LowerLeftHorizontalPlate;
            XYZ.xyz[] LowerLeftVerticalPlate;

            double MinX;
            double MaxX;
            double MinY;
            double MaxY;

            XYZ.MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out MinX, out MaxX, out MinY, out MaxY);

            double AllowedEffectiveDepth = this.m_basePlate.TransversalDim;
            double AllowedEffectiveWidth = this.m_basePlate.LongitudinalDim;

            // Horizontal strips are centred at x = 0, while their y comes from the effective
            // rectangle, which includes the column's longitudinal offset.
            UpperRightHorizontalPlate = m_designCode.CreateRectangularGeometry(new XYZ.xyz(0, MaxY + m_stiffener.WidthOnSupport / 2), AllowedEffectiveDepth, m_stiffener.WidthOnSupport);
            LowerLeftHorizontalPlate = m_designCode.CreateRectangularGeometry(new XYZ.xyz(0, MinY - m_stiffener.WidthOnSupport / 2), AllowedEffectiveDepth, m_stiffener.WidthOnSupport);

            UpperRightVerticalPlate = m_designCode.CreateRectangularGeometry(new XYZ.xyz(MaxX + m_stiffener.WidthOnSupport / 2, 0), m_stiffener.WidthOnSupport, AllowedEffectiveWidth);
            LowerLeftVerticalPlate = m_designCode.CreateRectangularGeometry(new XYZ.xyz(MinX - m_stiffener.WidthOnSupport / 2, 0), m_stiffener.WidthOnSupport, AllowedEffectiveWidth);

            XYZ.MathXYZ.PolygonUnion(UpperRightHorizontalPlate, UpperRightVerticalPlate, out UpperRightGeometry);

            XYZ.MathXYZ.PolygonUnion(LowerLeftHorizontalPlate, LowerLeftVerticalPlate, out LowerLeftGeometry);
        }

        /// <summary>
        /// Scans for the vertex with the largest y. Only a strictly greater value replaces the
        /// current one, so among ties the first in the array wins, and an empty array throws. The
        /// three finders below follow the same pattern for smallest y, largest x and smallest x.
        /// </summary>
        private xyz GetMostTopCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0) throw new System.ArgumentException();
            xyz MostTopCoordinate = coordinates[0];

            foreach (xyz coordinate in coordinates)
                if (MathEx.IsGreaterThan(coordinate.y, MostTopCoordinate.y))
                    MostTopCoordinate = coordinate;

            return MostTopCoordinate;
        }

        private xyz GetMostBotCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0) throw new System.ArgumentException();
            xyz MostBotCoordinate = coordinates[0];

            foreach (xyz coordinate in coordinates)
                if (MathEx.IsLessThan(coordinate.y, MostBotCoordinate.y))
                    MostBotCoordinate = coordinate;

            return MostBotCoordinate;
        }

        private xyz GetMostRightCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0) throw new System.ArgumentException();
            xyz MostRightCoordinate = coordinates[0];

            foreach (xyz coordinate in coordinates)
                if (MathEx.IsGreaterThan(coordinate.x, MostRightCoordinate.x))
                    MostRightCoordinate = coordinate;

            return MostRightCoordinate;
        }

        private xyz GetMostLeftCoordinate(xyz[] coordinates)
        {
            if (coordinates.Length == 0) throw new System.ArgumentException();
            xyz MostLeftCoordinate = coordinates[0];

            foreach (xyz coordinate in coordinates)
                if (MathEx.IsLessThan(coordinate.x, MostLeftCoordinate.x))
                    MostLeftCoordinate = coordinate;

            return MostLeftCoordinate;
        }

        /// <summary>
        /// Measures the spread of anchor x coordinates, starting from opposite infinities so that
        /// the first anchor sets both ends. Returns true when the spread exceeds the column width.
        /// Anchors at x = -150 and 150 with a 200 wide column give a spread of 300, so true. This
        /// selects the four-corner weld length for tensioned rectangular hollow sections.
        /// </summary>
        private bool AreAnchorsBeyondColumnCorners()
        {
            const double MinX = double.NegativeInfinity;
            const double MaxX = double.PositiveInfinity;

            double AnchorATopRightX = MinX;
            double AnchorABotLeftX = MaxX;

            foreach (xyz anchor in m_fasteners.Coordinates)
            {
                // Corner Left 
                if (MathEx.IsLessThan(anchor.x, AnchorABotLeftX))
                    AnchorABotLeftX = anchor.x;

                // Corner Right.
                if (MathEx.IsGreaterThan(anchor.x, AnchorATopRightX))
                    AnchorATopRightX = anchor.x;
            }

            return MathEx.IsGreaterThan(Math.Abs(AnchorATopRightX - AnchorABotLeftX), m_column.Width);
        }

        /// <summary>
        /// For a transposed column every end point is turned by -90 degrees about Z before the
        /// lines are added. Assigning P1 and P2 through Lines[index] changes the array element
        /// itself, because indexing an array of structs yields the element as a variable, not a
        /// copy.
        /// </summary>
        private void AddBendingLines(Line[] Lines, EffectiveBendLinesGenerator Generator)
        {
            if (m_column.IsTransposed)
            {
                for (int index = 0; index <= Lines.Length - 1; index++)
                {
                    Lines[index].P1 = MathExtensions.XYZ.MathXYZ.RotateAboutZ(-90, Lines[index].P1);
                    Lines[index].P2 = MathExtensions.XYZ.MathXYZ.RotateAboutZ(-90, Lines[index].P2);
                }
            }

            for (int index = 0; index <= Lines.Length - 1; index++)
            {
                Generator.AddBendLine(Lines[index].P1, Lines[index].P2);
            }
        }

        /// <summary>
        /// Creates a generator with a 45-degree spread angle. For the column case the bend lines
        /// are the edges of the column's effective rectangle. Otherwise they follow the welded
        /// outline of the actual section shape, and a shape with no case here adds no section
        /// lines. Anchors are then added, and the geometry is calculated against the base plate
        /// outline, so the lines and anchors are all registered before CalculateGeometry runs.
        /// </summary>
        private EffectiveBendLinesGenerator CreateEffectiveBendLinesGenerator(bool ForColumn)
        {
            const double AngleOfEffectiveBending = 45.0;
            EffectiveBendLinesGenerator BendingLines;

            BendingLines = new EffectiveBendLinesGenerator(AngleOfEffectiveBending);

            if (ForColumn)
            {
                SetColumnBendLines(BendingLines);
            }
            else
            {
                switch (m_column.Shape)
                {
                    case SectionShapes.RolledI:
                    case SectionShapes.I:
                        AddBendingLinesForIColumn(BendingLines);
                        break;
                    case SectionShapes.CChannel:
                        AddBendingLinesForCColumn(BendingLines);
                        break;
                    case SectionShapes.HSS_RECT:
                        AddBendingLineForHSSRectColumn(BendingLines);
                        break;
                    case SectionShapes.HSS_CIRC:
                        AddBendingLineForHSSRoundColumn(BendingLines);
                        break;
                }
            }

            SetAnchorsBendLines(BendingLines);
            BendingLines.CalculateGeometry(m_basePlate.Coordinates);

            return BendingLines;
        }

        /// <summary>
        /// The generators depend only on geometry, so each is created once and kept. Anchor forces
        /// come from the load state in m_loads and are reassigned on every call, so callers always
        /// read tensions for the current state.
        /// </summary>
        private void UpdateEffectiveBendLines()
        {
            if (this.m_effectiveBendLinesForColumn == null)
                this.m_effectiveBendLinesForColumn = CreateEffectiveBendLinesGenerator(true);

            if (this.m_effectiveBendLinesForWelding == null)
                this.m_effectiveBendLinesForWelding = CreateEffectiveBendLinesGenerator(false);

            SetAnchorsBendLinesForces(this.m_effectiveBendLinesForColumn);
            SetAnchorsBendLinesForces(this.m_effectiveBendLinesForWelding);
        }

        private void SetAnchorsBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            // Anchor IDs start at 1, so the first fastener appears as #1 in the report text. The
            // forces below are set by zero-based position.
            for (int index = 0; index < m_fasteners.Count; index++)
            {
                Bendlines.AddAnchor(index + 1, m_fasteners.Coordinates[index]);
            }
        }

        private void SetColumnBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            // Each pair of consecutive vertices of the effective rectangle becomes one bend line,
            // giving Length - 1 lines for Length vertices.
            xyz[] columnLines = GetColumnEffectiveGeometry();

            // Generate Bendlines
            for (int index = 0; index <= columnLines.Length - 2; index++)
            {
                Bendlines.AddBendLine(columnLines[index], columnLines[index + 1]);
            }
        }

        private void SetAnchorsBendLinesForces(EffectiveBendLinesGenerator Bendlines)
        {
            for (int index = 0; index < m_fasteners.Count; index++)
            {
                Bendlines.Anchor(index).Force = GetAnchorTension(index);
            }
        }

        private void AddBendingLinesForIColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] BendingLines = new Line[6];

            // Bottom Flange
            BendingLines[0].P1 = new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2);
            BendingLines[0].P2 = new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2);

            // Top Flange
            BendingLines[1].P1 = new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2);
            BendingLines[1].P2 = new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2);

            // Bottom flange inner line
            BendingLines[2].P1 = new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);
            BendingLines[2].P2 = new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);

            // Top flange inner line
            BendingLines[3].P1 = new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);
            BendingLines[3].P2 = new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);

            // Web left face
            BendingLines[4].P1 = new xyz(-m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);
            BendingLines[4].P2 = new xyz(-m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);

            // Web right face
            BendingLines[5].P1 = new xyz(m_column.WebThickness / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);
            BendingLines[5].P2 = new xyz(m_column.WebThickness / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);

            AddBendingLines(BendingLines, Generator);
        }

        private void AddBendingLinesForCColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] BendingLines = new Line[6];

            // Bottom Flange
            BendingLines[0].P1 = new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2);
            BendingLines[0].P2 = new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2);

            // Top Flange
            BendingLines[1].P1 = new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2);
            BendingLines[1].P2 = new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2);

            // Bottom flange inner line
            BendingLines[2].P1 = new xyz(m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);
            BendingLines[2].P2 = new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2 + m_column.BotFlangeThickness);

            // Top flange inner line
            BendingLines[3].P1 = new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);
            BendingLines[3].P2 = new xyz(m_column.TopFlangeLength / 2, m_column.Depth / 2 - m_column.TopFlangeThickness);

            // Web
            BendingLines[4].P1 = new xyz(-m_column.TopFlangeLength / 2, m_column.Depth / 2);
            BendingLines[4].P2 = new xyz(-m_column.BotFlangeLength / 2, -m_column.Depth / 2);

            // Web inner line
            BendingLines[5].P1 = new xyz(-m_column.TopFlangeLength / 2 + m_column.WebThickness, m_column.Depth / 2 - m_column.TopFlangeThickness);
            BendingLines[5].P2 = new xyz(-m_column.BotFlangeLength / 2 + m_column.WebThickness, -m_column.Depth / 2 + m_column.BotFlangeThickness);

            AddBendingLines(BendingLines, Generator);
        }

        private void AddBendingLineForHSSRectColumn(EffectiveBendLinesGenerator Generator)
        {
            // Rectangular hollow section outline as eight segments: four sides and four corner
            // chamfers cut back by 1.5 times the wall thickness. With a width of 200 and a
            // thickness of 8 the cut is 12. The bottom side then runs from x = -88 to 88, and the
            // bottom-right chamfer joins (88, -depth/2) to (100, -depth/2 + 12).
            Line[] BendingLines = new Line[8];

            // Bottom side
            BendingLines[0].P1 = new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2);
            BendingLines[0].P2 = new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2);

            // Bottom right corner
            BendingLines[1].P1 = new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2);
            BendingLines[1].P2 = new xyz(m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness);

            // Right side
            BendingLines[2].P1 = new xyz(m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness);
            BendingLines[2].P2 = new xyz(m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness);

            // Top right corner
            BendingLines[3].P1 = new xyz(m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness);
            BendingLines[3].P2 = new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2);

            // Top side
            BendingLines[4].P1 = new xyz(m_column.Width / 2 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2);
            BendingLines[4].P2 = new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2);

            // Top left corner
            BendingLines[5].P1 = new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2);
            BendingLines[5].P2 = new xyz(-m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness);

            // Left side
            BendingLines[6].P1 = new xyz(-m_column.Width / 2, m_column.Depth / 2 - 1.5 * m_column.HollowSectionThickness);
            BendingLines[6].P2 = new xyz(-m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness);

            // Bottom left corner
            BendingLines[7].P1 = new xyz(-m_column.Width / 2, -m_column.Depth / 2 + 1.5 * m_column.HollowSectionThickness);
            BendingLines[7].P2 = new xyz(-m_column.Width / 2 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2);

            AddBendingLines(BendingLines, Generator);
        }

        private void AddBendingLineForHSSRoundColumn(EffectiveBendLinesGenerator Generator)
        {
            // Circular sections use the column's local weld coordinates, one segment per row from
            // column 0 to column 1. They are added directly, without the transposition step in
            // AddBendingLines.
            xyz[,] BendingLines = m_column.LocalWeldCoordinates;

            for (int index = 0; index < BendingLines.GetLength(0); index++)
            {
                Generator.AddBendLine(BendingLines[index, 0], BendingLines[index, 1]);
            }
        }

        private SteelFrameConnectionElements.BasePlateAxis GetDesignAxis()
        {
            // The design location decides the axis: along X is the major axis, along Y is the
            // minor axis, and any other location falls back to major.
            switch (m_location)
            {
                case PointAttributes.DSP_AlongXAxis:
                    return SteelFrameConnectionElements.BasePlateAxis.Major;
                case PointAttributes.DSP_AlongYAxis:
                    return SteelFrameConnectionElements.BasePlateAxis.Minor;
                default:
                    return SteelFrameConnectionElements.BasePlateAxis.Major;
            }
        }

        private double GetSectionRadius()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                    return m_column.SectionFilletRadius;
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_column.SectionIKTop - m_column.TopFlangeThickness;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetColumnWidthReduction()
        {
            const double ReductionFactorES = 0.8;
            const double ReductionFactorSTS = 0.95;

            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    switch (GetDesignAxis())
                    {
                        case SteelFrameConnectionElements.BasePlateAxis.Major:
                            return ReductionFactorES;
                        case SteelFrameConnectionElements.BasePlateAxis.Minor:
                            return ReductionFactorSTS;
                        default:
                            return 0.0;
                    }
                case SectionShapes.HSS_RECT:
                    return ReductionFactorSTS;
                case SectionShapes.HSS_CIRC:
                    return ReductionFactorES;
                default:
                    return 0.0;
            }
        }

        private double GetColumnDepthAtDesignAxis()
        {

            // The major axis uses the section depth and the minor axis its maximum width;
            // GetColumnWidthAtDesignAxis swaps the two.
            switch (GetDesignAxis())
            {
                case SteelFrameConnectionElements.BasePlateAxis.Major:
                    return m_column.Depth;
                case SteelFrameConnectionElements.BasePlateAxis.Minor:
                    return m_column.MaxWidth;
                default:
                    return 0.0;
            }
        }

        private double GetColumnDepthReduction()
        {
            const double ReductionFactorES = 0.8;
            const double ReductionFactorSTS = 0.95;

            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    switch (GetDesignAxis())
                    {
                        case SteelFrameConnectionElements.BasePlateAxis.Major:
                            return ReductionFactorSTS;
                        case SteelFrameConnectionElements.BasePlateAxis.Minor:
                            return ReductionFactorES;
                        default:
                            return 0.0;
                    }
                case SectionShapes.HSS_RECT:
                    return ReductionFactorSTS;
                case SectionShapes.HSS_CIRC:
                    return ReductionFactorES;
                default:
                    return 0.0;
            }
        }

        private double GetColumnWidthAtDesignAxis()
        {
            switch (GetDesignAxis())
            {
                case SteelFrameConnectionElements.BasePlateAxis.Major:
                    return m_column.MaxWidth;
                case SteelFrameConnectionElements.BasePlateAxis.Minor:
                    return m_column.Depth;
                default:
                    return 0.0;
            }
        }

        private double GetBasePlateB()
        {
            return m_loads.EffectiveWidth;
        }

        private double GetBasePlateN()
        {
            return m_loads.EffectiveLength;
        }

        private double GetColumnEffectiveDepthAtDesignAxis()
        {
            {
                double Depth = GetColumnDepthAtDesignAxis() * GetColumnDepthReduction();

                if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.stPlates)
                {
                    Depth = GetColumnDepthAtDesignAxis();
                }

                return Depth;
            }
        }

        private double GetColumnEffectiveWidthAtDesignAxis()
        {
            {
                double Width = GetColumnWidthAtDesignAxis() * GetColumnWidthReduction();

                if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.stPlates)
                {
                    Width = GetColumnWidthAtDesignAxis();
                }

                return Width;
            }
        }

        private xyz GetColumnCenterCoordinates()
        {
            // The column offsets place the centre: the transversal offset as x and the
            // longitudinal offset as y. Everything built from the effective rectangle inherits
            // this shift.
            return new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
        }

        private xyz[] GetColumnEffectiveGeometry()
        {
            // Effective bearing rectangle around the column centre, with the effective width along
            // x and the effective depth along y. It feeds the column bend lines, the stiffener
            // strips and the bearing cantilever cut positions.
            return m_designCode.CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnEffectiveWidthAtDesignAxis(), GetColumnEffectiveDepthAtDesignAxis());
        }

        private double GetAxialCompression()
        {
            // Axial load is negative in compression: -500 gives 500 here, and +200 gives 0.
            // GetColAxialCompression below computes the same value.
            return Math.Abs(Math.Min(m_loads.Axial, 0));
        }

        private double GetMoment()
        {
            return m_loads.Moment;
        }

        private bool ConsiderAxialOnly()
        {
            // An eccentricity below the analysis limit means the load is treated as axial only,
            // which selects the compression-only bending and weld formulas.
            return Math.Abs(m_loads.Eccentricity) < BasePlateAnalysisInfo.EccentricityLimit;
        }

        private bool ConsiderUplift()
        {
            // Uplift exists when the magnitude of the minimum anchor tension exceeds the numeric
            // zero; without uplift the weld group load is zero.
            return Math.Abs(m_loads.MinAnchorsTension) > MathEx.ZERO;
        }

        private double GetA2_A1AreaRatio()
        {
            // Area ratio A2/A1 from the plate dimensions and the support's effective long
            // dimension, passed together with the plate's AreaRatio and the flag that selects a
            // custom ratio.
            return m_designCode.GetA2_A1Ratio(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim, m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
        }

        private double GetEffectiveRigidArea(double bearingStress)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return GetEffectiveRigidAreaI(bearingStress);
                case SectionShapes.HSS_RECT:
                    return GetEffectiveRigidAreaRHS(bearingStress);
                case SectionShapes.HSS_CIRC:
                    return GetEffectiveRigidAreaCHS(bearingStress);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetEffectiveRigidAreaI(double bearingStress)
        {
            // Flange slenderness uses the flange outstand and thickness. Web slenderness uses the
            // clear web depth d - 2tf, for example 300 - 2 × 12 = 276, over the web thickness. The
            // yield limits depend on whether the section counts as built up.
            double FlangeSlenderness = m_designCode.PlateElementSlenderness(GetFlangeSlendernessWidth(), GetColumntf(), GetColumnFlangeFy());
            double WebSlenderness = m_designCode.PlateElementSlenderness(GetColumnDepth() - 2 * GetColumntf(), GetColumntw(), GetColumnWebFy());

            double FlangeLambdaey = m_designCode.FlangeYieldLimit(IsColumnBuiltUp());
            double WebLambdaey = m_designCode.WebYieldLimit(IsColumnBuiltUp());

            double bef = Getbef(FlangeSlenderness, FlangeLambdaey);
            double def = Getdew(WebSlenderness, WebLambdaey);

            // The rigid cantilever c comes from plate thickness, plate yield stress and bearing
            // stress. It is passed with the effective flange width and web depth to get the flange
            // and web rigid areas, which the design code combines into one area.
            double c = m_designCode.BasePlateEffectiveRigidCantileverOutstand(m_basePlate.Thickness, GetBasePlateFy(), bearingStress);

            double Arf = GetArf(bef, c);
            double Arw = GetArw(def, c);

            return m_designCode.BasePlateEffectiveRigidArea(Arf, Arw);
        }

        private double GetEffectiveRigidAreaRHS(double bearingStress)
        {
            double FlangeSlenderness = m_designCode.PlateElementSlenderness(GetFlangeSlendernessWidth(), GetColumntf(), GetColumnFlangeFy());
            double WebSlenderness = m_designCode.PlateElementSlenderness(GetColumnDepth() - 2 * GetColumntf(), GetColumntw(), GetColumnWebFy());

            // Rectangular hollow sections use a single yield limit for both walls and the RHS
            // variant of each area formula.
            double Lambdaey = m_designCode.RHSYieldLimit();

            double bef = Getbef(FlangeSlenderness, Lambdaey);
            double def = Getdew(WebSlenderness, Lambdaey);

            double c = m_designCode.BasePlateEffectiveRigidCantileverOutstand(m_basePlate.Thickness, GetBasePlateFy(), bearingStress);

            double Arf = GetArf(bef, c);
            double Arw = GetArw(def, c);

            return m_designCode.BasePlateEffectiveRigidAreaRHS(Arf, Arw);
        }

        private double GetEffectiveRigidAreaCHS(double bearingStress)
        {
            // Circular sections skip slenderness and combine an inner and an outer bearing area,
            // each built from diameter, weld size and the cantilever c.
            double c = m_designCode.BasePlateEffectiveRigidCantileverOutstand(m_basePlate.Thickness, GetBasePlateFy(), bearingStress);
            double ArInner = m_designCode.BasePlateInnerRigidBearingAreaCHS(m_column.Depth, m_columnWeld.Size, m_column.HollowSectionThickness, c);
            double ArOuter = m_designCode.BasePlateOuterRigidBearingAreaCHS(m_column.Depth, m_columnWeld.Size, c);

            return m_designCode.BasePlateEffectiveRigidAreaCHS(ArInner, ArOuter);
        }

        /// <summary>
        /// Web rigid area chosen by shape. GetEffectiveRigidAreaCHS does not call this method, so
        /// circular sections never reach it, and any other shape throws.
        /// </summary>
        private double GetArw(double dew, double c)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.BasePlateEquivalentWebRigidPlateArea(dew, GetColumntf(), m_columnWeld.Size, c, GetColumntw());
                case SectionShapes.HSS_RECT:
                    return m_designCode.BasePlateEquivalentWebRigidPlateAreaRHS(dew, GetColumntf(), m_columnWeld.Size, c);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetArf(double bef, double c)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.BasePlateFlangeRigidPlateArea(GetColumnbf(), bef, GetColumntf(), m_columnWeld.Size, c);
                case SectionShapes.HSS_RECT:
                    return m_designCode.BasePlateFlangeRigidPlateAreaRHS(bef, GetColumntf(), m_columnWeld.Size, c);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double Getdew(double lambdaew, double webLambdaey)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.BasePlateEffectiveWebDepth(GetColumnDepth(), GetColumntf(), webLambdaey, lambdaew);
                case SectionShapes.HSS_RECT:
                    return m_designCode.BasePlateEffectiveWebDepthRHS(GetColumnDepth(), GetColumntf(), webLambdaey, lambdaew);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double Getbef(double lambdaef, double flangeLambdaey)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.BasePlateEffectiveFlangeWidth(GetColumnbf(), GetColumntw(), flangeLambdaey, lambdaef);
                case SectionShapes.HSS_RECT:
                    return m_designCode.BasePlateEffectiveFlangeWidthRHS(GetColumnbf(), GetColumntw(), flangeLambdaey, lambdaef);
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Slenderness width is half of the flange minus the web for open shapes, for example (200
        /// - 10) / 2 = 95. For hollow shapes it is the flat width between walls, for example 200 -
        /// 2 × 8 = 184.
        /// </summary>
        private double GetFlangeSlendernessWidth()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return (GetColumnbf() - GetColumntw()) / 2;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return GetColumnbf() - 2 * GetColumntw();
                default:
                    throw new System.ArgumentException();
            }
        }

        private bool IsColumnBuiltUp()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_column.ColumnInfo.SectionR < DesignTolerances.Length;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return false;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetColumnDepth()
        {
            return m_column.Depth;
        }

        /// <summary>
        /// Hollow sections return the wall thickness for both tw and tf, and GetColumnbf returns
        /// their overall width.
        /// </summary>
        private double GetColumntw()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_column.WebThickness;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_column.HollowSectionThickness;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetColumntf()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_column.TopFlangeThickness;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_column.HollowSectionThickness;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetColumnbf()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_column.TopFlangeLength;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return m_column.Width;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Plate stiffeners get the stiffened bearing calculation, while channel stiffeners use
        /// unstiffened plate bending. Any other stiffener type throws.
        /// </summary>
        private double GetPlateBendingAtBearingGetStiffenedBendingAtBearing()
        {
            double PlateBending;

            switch (m_stiffener.StiffenerType)
            {
                case TStiffenerType.stPlates:
                    PlateBending = CalculateStiffenedBendingAtBearing();
                    break;
                case TStiffenerType.stChannel:
                    PlateBending = CalculatePlainBendingAtBearing();
                    break;
                default:
                    throw new System.ArgumentException();
            }

            return PlateBending;
        }

        /// <summary>
        /// Finds the compression-side cantilever along y. The bottom and top y of the effective
        /// rectangle are the candidate cuts. The side with the larger analysis moment magnitude
        /// wins, and ties go to the bottom. The length is the plate half-length beyond that edge:
        /// with N = 400 and edges at -100 and 100, both sides give 100. The min and max with zero
        /// floor the length at zero when the column edge lies past the plate edge.
        /// </summary>
        private void GetCantileverAtBearing(out double CutPosition, out double Length)
        {
            double Delta;
            double downTemp;
            double upTemp;
            // Both x limits go into the same discarded variable; only the y limits are used.
            XYZ.MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out Delta, out Delta, out downTemp, out upTemp);
            double down = downTemp;
            double up = upTemp;

            double downLength = Math.Abs(Math.Min(-GetBasePlateN() / 2 - down, MathEx.ZERO));
            double downMoment = Math.Abs(m_loads.MomentAt(down, false));

            double upLength = Math.Abs(Math.Max(GetBasePlateN() / 2 - up, MathEx.ZERO));

            if (Math.Abs(m_loads.MomentAt(up, false)) > downMoment)
            {
                CutPosition = up;
                Length = upLength;
            }
            else
            {
                CutPosition = down;
                Length = downLength;
            }
        }

        private TBasePlateWeldGroups m_weldsGroups;
        /// <summary>
        /// Weld groups pair the column weld coordinates with the anchor coordinates. They are
        /// calculated once on first use and then reused for every load state.
        /// </summary>
        private TBasePlateWeldGroups GetWeldsGroups()
        {
            if (m_weldsGroups == null)
            {
                m_weldsGroups = new TBasePlateWeldGroups(null, null, m_column.WeldsCoordinates, m_fasteners.Coordinates);
                m_weldsGroups.Calculate();
            }

            return m_weldsGroups;
        }

        // Report the parameters used in the calculation of Plain Bending
        private double CalculatePlainBendingAtBearing()
        {
            // Axial-only loads use the compression-only cantilever method. Otherwise the moment
            // per unit width along the design axis and the moment across it are found separately,
            // and the code picks the governing one.
            if (ConsiderAxialOnly())
            {
                return CalculatePlainBendingAtBearingAxialOnly();
            }
            else
            {
                double M = CalculatePlainBendingAtBearingAxialMomentCantileverM();
                double N = CalculatePlainBendingAtBearingAxialMomentCantileverN();

                return m_designCode.BendingAtBearingMaximumMoment(M, N);
            }
        }

        private double CalculatePlainBendingAtBearingAxialOnly()
        {
            double BasePlateB;
            double BasePlateN;

            // The effective B and N are read with report references turned off. The previous state
            // is restored in finally, even if a read throws.
            bool State = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                BasePlateB = GetBasePlateB();
                BasePlateN = GetBasePlateN();

                m_designCode.BasePlateArea(BasePlateB, BasePlateN);
            }
            finally
            {
                ReferencesStorage.Enabled = State;
            }

            double A2_A1 = GetA2_A1AreaRatio();

            // Column offset tolerance
            double Delta = 1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;

            // Cantilever In Parallel
            double M;

            // Offsets above 1 mm switch to a direct cantilever: the plate half-length minus the
            // farther effective edge from the origin. With N = 500, an offset of 20 and an
            // effective depth of 285, the edges lie at 162.5 and -122.5, so M = 250 - 162.5 =
            // 87.5. Smaller offsets use the code's centred cantilever from the full column depth.
            if (Math.Abs(m_column.LongitudinalOffset) > Delta)
            {
                double UpEdgeDistance = GetColumnCenterCoordinates().y + GetColumnEffectiveDepthAtDesignAxis() / 2;
                double DownEdgeDistance = GetColumnCenterCoordinates().y - GetColumnEffectiveDepthAtDesignAxis() / 2;

                M = BasePlateN / 2 - Math.Max(Math.Abs(UpEdgeDistance), Math.Abs(DownEdgeDistance));

                m_designCode.ReportCantileverParallelMoment(M);
            }
            else
            {
                M = m_designCode.GetCantileverM(GetDesignAxis(), BasePlateN, GetColumnDepthAtDesignAxis(), m_column.Shape);
            }

            // Cantilever In Normal
            double N;

            // The same treatment applied across the plate, using B, the transversal offset and the
            // effective width.
            if (Math.Abs(m_column.TransversalOffset) > Delta)
            {
                double RightEdgeDist = GetColumnCenterCoordinates().x + GetColumnEffectiveWidthAtDesignAxis() / 2;
                double LeftEdgeDist = GetColumnCenterCoordinates().x - GetColumnEffectiveWidthAtDesignAxis() / 2;

                N = BasePlateB / 2 - Math.Max(Math.Abs(RightEdgeDist), Math.Abs(LeftEdgeDist));

                m_designCode.ReportCantileverPerpendicularMoment(N);
            }
            else
            {
                N = m_designCode.GetCantileverN(GetDesignAxis(), BasePlateB, GetColumnWidthAtDesignAxis(), m_column.Shape);
            }

            // The rest follows the code's compression-only chain. First comes the factored bearing
            // stress from fc and A2/A1, then the x and lambda terms from plate and column sizes.
            // Next comes the governing cantilever among M, N and lambda times a/4, and finally
            // plate bending from the bearing stress over N, B and the axial compression.
            double FuBearingStress = m_designCode.FactoredConcreteBearingMaxStress(m_concreteSupport.fc, A2_A1);
            double x = m_designCode.GetCantileverX(GetColAxialCompression(), FuBearingStress, m_column.Depth, m_column.Width, m_column.Shape);
            double lambda = m_designCode.GetCantileverLambda(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, m_column.Depth, m_column.Width, x, m_column.Shape);
            double a_4 = m_designCode.GetCantilevera_4(m_column.Depth, m_column.Width, m_column.Shape);
            double Lambdaa_4 = m_designCode.GetCantileverLambdaa_4(lambda, a_4);
            double MaxCantilever = m_designCode.BasePlateYieldingMaxCatilever(M, N, Lambdaa_4);
            double BearingStress = m_designCode.BasePlateBearingStress(BasePlateN, BasePlateB, GetColAxialCompression());

            return m_designCode.BearingPlainBendingCompressionOnly(BearingStress, MaxCantilever);
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverM()
        {
            double CutPosition;
            double Length;

            GetCantileverAtBearing(out CutPosition, out Length);

            m_designCode.ReportCantileverParallelMoment(Length);

            // Moment at the chosen cut per unit plate width: 20,000,000 N·mm over B = 400 mm gives
            // 50,000 N·mm/mm.
            return Math.Abs(m_loads.MomentAt(CutPosition, false)) / GetBasePlateB();
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverN()
        {
            double CutPosition;
            double Length;

            GetCantileverAtBearing(out CutPosition, out Length);

            // Moments across the plate are taken at both effective side edges. Each is divided by
            // the larger of the second value returned with it and the bearing cantilever length.
            // The larger result governs, and the reported cantilever runs from that edge to the
            // plate side.
            double Right = GetColumnCenterCoordinates().x + GetColumnEffectiveWidthAtDesignAxis() / 2;
            double Left = GetColumnCenterCoordinates().x - GetColumnEffectiveWidthAtDesignAxis() / 2;

            double RightM;
            double RightN;
            double LeftM;
            double LeftN;

            m_loads.TransversalBearingMomentAt(Right, false, out RightM, out RightN);
            m_loads.TransversalBearingMomentAt(Left, true, out LeftM, out LeftN);

            RightM = Math.Abs(RightM) / Math.Max(RightN, Length);
            LeftM = Math.Abs(LeftM) / Math.Max(LeftN, Length);

            if (RightM > LeftM)
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(GetBasePlateB() / 2 - Right));
                return RightM;
            }
            else
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(-GetBasePlateB() / 2 - Left));
                return LeftM;
            }
        }

        private double CalculateStiffenedBendingAtBearing()
        {
            double BendingStress;
            double CutPosition;
            double Length;

            GetCantileverAtBearing(out CutPosition, out Length);

            // A bearing zone shorter than the cantilever is treated as unstiffened. Otherwise the
            // stiffened effective width and the average concrete stress over the bearing length
            // drive the stiffened bending formula.
            if (m_loads.BearingLength < Length)
            {
                BendingStress = CalculatePlainBendingAtBearing();
            }
            else
            {
                double Width = m_designCode.GetBearingStiffenedEffectiveWidth(GetDesignAxis(), GetBasePlateN(), GetColumnDepthAtDesignAxis(), m_loads.BearingLength);
                double ConcreteFuStress = m_designCode.GetBearingStiffenedAverageStress(m_loads.MinConcreteStress, GetConcreteBearing(), Width, m_loads.BearingLength);
                BendingStress = m_designCode.GetBearingStiffenedBending(GetDesignAxis(), GetBasePlateB(), GetColumnWidthAtDesignAxis(), ConcreteFuStress, Width);
            }

            return BendingStress;
        }
        private EffectiveBendLinesGenerator m_effectiveBendLinesForColumn;
        private EffectiveBendLinesGenerator m_effectiveBendLinesForWelding;

        /// <summary>
        /// Only the magnitude is used; the sign of the anchor force from the analysis is dropped.
        /// </summary>
        private double GetAnchorTension(int Index)
        {
            return Math.Abs(m_loads.AnchorTension(Index));
        }

        private bool HasStiffener()
        {
            return m_stiffener != null;
        }

        private double GetColAxialCompression()
        {
            return Math.Abs(Math.Min(m_loads.Axial, 0));
        }

        private double GetAxialTension()
        {
            return Math.Abs(Math.Max(m_loads.Axial, 0));
        }

        private double GetConcreteBearing()
        {
            // Without a solved analysis the demand is MathEx.INFINITE instead of a stress value.
            if (m_loads.AnalysisSolved)
            {
                return m_loads.MaxConcreteStress;
            }
            else
            {
                return MathEx.INFINITE;
            }
        }

        private double GetPlateBendingAtBearing()
        {
            // Returns zero when there is no solved analysis or the maximum concrete stress is
            // below the numeric zero. Otherwise unstiffened plates use plain bending, and
            // stiffened ones branch by stiffener type.
            if (!m_loads.AnalysisSolved)
            {
                return 0;
            }

            if (GetConcreteBearing() < MathEx.ZERO)
            {
                return 0;
            }

            if (!HasStiffener())
            {
                return CalculatePlainBendingAtBearing();
            }

            return GetPlateBendingAtBearingGetStiffenedBendingAtBearing();
        }

        private double GetPlateBendingAtTension()
        {
            // Channel stiffeners give no tension bending. Otherwise the column generator's
            // critical line is used, falling back to the welding generator's. Its total moment and
            // length go to the code's triangular analysis, and when neither generator has a
            // critical line the result is zero.
            if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.stChannel)
            {
                return 0;
            }

            UpdateEffectiveBendLines();
            EffectiveBendLine Line = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine ?? m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;

            if (Line == null)
            {
                return 0;
            }

            return m_designCode.GetTensionPlainBendingTriangularAnalysis(Line.TotalMoment, Line.Length);
        }

        /// <summary>
        /// Largest weld load among the anchors of one weld group, each from the anchor's tension
        /// and its distance to the weld. No uplift or an empty group gives zero first. The loop
        /// runs with report references off and keeps the last anchor reaching the maximum (&gt;=),
        /// so ties go to the later one. The finally block restores the reference state and reruns
        /// the calculation for the chosen anchor under that restored state.
        /// </summary>
        private double GetWeldsGroupLoad(SteelFrameConnectionElements.BasePlate.WeldGroupPosition GroupIndex)
        {
            if (!ConsiderUplift())
            {
                return 0;
            }

            if (GetWeldsGroups().AnchorsCount(GroupIndex) == 0)
            {
                return 0;
            }

            var WeldsGroup = GetWeldsGroups();
            int ReportedIndex = -1;
            double Result;

            bool State = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                ReportedIndex = 0;
                Result = m_designCode.GetWeldLoad(GetAnchorTension(WeldsGroup.AnchorsIndex(0, GroupIndex)), WeldsGroup.AnchorsDistance(0, GroupIndex), m_column.Shape);

                for (int GroupIndexID = 1; GroupIndexID < GetWeldsGroups().AnchorsCount(GroupIndex); GroupIndexID++)
                {
                    double WeldLoad = m_designCode.GetWeldLoad(GetAnchorTension(WeldsGroup.AnchorsIndex(GroupIndexID, GroupIndex)), WeldsGroup.AnchorsDistance(GroupIndexID, GroupIndex), m_column.Shape);
                    if (WeldLoad >= Result)
                    {
                        ReportedIndex = GroupIndexID;
                        Result = WeldLoad;
                    }
                }

                return Result;
            }
            finally
            {
                ReferencesStorage.Enabled = State;
                m_designCode.GetWeldLoad(GetAnchorTension(WeldsGroup.AnchorsIndex(ReportedIndex, GroupIndex)), WeldsGroup.AnchorsDistance(ReportedIndex, GroupIndex), m_column.Shape);
            }

        }

        private double GetColumnWeldLoadAxialOnly()
        {

            // The length is the maximum length in i-section RHS or CHS

            double Lx = GetWeldLengthInXDirection();
            // Shear per unit weld length in each horizontal direction: transversal shear over the
            // x weld length, and shear over the y length. A vertical component is added only under
            // axial tension, so compression leaves Fuz at zero. The code combines the three.
            double Fux = m_designCode.WeldResultantForceXPerUnitLength(m_loads.TransversalShear, Lx);

            double Ly = GetWeldLengthInYDirection();
            double Fuy = m_designCode.WeldResultantForceYPerUnitLength(m_loads.Shear, Ly);

            double Lz = 0;
            double Fuz = 0;

            if (!MathEx.IsZero(GetAxialTension()))
            {
                Lz = GetWeldLengthinZDirection(Lx, Ly);
                Fuz = m_designCode.WeldResultantForceZPerUnitLength(m_loads.Axial, Lz);
            }

            return m_designCode.WeldResultantDesignForcePerUnitLength(Fux, Fuy, Fuz);
        }

        private double GetWeldLengthinZDirection(double Lx, double Ly)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.WeldLengthInZDirection(Lx, Ly);
                case SectionShapes.HSS_RECT:
                    if (MathEx.IsZero(GetAxialTension()))
                    {
                        return m_designCode.WeldLengthInZDirection(Lx, Ly);
                    }
                    else if (AreAnchorsBeyondColumnCorners())
                    {
                        return m_designCode.WeldLengthInZDirectionForRHSFourCorner(Lx, Ly);
                    }
                    else
                    {
                        return m_designCode.WeldLengthInZDirection(Lx, 0);
                    }
                case SectionShapes.HSS_CIRC:
                    return m_designCode.WeldLengthForCHSShape(m_column.Width);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetWeldLengthInYDirection()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    return m_designCode.WeldLengthInYDirectionForIShape(m_column.TopFlangeThickness, m_column.Depth, GetSectionRadius());
                case SectionShapes.HSS_RECT:
                    return m_designCode.WeldLengthInYDirectionForRHSShape(m_column.Depth);
                case SectionShapes.HSS_CIRC:
                    return m_designCode.WeldLengthForCHSShape(m_column.Width);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetWeldLengthInXDirection()
        {
            switch (m_column.Shape)
            {
                case SectionShapes.RolledI:
                case SectionShapes.I:
                case SectionShapes.CChannel:
                    // Under axial tension I-shapes use the tension variant of the x weld length;
                    // otherwise they use the standard one. Both take the flange length, web
                    // thickness and root radius.
                    if (MathEx.IsZero(GetAxialTension()))
                    {
                        return m_designCode.WeldLengthInXDirectionForIShape(m_column.TopFlangeLength, m_column.WebThickness, GetSectionRadius());
                    }
                    else
                    {
                        return m_designCode.WeldLengthInXDirectionForIShapeTension(m_column.TopFlangeLength, m_column.WebThickness, GetSectionRadius());
                    }
                case SectionShapes.HSS_RECT:
                    return m_designCode.WeldLengthInXDirectionForRHSShape(m_column.Width);
                case SectionShapes.HSS_CIRC:
                    return m_designCode.WeldLengthForCHSShape(m_column.Width);
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetColumnWeldLoad()
        {
            // Axial-only loads use the combined per-length weld force. With eccentricity the
            // demand comes from anchor tensions on the Left weld group only.
            if (ConsiderAxialOnly())
            {
                return GetColumnWeldLoadAxialOnly();
            }
            else
            {
                return GetWeldsGroupLoad(WeldGroupPosition.Left);
            }
        }

        private double GetColumnShearResultantLoad()
        {
            // Resultant of the transversal and in-plane shears as combined by the code.
            return m_designCode.ColumnShearResultant(m_loads.TransversalShear, m_loads.Shear);
        }

        private double? GetConcreteSupportBearingCapacity()
        {
            // Applies only to pure compression without a stiffener; otherwise it returns no value.
            // The full plate area (transversal × longitudinal) is reported first. Then the bearing
            // stress from fc and A2/A1 sets the rigid area and, with it, the capacity.
            if (!IsAxialCompressionOnly() || HasStiffener())
            {
                return new Nullable<double>();
            }

            m_designCode.BasePlateArea(m_basePlate.TransversalDim, m_basePlate.LongitudinalDim);

            double A2_A1 = GetA2_A1AreaRatio();
            double ConcreteBearing = m_designCode.ConcreteBearingStress(m_concreteSupport.fc, A2_A1);
            double EffectiveArea = GetEffectiveRigidArea(ConcreteBearing);

            return m_designCode.ConcreteBearingCapacity(EffectiveArea, ConcreteBearing);
        }

        private double? GetSupportConcreteBearing()
        {
            // Mirror of GetConcreteSupportBearingCapacity: the analysis bearing strength is
            // returned exactly when the rigid-area check does not apply.
            if (!IsAxialCompressionOnly() || HasStiffener())
            {
                return m_loads.MaxConcreteBearingStrength;
            }
            else
            {
                return new Nullable<double>();
            }
        }

        private double? GetBasePlateFlexuralYielding()
        {
            // Uses the same applicability rule as the analysis bearing, so pure unstiffened
            // compression has no plate bending capacity value.
            if (!IsAxialCompressionOnly() || HasStiffener())
            {
                return m_designCode.GetFlexuralYieldingAvailableBending(m_basePlate.Thickness, GetBasePlateFy());
            }
            else
            {
                return new Nullable<double>();
            }
        }

        private double? GetBasePlateWeldCapacity()
        {
            return m_designCode.FilletWeldCapacityPerUnitLength(m_columnWeld.Fu, m_columnWeld.Size);
        }

        private double? GetBasePlateFrictionShearCapacity()
        {
            // Friction uses the column's axial compression, so tension or zero axial hands the
            // code zero compression.
            if (m_designCode.FrictionAtBasePlateAndConcrete)
            {
                return m_designCode.BasePlateFrictionShearCapacity(GetColAxialCompression(), m_concreteSupport.fc, m_loads.EffectiveWidth, m_loads.EffectiveLength);
            }

            return new Nullable<double>();
        }
        private string GetPlateBendingAtTensionAnchorsFormatedAnchor(int ID)
        {
            // Formats an anchor ID with a leading #, so 3 becomes "#3".
            return $"#{ID}";
        }

        /// <summary>
        /// Joins all anchor IDs on a bend line with commas, so IDs 2 and 5 give "#2, #5", and
        /// returns true. A null line leaves the text empty and returns false.
        /// </summary>
        private bool GetPlateBendingAtTensionAnchorsFormatedAnchors(EffectiveBendLine EffectiveBendLine, out string Text)
        {
            bool Result = false;
            Text = string.Empty;

            if (EffectiveBendLine == null) return Result;

            Text = GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(0).ID);

            for (int Index = 1; Index < EffectiveBendLine.AnchorCount; Index++)
            {
                Text += ", " + GetPlateBendingAtTensionAnchorsFormatedAnchor(EffectiveBendLine.Anchors(Index).ID);
            }

            Result = true;
            return Result;
        }

        /// <summary>
        /// Text listing the anchors on the governing tension bend line, using the same
        /// column-then-welding preference as GetPlateBendingAtTension. It is empty for channel
        /// stiffeners or when neither generator has a critical line.
        /// </summary>
        private string GetPlateBendingAtTensionAnchors()
        {
            string Result = string.Empty;

            if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.stChannel)
            {
                return Result;
            }

            UpdateEffectiveBendLines();
            EffectiveBendLine Line;

            Line = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine;
            if (GetPlateBendingAtTensionAnchorsFormatedAnchors(Line, out Result))
            {
                return Result;
            }

            Line = m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;
            GetPlateBendingAtTensionAnchorsFormatedAnchors(Line, out Result);

            return Result;
        }

        #endregion


        #region Warnings, Reports

        /// <summary>
        /// Collaborators fixed in the constructor. The designer records reports, warnings and
        /// capacities, m_loads holds the current load state and analysis results, and the code
        /// object supplies the NZS formulas.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Design location; it picks the design axis and is passed with every capacity report.
        /// </summary>
        private readonly int m_location;
        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly BaseDesignInfo m_concreteSupport;
        private readonly ShearLugDesignInfo m_shearLug;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly BearingStressCalcMethod m_bearingStressCalcMethod;
        private readonly WeldDesignInfo m_columnWeld;
        private readonly WeldDesignInfo m_ShearLugWeld;
        /// <summary>
        /// Built once in the constructor from the column size at the design axis, before any
        /// stiffener is set.
        /// </summary>
        private BasePlateGeometricChecks m_geometricChecks;

        private void CollectWarningsCollectStiffenerWarnings()
        {
            // With plate stiffeners, checks that anchors do not overlap the two stiffener
            // footprints. With channel stiffeners, checks anchors against a channel centred just
            // beyond the column's top face. A depth of 300, a stiffener width of 100 and no offset
            // put that centre at y = 200.
            if (m_stiffener.StiffenerType == TStiffenerType.stPlates)
            {
                XYZ.xyz[] GeometryUpperR;
                XYZ.xyz[] GeometryLowerL;

                GetPlateStiffenerGeometry(out GeometryLowerL, out GeometryUpperR);

                m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsNotOverlapPlateStiffener(GeometryLowerL, GeometryUpperR), WarningTypes.Geometry);
            }

            if (m_stiffener.StiffenerType == TStiffenerType.stChannel)
            {
                xyz CenterPoint = new xyz(0, GetColumnCenterCoordinates().y + (m_column.Depth + m_stiffener.WidthOnSupport) / 2);

                m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsInChannelStiffener(CenterPoint, GetDesignAxis(), m_stiffener.WidthOnSupport), WarningTypes.Geometry);
            }
        }

        private void CollectWarnings()
        {
            int Index;
            // Warnings use the largest transversal eccentricity over the load states that the
            // designer evaluates.
            double TransversalEccentricity = m_designer.MaximumValue(GetTransversalEccentricity, out Index);

            m_designer.AddWarning(this, m_geometricChecks.CheckTransversalMomentValid(TransversalEccentricity), WarningTypes.Design);
            m_designer.AddWarning(this, m_geometricChecks.CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);
            m_designer.AddWarning(this, m_geometricChecks.CheckColumnFitOnPlate(GetColumnCenterCoordinates()), WarningTypes.Geometry);

            // Shear key placement is checked only when the code has a shear key type.
            if (m_designCode.ShearKeyType != ShearKeyType.None)
            {
                m_designer.AddWarning(this, m_geometricChecks.CheckShearKeyOutOfPlate(), WarningTypes.Geometry);
            }

            m_designer.AddWarning(this, m_geometricChecks.CheckAnchorsValidLocation(), WarningTypes.Geometry);

            if (HasStiffener())
            {
                CollectWarningsCollectStiffenerWarnings();
            }
        }

        private void ReportGeometryBasePlate()
        {
            m_designer.ReportCheck(LanguageReport.BasePlateThickness, m_geometricChecks.CheckPlateThickness, DataType.Length);
            m_designer.ReportCheck(LanguageReport.BasePlateLongDim, m_geometricChecks.CheckPlateLongitudinalDimension, DataType.Length);
            m_designer.ReportCheck(LanguageReport.BasePlateTransvDim, m_geometricChecks.CheckPlateTransversalDimension, DataType.Length);

            // Anchor edge distance is reported only when there are anchors.
            if (m_fasteners.Count != 0)
            {
                m_designer.ReportCheck(LanguageReport.AnchorsEdgeDistance, m_geometricChecks.CheckAnchorEdgeDistance, DataType.Length);
            }
        }

        private void ReportGeometryColumnSide()
        {
            m_designer.ReportCheck(LanguageReport.ColumnWeldSize, m_geometricChecks.CheckColumnToBasePlateWeldSize, DataType.Length);
        }

        private void ReportGeometry()
        {
            // Each ReportBegin is closed by ReportEnd in finally, so paragraphs stay balanced even
            // if a check throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DetailingRequirements);

            try
            {
                ReportGeometryBasePlate();
                ReportGeometryColumnSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheck1()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC1_DesignCapacityForBearing);

            try
            {
                ReportSupportConcreteBearing();
                ReportSupportConcreteBearingCompressionOnly();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBoltsInTension()
        {
            if (GetPlateBendingAtTensionAnchors() != string.Empty)
            {
            }
        }

        private void ReportDesignCheck2And8()
        {
            // The heading number depends on axial tension: check 8 under tension and check 2
            // otherwise. The body makes the same choice between tension-side and bearing-side
            // plate bending.
            if (IsAxialTension())
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.BP_DC2_DC8_DesignCapacityOfSteelPlate, "8"));
            }
            else
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.BP_DC2_DC8_DesignCapacityOfSteelPlate, "2"));
            }

            try
            {
                if (IsAxialTension())
                {
                    RCapacity Capacity = ReportBasePlateFlexuralYieldingAtTension();

                    if (Capacity != null)
                    {
                        // When a capacity is returned, ReportBoltsInTension runs at the load state
                        // that governed it.
                        m_designer.ExecuteMethodAt(ReportBoltsInTension, Capacity.CriticLoadID);
                    }
                }
                else
                {
                    ReportBasePlateFlexuralYieldingAtBearing();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheck6()
        {
            if (m_designCode.ShearKeyType != ShearKeyType.None)
            {
                // Shear key capacities are reported only when the shear key type is not None, the
                // lug is not oriented as Welded, and there is no friction between plate and
                // concrete.
                if (m_shearLug.Orientation != BasePlateShearLugOrientation.Welded && !m_designCode.FrictionAtBasePlateAndConcrete)
                    ReportShearKeyCapacities();
            }
        }

        private void ReportDesignCheck3And9()
        {
            // The weld check is numbered 9 under tension and 3 otherwise.
            if (IsAxialTension())
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase, "9"));
            }
            else
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, string.Format(LanguageReport.BP_DC3_DC9_DesignCapacityOfWeldAtColumnBase, "3"));
            }

            try
            {
                ReportBasePlateWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportDesignCheck4()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BP_DC4_DesignCapacityForHorizontalShearFriction);

            try
            {
                ReportBasePlateFrictionShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportShearKeyCapacities()
        {
            ShearLugEdgeDistancesInfo EdgeDistances = new ShearLugEdgeDistancesInfo();

            EdgeDistances.LeftEdgeDistance = GetShearLugLeftEdgeDistance();
            EdgeDistances.RigthEdgeDistance = GetShearLugRigthEdgeDistance();
            EdgeDistances.TopEdgeDistance = GetShearLugTopEdgeDistance();
            EdgeDistances.BotEdgeDistance = GetShearLugBotEdgeDistance();

            // The shear key design receives the loads, design axis, lug data, the edge distances
            // above, grout, plate and support thicknesses, concrete strength and lug weld, and
            // writes its own section.
            var ShearKeyDesign = new ShearKeyDesign(m_loads, m_designer, m_designCode, GetDesignAxis(), m_shearLug, EdgeDistances, m_concreteSupport.GroutingThickness, m_basePlate.Thickness, m_concreteSupport.Thickness, m_concreteSupport.fc, m_ShearLugWeld, m_location);
            ShearKeyDesign.Report(LanguageReport.BP_DC6_DesignCapacityForHorizontalShearKey);
        }

        private void ReportCapacities()
        {
            // Checks are reported in this order: bearing, plate bending, column weld, friction,
            // then shear key.
            ReportDesignCheck1();
            ReportDesignCheck2And8();
            ReportDesignCheck3And9();
            ReportDesignCheck4();
            //  Design Check 8 is Reported in Design Check #2
            //  Design Check 9 is Reported in Design Check #3
            ReportDesignCheck6();
        }

        /// <summary>
        /// The geometric checks are created last because they need the design axis from m_location
        /// and the column data assigned just above. GetColumnThinnestPart throws for unsupported
        /// shapes, so such a column fails here. The stiffener is not a parameter and stays null
        /// until it is set through Stiffener.
        /// </summary>
        public BasePlateDesignFixedNZS(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeNZS designCode, RDesignColumnInfo columnDesignInfo, BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo, FastenersDesignInfo fastenerDesignInfo, ShearLugDesignInfo shearLugDesignInfo, WeldDesignInfo columnWeld, WeldDesignInfo shearLugWeld, BearingStressCalcMethod bearingStressCalcMethod, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_location = location;
            m_designCode = designCode;
            m_column = columnDesignInfo;
            m_basePlate = plateDesignInfo;
            m_fasteners = fastenerDesignInfo;
            m_concreteSupport = concreteSupportDesignInfo;
            m_shearLug = shearLugDesignInfo;
            this.m_columnWeld = columnWeld;
            this.m_ShearLugWeld = shearLugWeld;
            m_bearingStressCalcMethod = bearingStressCalcMethod;
            m_geometricChecks = new BasePlateGeometricChecks(m_designCode, m_basePlate, m_concreteSupport, m_fasteners, m_shearLug, m_column, GetColumnDepthAtDesignAxis(), GetColumnWidthAtDesignAxis(), GetColumnThinnestPart(), m_columnWeld.Size);
        }

        public void Report()
        {
            // Warnings are collected before any paragraph opens, so the geometry and design
            // warning lists are ready when they are reported inside those paragraphs.
            CollectWarnings();

            m_designer.ReportTitle($"{LanguageReport.BasePlate} ({m_designCode.Description})", ETitleType.SubTitle);

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);

            try
            {
                ReportGeometry();
                m_designer.ReportWarnings(this, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);

            // The critical capacity is pushed before the capacity checks and popped in finally,
            // which brackets the checks whose ratio is reported at the end of the paragraph.
            m_designer.PushCriticalCapacity();

            try
            {
                ReportCapacities();
                m_designer.ReportWarnings(this, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }
        #endregion


        #region Private Members

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        /// <summary>
        /// Optional stiffener; null means unstiffened. It must be set before Report to affect
        /// bearing, bending and warnings. Once created, the bend-line generators are cached, so
        /// changing the stiffener later does not change their geometry.
        /// </summary>
        private TDesignStiffenerInfo m_stiffener;
        public TDesignStiffenerInfo Stiffener
        {
            get
            {
                return m_stiffener;
            }
            set
            {
                m_stiffener = value;
            }
        }

        #endregion

    }



}
