/*
 * Computes base plate reactions for a load that has an axial force and moments about both axes,
 * treated as one biaxial case rather than two separate axis checks. Each load index is analysed
 * lazily, once: its axial force and both moments go into an effective-area calculation, a plate
 * geometry is built from that area, and a calculator produces analysis results that are cached per
 * index. Major- and minor-axis queries read the same cached results. Section moments come from
 * cutting the bearing and tension distribution along a line at a given position, then moving the
 * resulting load's moment onto that line.
 */
using SteelFrameConnectionElements.Analysis;
using SteelFrameConnectionElements.Definitions.Connectors;
using MathExtensions;
using MathExtensions.XYZ;
using System;

namespace SteelFrameConnectionElements.Loads
{
    public class BasePlateBiaxialLoads : BasePlateLoadsBase
    {
        #region Data members

        /// <summary>
        /// Kept to read each location's X and Y coordinates for force positions.
        /// </summary>
        private readonly TLocationLoads m_loads;

        /// <summary>
        /// Only the major-axis geometry is stored; anchor coordinates, count and area are always
        /// taken from it, even for minor-axis queries.
        /// </summary>
        private BasePlateBaseAnalysisGeometryInfo m_basePlate;

        private readonly BasePlateAnalysisInfo m_analysisInfo;

        /// <summary>
        /// Per-load cache indexed by LoadIndex and sized to the load count; a null entry means that
        /// load has not been analysed yet.
        /// </summary>
        private readonly BasePlate.TBasePlateAnalysisResults[] m_analysisResults;

        /// <summary>
        /// Filled together with the analysis cache, so both arrays stay in step for each load
        /// index.
        /// </summary>
        private readonly BasePlate.RBasePlateEffectiveResults[] m_effectiveResults;

        #endregion


        #region Utility functions

        /// <summary>
        /// Pressure types other than uniform and linear yield null, which is passed on unchanged to
        /// the geometry.
        /// </summary>
        private TBiaxialPressureDistribution CreatePressureDistribution()
        {
            switch (m_analysisInfo.PressureType)
            {
                case BasePlatePressureDistributionTypes.Uniform: { return new TBiaxialPressureDistributionUniform(); }
                case BasePlatePressureDistributionTypes.Linear: { return new TBiaxialPressureDistributionLinear(); } 
                default: return null;
            }
        }

        /// <summary>
        /// A new distribution and geometry are built on every call and are not cached. The outline
        /// and openings always come from the major axis, while anchor tension, concrete stress,
        /// bearing length and neutral axis angle come from the requested Axis.
        /// </summary>
        private RBiaxialLoad CalculateReactionsLoad(BasePlateAxis Axis, int LoadIndex, xyz P1, xyz P2, bool IncludeBearing, bool IncludeTension)
        {
            TBiaxialPressureDistribution distribution = CreatePressureDistribution();
            TBasePlateGeometry geometry = CreateBasePlateGeometry(AreaPoints(BasePlateAxis.Major, LoadIndex), OpeningPoints(BasePlateAxis.Major, LoadIndex), distribution);
            // The magnitude of the minimum anchor tension is used as the tension limit.
            geometry.MaxAnchorTension = Math.Abs(MinAnchorsTension(Axis, LoadIndex));
            geometry.MaxConcreteStress = MaxConcreteStress(Axis, LoadIndex);
            geometry.BearingLength = BearingLength(Axis, LoadIndex);
            geometry.Angle = NeutralAxisAngle(Axis, LoadIndex);
            return geometry.CalculateSectionLoad(IncludeBearing, IncludeTension, P1, P2);
        }

        private void UpdateAnalysisResults(int LoadIndex)
        {
            // This early return makes the analysis run once per load index. Axis is passed as null
            // because one result serves both axes.
            if (m_analysisResults[LoadIndex] != null) return;
            CreateResults(null, LoadIndex, out m_analysisResults[LoadIndex], out m_effectiveResults[LoadIndex]);
        }

        /// <summary>
        /// Builds a section line of unit half-length at the given position, directed from P1 to P2.
        /// For the major axis at Position 0.3 it runs from (-1, 0.3) to (1, 0.3). For the minor
        /// axis it runs from (0.3, -1) to (0.3, 1). Any other axis gives two zero points.
        /// </summary>
        private void CalculateSectionPoints(BasePlateAxis Axis, double Position, out xyz P1, out xyz P2)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    {
                        P1 = new xyz(-1.0, Position); 
                        P2 = new xyz(1.0, Position);
                        return;
                    }

                case BasePlateAxis.Minor:
                    {
                        P1 = new xyz(Position, -1.0); 
                        P2 = new xyz(Position, +1.0);
                        return;
                    }
            }

