/*
 * Supplies per-axis uniaxial base plate analysis for a set of location loads, building on
 * BasePlateLoadsBase. For each axis (major or minor) and load index, CreateResults combines the
 * axial load and that axis's moment into a loading. It asks the BasePlateAnalysisInfo for an
 * effective bearing area and a depth buffer, builds a TBasePlateGeometry from that area, its
 * opening and the anchors, and runs a TBasePlateCalculator restricted to that axis. Results are
 * computed on first request and cached in two per-axis arrays sized by Count. Later queries for
 * concrete stress, section reactions and transverse bearing moments reuse those cached results.
 * Minor-axis positions and x coordinates are negated in several methods.
 */
using System;
using General.Data;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Loads
{
    /// <summary>
    /// Effective Load Class. This class contains all information for base plate analysis loads.
    /// </summary>
    public class BasePlateUniaxialGenericLoads : BasePlateLoadsBase
    {
        /// <summary>
        /// Kept to read location coordinates in GetForcePositionAtAxis.
        /// </summary>
        private readonly TLocationLoads m_loads;

        private BasePlateBaseAnalysisGeometryInfo m_basePlateMajorAxis;
        private BasePlateBaseAnalysisGeometryInfo m_basePlateMinorAxis;

        /// <summary>
        /// Calculator results with one slot per load index for each axis; the arrays are allocated
        /// in the constructor, and a null slot means that axis and load index have not been
        /// analysed yet.
        /// </summary>
        private readonly EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]> m_analysisResults =
               new EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]>(MissingValueOption.ReturnDefaultValue);

        /// <summary>
        /// Filled in the same CreateResults call as the matching m_analysisResults slot, so the two
        /// caches stay in step.
        /// </summary>
        private readonly EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]> m_effectiveResults =
               new EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]>(MissingValueOption.ReturnDefaultValue);

        private readonly BasePlateAnalysisInfo m_analysisInfo;

        /// <summary>
        /// Chooses the pressure distribution from the analysis settings; any type other than
        /// Uniform or Linear yields null, which is then passed on into the geometry.
        /// </summary>
        private TBiaxialPressureDistribution CreatePressureDistribution()
        {
            switch (m_analysisInfo.PressureType)
            {
                case BasePlatePressureDistributionTypes.Uniform:
                    return new TBiaxialPressureDistributionUniform();
                case BasePlatePressureDistributionTypes.Linear:
                    return new TBiaxialPressureDistributionLinear();
            }
            return null;
        }

        /// <summary>
        /// Rebuilds a geometry from the base class's contact area and opening for this axis and
        /// load. It loads the solved state into it: anchor tension, peak concrete stress, bearing
        /// length and neutral-axis angle. It then asks the geometry for the section load cut by the
        /// line through P1 and P2, with the flags choosing whether bearing and anchor tension are
        /// counted.
        /// </summary>
        private RBiaxialLoad CalculateReactionsLoad(BasePlateAxis Axis, int LoadIndex, xyz P1, xyz P2, bool IncludeBearing, bool IncludeTension)
        {
            var pressure = CreatePressureDistribution();
            var geometry = CreateBasePlateGeometry(Axis, AreaPoints(Axis, LoadIndex), OpeningPoints(Axis, LoadIndex), pressure);

            // MinAnchorsTension is signed; only its magnitude is stored, so -12 becomes 12.
            geometry.MaxAnchorTension = Math.Abs(MinAnchorsTension(Axis, LoadIndex));
            geometry.MaxConcreteStress = MaxConcreteStress(Axis, LoadIndex);
            geometry.BearingLength = BearingLength(Axis, LoadIndex);
            geometry.Angle = NeutralAxisAngle(Axis,LoadIndex);

            return geometry.CalculateSectionLoad(IncludeBearing, IncludeTension, P1, P2);
        }

        /// <summary>
        /// Runs CreateResults at most once per axis and load index; only the analysis slot is
        /// tested, and both slots are written together on that first call.
        /// </summary>
        private void UpdateAnalysisResults(BasePlateAxis Axis, int LoadIndex)
        {
            if (m_analysisResults[Axis][LoadIndex] != null) return;
            CreateResults(Axis, LoadIndex, out m_analysisResults[Axis][LoadIndex], out m_effectiveResults[Axis][LoadIndex]);
        }

        /// <summary>
        /// Returns two points on a cutting line. For Major the line is y = Position, running from x
        /// = -1 to 1. For Minor it is x = Position, running from y = -1 to 1. Any other axis yields
        /// two zero points.
        /// </summary>
        private void CalculateSectionPoints(BasePlateAxis Axis, double Position, out xyz P1, out xyz P2)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    P1 = new xyz(-1.0, Position);
                    P2 = new xyz(1.0, Position);
                    return;
                case BasePlateAxis.Minor:
                    P1 = new xyz(Position, -1.0);
                    P2 = new xyz(Position, 1.0);
                    return;
                default:
                    P1 = xyz.ZERO;
                    P2 = xyz.ZERO;
                    return;
            }
        }

        /// <summary>
        /// Uses the same lines as CalculateSectionPoints, but the Major line runs from x = 1 to -1.
        /// The outs are declared p2 then p1, so a caller passing (out p1, out p2) gets them
        /// swapped. In that case Major gives p1 = (-1, Position) and p2 = (1, Position), and Minor
        /// gives p1 = (Position, 1) and p2 = (Position, -1).
        /// </summary>
        private void CalculateSectionPointsTransverse(BasePlateAxis Axis, double Position, out xyz p2, out xyz p1)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    p1 = new xyz(1.0, Position);
                    p2 = new xyz(-1.0, Position);
                    return;
                case BasePlateAxis.Minor:
                    p1 = new xyz(Position, -1.0);
                    p2 = new xyz(Position, 1.0);
                    return;
                default:
                    p1 = xyz.ZERO;
                    p2 = xyz.ZERO;
                    return;
            }
        }

        /// <summary>
        /// Shifts the section moment to the cut at Position by subtracting (Major) or adding
        /// (Minor) Position times the axial load. For example, Mxx = 100, P = 50 and Position = 2
        /// give a Major result of 100 - 100 = 0. Other axes give 0.
        /// </summary>
        private double GetMoment(RBiaxialLoad Load, BasePlateAxis Axis, double Position)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return Load.Mxx - Position * Load.P;
                case BasePlateAxis.Minor:
                    return Load.Myy + Position * Load.P;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// An unknown axis maps to Major.
        /// </summary>
        private BasePlateAxis GetTransversalAxis(BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return BasePlateAxis.Minor;
                case BasePlateAxis.Minor:
                    return BasePlateAxis.Major;
                default:
                    return BasePlateAxis.Major;
            }
        }

        private double GetTransversalSign(BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return 1.0;
                case BasePlateAxis.Minor:
                    return -1.0;
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Measures the extent of the concrete bearing region over every point loop: the spread of
        /// y values for Major and of x values for Minor. Reading the results first runs the
        /// analysis if needed. With no points, or any other axis, max and min keep their starting
        /// values and the result is -2 times MathEx.INFINITE.
        /// </summary>
        private double CalculateInPlaneBearingLength(BasePlateAxis Axis, int LoadIndex)
        {
            var contactArea = GetAnalysisResults(Axis, LoadIndex).ConcreteBearing;
            double max = -MathExtensions.MathEx.INFINITE;
            double min = MathExtensions.MathEx.INFINITE;

            for (int iPoint = 0; iPoint < contactArea.Length; iPoint++)
            {
                for (int jPoint = 0; jPoint < contactArea[iPoint].Length; jPoint++)
                {
                    var point = contactArea[iPoint][jPoint];
                    switch (Axis)
                    {
                        case BasePlateAxis.Major:
                            max = Math.Max(max, point.y);
                            min = Math.Min(min, point.y);
                            break;
                        case BasePlateAxis.Minor:
                            max = Math.Max(max, point.x);
                            min = Math.Min(min, point.x);
                            break;
                    }
                }
            }

            return max - min;
        }

        /// <summary>
        ///     This constructor saves the reference of the loads and the flags to know if the
        ///     seismic loads are amplified when requested.
        /// </summary>
        public BasePlateUniaxialGenericLoads(TLocationLoads Loads, bool IncludeAmplifiedSeismicLoads, 
            BasePlateBaseAnalysisGeometryInfo BasePlateMajorAxis, 
            BasePlateBaseAnalysisGeometryInfo BasePlateMinorAxis, 
            BasePlateAnalysisInfo AnalysisData)
            : base(Loads,
                  IncludeAmplifiedSeismicLoads, 
                  BasePlateMajorAxis, 
                  BasePlateMinorAxis
            )
        {
            m_loads = Loads;
            m_basePlateMajorAxis = BasePlateMajorAxis;
            m_basePlateMinorAxis = BasePlateMinorAxis;
            m_analysisInfo = AnalysisData;
            // Gives each axis from Major through Minor an all-null array per cache; Count comes
            // from the base class, so it must already be valid once the base constructor returns.
            for (var axis = BasePlateAxis.Major; axis <= BasePlateAxis.Minor; ++axis)
            {
                m_analysisResults[axis] = new TBasePlateAnalysisResults[Count];
                m_effectiveResults[axis] = new RBasePlateEffectiveResults[Count];
            }
        }

        private BasePlateBaseAnalysisGeometryInfo GetBasePlateBaseAnalysisGeometryInfo(BasePlateAxis Axis)
        {
            return m_basePlateMajorAxis;
        }

        /// <summary>
        /// Builds the plate outline for analysis. The effective area points become the first curve
        /// in their given order. A non-empty opening becomes a second curve, and the first
        /// AnchorCount anchor coordinates are added. A null or empty opening adds no inner curve.
        /// </summary>
        protected TBasePlateGeometry CreateBasePlateGeometry(BasePlateAxis Axis,
            xyz[] EffectiveAreaPoints, xyz[] OpeningPoints, TBiaxialPressureDistribution PressureDistribution)
        {
            var geometry = new TBasePlateGeometry(
                PressureDistribution, GetBasePlateBaseAnalysisGeometryInfo(Axis).AnchorArea,m_analysisInfo.ElasticityRatio);

            var curve = geometry.AppendCurve();
            foreach (var point in EffectiveAreaPoints)
            {
                curve.Add(point.x, point.y);
            }

            if (OpeningPoints != null && OpeningPoints.Length != 0)
            {
                var innerCuve = geometry.AppendCurve();
                for (var ipoint = 0; ipoint < OpeningPoints.Length; ++ipoint)
                {
                    // Opening points are read from the last back to the first, so the inner curve
                    // has the reverse of the listed order.
                    var point = OpeningPoints[OpeningPoints.Length - 1 - ipoint];
                    innerCuve.Add(point.x, point.y);
                }
            }

            int i;
            for (i = 0; i < GetBasePlateBaseAnalysisGeometryInfo(Axis).AnchorCount; ++i)
            {
                var point = GetBasePlateBaseAnalysisGeometryInfo(Axis).AnchorCoordinates[i];
                geometry.AddAnchor(point.x, point.y);
            }

            return geometry;
        }

        protected override TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis,
            int LoadIndex)
        {
            // Runs the lazy analysis for this axis and load index before reading the cache.
            UpdateAnalysisResults(Axis, LoadIndex);
            return m_analysisResults[Axis][LoadIndex];
        }

        protected override RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex)
        {
            UpdateAnalysisResults(Axis, LoadIndex);
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_effectiveResults[BasePlateAxis.Major][LoadIndex];
                case BasePlateAxis.Minor:
                    // Major hands back the cached object itself, while Minor returns a new
                    // RBasePlateEffectiveResults built from the cached one.
                    return new RBasePlateEffectiveResults(m_effectiveResults[BasePlateAxis.Minor][LoadIndex]);
                default:
                    return default(RBasePlateEffectiveResults);
            }
        }

        protected override double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position)
        {
            // For Minor the negated position is used both for the cut line and for the moment
            // shift in GetMoment. Bearing and anchor tension are both included.
            var position = Axis == BasePlateAxis.Minor ? -Position : Position;
            xyz axisPoint1, axisPoint2;
            CalculateSectionPoints(Axis, position, out axisPoint1, out axisPoint2);
            var load = CalculateReactionsLoad(Axis, LoadIndex, axisPoint1, axisPoint2, true, true);
            return GetMoment(load, Axis, position);
        }

        protected override double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex,
            bool SwitchAppliedLoadsSign)
        {
            // Major reads the location's Y coordinate and Minor its negated X; LoadIndex and
            // SwitchAppliedLoadsSign are not read.
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.Y(Location);

                case BasePlateAxis.Minor:
                    return -m_loads.X(Location);
                default:
                    return 0.0;
            }
        }

        protected override void CreateResults(
            BasePlateAxis? Axis, int LoadIndex,
            out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective)
        {
            RDesignLog analysisInfo;
            // Axis.Value throws InvalidOperationException when Axis is null. The effective
            // parameters derived from the axial load and eccentricity give the bearing area and
            // depth buffer. The design log is kept in the effective results next to them.
            var loadSet = CreateLoads(Axis.Value, LoadIndex);
            var pressure = CreatePressureDistribution();
            double depthBuffer;
            BasePlateEffectiveArea effectiveArea;
            m_analysisInfo.CalculateEffectiveParameters(loadSet.P, loadSet.Eccentricity,
                out depthBuffer, out effectiveArea, out analysisInfo);
            var geometry = CreateBasePlateGeometry(Axis.Value, effectiveArea.AreaPoints, effectiveArea.OpeningPoints, pressure);
            var calculator = new TBasePlateCalculator(geometry, depthBuffer,  m_analysisInfo.ElasticityRatio, m_analysisInfo.ConsiderStrainCompatibility, loadSet);
            calculator.SetUniaxialAxis(Axis.Value);
            Analysis = calculator.CreateAnalysisResults();
            Effective = new RBasePlateEffectiveResults(effectiveArea, depthBuffer, analysisInfo);
        }

        /// <summary>
        /// Places the chosen axis's moment in its slot and zero in the other; any other axis throws
        /// ArgumentException, which CreateResults lets propagate.
        /// </summary>
        private RBiaxialLoad CreateLoads(BasePlateAxis Axis, int LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return new RBiaxialLoad(Axial(LoadIndex), Moment(BasePlateAxis.Major, LoadIndex), 0.0);
                case BasePlateAxis.Minor:
                    return new RBiaxialLoad(Axial(LoadIndex), 0.0, Moment(BasePlateAxis.Minor, LoadIndex));
                default:
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Computes the bending from concrete bearing alone, with anchor tension excluded, along a
        /// cut on the axis transverse to Axis. The distribution length is the bearing extent
        /// measured along Axis itself. Position is not negated here. Mirror reverses the cut
        /// direction: a Major transverse cut runs from x = -1 to 1 unmirrored and from x = 1 to -1
        /// mirrored.
        /// </summary>
        public override void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror,
            out double Moment, out double DistibutedLength)
        {
            var trnasversalAxis = GetTransversalAxis(Axis);
            double position = Position;
            xyz p1, p2;
            if (Mirror)
            {
                CalculateSectionPointsTransverse(trnasversalAxis, position, out p2, out p1);
            }
            else
            {
                CalculateSectionPointsTransverse(trnasversalAxis, position, out p1, out p2);
            }
            var loads = CalculateReactionsLoad(trnasversalAxis, LoadIndex, p1, p2, true, false);
            Moment = GetMoment(loads, trnasversalAxis, position);
            DistibutedLength = CalculateInPlaneBearingLength(Axis, LoadIndex);
        }

        public override double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y)
        {
            // Reads the stress from the cached analysis for Axis, running it first if needed.
            return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(X, Y);
        }
    }
}
