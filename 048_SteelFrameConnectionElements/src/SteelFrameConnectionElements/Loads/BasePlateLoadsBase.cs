/*
 * Wraps a column base plate's location loads and exposes, for each load case and each bending
 * axis, the forces, eccentricities, analysis results, effective-area results and anchor design
 * groups. Derived classes supply the solved analysis and effective results through the abstract
 * members, and the public members are thin wrappers over the private Get* methods. Anchor design
 * groups are built lazily, one per axis, the first time a group query asks for that axis. While
 * they calculate, they call back into this object for anchor tensions and shear.
 * InvalidateAnchorGroups drops both groups so that the next query rebuilds them from the current
 * loads and anchor effective depth.
 */
using System;
using ConnectionDesignFramework.Design;
using MathExtensions;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.BasePlate;
using SteelFrameConnectionElements.Definitions.Connectors;

namespace SteelFrameConnectionElements.Loads
{
    public abstract class BasePlateLoadsBase
    {
        /// <summary>
        /// Source of every load value read here; ratios assigned through AssignRatio are also
        /// written back into it.
        /// </summary>
        readonly TLocationLoads m_loads;
        bool m_includeAmplifiedSeismicLoads;
        /// <summary>
        /// Lazily built per-axis caches; null means the group has not been built yet or was dropped
        /// by InvalidateAnchorGroups.
        /// </summary>
        TAnchorDesignGroups m_anchorDesignGroupsMajorAxis;
        TAnchorDesignGroups m_anchorDesignGroupsMinorAxis;
        BasePlateBaseAnalysisGeometryInfo m_basePlateAnalysisInfoMajorAxis;
        BasePlateBaseAnalysisGeometryInfo m_basePlateAnalysisInfoMinorAxis;
        /// <summary>
        /// Starts as the major-axis geometry's effective depth and is passed to both axes' groups
        /// when they are built. Changing it affects only groups built afterwards.
        /// </summary>
        private double m_anchorEffectiveDepth;

        /// <summary>
        /// Every analysis accessor below calls this afresh on each query, so the cost of repeated
        /// calls depends on the derived class.
        /// </summary>
        protected abstract TBasePlateAnalysisResults GetAnalysisResults(BasePlateAxis Axis, int LoadIndex);
        protected abstract RBasePlateEffectiveResults GetEffectiveResults(BasePlateAxis Axis, int LoadIndex);
        /// <summary>
        /// Subtracted from the applied-loads moment in GetMomentAt to give the net moment at a
        /// position along the axis.
        /// </summary>
        protected abstract Double GetReactionsLoadsMoment(BasePlateAxis Axis, Int32 LoadIndex, Double Position);
        /// <summary>
        /// Gives the coordinate of a load location along the axis. GetAppliedLoadsMoment calls it
        /// twice per location, once to filter and once for the lever arm.
        /// </summary>
        protected abstract double GetForcePositionAtAxis(int Location, BasePlateAxis Axis, int LoadIndex, bool SwitchAppliedLoadsSign);

        /// <summary>
        /// The axis is nullable here, unlike the other abstract members. CreateAnalysisResults
        /// passes a concrete axis and keeps only the analysis output.
        /// </summary>
        protected abstract void CreateResults(BasePlateAxis? Axis, int LoadIndex,
            out TBasePlateAnalysisResults Analysis, out RBasePlateEffectiveResults Effective);

        public abstract void TransversalBearingMomentAt(BasePlateAxis Axis, Int32 LoadIndex, Double Position,
            Boolean Mirror, out Double Moment, out Double TransverseLength);

        public abstract double ConcreteStressAt(BasePlateAxis Axis, int LoadIndex, double X, double Y);

        Double GetRatio(Int32 LoadIndex)
        {
            return m_loads.GetRatio(LoadIndex);
        }

        Double GetMaxRatio()
        {
            return m_loads.MaxRatio;
        }

        void SetRatio(Int32 LoadIndex, Double Value)
        {
            m_loads.SetRatio(LoadIndex, Value);
        }

