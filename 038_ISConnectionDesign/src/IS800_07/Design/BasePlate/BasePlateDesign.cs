/*
 * Designs one base plate connection for one axis and writes its checks into a report. The axis
 * comes from the location value. Report() is the entry point. It first gathers geometry and design
 * warnings. It then opens a dimensions paragraph and a capacities paragraph and passes pairs of
 * capacity and demand delegates to the ConnectionDesigner. The designer calls back into the
 * private calculators. Weld groups and the two bend-line generators are built lazily on first use
 * and kept in fields. Several helpers switch ReferencesStorage off while they do internal work and
 * restore it in a finally block. The stiffener is not a constructor argument and can only be
 * supplied through the Stiffener property.
 */
using System;
using System.Collections.Generic;
using MathExtensions.XYZ;
using MathExtensions.Solvers;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Database;
using General.Core;
using ConnectionDesignFramework;
using SteelFrameConnectionElements.Loads;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Definitions;
using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements;
using ISConnectionDesign.IS800_07.DesignCode;

namespace ISConnectionDesign.IS800_07.Design.BasePlate
{
    public class BasePlateDesign
    {
        /// <summary>
        /// Receives every capacity, check and warning this class produces, and calls the delegates
        /// handed to it.
        /// </summary>
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        /// <summary>
        /// Source of effective plate dimensions, eccentricities, concrete stresses, moments along
        /// the plate and per-anchor tensions.
        /// </summary>
        private readonly SteelFrameConnectionElements.Loads.DesignConnectorBasePlateUniaxialLoads m_loads;
        private readonly DesignCodeIS m_designCode;
        private readonly RDesignColumnInfo m_column;
        private readonly BasePlateDesignInfo m_basePlate;
        private readonly BaseDesignInfo m_concreteSupport;
        private readonly RDesignShearLugInfo m_shearLug;
        private readonly RDesignShearStubInfo m_shearStub;
        private readonly FastenersDesignInfo m_fasteners;
        /// <summary>
        /// Location descriptor for the design axis. GetDesignAxis accepts only the major and minor
        /// axis descriptors and throws for any other value.
        /// </summary>
        private readonly int m_location;
        private readonly BearingStressCalcMethod m_bearingStressCalcMethod;
        /// <summary>
        /// Null when no stiffener is assigned. It is left unset by the constructor, so HasStiffener
        /// is false until the Stiffener property is set.
        /// </summary>
        private TDesignStiffenerInfo m_stiffener;
        private readonly WeldDesignInfo m_columnWeld;
        private readonly WeldDesignInfo m_ShearLugWeld;
        private readonly WeldDesignInfo m_ShearStubWeld;
        /// <summary>
        /// Built on the first call to GetWeldsGroups and reused after that.
        /// </summary>
        private TBasePlateWeldGroups m_weldsGroups;
        /// <summary>
        /// Built once by UpdateEffectiveBendLines from the effective column rectangle. Only its
        /// anchor forces are refreshed on later calls.
        /// </summary>
        private EffectiveBendLinesGenerator m_effectiveBendLinesForColumn;
        /// <summary>
        /// Built once from the shape-specific weld lines, with the same lazy pattern as the column
        /// generator.
        /// </summary>
        private EffectiveBendLinesGenerator m_effectiveBendLinesForWelding;

        #region Design Reports