            P1 = xyz.ZERO;
            P2 = xyz.ZERO;
        }

        /// <summary>
        /// The out parameters are declared as p2 then p1, so the caller's argument order decides
        /// the direction. Called with (p1, p2) on the major axis, the caller gets p1 = (-1, Pos)
        /// and p2 = (1, Pos). Called with (p2, p1), the direction is reversed.
        /// </summary>
        private void CalculateSectionPointsTransverse(BasePlateAxis Axis, double Position, out xyz p2, out xyz p1)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    {
                        p1 = new xyz(1.0, Position); 
                        p2 = new xyz(-1.0, Position);
                        return;
                    }

                case BasePlateAxis.Minor:
                    {
                        p1 = new xyz(Position, -1.0); 
                        p2 = new xyz(Position, +1.0);
                        return;
                    }
            }

            p1 = xyz.ZERO;
            p2 = xyz.ZERO;
        }

        /// <summary>
        /// Shifts the section load's moment from the origin to the section line. For example, Mxx =
        /// 10, P = 4 and Position = 0.5 give 10 - 2 = 8 on the major axis. On the minor axis the
        /// axial term is added instead.
        /// </summary>
        private double GetMoment(RBiaxialLoad Load, BasePlateAxis Axis, double Position)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major: { return Load.Mxx - Position * Load.P; }
                case BasePlateAxis.Minor: { return Load.Myy + Position * Load.P; }
                default: { return 0.0; }
            }
        }

        /// <summary>
        /// Any value other than Major or Minor falls back to Major.
        /// </summary>
        private BasePlateAxis GetTransversalAxis(BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major: { return BasePlateAxis.Minor; }
                case BasePlateAxis.Minor: { return BasePlateAxis.Major; }
                default: { return BasePlateAxis.Major; }
            }
        }

        private double GetTransversalSign(BasePlateAxis Axis)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major: { return +1.0; } 
                case BasePlateAxis.Minor: { return -1.0; } 
                default: { return 0.0; }
            }
        }

        /// <summary>
        /// Returns the extent of all concrete bearing points along y for the major axis, or along x
        /// for the minor axis. For example, bearing y values of -3, 2 and 5 give 8.
        /// </summary>
        private double CalculateInPlaneBearingLength(BasePlateAxis Axis, int LoadIndex)
        {
            double max, min;

            BasePlate.TBasePlateAnalysisResults results = GetAnalysisResults(Axis, LoadIndex); 
            xyz[][] points = results.ConcreteBearing;

            max = -MathEx.INFINITE;
            min = +MathEx.INFINITE;

            for (int i = 0; i < points.Length; i++)
            {
                for (int j = 0; j < points[i].Length; j++)
                {
                    switch (Axis)
                    {
                        case BasePlateAxis.Major:
                            {
                                max = Math.Max(max, points[i][j].y);
                                min = Math.Min(min, points[i][j].y);
                                break;
                            }

                        case BasePlateAxis.Minor:
                            {
                                max = Math.Max(max, points[i][j].x);
                                min = Math.Min(min, points[i][j].x);
                                break;
                            }
                    }
                }
            }

            return max - min;
        }

        /// <summary>
        /// The effective area outline is the first curve. An opening, when present, becomes a
        /// second curve with its points in reverse order, so it runs opposite to the order it was
        /// given in. Anchors are then added from the major-axis geometry.
        /// </summary>
        protected TBasePlateGeometry CreateBasePlateGeometry(xyz[] EffectiveAreaPoints, xyz[] OpeningPoints, TBiaxialPressureDistribution PressureDistribution)
        {
            TBasePlateGeometry geometry = new TBasePlateGeometry(PressureDistribution, m_basePlate.AnchorArea, m_analysisInfo.ElasticityRatio);

            TBasePlateCurve platePoints = geometry.AppendCurve();
            foreach (xyz point in EffectiveAreaPoints) platePoints.Add(point.x, point.y);

            if (OpeningPoints != null && OpeningPoints.Length > 0)
            {
                TBasePlateCurve openingPoints = geometry.AppendCurve();
                for (int i = 0; i < OpeningPoints.Length; i++)
                {
                    xyz opening = OpeningPoints[OpeningPoints.Length - 1 - i];
                    openingPoints.Add(opening.x, opening.y);
                }
            }

            for (int i = 0; i < m_basePlate.AnchorCount; i++)
            {
                xyz anchor = m_basePlate.AnchorCoordinates[i];
                geometry.AddAnchor(anchor.x, anchor.y);
            }

            return geometry;
        }

        /// <summary>
        /// Axis does not affect the result; both axes share the cached analysis for the load.
        /// </summary>
        protected override BasePlate.TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex)
        {
            UpdateAnalysisResults(LoadIndex);
            return m_analysisResults[LoadIndex];
        }

        protected override BasePlate.RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex)
        {
            UpdateAnalysisResults(LoadIndex);

            switch (Axis)
            {
                case BasePlateAxis.Major: { return m_effectiveResults[LoadIndex]; }
                // For the minor axis a new effective results instance is constructed from the
                // cached one. Any other axis value returns the default.
                case BasePlateAxis.Minor: { return new BasePlate.RBasePlateEffectiveResults(m_effectiveResults[LoadIndex]); }
            }

            return default(BasePlate.RBasePlateEffectiveResults);
        }

        protected override double GetReactionsLoadsMoment(BasePlateAxis Axis, int LoadIndex, double Position)
        {
            // The minor-axis position is negated to match GetForcePositionAtAxis, which reports
            // minor-axis positions as -X.
            double position = Axis == BasePlateAxis.Minor ? -Position : +Position;

            xyz p1, p2;
            CalculateSectionPoints(Axis, position, out p1, out p2);
            // Both bearing and anchor tension are included in the section load.
            RBiaxialLoad sectionLoad = CalculateReactionsLoad(Axis, LoadIndex, p1, p2, true, true);
            return GetMoment(sectionLoad, Axis, position);
        }

        /// <summary>
        /// Returns the location's Y coordinate for the major axis and its negated X coordinate for
        /// the minor axis; the load index and the sign flag do not change the result.
        /// </summary>
        protected override double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major: { return m_loads.Y(Location); }
                case BasePlateAxis.Minor: { return -m_loads.X(Location); }
                default: { return 0.0; }
            }
        }

        /// <summary>
        /// Axis does not affect the result. The effective parameters depend on the axial force and
        /// the eccentricity of the combined biaxial load, and they give the layer center, the
        /// effective area and a design log.
        /// </summary>
        protected override void CreateResults(BasePlateAxis? Axis, int LoadIndex, out SteelFrameConnectionElements.BasePlate.TBasePlateAnalysisResults Analysis, out SteelFrameConnectionElements.BasePlate.RBasePlateEffectiveResults Effective)
        {
            ConnectionDesignFramework.Design.RDesignLog log;
            RBiaxialLoad load = new RBiaxialLoad(Axial(LoadIndex), Moment(BasePlateAxis.Major, LoadIndex), Moment(BasePlateAxis.Minor, LoadIndex));
            TBiaxialPressureDistribution distribution = CreatePressureDistribution();
            
            m_analysisInfo.CalculateEffectiveParameters(load.P, load.Eccentricity, out double layerCenter, out BasePlateEffectiveArea effectiveArea, out log);

            // The calculator analyses the geometry built from the effective area and openings,
            // with strain compatibility applied when the analysis info enables it.
            TBasePlateCalculator calculator = new TBasePlateCalculator(CreateBasePlateGeometry(effectiveArea.AreaPoints, effectiveArea.OpeningPoints, distribution), layerCenter, m_analysisInfo.ElasticityRatio, m_analysisInfo.ConsiderStrainCompatibility, load);
            Analysis = calculator.CreateAnalysisResults();
            Effective = new SteelFrameConnectionElements.BasePlate.RBasePlateEffectiveResults(effectiveArea, layerCenter, log);
        }

        #endregion


        #region Constructors and Destructor

        /// <summary>
        /// Both axis geometries go to the base class. Result arrays are sized from Loads.LoadCount,
        /// so each LoadIndex must stay below that count.
        /// </summary>
        public BasePlateBiaxialLoads(TLocationLoads Loads, bool IncludeAmplifiedSeismicLoads, BasePlateBaseAnalysisGeometryInfo BasePlateMajorAxis, BasePlateBaseAnalysisGeometryInfo BasePlateMinorAxis, BasePlateAnalysisInfo AnalysisData) : base(Loads, IncludeAmplifiedSeismicLoads, BasePlateMajorAxis, BasePlateMinorAxis) 
        {
            m_loads = Loads; 
            m_basePlate = BasePlateMajorAxis; 
            m_analysisInfo = AnalysisData; 
            m_analysisResults = new SteelFrameConnectionElements.BasePlate.TBasePlateAnalysisResults[Loads.LoadCount]; 
            m_effectiveResults = new BasePlate.RBasePlateEffectiveResults[Loads.LoadCount];
        }

        #endregion


        #region Public members

        /// <summary>
        /// Cuts the plate along the transverse axis at Position and counts only concrete bearing,
        /// without anchor tension. Mirror reverses the direction of the section line. The
        /// distributed length is the bearing extent measured along Axis, not along the transverse
        /// axis.
        /// </summary>
        public override void TransversalBearingMomentAt(BasePlateAxis Axis, int LoadIndex, double Position, bool Mirror, out double Moment, out double DistibutedLength) 
        {
            BasePlateAxis transversalAxis = GetTransversalAxis(Axis);

            xyz p1, p2;
            // The argument order here sets the section direction. On the minor transverse axis,
            // Mirror gives p1 = (Pos, -1) and p2 = (Pos, 1); without Mirror the two points are
            // swapped.
            if (Mirror) CalculateSectionPointsTransverse(transversalAxis, Position, out p2, out p1);
            else CalculateSectionPointsTransverse(transversalAxis, Position, out p1, out p2);

            RBiaxialLoad sectionLoad = CalculateReactionsLoad(transversalAxis, LoadIndex, p1, p2, true, false);
            Moment = GetMoment(sectionLoad, transversalAxis, Position);
            DistibutedLength = CalculateInPlaneBearingLength(Axis, LoadIndex);
        }

        /// <summary>
        /// Reads the stress at plate coordinates (X, Y) from the cached biaxial analysis, which is
        /// the same for either Axis.
        /// </summary>
        public override double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y) 
        { 
            BasePlate.TBasePlateAnalysisResults analysisResults = GetAnalysisResults(Axis, LoadIndex);
            return analysisResults.ConcreteStress(X, Y);
        }

        #endregion
    }
}