        /// <summary>
        /// Given to the major-axis anchor groups as OnGetTensions; it answers with the major-axis
        /// analysis tensions for the requested load index.
        /// </summary>
        void POnGetTensionMajorAxis(Object Sender, Int32 LoadIndex, out Double[] AnchorsTensions)
        {
            AnchorsTensions = AnchorTensions(BasePlateAxis.Major, LoadIndex);
        }

        void POnGetTensionMinorAxis(Object Sender, Int32 LoadIndex, out Double[] AnchorsTensions)
        {
            AnchorsTensions = AnchorTensions(BasePlateAxis.Minor, LoadIndex);
        }

        void POnGetShearMajorAxis(Object Sender, Int32 LoadIndex, out Double Shear)
        {
            Shear = m_loads.V2AtOrigin(LoadIndex);
        }

        /// <summary>
        /// The minor-axis groups receive V3 with its sign flipped, whereas Shear(Minor) returns V3
        /// unchanged. The major-axis groups receive V2 as is.
        /// </summary>
        void POnGetShearMinorAxis(Object Sender, Int32 LoadIndex, out Double Shear)
        {
            Shear = -m_loads.V3AtOrigin(LoadIndex);
        }

        /// <summary>
        /// Builds the requested axis's group if needed, then returns it. Only Major and Minor have
        /// groups, and any other axis value yields null.
        /// </summary>
        TAnchorDesignGroups GetAnchorDesignGroups(BasePlateAxis Axis)
        {
            UpdateAnchorGroups(Axis);

            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_anchorDesignGroupsMajorAxis;
                case BasePlateAxis.Minor:
                    return m_anchorDesignGroupsMinorAxis;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Each of these forwards the load index to the axis's design groups, so the first call for
        /// an axis triggers the full group calculation.
        /// </summary>
        TAnchorGroups GetAnchorGroupForShearBreakout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorDesignGroups(Axis).AnchorGroupsForShearBreakout(LoadIndex);
        }

        TAnchorGroups GetAnchorGroupForSideFaceBlowout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorDesignGroups(Axis).AnchorGroupsForSideFaceBlowout(LoadIndex);
        }