        /// <summary>
        /// Pairs the concrete bearing capacity with the bearing stress as demand. It also passes
        /// the loads' effective-dimension log so the designer can record how the effective plate
        /// size was obtained.
        /// </summary>
        public RCapacity ReportConcreteBaseBearingResistace()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetConcreteBaseBearingResistance),
                new SimpleFunctionDelegate(GetConcreteBearing),
                LanguageStrings.CapacityDescriptors.ConcreteBaseBearing,
                m_location,
                new DesignLogDelegate(m_loads.EffectiveDimensionsDesignLog));
        }

        /// <summary>
        /// Capacity is the plate flexural yielding resistance. Demand is the bending moment at the
        /// bearing interface, computed by GetPlateBendingAtBearing.
        /// </summary>
        public RCapacity ReportBasePlateFlexuralYieldingAtBearing()
        {
            return m_designer.ReportCapacity(
                 new CapacityValueDelegate(GetBasePlateFlexuralYieldingAtBearingInterface),
                  new SimpleFunctionDelegate(GetPlateBendingAtBearing),
                83,
                m_location);
        }

        /// <summary>
        /// Same yielding resistance as the bearing check, compared with the bending from the
        /// critical tension bend line.
        /// </summary>
        public RCapacity ReportBasePlateFlexuralYieldingAtTension()
        {
            return m_designer.ReportCapacity(
                   new CapacityValueDelegate(GetBasePlateFlexuralYieldingAtTensionInterface),
                    new SimpleFunctionDelegate(GetPlateBendingAtTension),
                 84, 
                 m_location);
        }

        /// <summary>
        /// Capacity is fillet weld strength per length. Demand is the largest weld load caused by
        /// anchors grouped at the column face.
        /// </summary>
        public RCapacity ReportColumnWeldResistance()
        {
            return m_designer.ReportCapacity(
                new CapacityValueDelegate(GetBasePlateWeldCapacity),
                 new SimpleFunctionDelegate(GetColumnWeldLoad),
              85,
              m_location);
        }

        #endregion

        #region Geometric Constrains

        /// <summary>
        /// Geometric tolerance of 1e-4 inch, converted through the global length unit, used by
        /// every point-in-polygon test that has no explicit clearance.
        /// </summary>
        private double GetTolerance()
        {
            return 1.0E-4 * Bentley.Structural.Units.GlobalUnitSystem.Length.In;
        }

        /// <summary>
        /// True only when CheckAnchorsValidLocation found no problem. An empty fastener list
        /// therefore counts as valid.
        /// </summary>
        public bool AreAnchorsLocationsValid()
        {
            return (!this.CheckAnchorsValidLocation().HasValue);
        }

        /// <summary>
        /// Walks the anchors in order and stops at the first one that overlaps the column, overlaps
        /// another anchor, lies off the plate or lies on a shear lug. It then returns warning code
        /// 4. The result is null when every anchor passes, or when there are no anchors.
        /// </summary>
        public int? CheckAnchorsValidLocation()
        {
            int Index = 0;

            while (Index < m_fasteners.Count)
            {
                if (this.IsSectionOverlaped(Index) || IsAnchorOverlaped(Index) || IsAnchorOutsidePlate(Index) || IsShearLugOverlaped(Index))
                {
                    return 4;
                }

                Index++;
            }

            return null;
        }

        /// <summary>
        /// Moves the column's outer perimeter from column-local coordinates to plate coordinates. x
        /// is shifted by the transversal offset and y by the longitudinal offset. For example, a
        /// point (100, 0) with offsets (20, -10) becomes (120, -10).
        /// </summary>
        private xyz[] GetColumnSectionCoordinatesConsideringOffsets()
        {
            List<xyz> result = new List<xyz>();

            RDesignColumnInfo column = m_column;
            foreach (xyz point in column.ExternalPerimeter)
            {
                result.Add(new xyz(point.x + (double)m_column.TransversalOffset, point.y + (double)m_column.LongitudinalOffset, point.z));
            }

            return result.ToArray();
        }

        /// <summary>
        /// Approximates a washer circle with an open eight-point polygon, one vertex every 45
        /// degrees, starting on the +x axis. For radius 20 about the origin the first two vertices
        /// are (20, 0) and about (14.1, 14.1).
        /// </summary>
        private xyz[] GetWasherCoordinates(xyz AnchorCenter, double washerRadius)
        {
            int draftingPoints = 8;
            double deltaTheta = MathEx.DegToRad(360.0 / draftingPoints);
            List<xyz> polygon = new List<xyz>();

            for (int i = 0; i < draftingPoints; i++)
            {
                double x = AnchorCenter.x + washerRadius * Math.Cos(i * deltaTheta);
                double y = AnchorCenter.y + washerRadius * Math.Sin(i * deltaTheta);

                polygon.Add(new xyz(x, y));
            }

            return polygon.ToArray();
        }

        /// <summary>
        /// Tests the anchor centre against the offset column perimeter. The clearance passed is the
        /// washer radius plus the column weld size, so the weld and the washer footprint are both
        /// taken into account.
        /// </summary>
        private bool IsSectionOverlaped(int Index)
        {
            double clearance = BoltConstants.GetWasherRadius(m_fasteners.Diameter) + m_columnWeld.Size;

            return MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], this.GetColumnSectionCoordinatesConsideringOffsets(), clearance);
        }

        /// <summary>
        /// Compares this anchor with every other anchor and returns true at the first one closer
        /// than two washer radii. With a washer radius of 20, anchors 35 apart overlap and anchors
        /// 40 apart do not.
        /// </summary>
        private bool IsAnchorOverlaped(int Index)
        {
            bool Overlaped = false;

            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (Index != i)
                {
                    // The same washer radius, taken from the single fastener diameter, is used for
                    // every anchor.
                    Overlaped = Math.Abs(m_fasteners.Coordinates[Index].DistanceToPoint(m_fasteners.Coordinates[i])) < 2.0 * BoltConstants.GetWasherRadius(m_fasteners.Diameter);

                    if (Overlaped)
                    {
                        break;
                    }
                }
            }

            return Overlaped;
        }

        private bool IsAnchorOutsidePlate(int Index)
        {
            return !MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], m_basePlate.Coordinates, GetTolerance());
        }

        /// <summary>
        /// Applies only when the shear key type is Lug. Stubs and a missing key never flag an
        /// anchor here.
        /// </summary>
        private bool IsShearLugOverlaped(int Index)
        {
            bool Overlaped = false;

            if (m_designCode.ShearKeyType != ShearKeyType.Lug)
            {
                return Overlaped;
            }

            Overlaped = MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[Index], this.GetShearLugGeometry(), this.GetTolerance());

            return Overlaped;
        }

        /// <summary>
        /// Builds the lug footprint as a rectangle centred on the plate origin. For
        /// PARALLEL_TO_MAJOR_AXIS, thickness runs along x and width along y. The minor orientation
        /// swaps them. Any other orientation gives null.
        /// </summary>
        private xyz[] GetShearLugGeometry()
        {
            switch (m_shearLug.Orientation)
            {
                case BasePlateShearLugOrientation.PARALLEL_TO_MAJOR_AXIS:
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Thickness, m_shearLug.Width);
                case BasePlateShearLugOrientation.PARALLEL_TO_MINOR_AXIS:
                    return CreateRectangularGeometry(xyz.ZERO, m_shearLug.Width, m_shearLug.Thickness);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The stub footprint is centred on the offset column centre rather than on the plate
        /// origin, with the section width along x and the section depth along y.
        /// </summary>
        private xyz[] GetShearStubGeometry()
        {
            return CreateRectangularGeometry(this.GetColumnCenterCoordinates(), m_shearStub.Section.Width, m_shearStub.Section.Depth);
        }

        #endregion

        #region Baseplate parameters

        /// <summary>
        /// Maps the location descriptor to a plate axis. Every axis-dependent dimension in this
        /// class goes through this mapping.
        /// </summary>
        private BasePlateAxis GetDesignAxis()
        {
            switch (m_location)
            {
                case SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.MajorAxis:
                    return BasePlateAxis.Major;
                case SteelFrameConnectionElements.LanguageStrings.LocationDescriptors.MinorAxis:
                    return BasePlateAxis.Minor;
                default:
                    throw new ArgumentException("Unknown design axis for baseplate");
            }
        }

        /// <summary>
        /// N is the effective plate length taken from the loads, so cantilever and edge distances
        /// use the effective size rather than the nominal one.
        /// </summary>
        private double GetBasePlateN()
        {
            return m_loads.EffectiveLength;
        }

        private double GetBasePlateB()
        {
            return m_loads.EffectiveWidth;
        }

        /// <summary>
        /// The design code reduces the nominal yield strength according to plate thickness.
        /// </summary>
        private double GetBasePlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_basePlate.Thickness, m_basePlate.fyn);
        }

        /// <summary>
        /// Compares plate thickness times plate fy with the thicker column flange times column fy.
        /// If the plate is stronger, the column's fu is returned, otherwise the plate's. Example:
        /// 20 × 250 = 5000 against 15 × 250 = 3750 gives the column fu.
        /// </summary>
        private double GetWeakerPartFu()
        {
            if (m_basePlate.Thickness * m_basePlate.fyn > Math.Max(m_column.TopFlangeThickness, m_column.BotFlangeThickness) * m_column.ColumnInfo.MaterialFy)
            {
                return m_column.ColumnInfo.MaterialFu;
            }

            return m_basePlate.fun;
        }

        private bool HasStiffener()
        {
            return m_stiffener != null;
        }

        /// <summary>
        /// Major axis: depth runs along the design direction. Minor axis: the larger flange width
        /// does instead. GetColumnWidthAtDesignAxis returns the other dimension.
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
                    throw new ArgumentException("Unknown design axis for baseplate");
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
                    throw new ArgumentException("Unknown design axis for baseplate");
            }
        }

        /// <summary>
        /// Called only when a stiffener object exists. Its type still decides whether stiffened or
        /// plain bending applies, so a NO_STIFFENER object behaves like an unstiffened plate here.
        /// </summary>
        private double GetPlateBendingAtBearingGetStiffenedBendingAtBearing()
        {
            switch (m_stiffener.StiffenerType)
            {
                case TStiffenerType.STIFFENER:
                    return this.CalculateStiffenedBendingAtBearing();
                case TStiffenerType.NO_STIFFENER:
                    return this.CalculatePlainBendingAtBearing();
                default:
                    throw new ArgumentException("Unknown stiffener type");
            }
        }

        /// <summary>
        /// Uses the stiffened formulas only when the bearing length reaches at least the governing
        /// cantilever length. A shorter bearing zone falls back to plain cantilever bending.
        /// </summary>
        private double CalculateStiffenedBendingAtBearing()
        {
            double CutPosition;
            double Length;
            this.GetCantileverAtBearing(out CutPosition, out Length);

            if (m_loads.BearingLength < Length)
            {
                return this.CalculatePlainBendingAtBearing();
            }

            // The effective width is derived from N, the column depth and the bearing length. It
            // feeds both the average stress and the bending calculation below.
            double stressedLength = m_designCode.BasePlateBearingStiffenedEffectiveWidth(this.GetDesignAxis(), this.GetBasePlateN(), this.GetColumnDepthAtDesignAxis(), m_loads.BearingLength);

            double stress = m_designCode.BasePlateBearingStiffenedAverageStress(m_loads.MinConcreteStress, this.GetConcreteBearing(), stressedLength, m_loads.BearingLength);

            return m_designCode.BasePlateBearingStiffenedBending(this.GetDesignAxis(), this.GetBasePlateB(), this.GetColumnWidthAtDesignAxis(), stress, stressedLength);
        }

        /// <summary>
        /// Small eccentricity (under 1 mm) uses the axial-only cantilever formulas. Otherwise the
        /// design code picks the governing value between the moment along the design axis (M) and
        /// the moment across it (N).
        /// </summary>
        private double CalculatePlainBendingAtBearing()
        {
            if (this.ConsiderAxialOnly())
            {
                return this.CalculatePlainBendingAtBearingAxialOnly();
            }

            return m_designCode.BasePlateBearingMaximumBending(this.CalculatePlainBendingAtBearingAxialMomentCantileverM(), this.CalculatePlainBendingAtBearingAxialMomentCantileverN());
        }

        /// <summary>
        /// Evaluates the bearing moment at both edges of the effective column width, on opposite
        /// sides. Each second output is capped at N, and the larger of it and the cantilever length
        /// divides the moment to give a per-width value. The larger value wins, and its distance to
        /// the matching ±B/2 plate edge is reported.
        /// </summary>
        private double CalculatePlainBendingAtBearingAxialMomentCantileverN()
        {
            double result;

            double CutPosition;
            double Length;
            this.GetCantileverAtBearing(out CutPosition, out Length);

            double designPoint1 = GetColumnCenterCoordinates().x + this.GetColumnEffectiveWidthAtDesignAxis() / 2.0;
            double designPoint2 = GetColumnCenterCoordinates().x - this.GetColumnEffectiveWidthAtDesignAxis() / 2.0;

            double moment1, moment2;
            double axial1, axial2;

            m_loads.TransversalBearingMomentAt(designPoint1, false, out moment1, out axial1);
            m_loads.TransversalBearingMomentAt(designPoint2, true, out moment2, out axial2);
            axial1 = Math.Min(this.GetBasePlateN(), axial1);
            axial2 = Math.Min(this.GetBasePlateN(), axial2);

            // Math.Max keeps the divisor at least the cantilever length, so a small second output
            // cannot inflate the per-width moment.
            moment1 = Math.Abs(moment1) / Math.Max(axial1, Length);
            moment2 = Math.Abs(moment2) / Math.Max(axial2, Length);

            if (moment1 > moment2)
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(GetBasePlateB() / 2.0 - designPoint1));

                result = moment1;
            }
            else 
            {
                m_designCode.ReportCantileverPerpendicularMoment(Math.Abs(-GetBasePlateB() / 2.0 - designPoint2));

                result = moment2;
            }

            return result;
        }

        /// <summary>
        /// Reports the governing cantilever length and returns the absolute moment at the cut
        /// divided by B, the effective width, which gives moment per unit width.
        /// </summary>
        private double CalculatePlainBendingAtBearingAxialMomentCantileverM()
        {
            double CutPosition;
            double Length;
            this.GetCantileverAtBearing(out CutPosition, out Length);
            this.m_designCode.ReportCantileverParallelMoment(Length);
            return Math.Abs(m_loads.MomentAt(CutPosition, false)) / this.GetBasePlateB();
        }

        /// <summary>
        /// Takes two candidate cut positions from the limits of the effective column rectangle and
        /// compares the load moment magnitude at each. The larger one becomes the cut. Its length
        /// is measured to the plate end and clamped to zero or more. With N = 400 and candidate
        /// 150, |min(-200 - 150, 0)| = 350.
        /// </summary>
        private void GetCantileverAtBearing(out double CutPosition, out double Length)
        {
            double xMax, yMax, xMin, yMin;
            MathXYZ.LimitsXY(this.GetColumnEffectiveGeometry(), out xMin, out yMax, out xMax, out yMin);

            double HighPosition = xMax;

            double LowPosition = yMin;

            double PositiveLength = Math.Abs(Math.Min(-this.GetBasePlateN() / 2.0 - HighPosition, MathEx.ZERO));

            double PositiveMomentMagnitude = Math.Abs(m_loads.MomentAt(HighPosition, false));

            double NegativeLength = Math.Abs(Math.Max(this.GetBasePlateN() / 2.0 - LowPosition, MathEx.ZERO));

            // Ties keep HighPosition, because the comparison is strictly greater than.
            if (Math.Abs(m_loads.MomentAt(LowPosition, false)) > PositiveMomentMagnitude)
            {
                CutPosition = LowPosition;

                Length = NegativeLength;
            }
            else
            {
                CutPosition = HighPosition;

                Length = PositiveLength;
            }
        }

        #endregion

        #region Geometry Effective

        /// <summary>
        /// Factor applied to the column dimension along the design axis to get the effective
        /// bearing footprint. I, C and MILD_C use 0.95 about the major axis and 0.80 about the
        /// minor axis. HSS_RECT uses 0.95 and HSS_CIRC 0.8. Other shapes give 0 and so a zero-size
        /// footprint.
        /// </summary>
        private double GetColumnDepthReduction()
        {
            double reduction;

            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.MILD_C:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Major:
                            reduction = 0.95;
                            break;
                        case BasePlateAxis.Minor:
                            reduction = 0.80;
                            break;
                        default:
                            reduction = 0;
                            break;
                    }
                    break;
                case SectionShapes.HSS_RECT:
                    reduction = 0.95;
                    break;
                case SectionShapes.HSS_CIRC:
                    reduction = 0.8;
                    break;
                default:
                    reduction = 0;
                    break;
            }

            return reduction;
        }

        private double GetColumnWidthReduction()
        {
            double reduction;

            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.MILD_C:
                    switch (GetDesignAxis())
                    {
                        case BasePlateAxis.Major:
                            reduction = 0.8;
                            break;
                        case BasePlateAxis.Minor:
                            reduction = 0.95;
                            break;
                        default:
                            reduction = 0;
                            break;
                    }
                    break;
                case SectionShapes.HSS_RECT:
                    reduction = 0.95;
                    break;
                case SectionShapes.HSS_CIRC:
                    reduction = 0.8;
                    break;
                default:
                    reduction = 0;
                    break;
            }
            return reduction;
        }

        /// <summary>
        /// Rectangle centred on the offset column with reduced width along x and reduced depth
        /// along y. It is used for bend lines, cantilever cuts and stiffener strips.
        /// </summary>
        private xyz[] GetColumnEffectiveGeometry()
        {
            return CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnEffectiveWidthAtDesignAxis(), GetColumnEffectiveDepthAtDesignAxis());
        }

        /// <summary>
        /// Returns a closed five-point rectangle, counter-clockwise from the lower-left corner,
        /// whose last point repeats the first. Centre (0, 0), width 100, depth 50 gives (-50,-25),
        /// (50,-25), (50,25), (-50,25), (-50,-25).
        /// </summary>
        private xyz[] CreateRectangularGeometry(xyz Center, double Width, double Depth)
        {
            xyz[] result = new xyz[5];

            xyz p1 = new xyz(Center.x - Width / 2.0, Center.y - Depth / 2.0);

            result[0] = p1;
            result[1] = new xyz(p1.x + Width, p1.y);
            result[2] = new xyz(result[1].x, p1.y + Depth);
            result[3] = new xyz(p1.x, result[2].y);
            result[4] = result[0];

            return result;
        }

        private xyz GetColumnCenterCoordinates()
        {
            return new xyz(m_column.TransversalOffset, m_column.LongitudinalOffset);
        }

        /// <summary>
        /// A real stiffener (type STIFFENER) restores the full depth and drops the reduction
        /// factor. A NO_STIFFENER object keeps the reduced value.
        /// </summary>
        private double GetColumnEffectiveDepthAtDesignAxis()
        {
            double Depth = GetColumnDepthAtDesignAxis() * this.GetColumnDepthReduction();

            if (this.HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.STIFFENER)
            {
                Depth = this.GetColumnDepthAtDesignAxis();
            }

            return Depth;
        }

        private double GetColumnEffectiveWidthAtDesignAxis()
        {
            double Width = this.GetColumnWidthAtDesignAxis() * this.GetColumnWidthReduction();

            if (this.HasStiffener() && m_stiffener.StiffenerType == TStiffenerType.STIFFENER)
            {
                Width = this.GetColumnWidthAtDesignAxis();
            }

            return Width;
        }

        #endregion

        #region Plain string Bending

        /// <summary>
        /// Axial-only path. Builds cantilever moments along and across the design axis from the
        /// effective plate size and column dimensions, and the uniform bearing stress from
        /// compression over the effective area. The design code combines these into the moment at
        /// the bearing interface.
        /// </summary>
        private double CalculatePlainBendingAtBearingAxialOnly()
        {
            double MomentA, MomentB, Couple, Ba, Ac;
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                // References are switched off for this step and restored in the finally block even
                // if a call throws. The step therefore leaves nothing in the report references.
                ReferencesStorage.Enabled = false;
                Ba = m_loads.EffectiveWidth;
                Ac = m_loads.EffectiveLength;
                m_designCode.ConcreteBaseBearingLoadedArea(Ba, Ac);
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }

            this.GetGrossAreaRatioA2_A1();
            MomentA = m_designCode.BasePlateCantileverA(this.GetDesignAxis(), Ac, this.GetColumnDepthAtDesignAxis(), m_column.Shape);
            MomentB = m_designCode.BasePlateCantileverB(this.GetDesignAxis(), Ba, this.GetColumnWidthAtDesignAxis(), m_column.Shape);
            Couple = m_designCode.BasePlateBearingStress(this.GetAxialCompression(), Ac, Ba);

            return m_designCode.BasePlateMomentAtBearingInterface(Couple, MomentA, MomentB);
        }

        /// <summary>
        /// The design code derives the concrete-to-plate area ratio from the effective plate size
        /// and the concrete's effective long dimension, or uses the user value when the custom
        /// ratio option is set.
        /// </summary>
        private double GetGrossAreaRatioA2_A1()
        {
            return m_designCode.GetA2_A1Ratio(GetBasePlateB(), GetBasePlateN(), m_concreteSupport.EffectiveLongDim, m_basePlate.AreaRatio, m_basePlate.ConsiderCustomAreaRatio);
        }

        /// <summary>
        /// The bearing design strength comes from concrete fck and the area ratio. It is then
        /// applied over the nominal plate dimensions.
        /// </summary>
        private double GetBasePlateGrossAreaBearingResistance(double areaRatio)
        {
            double stress = m_designCode.ConcreteBaseBearingDesignStrength(m_concreteSupport.fck, areaRatio);

            return m_designCode.ConcreteBaseCompressionDesignResistance(m_basePlate.LongitudinalDim, m_basePlate.TransversalDim, stress);
        }

        #endregion

        /// <summary>
        /// Geometry is built once per generator, but anchor forces are reassigned on every call, so
        /// the critical line always reflects the current anchor tensions.
        /// </summary>
        private void UpdateEffectiveBendLines()
        {
            if (m_effectiveBendLinesForColumn == null)
            {
                m_effectiveBendLinesForColumn = CreateEffectiveBendLinesGenerator(true);
            }

            if (m_effectiveBendLinesForWelding == null)
            {
                m_effectiveBendLinesForWelding = CreateEffectiveBendLinesGenerator(false);
            }

            SetAnchorsBendLinesForces(m_effectiveBendLinesForColumn);
            SetAnchorsBendLinesForces(m_effectiveBendLinesForWelding);
        }

        /// <summary>
        /// Order matters here. Bend lines and anchors must be added before CalculateGeometry clips
        /// them to the plate outline. The column variant uses the effective rectangle. The weld
        /// variant uses shape-specific lines, and shapes outside the switch add no lines.
        /// </summary>
        private EffectiveBendLinesGenerator CreateEffectiveBendLinesGenerator(bool ForColumn)
        {
            EffectiveBendLinesGenerator Result = new EffectiveBendLinesGenerator(45.0);

            if (ForColumn)
            {
                this.SetColumnBendLines(Result);
            }
            else
            {
                switch (m_column.Shape)
                {
                    case SectionShapes.I:
                    case SectionShapes.MILD_C:
                        this.AddBendingLinesForIColumn(Result);
                        break;
                    case SectionShapes.C:
                        this.AddBendingLinesForCColumn(Result);
                        break;
                    case SectionShapes.HSS_RECT:
                        this.AddBendingLineForHSSRectColumn(Result);
                        break;
                    case SectionShapes.HSS_CIRC:
                        AddBendingLineForHSSRoundColumn(Result);
                        break;
                }
            }

            SetFastenersBendLines(Result);

            Result.CalculateGeometry(m_basePlate.Coordinates);

            return Result;
        }

        /// <summary>
        /// The closed five-point rectangle yields exactly four edges, because the loop stops one
        /// point before the end.
        /// </summary>
        private void SetColumnBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            xyz[] ColumnGeom = this.GetColumnEffectiveGeometry();

            for (int linearGeomVertix = 0; linearGeomVertix <= ColumnGeom.Length - 2; linearGeomVertix++)
            {
                Bendlines.AddBendLine(ColumnGeom[linearGeomVertix], ColumnGeom[linearGeomVertix + 1]);
            }
        }

        private void SetFastenersBendLines(EffectiveBendLinesGenerator Bendlines)
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                // Anchors are given IDs starting at 1. Anchor(i) in SetAnchorsBendLinesForces is
                // looked up by position i from 0, and that relies on the order of insertion.
                Bendlines.AddAnchor(i + 1, m_fasteners.Coordinates[i]);
            }
        }

        /// <summary>
        /// Uses positional index i, which matches the insertion order set up in
        /// SetFastenersBendLines. Each force is the absolute anchor tension.
        /// </summary>
        private void SetAnchorsBendLinesForces(EffectiveBendLinesGenerator Bendlines)
        {
            for (int i = 0; i < m_fasteners.Count; i++)
            {
                Bendlines.Anchor(i).Force = this.GetFastenerTension(i);
            }
        }

        /// <summary>
        /// Bend line segment. It is a struct, so AddBendingLines edits array elements in place
        /// through Lines[i].
        /// </summary>
        private struct Line
        {
            public xyz P1 { get; set; }
            public xyz P2 { get; set; }
        }

        /// <summary>
        /// For a transposed column, every endpoint is rotated -90 degrees about Z before
        /// registration. Writing through Lines[i] changes the caller's array element itself, not a
        /// copy.
        /// </summary>
        private void AddBendingLines(Line[] Lines,
                                                EffectiveBendLinesGenerator Generator)
        {
            if (m_column.IsTransposed)
            {
                for (int i = 0; i <= Lines.Length - 1; i++)
                {
                    Lines[i].P1 = MathXYZ.RotateAboutZ(-90.0, Lines[i].P1);
                    Lines[i].P2 = MathXYZ.RotateAboutZ(-90.0, Lines[i].P2);
                }
            }

            for (int i = 0; i <= Lines.Length - 1; i++)
            {
                Generator.AddBendLine(Lines[i].P1, Lines[i].P2);
            }
        }

        /// <summary>
        /// Six lines in column-local coordinates with depth along y: the outer bottom and top
        /// flange faces, the inner faces of both flanges, and the two web faces, each spanning
        /// between the inner flange faces.
        /// </summary>
        private void AddBendingLinesForIColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] AllLines = new Line[6];

            AllLines[0].P1 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);
            AllLines[0].P2 = new xyz(+m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);

            AllLines[1].P1 = new xyz(+m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0);
            AllLines[1].P2 = new xyz(-m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0);

            AllLines[2].P1 = new xyz(+m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            AllLines[2].P2 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            AllLines[3].P1 = new xyz(-m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            AllLines[3].P2 = new xyz(+m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            AllLines[4].P1 = new xyz(-m_column.WebThickness / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            AllLines[4].P2 = new xyz(-m_column.WebThickness / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            AllLines[5].P1 = new xyz(+m_column.WebThickness / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            AllLines[5].P2 = new xyz(+m_column.WebThickness / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            this.AddBendingLines(AllLines, Generator);
        }

        private void AddBendingLinesForCColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] AllLines = new Line[6];

            AllLines[0].P1 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);
            AllLines[0].P2 = new xyz(+m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0);

            AllLines[1].P1 = new xyz(+m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0);
            AllLines[1].P2 = new xyz(-m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0);

            AllLines[2].P1 = new xyz(+m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);
            AllLines[2].P2 = new xyz(-m_column.BotFlangeLength / 2.0, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            AllLines[3].P1 = new xyz(-m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            AllLines[3].P2 = new xyz(+m_column.TopFlangeLength / 2.0, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);

            AllLines[4].P1 = new xyz(-m_column.TopFlangeLength / 2.0 + 0, +m_column.Depth / 2.0);
            AllLines[4].P2 = new xyz(-m_column.BotFlangeLength / 2.0 + 0, -m_column.Depth / 2.0);

            AllLines[5].P1 = new xyz(-m_column.TopFlangeLength / 2.0 + m_column.WebThickness, +m_column.Depth / 2.0 - m_column.TopFlangeThickness);
            AllLines[5].P2 = new xyz(-m_column.BotFlangeLength / 2.0 + m_column.WebThickness, -m_column.Depth / 2.0 + m_column.BotFlangeThickness);

            this.AddBendingLines(AllLines, Generator);
        }

        /// <summary>
        /// Eight lines tracing the tube outline with each corner cut by a 45-degree chamfer of 1.5
        /// wall thicknesses. For width 200 and thickness 10 the bottom line runs from x = -85 to
        /// 85.
        /// </summary>
        private void AddBendingLineForHSSRectColumn(EffectiveBendLinesGenerator Generator)
        {
            Line[] AllLines = new Line[8];

            AllLines[0].P1 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);
            AllLines[0].P2 = new xyz(+m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);

            AllLines[1].P1 = new xyz(+m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);
            AllLines[1].P2 = new xyz(+m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);

            AllLines[2].P1 = new xyz(+m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);
            AllLines[2].P2 = new xyz(+m_column.Width / 2.0, +m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);

            AllLines[3].P1 = new xyz(+m_column.Width / 2.0, +m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);
            AllLines[3].P2 = new xyz(+m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, +m_column.Depth / 2.0);

            AllLines[4].P1 = new xyz(+m_column.Width / 2.0 - 1.5 * m_column.HollowSectionThickness, +m_column.Depth / 2.0);
            AllLines[4].P2 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, +m_column.Depth / 2.0);

            AllLines[5].P1 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, +m_column.Depth / 2.0);
            AllLines[5].P2 = new xyz(-m_column.Width / 2.0, +m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);

            AllLines[6].P1 = new xyz(-m_column.Width / 2.0, +m_column.Depth / 2.0 - 1.5 * m_column.HollowSectionThickness);
            AllLines[6].P2 = new xyz(-m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);

            AllLines[7].P1 = new xyz(-m_column.Width / 2.0, -m_column.Depth / 2.0 + 1.5 * m_column.HollowSectionThickness);
            AllLines[7].P2 = new xyz(-m_column.Width / 2.0 + 1.5 * m_column.HollowSectionThickness, -m_column.Depth / 2.0);

            this.AddBendingLines(AllLines, Generator);
        }

        /// <summary>
        /// Each row of LocalWeldCoordinates supplies one segment from column 0 to column 1. These
        /// go to the generator directly, without the transposition rotation in AddBendingLines.
        /// </summary>
        private void AddBendingLineForHSSRoundColumn(EffectiveBendLinesGenerator Generator)
        {
            xyz[,] lines = m_column.LocalWeldCoordinates;

            for (int i = 0; i < lines.GetLength(0); i++)
            {
                Generator.AddBendLine(lines[i, 0], lines[i, 1]);
            }
        }

        /// <summary>
        /// Eccentricity under 1 mm counts as pure axial load. This switches bearing stress, bearing
        /// resistance and plate bending to their axial-only formulas.
        /// </summary>
        private bool ConsiderAxialOnly()
        {
            return Math.Abs(m_loads.Eccentricity) < 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
        }

        private double GetFastenerTension(int Index)
        {
            return Math.Abs(m_loads.AnchorTension(Index));
        }

        /// <summary>
        /// Uplift exists when the smallest anchor tension differs from zero by more than
        /// MathEx.ZERO. Without uplift, weld group loads are zero.
        /// </summary>
        private bool ConsiderUplift()
        {
            return Math.Abs(m_loads.MinAnchorsTension) > MathEx.ZERO;
        }

        /// <summary>
        /// Built from column weld coordinates and anchor coordinates. Calculate runs once, and the
        /// cached groups are reused for later load evaluations.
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

        /// <summary>
        /// Returns 0 without uplift or when the group has no anchors. Otherwise it evaluates the
        /// weld load for every anchor in the group with references off and keeps the largest. Ties
        /// go to the later anchor because of the !(next &lt; current) test.
        /// </summary>
        private double GetWeldsGroupLoad(WeldGroupPosition GroupIndex)
        {
            if (!ConsiderUplift())
            {
                return 0.0;
            }

            if (GetWeldsGroups().AnchorsCount(GroupIndex) == 0)
            {
                return 0.0;
            }

            TBasePlateWeldGroups AW = GetWeldsGroups();
            int MinIndex = -1;

            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                MinIndex = 0;
                double WeldLoads = m_designCode.BasePlateWeldLoad(this.GetFastenerTension(AW.AnchorsIndex(0, GroupIndex)), AW.AnchorsDistance(0, GroupIndex), m_column.Shape);

                for (int i = 1; i < GetWeldsGroups().AnchorsCount(GroupIndex); i++)
                {
                    double nextWeldLoad = m_designCode.BasePlateWeldLoad(this.GetFastenerTension(AW.AnchorsIndex(i, GroupIndex)), AW.AnchorsDistance(i, GroupIndex), m_column.Shape);
                    if (!(nextWeldLoad < WeldLoads))
                    {
                        MinIndex = i;
                        WeldLoads = nextWeldLoad;
                    }
                }

                return WeldLoads;
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
                // This repeat call runs with references restored, so only the governing anchor's
                // weld-load evaluation is recorded.
                m_designCode.BasePlateWeldLoad(this.GetFastenerTension(AW.AnchorsIndex(MinIndex, GroupIndex)), AW.AnchorsDistance(MinIndex, GroupIndex), m_column.Shape);
            }
        }

        /// <summary>
        /// Builds four strips, each as wide as the stiffener's support width. Two lie above and
        /// below the effective column rectangle and span the plate's transversal dimension. Two lie
        /// left and right of it and span the longitudinal dimension. Each pair is merged into one
        /// polygon.
        /// </summary>
        private void CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out xyz[] LowerLeftGeometry,
                                                                                              out xyz[] UpperRightGeometry)
        {
            xyz[] LeftGeometry, RightGeometry, UpperGeometry, LowerGeometry;
            double MinX, MinY, MaxX, MaxY;

            MathXYZ.LimitsXY(GetColumnEffectiveGeometry(), out MinX, out MaxX, out MinY, out MaxY);

            LeftGeometry = CreateRectangularGeometry(new xyz(0, MaxY + m_stiffener.WidthOnSupport / 2),
                                                             m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);

            xyz[] DownRightPolytem = CreateRectangularGeometry(new xyz(0, MinY - m_stiffener.WidthOnSupport / 2),
                                                          m_basePlate.TransversalDim, m_stiffener.WidthOnSupport);

            UpperGeometry = CreateRectangularGeometry(new xyz(MaxX + m_stiffener.WidthOnSupport / 2, 0),
                                                      m_stiffener.WidthOnSupport, m_basePlate.LongitudinalDim);

            xyz[] DownLeftGeometry = CreateRectangularGeometry(new xyz(MinX - m_stiffener.WidthOnSupport / 2, 0),
                                                           m_stiffener.WidthOnSupport, this.m_basePlate.LongitudinalDim);

            MathXYZ.PolygonUnion(LeftGeometry, UpperGeometry, out UpperRightGeometry);
            MathXYZ.PolygonUnion(DownRightPolytem, DownLeftGeometry, out LowerLeftGeometry);
        }

        private double GetBasePlateMinimumLongDim()
        {
            return m_designCode.BasePlateMinLongDim(this.GetColumnDepthAtDesignAxis(), m_columnWeld.Size);
        }

        private double GetBasePlateMinimumTransvDim()
        {
            return m_designCode.BasePlateMinTransvDim(this.GetColumnWidthAtDesignAxis(), m_columnWeld.Size);
        }

        private double GetTransversalEccentricity()
        {
            return Math.Abs(m_loads.TransversalEccentricity);
        }

        /// <summary>
        /// Automatic axis options are exempt. Otherwise the designer's maximum transversal
        /// eccentricity is compared with 1 mm, and warning code 12 is raised when it is exceeded.
        /// </summary>
        private int? CheckTransversalMomentValid()
        {

            System.Collections.ArrayList AllowedAxis = new System.Collections.ArrayList(
                                                             new BasePlateDesignAxisOption[]
                                                                 {
                                                                    BasePlateDesignAxisOption.AUTOMATIC,
                                                                    BasePlateDesignAxisOption.AUTOMATIC_OPTIMUM
                                                                 });

            if (AllowedAxis.Contains(m_designCode.BasePlateDesignAxis))
            {
                return null;
            }

            int index;

            if (m_designer.MaximumValue(new SimpleFunctionDelegate(GetTransversalEccentricity), out index) > 1.0 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm)
            {
                return 12;
            }

            return null;
        }

        /// <summary>
        /// Every plate vertex must lie inside the concrete outline within tolerance. The first
        /// vertex outside gives code 10.
        /// </summary>
        private int? CheckPlateFitOnConcreteSupport()
        {
            for (int i = 0; i < m_basePlate.Coordinates.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(m_basePlate.Coordinates[i], m_concreteSupport.Coordinates, this.GetTolerance()))
                {
                    return 10;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the full, unreduced column rectangle. Starting at index 1 still covers all four
        /// corners, because point 4 repeats point 0. The first corner off the plate gives code 11.
        /// </summary>
        private int? CheckColumnFitOnPlate()
        {
            xyz[] ColGeom = this.CreateRectangularGeometry(GetColumnCenterCoordinates(), GetColumnWidthAtDesignAxis(),
                                                                GetColumnDepthAtDesignAxis());

            for (int i = 1; i < ColGeom.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(ColGeom[i], m_basePlate.Coordinates, this.GetTolerance()))
                {
                    return 11;
                }
            }

            return null;
        }

        /// <summary>
        /// The AUTOMATIC_OPTIMUM option skips this check. Otherwise a non-zero anchor centroid x
        /// gives code 9 about the major axis and 8 otherwise.
        /// </summary>
        private int? CheckAnchorsEccentricity()
        {
            xyz Centroid = MathXYZ.Centroid(m_fasteners.Coordinates);

            if (m_designCode.BasePlateDesignAxis == BasePlateDesignAxisOption.AUTOMATIC_OPTIMUM)
            {
                return null;
            }

            if (Math.Abs(Centroid.x) > MathEx.ZERO)
            {
                switch (GetDesignAxis())
                {
                    case BasePlateAxis.Major:
                        return 9;
                    case BasePlateAxis.Minor:
                        return 8;
                    default:
                        return 8;
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the two merged stiffener strip polygons. Any anchor inside either one gives code 5.
        /// </summary>
        private int? CheckAnchorsNotOverlapPlateStiffener()
        {
            xyz[] LowerLeftGeometry, UpperRightGeometry;
            this.CheckAnchorsNotOverlapPlateStiffenerGetPlateStiffenerGeometry(out LowerLeftGeometry, out UpperRightGeometry);

            for (int i = 0; i < m_fasteners.Count; i++)
            {
                if (MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], LowerLeftGeometry, this.GetTolerance()) || MathXYZ.IsPointInPolygon(m_fasteners.Coordinates[i], UpperRightGeometry, this.GetTolerance()))
                {
                    return 5;
                }
            }

            return null;
        }

        /// <summary>
        /// A strip with the stiffener's support width is placed just beyond the column depth and
        /// rotated for the minor axis. Anchor y values are mirrored with Math.Abs, so one strip
        /// covers both sides. Any anchor not strictly inside the strip gives code 6.
        /// </summary>
        private int? CheckAnchorsInChannelStiffener()
        {
            xyz ToPlateBorder = new xyz(0.0, GetColumnCenterCoordinates().y + (m_column.Depth + m_stiffener.WidthOnSupport) / 2.0);

            double Length = (this.GetDesignAxis() == BasePlateAxis.Major ? m_basePlate.TransversalDim : m_basePlate.LongitudinalDim);

            xyz[] StiffenedRectangularGeometry = CreateRectangularGeometry(ToPlateBorder, Length,
                                                                                   m_stiffener.WidthOnSupport);

            if (this.GetDesignAxis() == BasePlateAxis.Minor)
            {
                StiffenedRectangularGeometry = MathXYZ.RotateAboutZ(-90.0, StiffenedRectangularGeometry);
            }

            foreach (xyz Anchor in m_fasteners.Coordinates)
            {
                if (!MathXYZ.IsPointInPolygonExcludingContours(new xyz(Anchor.x, Math.Abs(Anchor.y)),
                                                                    StiffenedRectangularGeometry, true,
                                                                    this.GetTolerance()))
                {
                    return 6;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks the lug footprint for Lug, and otherwise the stub footprint. Every vertex must be
        /// on the plate, and the first one off it gives code 13.
        /// </summary>
        private int? CheckShearKeyOutOfPlate()
        {
            xyz[] ShearGeometry;

            if (m_designCode.ShearKeyType == ShearKeyType.Lug)
            {
                ShearGeometry = this.GetShearLugGeometry();
            }
            else
            {
                ShearGeometry = this.GetShearStubGeometry();
            }

            for (int i = 0; i < ShearGeometry.Length; i++)
            {
                if (!MathXYZ.IsPointInPolygon(ShearGeometry[i], m_basePlate.Coordinates, this.GetTolerance()))
                {
                    return 13;
                }
            }

            return null;
        }

        private xyz[] GetFastenersCoordinates()
        {
            return m_fasteners.Coordinates;
        }

        private xyz[] GetBasePlateCoordinates()
        {
            return m_basePlate.Coordinates;
        }

        /// <summary>
        /// Pairs the actual plate length with the design-code minimum, which depends on the column
        /// depth along the axis and the weld size.
        /// </summary>
        public SmallDimensionCheckConstrains CheckPlateLongitudinalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.LongitudinalDim, GetBasePlateMinimumLongDim());
        }

        public SmallDimensionCheckConstrains CheckPlateTransversalDimension()
        {
            return new SmallDimensionCheckConstrains(m_basePlate.TransversalDim, GetBasePlateMinimumTransvDim());
        }

        /// <summary>
        /// The helper receives the two coordinate getters as delegates and works out the smallest
        /// anchor-to-edge distance. This is compared with the minimum the code derives from the
        /// anchor diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAnchorEdgeDistance()
        {
            TBasePlateAnchorsEdgeDistace EdgeDistance = new TBasePlateAnchorsEdgeDistace(GetFastenersCoordinates, GetBasePlateCoordinates);

            double ratio = m_designCode.GetAnchorMinDistanceToPlate(m_fasteners.Diameter);

            return new SmallDimensionCheckConstrains(EdgeDistance.AnchorsMinimumEdgeDistance, ratio);
        }

        #region Base bearing

        /// <summary>
        /// Compression is taken as negative axial load. Axial -500 gives 500, and any tension gives
        /// 0.
        /// </summary>
        private double GetAxialCompression()
        {
            return Math.Abs(Math.Min(m_loads.Axial, 0.0));
        }

        /// <summary>
        /// Axial-only: compression divided by the effective area, or divided by the gross plate
        /// dimensions, depending on the chosen method. With eccentricity, the solved maximum
        /// concrete stress is used. If the analysis is unsolved, MathEx.INFINITE is returned.
        /// </summary>
        private double GetConcreteBearing()
        {
            if (this.ConsiderAxialOnly())
            {
                switch (m_bearingStressCalcMethod)
                {
                    case BearingStressCalcMethod.EffectiveArea:
                        return m_designCode.BasePlateBearingStress(GetAxialCompression(), GetBasePlateEffectiveArea());
                    case BearingStressCalcMethod.GROSS_AREA:
                        return m_designCode.BasePlateBearingStress(GetAxialCompression(), m_basePlate.LongitudinalDim, m_basePlate.TransversalDim);
                    default:
                        throw new ArgumentException("Invalid bearing stress area");
                }
            }
            else
            {
                if (m_loads.AnalysisSolved)
                {
                    return m_loads.MaxConcreteStress;
                }
                else
                {
                    return MathEx.INFINITE;
                }
            }
        }
        #endregion

        #region Design Plate Bending Plasticity

        /// <summary>
        /// Returns 0 when the analysis is unsolved or bearing stress is below MathEx.ZERO.
        /// Otherwise it dispatches to stiffened or plain bending depending on whether a stiffener
        /// object exists.
        /// </summary>
        private double GetPlateBendingAtBearing()
        {
            if (!m_loads.AnalysisSolved)
            {
                return 0;
            }

            if (GetConcreteBearing() < MathEx.ZERO)
            {
                return 0;
            }

            if (this.HasStiffener())
            {
                return GetPlateBendingAtBearingGetStiffenedBendingAtBearing();
            }
            else
            {
                return this.CalculatePlainBendingAtBearing();
            }
        }

        /// <summary>
        /// A NO_STIFFENER object gives 0. Otherwise the column generator's critical bend line is
        /// used, falling back to the weld generator's, and 0 is returned when neither has one. The
        /// moment and length go to the triangular analysis formula.
        /// </summary>
        private double GetPlateBendingAtTension()
        {
            if (this.HasStiffener() && (m_stiffener.StiffenerType == TStiffenerType.NO_STIFFENER))
            {
                return 0;
            }

            this.UpdateEffectiveBendLines();

            EffectiveBendLine Critical = m_effectiveBendLinesForColumn.CriticalEffectiveBendLine ?? m_effectiveBendLinesForWelding.CriticalEffectiveBendLine;

            if (Critical == null)
            {
                return 0;
            }

            return m_designCode.BasePlateTensionPlainBendingTriangularAnalysis(Critical.TotalMoment, Critical.Length);
        }
        #endregion

        #region Column Side Methods  

        private double GetColumnWeldLoad()
        {
            return this.GetWeldsGroupLoad(WeldGroupPosition.COLUMN_FACE);
        }
        #endregion

        #region Base Stresses

        private double? GetConcreteBaseBearingResistanceStress()
        {
            return m_loads.MaxConcreteBearingStrength;
        }

        /// <summary>
        /// Whichever method or eccentricity applies, every path that returns here ends at the
        /// loads' MaxConcreteBearingStrength. An unknown method throws.
        /// </summary>
        private double? GetConcreteBaseBearingResistance()
        {
            if (this.ConsiderAxialOnly())
            {
                switch (m_bearingStressCalcMethod)
                {
                    case BearingStressCalcMethod.EffectiveArea:
                        return this.GetConcreteBaseEffectiveAreaBearingResistance();
                    case BearingStressCalcMethod.GROSS_AREA:
                        return this.GetConcreteBaseGrossAreaBearingResistance();
                    default:
                        throw new ArgumentException("Unknown bearing stress method");
                }
            }

            return this.GetConcreteBaseEffectiveAreaBearingResistance();
        }

        private double? GetConcreteBaseGrossAreaBearingResistance()
        {
            if (this.ConsiderAxialOnly())
            {
                return this.GetConcreteBaseBearingResistanceStress();
            }
            else
            {
                return null;
            }
        }

        private double? GetConcreteBaseEffectiveAreaBearingResistance()
        {
            if (this.ConsiderAxialOnly())
            {
                return GetConcreteBaseBearingResistanceStress();
            }
            else
            {
                return m_loads.MaxConcreteBearingStrength;
            }
        }
        #endregion

        #region Effective Area
        /// <summary>
        /// Only the compression-only effective area is used. Its bearing width c comes from the
        /// Newton solve in Getc.
        /// </summary>
        private double GetBasePlateEffectiveArea()
        {
            return GetBasePlateEffectiveAreaForCompressionOnly();
        }

        private double GetBasePlateEffectiveAreaForCompressionOnly()
        {
            return this.GetBasePlateEffectiveAreaPerSectionShape(Getc());
        }

        private double GetBasePlateEffectiveAreaPerSectionShape(double c)
        {
            switch (m_column.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                    if (HasSymmetricFlanges())
                    {
                        return m_designCode.BasePlateEffectiveAreaForISection(c, m_column.Depth, m_column.TopFlangeLength, m_column.TopFlangeThickness, m_column.Perimeter, m_column.ColumnInfo.SectionArea);
                    }
                    else
                    {
                        return m_designCode.BasePlateEffectiveAreaForBuiltUpISection(c, m_column.Depth, m_column.Width, m_column.TopFlangeThickness, m_column.BotFlangeThickness, m_column.Perimeter, m_column.ColumnInfo.SectionArea);
                    }
                case SectionShapes.HSS_RECT:
                    return m_designCode.BasePlateEffectiveAreaForRectangularSection(c, m_column.Depth, m_column.Width, m_column.ColumnInfo.SectionT, m_column.Perimeter);
                case SectionShapes.HSS_CIRC:
                    return m_designCode.BasePlateEffectiveAreaForCircularSection(c, m_column.Depth, m_column.ColumnInfo.SectionT);
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Flanges count as symmetric only when both length and thickness match exactly.
        /// </summary>
        private bool HasSymmetricFlanges()
        {
            if (m_column.TopFlangeLength == m_column.BotFlangeLength)
            {
                return m_column.TopFlangeThickness == m_column.BotFlangeThickness;
            }

            return false;
        }

        /// <summary>
        /// Solves for the c at which the effective area equals the required bearing area. Newton's
        /// method starts from the section wall thickness, with a 0.1 mm tolerance and 100
        /// iterations. If it does not converge, c = 0. References stay off during the iterations.
        /// </summary>
        private double Getc()
        {
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                CNewton Solver = new CNewton();

                Solver.onGetFunctionY = new DonGetFunctionY(GetEffectiveAreaFunction);

                double InitialGuess = m_column.ColumnInfo.SectionT;

                if (Solver.Root(ref InitialGuess, 0.1 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 100, false))
                {
                    return InitialGuess;
                }
                else
                {
                    return 0;
                }
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        /// <summary>
        /// Residual for the Newton solver: effective area at trial c minus the required area. It is
        /// zero at the solution.
        /// </summary>
        private double GetEffectiveAreaFunction(double X)
        {
            double CEffective = GetBasePlateEffectiveAreaPerSectionShape(X);

            double Required = GetBearingRequiredArea();

            return CEffective - Required;
        }

        /// <summary>
        /// Required area is the compression divided, through the design code, by the concrete
        /// bearing strength from the loads.
        /// </summary>
        private double GetBearingRequiredArea()
        {
            return m_designCode.BasePlateBearingRequiredArea(Math.Abs(GetAxialCompression()), GetConcreteBaseBearingResistanceStress().Value);
        }
        #endregion

        #region Structural Plate DesignStrengths

        private double? GetBasePlateFlexuralYieldingAtBearingInterface()
        {
            return m_designCode.BasePlateFlexuralYieldingResistance(GetBasePlateFy(), m_basePlate.Thickness);
        }

        private double? GetBasePlateFlexuralYieldingAtTensionInterface()
        {
            return m_designCode.BasePlateFlexuralYieldingResistance(GetBasePlateFy(), m_basePlate.Thickness);
        }

        /// <summary>
        /// Uses the smaller of the weld metal fu and the weaker connected part's fu, together with
        /// the weld size.
        /// </summary>
        private double? GetBasePlateWeldCapacity()
        {
            return (m_designCode.FilletWeldDesignStrengthPerLength(Math.Min(this.GetWeakerPartFu(), m_columnWeld.Fu), m_columnWeld.Size));
        }
        #endregion

        /// <summary>
        /// Must run before the report's ReportWarnings calls, since those print what is collected
        /// here. The eccentricity check needs at least one anchor. The shear key check needs a key
        /// type other than None.
        /// </summary>
        private void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckTransversalMomentValid(), WarningTypes.Design);

            m_designer.AddWarning(this, CheckPlateFitOnConcreteSupport(), WarningTypes.Geometry);

            m_designer.AddWarning(this, CheckColumnFitOnPlate(), WarningTypes.Geometry);

            if (m_fasteners.Count != 0)
            {
                m_designer.AddWarning(this, this.CheckAnchorsEccentricity(), WarningTypes.Design);
            }

            if (m_designCode.ShearKeyType != ShearKeyType.None)
            {
                m_designer.AddWarning(this, CheckShearKeyOutOfPlate(), WarningTypes.Geometry);
            }
            
            m_designer.AddWarning(this, this.CheckAnchorsValidLocation(), WarningTypes.Geometry);

            if (HasStiffener())
            {
                CollectWarningsCollectStiffenerWarnings();
            }
        }

        /// <summary>
        /// STIFFENER objects check anchors against the stiffener strips. NO_STIFFENER objects check
        /// that anchors sit within the channel strip.
        /// </summary>
        private void CollectWarningsCollectStiffenerWarnings()
        {
            if (m_stiffener.StiffenerType == TStiffenerType.STIFFENER)
            {
                m_designer.AddWarning(this, this.CheckAnchorsNotOverlapPlateStiffener(), WarningTypes.Geometry);
            }

            if (m_stiffener.StiffenerType == TStiffenerType.NO_STIFFENER)
            {
                m_designer.AddWarning(this, this.CheckAnchorsInChannelStiffener(), WarningTypes.Geometry);
            }
        }

        #region Report paragraph and items
        /// <summary>
        /// Opens its own geometry paragraph inside the dimensions paragraph. The try/finally keeps
        /// each ReportBegin paired with a ReportEnd. The edge distance check is skipped when there
        /// are no anchors.
        /// </summary>
        private void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.BasePlate);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BasePlateLongDim, this.CheckPlateLongitudinalDimension, DataType.POSITIVE_LENGTH);

                m_designer.ReportCheck(LanguageStrings.LanguageReport.BasePlateTransvDim, this.CheckPlateTransversalDimension, DataType.POSITIVE_LENGTH);

                if (m_fasteners.Count != 0)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.AnchorsEdgeDistance, this.CheckAnchorEdgeDistance, DataType.POSITIVE_LENGTH);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Fixed order of report paragraphs: concrete base, plate (plus shear key), then column
        /// weld.
        /// </summary>
        private void ReportCapacities()
        {
            ReportBaseCapacities();
            ReportBasePlateCapacities();
            ReportColumnSideCapacities();
        }

        private void ReportColumnSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Column);
            try
            {
                this.ReportColumnWeldResistance();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The shear key report is written after the plate paragraph has closed, so it opens its
        /// own paragraphs.
        /// </summary>
        private void ReportBasePlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BasePlate);
            try
            {
                this.ReportBasePlateFlexuralYieldingAtBearing();
                this.ReportBasePlateFlexuralYieldingAtTension();
            }
            finally
            {
                m_designer.ReportEnd();
            }

            if (m_designCode.ShearKeyType != ShearKeyType.None)
            {
                ReportShearKeyCapacities();
            }
        }

        private void ReportBaseCapacities()
        {
            // The paragraph title depends on whether the concrete support is a pedestal.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.ConcreteBase(m_concreteSupport.isPedestal));
            try
            {
                this.ReportConcreteBaseBearingResistace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// A new ShearKeyDesign is created on every call from this object's loads, axis, materials,
        /// lug or stub data and welds.
        /// </summary>
        private void ReportShearKeyCapacities()
        {
            ShearKeyDesign SKD = new ShearKeyDesign(m_loads, m_designer, m_designCode, this.GetDesignAxis(), m_shearLug, m_shearStub, m_concreteSupport.GroutingThickness, m_basePlate.Thickness, m_basePlate.fyn, m_basePlate.fun, m_concreteSupport.fck, m_ShearLugWeld, m_ShearStubWeld, m_location);
            SKD.Report();
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Only stores references to the inputs. No checks or geometry run here. Weld groups and
        /// bend lines are built later, on first use.
        /// </summary>
        public BasePlateDesign(
            DesignConnectorBasePlateUniaxialLoads loads,
            ConnectionDesigner designer,
            DesignCodeIS designCode,
            RDesignColumnInfo columnDesignInfo,
            BaseDesignInfo concreteSupportDesignInfo,
            BasePlateDesignInfo plateDesignInfo,
            FastenersDesignInfo fastenerDesignInfo,
            RDesignShearLugInfo shearLugDesignInfo,
            RDesignShearStubInfo shearStubDesignInfo,
            WeldDesignInfo columnWeld,
            WeldDesignInfo shearLugWeld,
            WeldDesignInfo shearStubWeld,
            BearingStressCalcMethod bearingStressCalcMethod,
            int location)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_location = location;

            this.m_designCode = designCode;
            m_column = columnDesignInfo;
            m_basePlate = plateDesignInfo;
            m_fasteners = fastenerDesignInfo;
            this.m_concreteSupport = concreteSupportDesignInfo;
            this.m_shearLug = shearLugDesignInfo;
            this.m_shearStub = shearStubDesignInfo;
            this.m_columnWeld = columnWeld;
            this.m_ShearLugWeld = shearLugWeld;
            this.m_ShearStubWeld = shearStubWeld;
            this.m_bearingStressCalcMethod = bearingStressCalcMethod;
        }

        /// <summary>
        /// Collects warnings first, then writes the title, the geometry checks and geometry
        /// warnings. After that it writes the capacities with design warnings and the strength
        /// ratio. PushCriticalCapacity and PopCriticalCapacity bracket the capacity section, and
        /// the finally block restores them even when reporting throws.
        /// </summary>
        public void Report()
        {
            this.CollectWarnings();

            m_designer.ReportTitle(string.Format("{0} ({1})", LanguageStrings.LanguageReport.BasePlate, m_designCode.Description), ETitleType.SubSubheading);

            this.m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.Dimensions);
            try
            {
                this.ReportGeometry();

                m_designer.ReportWarnings(this, WarningTypes.Geometry);

            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Capacities);

            m_designer.PushCriticalCapacity();
            try
            {
                this.ReportCapacities();

                m_designer.ReportWarnings(this, WarningTypes.Design);

                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }

        public TDesignStiffenerInfo Stiffener
        {
            get { return m_stiffener; }
            set { m_stiffener = value; }
        }
        #endregion

        #region MyRegion

        public int Location
        {
            get { return m_location; }
        }
        #endregion
    }
}
