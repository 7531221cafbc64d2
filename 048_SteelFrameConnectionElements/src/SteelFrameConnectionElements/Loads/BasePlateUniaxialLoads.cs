/*
 * Computes and caches base-plate results for each axis and load case under uniaxial loading, and
 * gives the moments of the reactions about a position. GetAnalysisResults and GetEffectiveResults
 * both go through UpdateAnalysisResults, which calls CreateResults the first time a slot is
 * requested. CreateResults builds the axial and moment load, derives effective parameters, picks a
 * pressure distribution from the effective length and runs BasePlateUniaxialAnalysis. Reaction
 * moments add anchor tensions to a trapezoidal concrete bearing block taken from the first bearing
 * region. The constructor allocates the caches after the base constructor has run, so Count is
 * available.
 */
using System;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using General.Data;
using ConnectionDesignFramework.Design;

namespace SteelFrameConnectionElements.Loads
{
    public class BasePlateUniaxialLoads :BasePlateLoadsBase
    {
        private readonly TLocationLoads m_loads;
        private BasePlateBaseAnalysisGeometryInfo m_basePlateMajorAxis;
        private BasePlateBaseAnalysisGeometryInfo m_basePlateMinorAxis;
        /// <summary>
        /// Any axis value other than Major or Minor falls back to the major-axis geometry.
        /// </summary>
        private BasePlateBaseAnalysisGeometryInfo GetBasePlate (BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_basePlateMajorAxis;
                case BasePlateAxis.Minor:
                    return m_basePlateMinorAxis;
                default:
                    return m_basePlateMajorAxis;
            }
        }
        /// <summary>
        /// Both caches use MissingValueOption.ThrowException, so reading an axis before InitializeResults
        /// has filled it raises instead of returning a default.
        /// </summary>
        readonly EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]> m_analysisResults =
            new EnumDictionary<BasePlateAxis, TBasePlateAnalysisResults[]>(MissingValueOption.ThrowException);

        /// <summary>
        /// Filled in step with m_analysisResults, and only by UpdateAnalysisResults, so a null
        /// analysis slot also means this slot is empty.
        /// </summary>
        readonly EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]> m_effectiveResults =
            new EnumDictionary<BasePlateAxis, RBasePlateEffectiveResults[]>(MissingValueOption.ThrowException);

        private readonly BasePlateAnalysisInfo m_analysisData;
        /// <summary>
        /// Returns the moment about Position of the part of the bearing trapezoid that lies on one
        /// side of it, using the first region's two corner points ([0][0] and [0][1], each with y
        /// position and z stress). Returns 0 when there is no bearing or Position lies beyond the
        /// block.
        /// </summary>
        private double GetDistributedLoadMoment(BasePlateAxis Axis, int LoadIndex, double Position)
        {
            var moment = 0.0;
            if (GetAnalysisResults(Axis, LoadIndex).ConcreteBearing == null)
            {
                return moment;
            }
            double x1;
            double x2;
            double z2;
            double z1;
            double distance;
            var analysis = GetAnalysisResults(Axis, LoadIndex);
            // Position lies between the two corners (within MathEx.ZERO), so the block is clipped
            // at Position and the stress there is read from ConcreteStress.
            if (Position > analysis.ConcreteBearing[0][0].y - MathExtensions.MathEx.ZERO &&
                Position < analysis.ConcreteBearing[0][1].y + MathExtensions.MathEx.ZERO)
            {
                x1 = analysis.ConcreteBearing[0][1].y;
                x2 = Position;

                z2 = analysis.ConcreteBearing[0][1].z;
                z1 = analysis.ConcreteStress(0, Position);
            }
            else if (Position < analysis.ConcreteBearing[0][1].y + MathExtensions.MathEx.ZERO &&
                     Position < analysis.ConcreteBearing[0][0].y + MathExtensions.MathEx.ZERO)
            {
                x1 = analysis.ConcreteBearing[0][1].y;
                x2 = analysis.ConcreteBearing[0][0].y;

                z2 = analysis.ConcreteBearing[0][1].z;
                z1 = analysis.ConcreteBearing[0][0].z;
            }
            else if (Position > analysis.ConcreteBearing[0][1].y - MathExtensions.MathEx.ZERO &&
                     Position < analysis.ConcreteBearing[0][0].y - MathExtensions.MathEx.ZERO)
            {
                x1 = Position;
                x2 = analysis.ConcreteBearing[0][0].y;

                z2 = analysis.ConcreteStress(0,Position);
                z1 = analysis.ConcreteBearing[0][0].z;
            }
            else
            {
                return moment;
            }
            // Area of the trapezoid times the effective width. In every branch z1 is the stress at
            // x2 and z2 is the stress at x1. Example: x1=0.3, x2=0.1, z1=z2=10, width 0.5 gives
            // force |0.2·20/2·0.5| = 1.0.
            var force = Math.Abs((x1 - x2) * (z1 + z2) / 2 * EffectiveWidth(Axis, LoadIndex));
            // The centroid sits (x1−x2)(2·z1+z2)/(3(z1+z2)) from x1 toward x2, and the lever arm
            // is centroid minus Position. Continuing the example: centroid 0.3−0.2·30/60 = 0.2, so
            // with Position 0.1 the distance is 0.1 and the moment is 0.1.
            distance = -Position + (x1 - (x1 - x2) * (2 * z1 + z2) / (3 * (z1 + z2)));
            moment = (force * distance);

            return moment;
        }
        /// <summary>
        /// Sums tension times lever arm for every anchor whose axis coordinate is at or beyond
        /// Position; anchors before Position add nothing.
        /// </summary>
        private double GetAnchorsLoadMoment(BasePlateAxis Axis, int LoadIndex, double Position)
        {
            var moment = 0.0;
            var anchorCount = GetAnchorCount();
            for (int i = 0; i <= anchorCount - 1; i++)
            {
                if (Position <= GetAnchorPosition(i, Axis))
                {
                    moment = moment + (GetAnchorPosition(i, Axis) - Position) * AnchorTension(Axis, LoadIndex, i);
                }
            }
            return moment;
        }
        /// <summary>
        /// Allocates a null-filled array of length Count for each axis value from Major to Minor; a
        /// null entry marks a load case that has not been computed yet.
        /// </summary>
        private void InitializeResults()
        {
            for (BasePlateAxis axis = BasePlateAxis.Major; axis <= BasePlateAxis.Minor; axis++)
            {
                m_analysisResults[axis] = new TBasePlateAnalysisResults[Count];
                m_effectiveResults[axis] = new RBasePlateEffectiveResults[Count];
            }
        }
        /// <summary>
        /// Computes results for the axis and load at most once, since a non-null analysis slot
        /// returns at once. Both caches are written together.
        /// </summary>
        private void UpdateAnalysisResults(BasePlateAxis Axis, int LoadIndex)
        {
            if (m_analysisResults[Axis][LoadIndex] != null)
            {
                return;
            }
            var analysisResult = m_analysisResults[Axis][LoadIndex];
            var effectiveResult = m_effectiveResults[Axis][LoadIndex];

            // The out arguments overwrite the locals read just above.
            CreateResults(Axis,LoadIndex,out analysisResult,out effectiveResult);

            m_analysisResults[Axis][LoadIndex] = analysisResult;
            m_effectiveResults[Axis][LoadIndex] = effectiveResult;
        }
        /// <summary>
        /// Returns the anchor's y coordinate in the chosen axis geometry; any other axis value
        /// gives 0.
        /// </summary>
        private double GetAnchorPosition(int Anchor, BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_basePlateMajorAxis.AnchorCoordinates[Anchor].y;
                case BasePlateAxis.Minor:
                    return m_basePlateMinorAxis.AnchorCoordinates[Anchor].y;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Returns 0 only when neither axis has anchor coordinates; otherwise the count comes from
        /// the major-axis array.
        /// </summary>
        private int GetAnchorCount()
        {
            if (m_basePlateMajorAxis.AnchorCoordinates == null && m_basePlateMinorAxis.AnchorCoordinates == null)
            {
                return 0;
            }
            return m_basePlateMajorAxis.AnchorCoordinates.Length;
        }
        /// <summary>
        /// Builds a uniform or linear distribution over the effective length; any other type
        /// returns null.
        /// </summary>
        private TPressureDistribution CreatePressureDistribution(BasePlatePressureDistributionTypes PressureType, double Length)
        {
            switch (PressureType)
            {
                case BasePlatePressureDistributionTypes.Uniform:
                    return new TPressureDistributionUniform(Length);
                case BasePlatePressureDistributionTypes.Linear:
                    return new TPressureDistributionLinear(Length);
                default:
                    return null;
            }
        }
        /// <summary>
        /// Both axes make the same call with the load's axial force and eccentricity. The minor
        /// axis then wraps the returned area in a new BasePlateEffectiveArea built from it. Any
        /// other axis value yields length 0 and a null area and log.
        /// </summary>
        private void CalculateEffectiveParameters(RUniAxialLoad Load, BasePlateAxis Axis, out RBasePlateEffectiveResults Effective)
        {
            var effectiveLength = 0.0;
            BasePlateEffectiveArea effectiveArea;
            RDesignLog designLog;
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    m_analysisData.CalculateEffectiveParameters(Load.Axial,
                                                                Load.Eccentricity,
                                                                out effectiveLength,
                                                                out effectiveArea,
                                                                out designLog);
                    break;
                case BasePlateAxis.Minor:
                    m_analysisData.CalculateEffectiveParameters(Load.Axial,
                                                                Load.Eccentricity,
                                                                out effectiveLength,
                                                                out effectiveArea,
                                                                out designLog);
                    effectiveArea = new BasePlateEffectiveArea(effectiveArea);
                    break;
                default:
                    effectiveArea = null;
                    designLog = null;
                    break;
            }
            Effective = new RBasePlateEffectiveResults(effectiveArea, effectiveLength, designLog);
        }
        /// <summary>
        /// Either getter may be called first, because both trigger the lazy computation before
        /// reading the cache.
        /// </summary>
        protected override TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex)
        {
            UpdateAnalysisResults(Axis, LoadIndex);
            return m_analysisResults[Axis][LoadIndex];
        }
        protected override RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex)
        {
            UpdateAnalysisResults(Axis, LoadIndex);
            return m_effectiveResults[Axis][LoadIndex];
        }
        /// <summary>
        /// The major axis uses the location's Y coordinate. The minor axis uses X, negated unless
        /// SwitchAppliedLoadsSign is set: X=0.2 gives −0.2 by default and 0.2 when switched.
        /// LoadIndex is not used.
        /// </summary>
        protected override double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.Y(Location);
                case BasePlateAxis.Minor:
                    return (SwitchAppliedLoadsSign ? 1 : -1) * m_loads.X(Location);
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Returns the negated sum of the anchor and concrete bearing moments about Position.
        /// </summary>
        protected override double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position)
        {
            return -(GetAnchorsLoadMoment(Axis, LoadIndex, Position)
                     + GetDistributedLoadMoment(Axis, LoadIndex, Position));
        }
        /// <summary>
        /// Axis must have a value, because .Value on a null nullable throws
        /// InvalidOperationException. The effective parameters come first because their length
        /// feeds both the pressure distribution and the analysis.
        /// </summary>
        protected override void CreateResults(BasePlateAxis? Axis, int LoadIndex, out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective)
        {
            var load = new RUniAxialLoad(Axial(LoadIndex), Moment(Axis.Value, LoadIndex));
            var basePlateInfo = GetBasePlate(Axis.Value);
            CalculateEffectiveParameters(load, Axis.Value, out Effective);
            var pressureDistribution = CreatePressureDistribution(m_analysisData.PressureType, Effective.Length);

            var analysis = new BasePlateUniaxialAnalysis(Effective,
                                                         pressureDistribution,
                                                         basePlateInfo,
                                                         load,
                                                         m_analysisData.ConsiderStrainCompatibility,
                                                         m_analysisData.ElasticityRatio);

            Analysis = analysis.CreateAnalysisResults();

        }
        public BasePlateUniaxialLoads (TLocationLoads Loads,
                                       bool IncludeAmplifiedSeismicLoads,
                                       BasePlateBaseAnalysisGeometryInfo BasePlateMajorAxis,
                                       BasePlateBaseAnalysisGeometryInfo BasePlateMinorAxis,
                                       BasePlateAnalysisInfo AnalysisData)
            :base(Loads,IncludeAmplifiedSeismicLoads, BasePlateMajorAxis, BasePlateMinorAxis)
        {
            m_loads = Loads;
            m_basePlateMajorAxis = BasePlateMajorAxis;
            m_basePlateMinorAxis = BasePlateMinorAxis;
            m_analysisData = AnalysisData;
            // Must run after the base constructor, which precedes this body, so that the array
            // size Count is set.
            InitializeResults();
        }
        /// <summary>
        /// Treats the whole bearing block's force as a load spread over a cantilever of length half
        /// the effective width plus Position when Mirror is set, or minus Position otherwise.
        /// Moment is force·d²/2. Example: width 0.4 and Position 0.05 unmirrored give d=0.15 and
        /// Moment = force·0.01125. Both outputs stay 0 when there is no bearing.
        /// </summary>
        public override void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror, out double Moment, out double TransverseLength)
        {
            Moment = 0;
            TransverseLength = 0;
            if (GetAnalysisResults(Axis, LoadIndex).ConcreteBearing == null)
            {
                return;
            }
            var analysis = GetAnalysisResults(Axis, LoadIndex);
            var centralY = analysis.ConcreteBearing[0][1].y;
            var centralZ = analysis.ConcreteBearing[0][0].y;
            var leftY = analysis.ConcreteBearing[0][1].z;
            var leftZ = analysis.ConcreteBearing[0][0].z;
            // Trapezoid area per unit width from the two corner positions and stresses; it is not
            // made absolute, so its sign follows the corner order.
            var totalForce = (centralY - centralZ) * (leftZ + leftY) / 2;
            double distance;
            if (Mirror)
            {
                distance = EffectiveWidth(Axis, LoadIndex) / 2 + Position;
            }
            else
            {
                distance = EffectiveWidth(Axis, LoadIndex) / 2 - Position;
            }
            Moment = totalForce * distance * distance / 2;
            TransverseLength = BearingLength(Axis, LoadIndex);
        }
        /// <summary>
        /// Reads the stress in region 0 at Y for the major axis and at X for the minor axis; other
        /// axis values give 0.
        /// </summary>
        public override double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(0, Y);
                case BasePlateAxis.Minor:
                    return GetAnalysisResults(Axis, LoadIndex).ConcreteStress(0, X);
                default:
                    return 0;
            }
        }
    }
}