        TAnchorGroups GetAnchorGroupForTensileBreakout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorDesignGroups(Axis).AnchorGroupsForTensileBreakout(LoadIndex);
        }

        TAnchorGroups GetAnchorGroupForShearPryout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorDesignGroups(Axis).AnchorGroupsForShearPryout(LoadIndex);
        }

        TAnchorGroups GetAnchorGroupForSplitting(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorDesignGroups(Axis).AnchorGroupsForSplitting(LoadIndex);
        }

        Int32 GetCount()
        {
            return m_loads.LoadCount;
        }

        Double GetAxial(Int32 LoadIndex)
        {
            return m_loads.AxialAtOrigin(LoadIndex);
        }

        Double GetMoment(BasePlateAxis Axis, Int32 LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.M33AtOrigin(LoadIndex);
                case BasePlateAxis.Minor:
                    return m_loads.M22AtOrigin(LoadIndex);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// A moment below MathEx.ZERO gives 0 even when axial is also zero. A nonzero moment with
        /// near-zero axial gives MathEx.INFINITE. Otherwise the result is the signed M/P; for
        /// example M = 120 and P = -40 give -3.
        /// </summary>
        Double GetEccentricity(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return Math.Abs(Moment(Axis, LoadIndex)) < MathEx.ZERO ? 0.0 :
            Math.Abs(Axial(LoadIndex)) > MathEx.ZERO ? Moment(Axis, LoadIndex) / Axial(LoadIndex) : MathEx.INFINITE;
        }

        Double GetShear(BasePlateAxis Axis, Int32 LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.V2AtOrigin(LoadIndex);
                case BasePlateAxis.Minor:
                    return m_loads.V3AtOrigin(LoadIndex);
                default:
                    return 0.0;
            }
        }

        Double[] GetAnchorTensions(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).AnchorTensions;
        }

        Double GetAnchorTension(BasePlateAxis Axis, Int32 LoadIndex, int AnchorIndex)
        {
            // AnchorIndex is used directly as an array index, so an out-of-range value throws
            // IndexOutOfRangeException.
            return GetAnalysisResults(Axis, LoadIndex).AnchorTensions[AnchorIndex];
        }

        Double GetMaxAnchorsTension(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).MaxAnchorTension;
        }

        Double GetMinAnchorsTension(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).MinAnchorTension;
        }

        Double GetBearingLength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).BearingLength;
        }

        Double GetNeutralAxisAngle(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).NeutralAxisAngle;
        }

        xyz[][] GetConcreteBearing(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).ConcreteBearing;
        }

        Double GetMaxConcreteStress(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).MaxConcreteStress;
        }

        Double GetMinConcreteStress(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).MinConcreteStress;
        }

        /// <summary>
        /// An unsolved analysis gives 0 rather than a partial value. Otherwise the result is the
        /// applied-loads moment at the position minus the reactions moment supplied by the derived
        /// class.
        /// </summary>
        Double GetMomentAt(BasePlateAxis Axis, Int32 LoadIndex, Double Position, Boolean SwitchAppliedLoadsSign)
        {
            var result = 0.0;

            if (!GetAnalysisResults(Axis, LoadIndex).Solved) return result;

            result = GetAppliedLoadsMoment(Axis, LoadIndex, Position, SwitchAppliedLoadsSign) - GetReactionsLoadsMoment(Axis, LoadIndex, Position);

            return result;
        }

        Boolean GetSolved(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnalysisResults(Axis, LoadIndex).Solved;
        }

        Double GetMaxConcreteBearingStrength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).MaxConcreteBearingStrength;
        }

        Double GetEffectiveLength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).Length;
        }

        Double GetEffectiveWidth(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).Width;
        }

        xyz[] GetEffectiveAreaPoints(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).AreaPoints;
        }

        xyz[] GetEffectiveOpeningPoints(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).OpeningPoints;
        }

        RDesignLog GetEffectiveDiemnsionsDesignLog(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveResults(Axis, LoadIndex).DesignLog;
        }

        /// <summary>
        /// All plate and anchor geometry queries read the major-axis geometry info; the minor-axis
        /// info is used only to build the minor-axis anchor groups.
        /// </summary>
        Int32 GetAnchorCount()
        {
            return m_basePlateAnalysisInfoMajorAxis.AnchorCount;
        }

        Double GetAnchorDiameter()
        {
            return m_basePlateAnalysisInfoMajorAxis.AnchorDiameter;
        }

        xyz GetAnchorPoint(Int32 Anchor)
        {
            return m_basePlateAnalysisInfoMajorAxis.AnchorCoordinates[Anchor];
        }

        Int32 GetBasePlateCourvesPointCount(Int32 Curve)
        {
            return m_basePlateAnalysisInfoMajorAxis.PlateCurvesPoint[Curve].Length;
        }

        Int32 GetBasePlateCurvesCount()
        {
            return m_basePlateAnalysisInfoMajorAxis.PlateCurvesCount;
        }

        xyz GetBasePlateCurvesPoint(Int32 Curve, Int32 Point)
        {
            return m_basePlateAnalysisInfoMajorAxis.PlateCurvesPoint[Curve][Point];
        }

        /// <summary>
        /// Folds every load case's moment for the axis through MathEx.MaxAbs, starting from 0, so
        /// zero load cases give 0.
        /// </summary>
        Double GetMaxAbsMoment(BasePlateAxis Axis)
        {
            var result = 0.0;

            for (var i = 0; i < Count; i++)
            {
                result = MathEx.MaxAbs(result, Moment(Axis, i));
            }

            return result;
        }

        /// <summary>
        /// The vector magnitude of the two origin moments; for example M33 = 30 and M22 = 40 give
        /// 50.
        /// </summary>
        Double GetMomentMagnitude(Int32 LoadIndex)
        {
            return Math.Sqrt(Math.Pow(m_loads.M33AtOrigin(LoadIndex), 2.0) +
                             Math.Pow(m_loads.M22AtOrigin(LoadIndex), 2.0));
        }

        /// <summary>
        /// Builds only the group for the requested axis and only if it is missing. Each group is
        /// sized from the load count current at build time. The callbacks are set before Calculate
        /// so the calculation can pull tensions and shear, which in turn run the axis analysis
        /// through AnchorTensions.
        /// </summary>
        void UpdateAnchorGroups(BasePlateAxis Axis)
        {
            if (Axis == BasePlateAxis.Major && m_anchorDesignGroupsMajorAxis == null)
            {
                m_anchorDesignGroupsMajorAxis = new TAnchorDesignGroups(m_loads.LoadCount,
                    m_basePlateAnalysisInfoMajorAxis.AnchorCoordinates, m_basePlateAnalysisInfoMajorAxis.SupportCoordinates,
                    m_anchorEffectiveDepth, m_basePlateAnalysisInfoMajorAxis.SupportDepth)
                {
                    OnGetTensions = POnGetTensionMajorAxis,
                    OnGetShear = POnGetShearMajorAxis
                };

                m_anchorDesignGroupsMajorAxis.Calculate();
            }

            // Leaves when the axis is not Minor or the minor group already exists; after a Major
            // request this is always the exit path.
            if (Axis != BasePlateAxis.Minor || m_anchorDesignGroupsMinorAxis != null) return;

            m_anchorDesignGroupsMinorAxis = new TAnchorDesignGroups(m_loads.LoadCount,
                m_basePlateAnalysisInfoMinorAxis.AnchorCoordinates, m_basePlateAnalysisInfoMinorAxis.SupportCoordinates,
                m_anchorEffectiveDepth, m_basePlateAnalysisInfoMinorAxis.SupportDepth)
            {
                OnGetTensions = POnGetTensionMinorAxis,
                OnGetShear = POnGetShearMinorAxis
            };

            m_anchorDesignGroupsMinorAxis.Calculate();
        }

        /// <summary>
        /// Moment at a single load location, as opposed to GetMoment, which uses the values at the
        /// origin.
        /// </summary>
        Double GetMomentAtAxis(Int32 Location, BasePlateAxis Axis, Int32 LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.M33(Location, LoadIndex);
                case BasePlateAxis.Minor:
                    return m_loads.M22(Location, LoadIndex);
                default:
                    return 0.0;
            }
        }

        /// <summary>
        /// Sums over the locations at or beyond Position: each adds its own moment plus its axial
        /// force times its distance past Position. For example, with locations at 2 and 5 and
        /// Position = 3, only the one at 5 counts, adding M + (5 - 3) x P. A location exactly at
        /// Position adds only its moment, and no locations give 0.
        /// </summary>
        Double GetAppliedLoadsMoment(BasePlateAxis Axis, Int32 LoadIndex, Double Position, Boolean SwitchAppliedLoadsSign)
        {
            var Result = 0.0;

            for (var i = 0; i <= m_loads.LocationCount - 1; i++)
            {
                if (Position > GetForcePositionAtAxis(i, Axis, LoadIndex, SwitchAppliedLoadsSign)) continue;
                Result += GetMomentAtAxis(i, Axis, LoadIndex) + (GetForcePositionAtAxis(i, Axis, LoadIndex, SwitchAppliedLoadsSign) - Position) * m_loads.Axial(i, LoadIndex);
            }

            return Result;
        }

        /// <summary>
        /// Divides the biaxial moment magnitude by the signed axial, so the result takes the sign
        /// of the axial. For example, M33 = 30, M22 = 40 and P = -10 give -5. Unlike
        /// GetEccentricity, near-zero axial gives MathEx.INFINITE even when both moments are zero.
        /// </summary>
        protected Double GetEccentricityMagnitude(Int32 LoadIndex)
        {
            if (Math.Abs(Axial(LoadIndex)) > MathEx.ZERO)
            {
                return GetMomentMagnitude(LoadIndex) / Axial(LoadIndex);
            }

            return MathEx.INFINITE;
        }

        /// <summary>
        /// Stores references only; anchor groups are not built here but on the first group query.
        /// </summary>
        public BasePlateLoadsBase(TLocationLoads Loads, Boolean IncludeAmplifiedSeismicLoads,
            BasePlateBaseAnalysisGeometryInfo basePlateAnalysisInfoMajorAxis, BasePlateBaseAnalysisGeometryInfo basePlateAnalysisInfoMinorAxis)
        {
            m_loads = Loads;
            m_includeAmplifiedSeismicLoads = IncludeAmplifiedSeismicLoads;
            m_basePlateAnalysisInfoMajorAxis = basePlateAnalysisInfoMajorAxis;
            m_basePlateAnalysisInfoMinorAxis = basePlateAnalysisInfoMinorAxis;
            m_anchorEffectiveDepth = basePlateAnalysisInfoMajorAxis.AnchorEffectiveDepth;
        }

        /// <summary>
        /// Runs the derived class's result creation and returns the analysis part, discarding the
        /// effective results.
        /// </summary>
        public TBasePlateAnalysisResults CreateAnalysisResults(BasePlateAxis Axis, Int32 LoadIndex)
        {
            CreateResults(Axis, LoadIndex, out var Analysis, out var Effective);
            return Analysis;
        }

        /// <summary>
        /// Call this after anything the groups were built from changes, such as the load count or
        /// AssignAnchorEffectiveDepth, so the next query rebuilds them.
        /// </summary>
        public void InvalidateAnchorGroups()
        {
            m_anchorDesignGroupsMajorAxis = null;
            m_anchorDesignGroupsMinorAxis = null;
        }

        public Int32 ID(Int32 LoadIndex)
        {
            return m_loads.ID(LoadIndex);
        }

        public string Description(Int32 LoadIndex)
        {
            return m_loads.Description(LoadIndex);
        }

        public DesignLoadType LoadType(Int32 LoadIndex)
        {
            return m_loads.LoadType(LoadIndex);
        }

        /// <summary>
        /// Ratios live in the wrapped loads, so MaxRatio reflects values assigned here.
        /// </summary>
        public Double Ratio(Int32 LoadIndex)
        {
            return GetRatio(LoadIndex);
        }

        public void AssignRatio(Int32 LoadIndex, Double Value)
        {
            SetRatio(LoadIndex, Value);
        }

        public Int32 Count
        {
            get { return GetCount(); }
        }

        public Boolean Solved(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetSolved(Axis, LoadIndex);
        }

        /// <summary>
        /// The Column* members read location 0 of the wrapped loads, while Axial, Shear and Moment
        /// read the values at the origin.
        /// </summary>
        public Double ColumnAxial(int LoadIndex)
        {
            return m_loads.Axial(0, LoadIndex);
        }

        public double ColumnShear(BasePlateAxis Axis, int LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.V2(0, LoadIndex);
                case BasePlateAxis.Minor:
                    return m_loads.V3(0, LoadIndex);
                default:
                    return 0.0;
            }
        }

        public Double ColumnMoment(BasePlateAxis Axis, Int32 LoadIndex)
        {
            switch (Axis)
            {
                case BasePlateAxis.Major:
                    return m_loads.M33(0, LoadIndex);
                case BasePlateAxis.Minor:
                    return m_loads.M22(0, LoadIndex);
                default:
                    return 0.0;
            }
        }

        public Double Axial(Int32 LoadIndex)
        {
            return GetAxial(LoadIndex);
        }

        /// <summary>
        /// For the minor axis this returns V3 with its own sign, the opposite of what the
        /// minor-axis anchor groups receive.
        /// </summary>
        public Double Shear(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetShear(Axis, LoadIndex);
        }

        public Double Moment(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMoment(Axis, LoadIndex);
        }

        public Double Eccentricity(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEccentricity(Axis, LoadIndex);
        }

        public Double MaxAbsMoment(BasePlateAxis Axis)
        {
            return GetMaxAbsMoment(Axis);
        }

        /// <summary>
        /// Also serves the anchor-group tension callbacks, so it is the path through which group
        /// calculation triggers the axis analysis.
        /// </summary>
        public Double[] AnchorTensions(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorTensions(Axis, LoadIndex);
        }

        public Double AnchorTension(BasePlateAxis Axis, Int32 LoadIndex, int AnchorIndex)
        {
            return GetAnchorTension(Axis, LoadIndex, AnchorIndex);
        }

        public Double MaxAnchorsTension(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMaxAnchorsTension(Axis, LoadIndex);
        }

        public Double MinAnchorsTension(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMinAnchorsTension(Axis, LoadIndex);
        }

        public Double BearingLength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetBearingLength(Axis, LoadIndex);
        }

        public Double NeutralAxisAngle(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetNeutralAxisAngle(Axis, LoadIndex);
        }

        public xyz[][] ConcreteBearing(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetConcreteBearing(Axis, LoadIndex);
        }

        public Double MaxConcreteStress(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMaxConcreteStress(Axis, LoadIndex);
        }

        public Double MinConcreteStress(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMinConcreteStress(Axis, LoadIndex);
        }

        /// <summary>
        /// Position is measured along the axis in the same coordinate that GetForcePositionAtAxis
        /// returns.
        /// </summary>
        public Double MomentAt(BasePlateAxis Axis, Int32 LoadIndex, Double Position, Boolean SwitchAppliedLoadsSign)
        {
            return GetMomentAt(Axis, LoadIndex, Position, SwitchAppliedLoadsSign);
        }

        /// <summary>
        /// AnchorCount, AnchorDiameter, AnchorPoint and the plate-curve members all describe
        /// major-axis geometry.
        /// </summary>
        public Int32 AnchorCount
        {
            get { return GetAnchorCount(); }
        }

        public Double AnchorDiameter
        {
            get { return GetAnchorDiameter(); }
        }

        public xyz AnchorPoint(Int32 Anchor)
        {
            return GetAnchorPoint(Anchor);
        }

        public Int32 BasePlateCurvesCount
        {
            get { return GetBasePlateCurvesCount(); }
        }

        /// <summary>
        /// Curve indexes the plate curve arrays directly, so a value outside the curve count
        /// throws.
        /// </summary>
        public Int32 BasePlateCurvesPointCount(Int32 Curve)
        {
            return GetBasePlateCourvesPointCount(Curve);
        }

        public xyz BasePlateCurvesPoint(Int32 Curve, Int32 Point)
        {
            return GetBasePlateCurvesPoint(Curve, Point);
        }

        public Double EffectiveLength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveLength(Axis, LoadIndex);
        }

        public Double EffectiveWidth(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveWidth(Axis, LoadIndex);
        }

        public xyz[] AreaPoints(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveAreaPoints(Axis, LoadIndex);
        }

        public xyz[] OpeningPoints(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveOpeningPoints(Axis, LoadIndex);
        }

        public Double MaxConcreteBearingStrength(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetMaxConcreteBearingStrength(Axis, LoadIndex);
        }

        public RDesignLog EffectiveDiemnsionsDesignLog(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetEffectiveDiemnsionsDesignLog(Axis, LoadIndex);
        }

        /// <summary>
        /// These group queries share the lazy build in UpdateAnchorGroups, so whichever is called
        /// first for an axis pays for Calculate.
        /// </summary>
        public TAnchorGroups AnchorGroupsForSplitting(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorGroupForSplitting(Axis, LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForTensileBreakout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorGroupForTensileBreakout(Axis, LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForShearPryout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorGroupForShearPryout(Axis, LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForSideFaceBlowout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorGroupForSideFaceBlowout(Axis, LoadIndex);
        }

        public TAnchorGroups AnchorGroupsForShearBreakout(BasePlateAxis Axis, Int32 LoadIndex)
        {
            return GetAnchorGroupForShearBreakout(Axis, LoadIndex);
        }

        /// <summary>
        /// The maximum comes from the wrapped loads and includes ratios set by AssignRatio.
        /// </summary>
        public Double MaxRatio
        {
            get { return GetMaxRatio(); }
        }

        /// <summary>
        /// Only updates the stored depth; groups already built keep their old depth until
        /// InvalidateAnchorGroups is called.
        /// </summary>
        public void AssignAnchorEffectiveDepth(double effectiveDepth)
        {
            m_anchorEffectiveDepth = effectiveDepth;
        }
    }
}
