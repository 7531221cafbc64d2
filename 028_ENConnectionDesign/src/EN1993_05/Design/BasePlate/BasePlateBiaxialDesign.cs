/*
 * Checks a steel column base plate about one design axis and writes the result into a design
 * report: geometry warnings, minimum dimension checks, and capacity-against-load pairs for
 * concrete bearing, plate bending at the bearing side and at the anchor tension side, the column
 * weld and, when present, a shear key. Load effects such as effective plate dimensions, concrete
 * stresses, moments along the plate and anchor tensions come from the loads object, while the
 * design code object supplies every resistance formula. Report is the entry point, and it runs
 * warning collection first, then geometry checks, then capacities. The bend-line generators and
 * the weld-group split are built lazily on first use and then kept. Trial calculations switch
 * ReferencesStorage off and restore its previous setting in a finally block.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.EN1993_05.Design;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Loads;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using MathExtensions.XYZ;
using Bentley.Structural.Units;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Design.BasePlate
{
    /// <summary>
    /// Design for a single axis, chosen through m_location. The constructor takes every design
    /// input except the stiffener, which is assigned afterwards through the Stiffener property;
    /// while it stays null, every stiffener-dependent branch follows the unstiffened path.
    /// </summary>
    internal class BasePlateBiaxialDesign : IBasePlateDesign
    {
        private readonly ConnectionDesigner m_designer;
        private readonly DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly DesignCodeEN m_designCode;
        /// <summary>
        /// Used both as the location passed to the designer's report and warning calls and as the
        /// selector for the design axis in GetDesignAxis, so only the two values handled there give
        /// a usable axis.
        /// </summary>
        private readonly int m_location;

        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly BaseDesignInfo m_concreteSupport;
        private readonly RDesignShearLugInfo m_shearLug;
        private readonly RDesignShearStubInfo m_shearStub;
        private readonly FastenersDesignInfo m_fasteners;
        private readonly double m_columnWeldSize;
        private readonly double m_ShearKeyWeldSize;
        /// <summary>
        /// Left null by the constructor; HasStiffener tests this field, so a null value means an
        /// unstiffened plate in every check.
        /// </summary>
        private TDesignStiffenerInfo m_stiffener;
        /// <summary>
        /// Filled by GetWeldsGroups on first use and reused for the rest of this object's life.
        /// </summary>
        private TBasePlateWeldGroups FWeldsGroups;
        /// <summary>
        /// A pair of bend-line end points. Because it is a struct held in an array, AddBendingLines
        /// can rotate the array elements in place before handing them to the generator.
        /// </summary>
        private struct Line
        {
            public xyz P1
            {
                get;
                set;
            }

            public xyz P2
            {
                get;
                set;
            }

        }

        /// <summary>
        /// Built on first use by UpdateEffectiveBendLines. The column generator takes its bend
        /// lines from the reduced column rectangle, and the welding generator takes them from the
        /// actual section outline; both share the same anchors.
        /// </summary>
        private EffectiveBendLinesGenerator FEffectiveBendLinesForColumn;
        private EffectiveBendLinesGenerator FEffectiveBendLinesForWelding;

        /// <summary>
        /// Pairs the concrete bearing strength reported by the loads analysis with the maximum
        /// concrete stress. The effective-dimensions log from the loads object is passed on to the
        /// designer's report as an extra argument.
        /// </summary>
        public RCapacity ReportConcreteBaseBearingResistace()
        {
            return m_designer.ReportCapacity(GetConcreteBaseBearingResistance, GetConcreteBearing, 179, m_location, m_loads.EffectiveDimensionsDesignLog);
        }

        public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
        {
            // Plate flexural resistance from its yield strength and thickness, set against the
            // per-unit bending moment at the bearing side from GetPlateBendingAtBearing.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYieldingAtBearingInterface, GetPlateBendingAtBearing, 181, m_location);
        }

        public RCapacity ReportBasePlateTensionResistance()
        {
            // Same plate bending resistance formula as at bearing, but compared with the moment
            // from the critical anchor bend line.
            return m_designer.ReportCapacity(GetBasePlateFlexuralYielding, GetPlateBendingAtTension, 182, m_location);
        }

        public RCapacity ReportColumnWeldResistance()
        {
            // Per-unit-length fillet weld resistance against the worst anchor-driven weld load in
            // the longitudinal weld group.
            return m_designer.ReportCapacity(GetBasePlateWeldCapacity, GetColumnWeldLoad, 192, m_location);
        }

        public RCapacity ReportBasePlateMomentResistance()
        {
            return null;
        }


        private double GetTolerance()
        {
            // Fixed tolerance of 0.0001 inch converted to the current unit system; all
            // point-in-polygon checks below use it, except IsSectionOverlaped, which passes a
            // washer-based distance instead.
            return 0.0001 * GlobalUnitSystem.Length.In;
        }

        public bool AreAnchorsLocationsValid()
        {
            return !CheckAnchorsValidLocation().HasValue;
        }

        public int? CheckAnchorsValidLocation()
        {
            // Returns code 27 for the first anchor that fails any of the four location tests and
            // stops there. It returns null when every anchor passes, and also when there are no
            // anchors at all.
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (IsSectionOverlaped(i) == true || IsAnchorOverlaped(i) == true || IsAnchorOutsidePlate(i) == true || IsShearLugOverlaped(i) == true)
                {
                    return 27;
                }
            }
            return null;
        }

        private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
        {
            List<xyz> Coordinates = new List<xyz>();
            RDesignColumnInfo colInfo = m_column;
            // Shifts the section outline into plate coordinates: x takes the transversal offset
            // and y takes the longitudinal offset, the same convention that
            // GetColumnCenterCoordinates uses.
            foreach (xyz coord in colInfo.ExternalPerimeter)
                Coordinates.Add(new xyz(this.m_column.TransversalOffset + coord.x, this.m_column.LongitudinalOffset + coord.y, coord.z));
            return Coordinates.ToArray();
        }

        private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
        {
            // Approximates the washer by eight points 45 degrees apart on a circle of the given
            // radius. For example, radius 20 around (0,0) gives (20,0), then (14.14,14.14), and so
            // on. The points carry no z value.
            int count = 8;
            double theta = MathEx.DegToRad(360 / (double)count);
            List<xyz> coords = new List<xyz>();
            for (int i = 0; i < count; i++)
            {
                double x = AnchorCenter.x + washerRadius * Math.Cos(i * theta);
                double y = AnchorCenter.y + washerRadius * Math.Sin(i * theta);
                coords.Add(new xyz(x, y));
            }

            return coords.ToArray();
        }

        private bool IsSectionOverlaped(int Index)
        {
            //The section should be below the washers for all calculations...
            double cer = BoltConstants.GetWasherRadius(m_fasteners.Diameter) + m_columnWeldSize;
            // The tolerance passed to the polygon test is the washer radius plus the column weld
            // size, not the small fixed tolerance used elsewhere.
            return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetColumnSectionCoordinatesConsideringOffsets(), cer);
        }

        private bool IsAnchorOverlaped(int Index)
        {
            Boolean overlaped = false;
            for (int j = 0; j < m_fasteners.Count; j++)
            {
                if (Index != j)
                {
                    // Two anchors overlap when their centres are closer than one washer diameter.
                    // For example, with a washer radius of 20, centres 39 apart overlap and
                    // centres 40 apart do not. The anchor is never compared with itself.
                    overlaped = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[j])) < 2 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);
                    if (overlaped == true)
                        break;
                }
            }
            return overlaped;
        }

        private bool IsAnchorOutsidePlate(int Index)
        {

            // An anchor counts as outside only when it falls outside the plate polygon even after
            // allowing the fixed tolerance.
            return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, GetTolerance()) == false;
        }

        private bool IsShearLugOverlaped(int Index)
        {
            bool overlaped = false;

            // Only a lug can collide with anchors here; for a stub or no shear key, this test
            // always reports no overlap.
            if (this.m_designCode.ShearKeyType != ShearKeyType.Lug)
                return overlaped;
            overlaped = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], GetShearLugGeometry(), GetTolerance());
            return overlaped;
        }


        private xyz[] GetShearLugGeometry()
        {
            // The lug is placed at the plate origin, not at the column centre. A longitudinal lug
            // spans Width along y and Thickness along x, and a transversal lug is the other way
            // round. Any other orientation gives null, which the callers do not check for.
            switch (m_shearLug.Orientation)
            {
                case BasePlateShearLugOrientation.Longitudinal:
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Thickness, m_shearLug.Width);

                case BasePlateShearLugOrientation.Transversal:
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);

                default:
                    return null;
            }
        }

        private xyz[] GetShearStubGeometry()
        {
            // Unlike the lug, the stub rectangle is centred on the column centre, with the section
            // width along x and the section depth along y.
            return CreateRectangularGeometry(GetColumnCenterCoordinates(), m_shearStub.Section.Width, m_shearStub.Section.Depth);
        }

        private BasePlateAxis GetDesignAxis()
        {
            // Location 25 selects the longitudinal axis and 26 the transversal axis; any other
            // location throws, and so does every method that depends on the axis.
            switch (m_location)
            {
                case 25:
                    return BasePlateAxis.Longitudinal;
                case 26:
                    return BasePlateAxis.Transversal;
                default:
                    throw new ArgumentException("Unknown design axis for baseplate");
            }
        }

        private double GetBasePlateN()
        {
            // The effective plate length and width come from the loads analysis, not from the
            // plate's gross dimensions, which are used only in the geometry checks and the
            // gross-area bearing.
            return m_loads.EffectiveLength;
        }

        private double GetBasePlateB() {
            return m_loads.EffectiveWidth;
        }

        private double GetBasePlateFy()
        {
            // Both strengths are looked up through the design code from the nominal grade and the
            // plate thickness, so a thicker plate of the same grade can get a different value.
            return m_designCode.MinimumYieldStrength(m_basePlate.Thickness, m_basePlate.fyn);
        }

        private double GetBasePlateFu()
        {
            return m_designCode.TensileStrength(m_basePlate.Thickness, m_basePlate.fyn);
        }

        private double GetColumnFy()
        {
            // The column uses its thickest section element as the thickness for the strength
            // lookup.
            return m_designCode.MinimumYieldStrength(m_column.ColumnInfo.SectionThickestElement, m_column.ColumnInfo.MaterialFy);
        }

        private double GetColumnFu()
        {
            return m_designCode.TensileStrength(m_column.ColumnInfo.SectionThickestElement, m_column.ColumnInfo.MaterialFy);
        }

        private double GetWeakerPartFy()
        {
            // The weld check uses the lower of the plate and column strengths; for example, a
            // plate at 235 and a column at 275 give 235.
            return Math.Min(GetBasePlateFy(), GetColumnFy());
        }

        private double GetWeakerPartFu()
        {
            return Math.Min(GetBasePlateFu(), GetColumnFu());
        }

        private bool HasStiffener()
        {
            return m_stiffener != null;
        }

        private double GetColumnDepthAtDesignAxis()
        {
            // Along the longitudinal axis, the column depth is the section depth; along the
            // transversal axis, it is the section's maximum width. The width helper below uses the
            // swapped pair.
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Longitudinal:
                    return m_column.Depth;
                case BasePlateAxis.Transversal:
                    return m_column.MaxWidth;
                default:
                    throw new ArgumentException("Unknown design axis for baseplate");
            }
        }

        private double GetColumnWidthAtDesignAxis()
        {
            switch (GetDesignAxis())
            {
                case BasePlateAxis.Longitudinal:
                    return m_column.MaxWidth;
                case BasePlateAxis.Transversal:
                    return m_column.Depth;
                default:
                    throw new ArgumentException("Unknown design axis for baseplate");
            }
        }

        private double GetPlateBendingAtBearingGetStiffenedBendingAtBearing()
        {
            // A stiffener covering the whole plate uses the stiffened bearing model. A stiffener
            // welded to the flanges falls back to the unstiffened model; any other type throws.
            switch (m_stiffener.StiffenerType)
            {
                case TStiffenerType.FullyCoveringTheBasePlate:
                    return CalculateStiffenedBendingAtBearing();
                case TStiffenerType.WelDedToFlanges:
                    return CalculatePlainBendingAtBearing();
                default:
                    throw new ArgumentException("Unknown stiffener type");
            }
        }

        private double CalculateStiffenedBendingAtBearing()
        {
            double Cut, Length;
            GetCantileverAtBearing(out Cut, out Length);
            // When the bearing zone is shorter than the cantilever from the column face to the
            // plate edge, the stiffened model is skipped and the plain cantilever result is
            // returned instead.
            if (m_loads.BearingLength < Length)
                return CalculatePlainBendingAtBearing();

            // The effective width Yp depends on the axis, the effective plate length, the column
            // depth and the bearing length. The average stress over Yp is then built from the
            // minimum and maximum concrete stresses.
            double Yp = m_designCode.BasePlateBearingStiffenedEffectiveWidth(GetDesignAxis(), GetBasePlateN(), GetColumnDepthAtDesignAxis(), m_loads.BearingLength);
            double bearingStress = m_designCode.BasePlateBearingStiffenedAverageStress(m_loads.MinConcreteStress, GetConcreteBearing(), Yp, m_loads.BearingLength);

            return m_designCode.BasePlateBearingStiffenedBending(GetDesignAxis(), GetBasePlateB(), GetColumnWidthAtDesignAxis(), bearingStress, Yp);
        }

        private double CalculatePlainBendingAtBearing()
        {
            double Mcom;

            // Below 1 mm of load eccentricity, the plate is treated as uniformly loaded by axial
            // force. Otherwise, the per-unit moments from the two cantilever directions are
            // combined by the design code into one governing value.
            if (ConsiderAxialOnly() == true)
            {
                Mcom = CalculatePlainBendingAtBearingAxialOnly();
            }
            else
            {
                Mcom = m_designCode.BasePlateBearingMaximumBending(CalculatePlainBendingAtBearingAxialMomentCantileverM(), CalculatePlainBendingAtBearingAxialMomentCantileverN());
            }
            return Mcom;
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverN()
        {
            double cutPos;
            double Length;

            GetCantileverAtBearing(out cutPos, out Length);
            //Cantilever in transversal direction

            //calculate eccentricity in each direction and keep distance between center and plate edge... (for stresses calculation)
            double PlateEdge1, PlateEdge2;
            // Despite their names, these are the column's effective faces along x (centre plus or
            // minus half the reduced width), not the plate edges. For example, centre x 0 and
            // effective width 160 give faces at 80 and -80.
            PlateEdge1 = GetColumnCenterCoordinates().x + GetColumnEffectiveWidthAtDesignAxis() / 2.00;
            PlateEdge2 = GetColumnCenterCoordinates().x - GetColumnEffectiveWidthAtDesignAxis() / 2.00;

            double M1, M2, L1, L2;
            m_loads.TransversalBearingMomentAt(PlateEdge1, false, out M1, out L1);
            m_loads.TransversalBearingMomentAt(PlateEdge2, true, out M2, out L2);
            // Each moment is turned into a per-unit-length moment by dividing by the longer of the
            // bearing length (clipped to the effective plate length) and the parallel cantilever
            // length. For example, M1 1000 with L1 600, N 500 and cantilever 100 gives 1000 / 500
            // = 2.
            L1 = Math.Min(GetBasePlateN(), L1);
            L2 = Math.Min(GetBasePlateN(), L2);
            M1 = Math.Abs(M1) / Math.Max(L1, Length);
            M2 = Math.Abs(M2) / Math.Max(L2, Length);

            double Mcom;

            // The larger face moment governs. The cantilever length reported with it is the
            // distance from that face to the nearer edge of the effective plate width, so the
            // second branch measures from -B/2.
            if (M1 > M2)
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(GetBasePlateB() / 2 - PlateEdge1));
                Mcom = M1;
            }
            else
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(-GetBasePlateB() / 2 - PlateEdge2));
                Mcom = M2;
            }

            return Mcom;
        }

        private double CalculatePlainBendingAtBearingAxialMomentCantileverM()
        {
            double c, l;

            GetCantileverAtBearing(out c, out l);
            //Cantilever in longitudinal direction
            m_designCode.ReportCantileverParallelMoment(l);
            // The moment at the chosen cut is spread over the full effective width B to give a
            // moment per unit width.
            return Math.Abs(m_loads.MomentAt(c, false)) / GetBasePlateB();
        }

        private void GetCantileverAtBearing(out double CutPosition, out double Length)
        {
            double y0, y1, x0, x1;
            // Finds the column's effective rectangle along y and the cantilever length beyond each
            // face. It then picks the face where the longitudinal moment magnitude is larger; a
            // tie goes to the lower face.
            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out x0, out x1, out y0, out y1);
            double MaxLimit, MinLimit, Moment1;
            MinLimit = y0;
            MaxLimit = y1;

            double l1, l2;
            // The clamp gives zero when the column face reaches or passes the plate edge. For
            // example, N 500 and lower face -150 give |min(-250 + 150, 0)| = 100; upper face 150
            // gives max(250 - 150, 0) = 100.
            l1 = Math.Abs(Math.Min(-GetBasePlateN() / 2 - MinLimit, MathEx.ZERO));
            Moment1 = Math.Abs(m_loads.MomentAt(MinLimit, false));
            l2 = Math.Abs(Math.Max(GetBasePlateN() / 2 - MaxLimit, MathEx.ZERO));

            if (Math.Abs(m_loads.MomentAt(MaxLimit, false)) > Moment1)
            {
                CutPosition = MaxLimit;
                Length = l2;
            }
            else
            {
                CutPosition = MinLimit;
                Length = l1;
            }
        }


        private xyz[] GetColumnEffectiveGeometry()
        {
            // The rectangle is centred on the column centre and uses the reduced width along x and
            // the reduced depth along y.
            return CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnEffectiveWidthAtDesignAxis(), GetColumnEffectiveDepthAtDesignAxis());
        }

        private xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth)
        {
            // Returns five points with the last equal to the first, so the outline is explicitly
            // closed. For example, centre (0,0), width 4 and depth 2 give (-2,-1), (2,-1), (2,1),
            // (-2,1), (-2,-1).
            xyz[] PerimeterPoints = new xyz[5];
            xyz BottomLeftCorner = new xyz(Center.x - Width / 2, Center.y - Depth / 2);
            PerimeterPoints[0] = BottomLeftCorner;
            PerimeterPoints[1] = new xyz(BottomLeftCorner.x + Width, BottomLeftCorner.y);
            PerimeterPoints[2] = new xyz(PerimeterPoints[1].x, BottomLeftCorner.y + Depth);
            PerimeterPoints[3] = new xyz(BottomLeftCorner.x, PerimeterPoints[2].y);
            PerimeterPoints[4] = PerimeterPoints[0];
            return PerimeterPoints;
        }

        private xyz GetColumnCenterCoordinates()
        {
            return new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
        }

        private double GetColumnEffectiveDepthAtDesignAxis()
        {
            double r = GetColumnDepthAtDesignAxis() * GetColumnDepthReduction();
            if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.FullyCoveringTheBasePlate)
                r = GetColumnDepthAtDesignAxis();
            return r;
        }

        private double GetColumnEffectiveWidthAtDesignAxis()
        {
            double r = GetColumnWidthAtDesignAxis() * GetColumnWidthReduction();
            if (HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.FullyCoveringTheBasePlate)
                r = GetColumnWidthAtDesignAxis();
            return r;
        }

        private double GetColumnDepthReduction()
        {
            double f;
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Longitudinal:
                            f = 0.95;
                            break;
                        case BasePlateAxis.Transversal:
                            f = 0.8;
                            break;
                        default:
                            f = 0;
                            break;
                    } break;
                case SectionShapes.HSS_RECT:
                    f = 0.95;
                    break;
                case SectionShapes.HSS_CIRC:
                    f = 0.8;
                    break;
                default:
                    f = 0;
                    break;
            }
            return f;
        }
        private double GetColumnWidthReduction()
        {
            double f;
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Longitudinal:
                            f = 0.8;
                            break;
                        case BasePlateAxis.Transversal:
                            f = 0.95;
                            break;
                        default:
                            f = 0;
                            break;
                    } break;
                case SectionShapes.HSS_RECT:
                    f = 0.95;
                    break;
                case SectionShapes.HSS_CIRC:
                    f = 0.8;
                    break;
                default:
                    f = 0;
                    break;
            }
            return f;
        }

        private double CalculatePlainBendingAtBearingAxialOnly()
        {
            double MappingCapacity, Nc, cantileverBearingCapacity, NpCantilever, colAxialCompression, PlateBendingLength;
            // Saves the ReferencesStorage setting before switching it off, and the finally block
            // restores it even if the design code call throws.
            bool old = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                double w = m_loads.EffectiveWidth;
                double l = m_loads.EffectiveLength;
                m_designCode.ConcreteBaseBearingLoadedArea(w, l);
            }
            finally
            {
                ReferencesStorage.Enabled = old;
            }

            // The ratio of the supporting concrete area to the loaded area is taken from the
            // effective plate dimensions and the support's effective long dimension, unless a
            // custom ratio set on the plate applies.
            double areaRatio = GetRatioA2_A1();

            //Along longitudinal axis...

            MappingCapacity = m_designCode.BasePlateCantileverM(GetDesignAxis(), GetBasePlateN(), GetColumnDepthAtDesignAxis(), m_column.Shape);
            // The m and n cantilevers follow the design axis, effective plate dimensions and
            // column shape. The third cantilever is derived from the column depth and width, the
            // column compression, and the gross-area bearing resistance.
            Nc = m_designCode.BasePlateCantileverN(GetDesignAxis(), GetBasePlateB(), GetColumnWidthAtDesignAxis(), m_column.Shape);

            cantileverBearingCapacity = m_designCode.GetCantileverX(m_column.Depth, m_column.Width, GetColAxialCompression(), GetBasePlateGrossAreaBearingResistance(areaRatio));


            //Find cantilever
            NpCantilever = m_designCode.BasePlateCantileverNp(m_column.Depth, m_column.Width, cantileverBearingCapacity);

            // The design code picks the cantilever length from the three candidates. The uniform
            // bearing stress is the column compression spread over the effective N by B area, and
            // the moment at the bearing interface follows from that stress and the chosen length.
            colAxialCompression = GetColAxialCompression();
            PlateBendingLength = m_designCode.MaxCantileverLength(MappingCapacity, Nc, NpCantilever);

            double minConcreteStress = m_designCode.BasePlateBearingStress(colAxialCompression, GetBasePlateN(), GetBasePlateB());

            return m_designCode.BasePlateMomentAtBearingInterface(minConcreteStress, PlateBendingLength);
        }

        private double GetRatioA2_A1()
        {
            return m_designCode.GetA2_A1Ratio(GetBasePlateB(), GetBasePlateN(), m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
        }

        private double GetBasePlateGrossAreaBearingResistance(double areaRatio)
        {
            // The characteristic strength is passed in the design-strength argument below, and the
            // resulting bearing strength then goes, together with the characteristic value, into
            // the resistance over the plate's gross longitudinal by transversal area.
            double fck = GetConcreteCompressiveStrength();
            double fcd = GetConcreteBaseBearingDesignResistance(areaRatio, fck);
            return m_designCode.ConcreteBaseCompressionDesignResistance(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, fcd, fck);
        }

        private double GetConcreteCompressiveStrength()
        {
            return m_designCode.ConcreteCompressiveStrength(m_concreteSupport.fck);
        }

        private double GetConcreteBaseBearingDesignResistance(double areaRatio, double fcd)
        {
            // The bearing strength combines the code's fixed beta factor with an alpha factor that
            // depends only on the area ratio.
            double beta = m_designCode.ConcreteBaseBearingBetaFactor();
            double alpha = GetConcreteBearingAlphaFactor(areaRatio);
            return m_designCode.ConcreteBaseBearingDesignStrength(beta, alpha, fcd);
        }

        private double GetConcreteBearingAlphaFactor(double areaRatio)
        {
            return m_designCode.ConcreteBaseBearingAlphaFactor(areaRatio);
        }

        private void UpdateEffectiveBendLines()
        {
            // Each generator is created once and then kept. Anchor forces are written on every
            // call, so they follow the current loads while the geometry stays as it was built the
            // first time.
            if (FEffectiveBendLinesForColumn == null)
            {
                FEffectiveBendLinesForColumn = CreateEffectiveBendLinesGenerator(true);
            }

            if (FEffectiveBendLinesForWelding == null)
            {
                FEffectiveBendLinesForWelding = CreateEffectiveBendLinesGenerator(false);
            }
            SetAnchorsBendLinesForces(FEffectiveBendLinesForColumn);
            SetAnchorsBendLinesForces(FEffectiveBendLinesForWelding);
        }

        private EffectiveBendLinesGenerator CreateEffectiveBendLinesGenerator(bool ForColumn)
        {
            // Bend lines are added first and anchors second, and only then is the geometry
            // computed against the plate outline, so every line and anchor must be present before
            // CalculateGeometry runs.
            EffectiveBendLinesGenerator result = new EffectiveBendLinesGenerator(45);
            if (ForColumn) SetColumnBendLines(result);
            else AddBendingLinesIfApply(result);
            SetFastenersBendLines(result);
            result.CalculateGeometry(m_basePlate.Coordinates);
            return result;
        }

        private void AddBendingLinesIfApply(EffectiveBendLinesGenerator result)
        {
            // Shapes other than these four add no section bend lines, leaving the welding
            // generator with anchors only.
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                    AddBendingLinesForIColumn(result);
                    break;
                case SectionShapes.C:
                    AddBendingLinesForCColumn(result);
                    break;
                case SectionShapes.HSS_RECT:
                    AddBendingLineForHSSRectColumn(result);
                    break;
                case SectionShapes.HSS_CIRC:
                    AddBendingLineForHSSRoundColumn(result);
                    break;
            }
        }

        private void SetColumnBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            xyz[] Coords = GetColumnEffectiveGeometry();
            // Adds one bend line per side of the closed five-point rectangle, which gives four
            // lines.
            for (int i = 0; i <= Coords.Length - 2; i++)
                Bendlines.AddBendLine(Coords[i], Coords[i + 1]);
        }
        private void SetFastenersBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            // Anchors are registered with the ids 1 to Count, in the same order as the fastener
            // coordinates.
            for (int i = 0; i < m_fasteners.Count; i++)
                Bendlines.AddAnchor(i + 1, m_fasteners.Coordinates[i]);

        }

        private void SetAnchorsBendLinesForces(EffectiveBendLinesGenerator Bendlines)
        {
            for (int i = 0; i < m_fasteners.Count; i++)
                Bendlines.Anchor(i).Force = GetFastenerTension(i);
        }

        private void AddBendingLines(Line[] Lines, EffectiveBendLinesGenerator Generator)
        {
            // For a transposed column, the section lines are built in the column's own axes and
            // rotated by -90 degrees about Z before being handed to the generator.
            if (m_column.IsTransposed == true)
            {
                for (int i = 0; i <= Lines.Length - 1; i++)
                {
                    Lines[i].P1 = MathXYZ.RotateAboutZ(-90.0, Lines[i].P1);
                    Lines[i].P2 = MathXYZ.RotateAboutZ(-90.0, Lines[i].P2);
                }
            }
            for (int i = 0; i <= Lines.Length - 1; i++)
                Generator.AddBendLine(Lines[i].P1, Lines[i].P2);

        }
        private void AddBendingLinesForIColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] Lines = new Line[6];

            //Bottom flange
            Lines[0].P1 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);
            Lines[0].P2 = new xyz(m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);

            //Top flange
            Lines[1].P1 = new xyz(m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0);
            Lines[1].P2 = new xyz(-m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0);

            //Bottom flange
            Lines[2].P1 = new xyz(m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            Lines[2].P2 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            //Top flange
            Lines[3].P1 = new xyz(-m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            Lines[3].P2 = new xyz(m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            //Web
            Lines[4].P1 = new xyz(-m_column.WebThickness / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            Lines[4].P2 = new xyz(-m_column.WebThickness / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            Lines[5].P1 = new xyz(m_column.WebThickness / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            Lines[5].P2 = new xyz(m_column.WebThickness / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            AddBendingLines(Lines, Generator);
        }

        private void AddBendingLinesForCColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] Lines = new Line[6];

            //Bottom flange
            Lines[0].P1 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);
            Lines[0].P2 = new xyz(m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);

            //Top flange
            Lines[1].P1 = new xyz(m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0);
            Lines[1].P2 = new xyz(-m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0);

            //Bottom flange
            Lines[2].P1 = new xyz(m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            Lines[2].P2 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            //Top flange
            Lines[3].P1 = new xyz(-m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            Lines[3].P2 = new xyz(m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            //Web
            Lines[4].P1 = new xyz(-m_column.TopFlangeLength / 2.0, m_column.Depth / 2.0);
            Lines[4].P2 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);
            Lines[5].P1 = new xyz(-m_column.TopFlangeLength / 2.0 + m_column.WebThickness, m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            Lines[5].P2 = new xyz(-m_column.BotFlangeLength / 2.0 + m_column.WebThickness, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            AddBendingLines(Lines, Generator);
        }

        private void AddBendingLineForHSSRectColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] Lines = new Line[8];

            //Bottom Line
            Lines[0].P1 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);
            // Straight sides stop 1.5 wall thicknesses short of each corner, and diagonal lines
            // join them. For example, width 200 and thickness 10 give a bottom line from x -85 to
            // 85 and a corner line from (85,-D/2) to (100,-D/2+15).
            Lines[0].P2 = new xyz(m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);

            //Bot-Right corner
            Lines[1].P1 = new xyz(m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);
            Lines[1].P2 = new xyz(m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);

            //Right-Side
            Lines[2].P1 = new xyz(m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);
            Lines[2].P2 = new xyz(m_column.Width / 2.0, m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);

            //Right-top corner
            Lines[3].P1 = new xyz(m_column.Width / 2.0, m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);
            Lines[3].P2 = new xyz(m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2.0);

            //Top side
            Lines[4].P1 = new xyz(m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2.0);
            Lines[4].P2 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2.0);

            //Top-Left corner
            Lines[5].P1 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, m_column.Depth / 2.0);
            Lines[5].P2 = new xyz(-m_column.Width / 2.0, m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);

            //Left side
            Lines[6].P1 = new xyz(-m_column.Width / 2.0, m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);
            Lines[6].P2 = new xyz(-m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);

            //Bottom-Left corner
            Lines[7].P1 = new xyz(-m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);
            Lines[7].P2 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);

            AddBendingLines(Lines, Generator);
        }

        private void AddBendingLineForHSSRoundColumn(EffectiveBendLinesGenerator Generator)
        {
            // A circular section uses the stored weld segments directly, one bend line per row,
            // with columns 0 and 1 as the end points. These lines are not rotated for transposed
            // columns.
            xyz[,] Coordinates = m_column.LocalWeldCoordinates;
            for (int i = 0; i < Coordinates.GetLength(0); i++)
                Generator.AddBendLine(Coordinates[i, 0], Coordinates[i, 1]);
        }

        private bool ConsiderAxialOnly()
        {
            // Eccentricity below 1 mm in either direction counts as pure axial load.
            return Math.Abs(m_loads.Eccentricity) < 1 * GlobalUnitSystem.Length.mm;
        }

        private double GetFastenerTension(int Index)
        {
            return Math.Abs(m_loads.AnchorTension(Index));
        }

        private bool ConsiderUplift()
        {
            // Uplift is taken to exist when the smallest anchor tension differs from zero by more
            // than MathEx.ZERO, in either direction.
            return Math.Abs(m_loads.MinAnchorsTension) > MathEx.ZERO;
        }

        private TBasePlateWeldGroups GetWeldsGroups()
        {
            if (FWeldsGroups == null)
            {
                // Built once from the column weld coordinates and the anchor coordinates, and
                // cached in FWeldsGroups.
                FWeldsGroups = new TBasePlateWeldGroups(null, null, this.m_column.WeldsCoordinates, this.m_fasteners.Coordinates);
                FWeldsGroups.Calculate();
            }
            return FWeldsGroups;
        }

        private double GetWeldsGroupLoad(WeldGroupPosition GroupIndex)
        {
            // Without uplift, or with no anchors assigned to the group, the weld load is zero and
            // no design code call is made.
            if (ConsiderUplift() == false)
            {
                return 0; // <-- when there is no uplift it is not required to find weld load for the column.
            }
            if (GetWeldsGroups().AnchorsCount(GroupIndex) == 0) //No anchors at weld group
            {
                return 0;
            }
            TBasePlateWeldGroups g = GetWeldsGroups();
            int MaxLoadIndex = -1;
            bool oldCache = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                MaxLoadIndex = 0;
                // During the search, ReferencesStorage is off. Because the comparison is >=, a tie
                // moves the choice to the later anchor.
                double WeldCapacity = m_designCode.BasePlateWeldLoad(GetFastenerTension(g.AnchorsIndex(0, GroupIndex)), g.AnchorsDistance(0, GroupIndex), m_column.Shape);

                //Look for most demanding anchor
                for (int i = 1; i < GetWeldsGroups().AnchorsCount(GroupIndex); i++)
                {
                    double TmpCapacity = m_designCode.BasePlateWeldLoad(GetFastenerTension(g.AnchorsIndex(i, GroupIndex)), g.AnchorsDistance(i, GroupIndex), m_column.Shape);
                    if (TmpCapacity >= WeldCapacity)
                    {
                        MaxLoadIndex = i;
                        WeldCapacity = TmpCapacity;
                    }
                }
                return WeldCapacity;
            }
            finally
            {
                ReferencesStorage.Enabled = oldCache;
                // After the storage setting is restored, the weld load for the governing anchor is
                // evaluated once more. The returned value still comes from the search in the try
                // block.
                m_designCode.BasePlateWeldLoad(GetFastenerTension(g.AnchorsIndex(MaxLoadIndex, GroupIndex)), g.AnchorsDistance(MaxLoadIndex, GroupIndex), m_column.Shape);
            }
        }

        private void CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry, out xyz[] UpperRightGeometry)
        {
            xyz[] UpperStiffenerGeometry, LowerStiffenerGeometry, RightStiffenerGeometry, LeftStiffenerGeometry;
            double MinX = default(double), MaxX = default(double), MinY = default(double), MaxY = default(double);

            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out MinX, out MaxX, out MinY, out MaxY);

            double StiffenerPosition1 = MaxY;
            // Builds a strip WidthOnSupport wide just outside each face of the effective column
            // rectangle, spanning the full gross plate dimension. The upper and right strips are
            // merged into one polygon and the lower and left strips into another.
            UpperStiffenerGeometry = CreateRectangularGeometry(new xyz(0, StiffenerPosition1 + m_stiffener.WidthOnSupport / 2.0), m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);

            double StiffenerPosition2 = MinY;
            LowerStiffenerGeometry = CreateRectangularGeometry(new xyz(0, StiffenerPosition2 - m_stiffener.WidthOnSupport / 2.0), m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);

            double StiffenerPosition3 = MaxX;
            RightStiffenerGeometry = CreateRectangularGeometry(new xyz(StiffenerPosition3 + m_stiffener.WidthOnSupport / 2.0, 0), m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim);

            double StiffenerPosition4 = MinX;
            LeftStiffenerGeometry = CreateRectangularGeometry(new xyz(StiffenerPosition4 - m_stiffener.WidthOnSupport / 2.0, 0), m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim);
            MathXYZ.PolygonUnion(UpperStiffenerGeometry, RightStiffenerGeometry, out UpperRightGeometry);
            MathXYZ.PolygonUnion(LowerStiffenerGeometry, LeftStiffenerGeometry, out LowerLeftGeometry);
        }

        private double GetBasePlateMinimumLongDim()
        {
            return m_designCode.BasePlateMinLongDim(GetColumnDepthAtDesignAxis(), m_columnWeldSize);
        }

        private double GetBasePlateMinimumTransvDim()
        {
            return m_designCode.BasePlateMinTransvDim(GetColumnWidthAtDesignAxis(), m_columnWeldSize);
        }

        private double GetTransversalEccentricity()
        {
            return Math.Abs(m_loads.TransversalEccentricity);
        }

        private int? CheckTransversalMomentValid()
        {
            //If foundation is only in compression (either single axis design or biaxial) moment sum is done about the center of baseplate...(the eccentricity is not important)
            //If foundation is only in tension then ...(in future versions)... the eccentricity must be compared against anchors layOut but hera it is also similar because on several bolts are using axial force method no need to check.
            if (new ArrayList(new[] {
                                    BasePlateDesignAxisOption.FoundationTensionMethod,
                                    BasePlateDesignAxisOption.FoundationAxialMethod }).Contains(m_designCode.BasePlateDesignAxis) == true)
            {
                return null;
            }
            int Location;
            if (m_designer.MaximumValue(GetTransversalEccentricity, out Location) <= 1 * GlobalUnitSystem.Length.mm)
            {
                return null;
            }
            else
            {
                return 34;
            }
        }

        private int? CheckPlateFitOnConcreteSupport()
        {
            //Check contained in...
            for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
            {
                // The plate fits only if every plate vertex lies inside the support polygon,
                // within tolerance; the first vertex outside gives code 32.
                if (MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, GetTolerance()) == false)
                {
                    return 32;
                }
            }
            return null;
        }

        private int? CheckColumnFitOnPlate()
        {
            xyz[] Perimeter = CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnWidthAtDesignAxis(), GetColumnDepthAtDesignAxis());

            // Starting at index 1 still tests all four corners, because the last point of the
            // closed rectangle repeats the first. The rectangle uses the full column dimensions
            // without reduction.
            for (int i = 1; i < Perimeter.Length; i++)
            {
                if (MathXYZ.IsPointInPolygon(Perimeter[i], m_basePlate.Coordinates, GetTolerance()) == false)
                {
                    return 33;
                }
            }

            return null;
        }


        private int? CheckAnchorsEccentricity()
        {
            xyz AnchorsCentroid;
            AnchorsCentroid = MathXYZ.Centroid(m_fasteners.Coordinates);
            // The centroid is computed before this exemption, but only its x coordinate is tested
            // afterwards. An offset along y never raises a warning here.
            if (m_designCode.BasePlateDesignAxis == BasePlateDesignAxisOption.FoundationAxialMethod)
            {
                return null; //Eccentricity of anchors is not an issue in this case just keep on going... because bearing will be the key component (manual design to handle situation like these)
            }
            // Any x offset of the anchor group returns 31 on the longitudinal axis and 30
            // otherwise.
            if (Math.Abs(AnchorsCentroid.x) > MathEx.ZERO)
            {
                switch (GetDesignAxis())
                {
                    case BasePlateAxis.Longitudinal:
                        return 31;
                    case BasePlateAxis.Transversal:
                        return 30;
                    default:
                        return 30;
                }
            }
            else
            {
                return null;
            }
        }

        private int? CheckAnchorsNotOverlapPlateStiffener()
        {
            xyz[] LowerLeftGeometry, UpperRightGeometry;
            CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out LowerLeftGeometry, out UpperRightGeometry);
            //Check anchors minumum distance
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                // Returns code 27 for the first anchor that lies inside either merged stiffener
                // polygon.
                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], LowerLeftGeometry, GetTolerance()) == true ||
                    MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], UpperRightGeometry, GetTolerance()) == true)
                {
                    return 27;
                }
            }
            return null;
        }

        private int? CheckAnchorsInChannelStiffener()
        {
            // The test strip lies just above the column, WidthOnSupport deep, centred at x 0, and
            // runs across the whole plate dimension perpendicular to the design axis. For the
            // transversal axis, it is rotated by -90 degrees about Z.
            xyz Center = new xyz(0, GetColumnCenterCoordinates().y + (m_column.Depth + m_stiffener.WidthOnSupport) / 2.0);
            double cantileverLength = GetDesignAxis() == BasePlateAxis.Longitudinal ? m_basePlate.TransversalDim : m_basePlate.LongitudinalDim;
            xyz[] check = CreateRectangularGeometry(Center, cantileverLength, m_stiffener.WidthOnSupport);

            if (GetDesignAxis() == BasePlateAxis.Transversal)
                check = MathXYZ.RotateAboutZ(-90, check);

            //Check at the bottom axies just mirror the y coordinate for all anchors
            IEnumerator anchorCoordinates = m_fasteners.Coordinates.GetEnumerator();
            while (anchorCoordinates.MoveNext())
            {
                xyz Coord = (xyz)anchorCoordinates.Current;
                // Taking the absolute y folds anchors below the column onto the upper strip, so
                // one strip serves both sides. Any anchor not strictly inside it, with points on
                // the contour excluded, gives code 28.
                xyz MirrCoord = new xyz(Coord.x, Math.Abs(Coord.y));
                if (MathXYZ.IsPointInPolygonExcludingContours(MirrCoord, check, true, GetTolerance()) == false)
                {
                    return 28;
                }
            }
            return null;
        }

        private int? CheckShearKeyOutOfPlate()
        {
            xyz[] Geomtry;

            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
            {
                Geomtry = GetShearLugGeometry();
            }
            else
            {
                Geomtry = GetShearStubGeometry();
            }

            // Every vertex of the lug or stub rectangle must lie on the plate; the first vertex
            // outside gives code 35.
            for (int i = 0; i < Geomtry.Length; i++)
            {
                if (MathXYZ.IsPointInPolygon(Geomtry[i], m_basePlate.Coordinates, GetTolerance()) == false)
                {
                    return 35;
                }
            }
            return null;
        }

        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            // Each dimension check pairs the actual value with the minimum from the design code,
            // which depends on the column size along that axis and the weld size.
            return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim());
        }

        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim());
        }

        private xyz[] GetFastenersCoordinates()
        {
            return m_fasteners.Coordinates;
        }

        private xyz[] GetBasePlateCoordinates()
        {
            return m_basePlate.Coordinates;
        }

        private SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
        {
            // The edge-distance helper receives the two coordinate getters rather than arrays, and
            // its smallest edge distance is compared with the code minimum for the anchor
            // diameter.
            var c = new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates);
            return new SmallDimensionCheckConstrains(c.AnchorsMinimumEdgeDistance, m_designCode.GetAnchorMinDistanceToPlate(m_fasteners.Diameter));
        }

        private SmallDimensionCheckConstrains CheckColumnToBaseplateWeldThroatThickness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize), m_designCode.EffectiveWeldThroatThickness());
        }


        private double GetColAxialCompression()
        {
            // Compression is negative in the loads, so only a negative axial force counts. For
            // example, -500 gives 500 and +200 gives 0.
            return Math.Abs(Math.Min(m_loads.Axial, 0));
        }

        private double GetConcreteBearing()
        {
            double r;
            // Before the analysis is solved, the bearing load is infinite rather than zero, so the
            // concrete bearing check cannot pass by default.
            if (this.m_loads.AnalysisSolved)
                r = this.m_loads.MaxConcreteStress;
            else
                r = MathEx.INFINITE;
            return r;
        }

        private double GetPlateBendingAtBearing()
        {
            // Plate bending at bearing is zero when the analysis is unsolved or the maximum
            // concrete stress is not above MathEx.ZERO.
            if (m_loads.AnalysisSolved == false)
                return 0;
            if (GetConcreteBearing() < MathEx.ZERO)
                return 0;
            if (HasStiffener() == false)
            {
                return CalculatePlainBendingAtBearing();
            }
            return GetPlateBendingAtBearingGetStiffenedBendingAtBearing();
        }

        private double GetPlateBendingAtTension()
        {
            // A stiffener welded to the flanges removes the tension-side bending check. Otherwise,
            // the critical bend line of the column generator is used, with the welding generator
            // as fallback, and zero is returned when neither has one.
            if (HasStiffener() == true && m_stiffener.StiffenerType == TStiffenerType.WelDedToFlanges)
                return 0;
            UpdateEffectiveBendLines();
            EffectiveBendLine Critical = FEffectiveBendLinesForColumn.CriticalEffectiveBendLine;
            if (Critical == null)
                Critical = FEffectiveBendLinesForWelding.CriticalEffectiveBendLine;
            if (Critical == null)
                return 0;
            return m_designCode.BasePlateTensionPlainBendingTriangularAnalysis(Critical.TotalMoment, Critical.Length);
        }

        private double GetColumnWeldLoad()
        {
            return GetWeldsGroupLoad(WeldGroupPosition.LongitudinalPosition);
        }

        private double? GetConcreteBaseBearingResistance() { return m_loads.MaxConcreteBearingStrength; }
        /// <summary>
        /// Each capacity getter returns a nullable double so it fits the designer's ReportCapacity
        /// signature; these three always return a value computed from the inputs.
        /// </summary>
        private double? GetBasePlateFlexuralYieldingAtBearingInterface() { return m_designCode.BasePlateYieldingAtBearingInterfaceDesignResistance(GetBasePlateFy(), m_basePlate.Thickness); }
        private double? GetBasePlateFlexuralYielding() { return m_designCode.BasePlateBendingMomentResistance(this.m_basePlate.Thickness, GetBasePlateFy()); }
        private double? GetBasePlateWeldCapacity()
        {
            //Check Major axis weld
            double Fuw = m_designCode.FilletWeldSimplifiesShearStrength(GetWeakerPartFu(), m_designCode.WeldFactorBetaW(GetWeakerPartFy()));
            // The weld strength comes from the weaker part's ultimate strength and a beta factor
            // based on its yield strength, and is then turned into a per-unit-length resistance
            // through the effective throat and the factor 1.225.
            return m_designCode.FilletWeldResistancePerUnitLength(Fuw, m_designCode.FilletWeldEffectiveThroatThickness(m_columnWeldSize), 1.225);
        }

        private void CollectWarnings()
        {
            // Warnings are collected before any report output, so the ReportWarnings calls in
            // Report can list them. A null code from a check appears to add nothing.
            m_designer.AddWarning(this, CheckTransversalMomentValid(), WarningTypes.Design);
            m_designer.AddWarning(this, CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);
            m_designer.AddWarning(this, CheckColumnFitOnPlate(), WarningTypes.Geometry);
            if (m_fasteners.Count != 0)
                m_designer.AddWarning(this, CheckAnchorsEccentricity(), WarningTypes.Design);
            if (m_designCode.ShearKeyType != ShearKeyType.None)
                m_designer.AddWarning(this, CheckShearKeyOutOfPlate(), WarningTypes.Geometry);
            m_designer.AddWarning(this, CheckAnchorsValidLocation(), WarningTypes.Geometry);
            if (HasStiffener())
                CollectWarningsCollectStiffenerWarnings();
        }

        private void CollectWarningsCollectStiffenerWarnings()
        {
            if (m_stiffener.StiffenerType == TStiffenerType.FullyCoveringTheBasePlate)
                m_designer.AddWarning(this, CheckAnchorsNotOverlapPlateStiffener(), WarningTypes.Geometry);
            if (m_stiffener.StiffenerType == TStiffenerType.WelDedToFlanges)
                m_designer.AddWarning(this, CheckAnchorsInChannelStiffener(), WarningTypes.Geometry);
        }

        private void ReportGeometryBasePlate()
        {
            // The finally block closes each paragraph opened by ReportBegin, even when a check
            // inside throws.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.BasePlate);
            try
            {
                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.BasePlateLongDim, CheckPlateLongitudinalDimension);
                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.BasePlateTransvDim, CheckPlateTransversalDimension);
                if (m_fasteners.Count != 0)
                    m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.AnchorsEdgeDistance, CheckAnchorEdgeDistance);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryColumnSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.Column);
            try
            {
                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.EffectiveWeldThroatThickness, CheckColumnToBaseplateWeldThroatThickness);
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

        private void ReportCapacities()
        {
            ReportBaseCapacities();
            ReportBasePlateCapacities();
            ReportColumnSideCapcities();
        }

        private void ReportColumnSideCapcities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.Column);
            try
            {
                ReportColumnWeldResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBasePlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.BasePlate);
            try
            {
                ReportBasePlateFlexuralYieldingAtBearing();
                ReportBasePlateTensionResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
            // The shear key is reported after the base plate paragraph has closed, through its own
            // designer that receives the plate strengths, grout thickness and shear key weld size.
            if (m_designCode.ShearKeyType != ShearKeyType.None)
            {
                ReportShearKeyCapacities();
            }
        }

        private void ReportBaseCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.ConcreteBase(this.m_concreteSupport.isPedestal));
            try
            {
                ReportConcreteBaseBearingResistace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportShearKeyCapacities()
        {
            ShearKeyDesign ShearKey = new ShearKeyDesign(m_loads, m_designer, m_designCode, GetDesignAxis(), m_shearLug, m_shearStub, m_concreteSupport.GroutingThickness, GetBasePlateFy(), GetBasePlateFu(), m_ShearKeyWeldSize, m_location);
            ShearKey.Report();
        }

        public BasePlateBiaxialDesign(DesignConnectorBasePlateUniaxialLoads loads, ConnectionDesigner designer, DesignCodeEN designCode, RDesignColumnInfo columnDesignInfo,
                                                    BaseDesignInfo concreteSupportDesignInfo, BasePlateDesignInfo plateDesignInfo, FastenersDesignInfo fastenerDesignInfo,
                                                    RDesignShearLugInfo shearLugDesignInfo, RDesignShearStubInfo shearStubDesignInfo,
                                                    double columnWeldSize, double shearKeyWeldSize, int location
                                                )
        {
            m_loads = loads;
            m_designer = designer;
            m_location = location;
            m_designCode = designCode;
            m_column = columnDesignInfo;
            m_basePlate = plateDesignInfo;
            m_fasteners = fastenerDesignInfo;
            this.m_concreteSupport = concreteSupportDesignInfo;
            m_shearLug = shearLugDesignInfo;
            m_shearStub = shearStubDesignInfo;
            m_columnWeldSize = columnWeldSize;
            m_ShearKeyWeldSize = shearKeyWeldSize;
        }

        public void Report()
        {
            // The order matters: warnings are gathered first, then geometry is reported with
            // geometry warnings, then capacities with design warnings and the strength ratio.
            CollectWarnings();

            m_designer.ReportTitle(string.Format("{0} ({1})", global::ENConnectionDesign.LanguageStrings.LanguageReport.BasePlate, m_designCode.Description), ETitleType.MainTitle);
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.Dimensions);
            try
            {
                ReportGeometry();
                m_designer.ReportWarnings(this, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.Capacities);
            // The critical-capacity push is paired with the pop in the finally block, so the ratio
            // reported inside covers only this plate's capacities.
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

        /// <summary>
        /// Not set by the constructor; assign it before Report, since the warning checks and the
        /// bending and tension calculations read it.
        /// </summary>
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

        public int Location
        {
            get
            {
                return m_location;
            }
        }
    }
}
