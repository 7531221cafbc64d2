/*
 * Checks one bolted brace end against AISC 360 and sizes its bolts and tab. The bolt row counts
 * and the tab thickness live in mutable fields that every strength method reads. The optimizer
 * rewrites them through setter lambdas and re-runs the Report* capacity methods it is given, so
 * report and optimization compute the same values. Most checks branch on whether the brace is a
 * hollow section bolted through a tab: the tab tension and compression checks apply only then, and
 * the block shear cases are chosen by the same test. The Assign* methods set flags that change
 * later results, so they must run before Report or Optimize.
 */
namespace AISCConnectionDesign.AISC360.Design
{
    using System;
    using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
    using AISCConnectionDesign.AISC360.DesignCode;
    using AISCConnectionDesign.LanguageStrings;
    using AISCConnectionDesign.Loads;
    using ConnectionDesignFramework.Database;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Joint;
    using ConnectionDesignFramework.Reports;
    using MathExtensions;
    using MathExtensions.XYZ;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;

    /// <summary>
    /// AISC 360 checks of one brace end bolted directly to its gusset (the brace's own element, or the
    /// end tab plate of a hollow section brace): bolt shear, bearing at the brace (or tab) and at the
    /// gusset, block shear on both, and for a tab plate its tension and compression. The brace member
    /// itself (gross and net section) is checked by the brace design. One instance serves one brace
    /// end (m_location); the Assign* methods add the optional data of tees, welds, cover plates and
    /// the adjacent members after construction. Optimizes the bolt rows and the tab plate thickness.
    /// </summary>
    public partial class DirectlyBoltedDesignAISC : IDesign, IDesignReport, IOptimizationNotification
    {
        private readonly AxialDesignLoadsAISC m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly DirectlyBoltedAttachedPlateInfo m_attachedPlate;
        private readonly DirectlyBoltedBraceInfo m_brace;
        private readonly DirectlyBoltedGussetPlateInfo m_gusset;
        private readonly BoltGroupBraceDesignInfo m_bolts;
        private readonly int m_location;
        private readonly double m_totalSlopeAngle;
        private readonly GussetConfiguration m_configuration;

        private bool m_teeConnectorAdditionalInfoAssigned;
        private TeeCapPlateInfo m_teeCap;
        private double? m_teeConnectorRolledSectionDepth;
        private double? m_teeConnectorRolledSectionStemThickness;
        private double? m_teeConnectorRolledSectionK;
        private EndTeeConnectorType m_teeConnectorType;

        private bool m_weldsInfoAssigned;
        private DirectlyBoltedWeldsInfo m_welds;

        private bool m_coverPlateInfoAssigned;
        private double m_coverPlateThickness;
        private double m_coverPlateMaterialFy;
        private double m_coverPlateMaterialFu;
        private double m_coverPlateMaterialE;
        private double m_coverPlateGap;
        private PlateComponentType m_coverPlateType;

        private bool m_gussetCleatAssemblySpecialInfoAssigned;
        private AdjacentMembersDesignInfo m_adjacentMembersInfo;
        private double m_gussetAssemblyUnbracedLength;
        private xyz m_centerLastPoint;
        private bool m_connectionToBeamExists;
        private double m_sectionCentroid;
        private double m_centroidPositionFactor;

        /// <summary>
        /// Working values that the optimizer rewrites: bolts along the brace, bolt rows across it
        /// and the tab thickness. Every strength and geometry method reads these fields, not the
        /// optimizable input given to the constructor.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        private int m_boltsRowsTransversely;
        private double m_tabPlateThickness;
        private double? m_teeCapPlateThickness;
        private int? m_connectorToBraceWeldD;
        private int? m_teeStemToCapPlateWeldD;
        private double? m_slottedBraceFilletWeldLength;

        public DirectlyBoltedDesignAISC(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer,
            TDesignCodeAISC DesignCodeAISC, DesignParametersAISC DesignParameters, DirectlyBoltedAttachedPlateInfo attachedPlate,
            DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset, BoltGroupBraceDesignInfo bolts,
            DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            int location, double totalSlopeAngle, GussetConfiguration configuration)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_attachedPlate = attachedPlate;
            m_brace = brace;
            m_gusset = gusset;
            m_bolts = bolts;
            m_location = location;
            m_totalSlopeAngle = totalSlopeAngle;
            m_configuration = configuration;

            // Bolt columns run along the brace, bolt rows across it.
            m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
            m_boltsRowsTransversely = optimizableInfo.BoltsRows;
            m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;
            m_connectorToBraceWeldD = weldOptimizableInfo.ConnectorToBraceWeldD;
            m_teeStemToCapPlateWeldD = weldOptimizableInfo.TeeStemToCapWeldD;
            m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
        }

        #region Results and options

        public int Location => m_location;

        public int BoltsRowsLongitudinally => m_boltsRowsLongitudinally;

        public int BoltsRowsTransversely => m_boltsRowsTransversely;

        public double TabPlateThickness => m_tabPlateThickness;

        public double? TeeCapPlateThickness => m_teeCapPlateThickness;

        public int? TeeStemToCapPlateWeldD => m_teeStemToCapPlateWeldD;

        public int? ConnectorToBraceWeldD => m_connectorToBraceWeldD;

        public double? SlottedBraceFilletWeldLength => m_slottedBraceFilletWeldLength;

        /// <summary>
        /// When set, the block between the transverse bolt rows of the brace is not checked (a tee
        /// brace, whose stem has no inner block).
        /// </summary>
        public bool NegglectInnerBlockShear { get; set; }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region Optional data

        public void AssignTeeCapInfo(TeeCapPlateInfo teeCap, double? teeConnectorRolledSectionDepth, double? teeConnectorRolledSectionStemThickness,
            double? teeConnectorRolledSectionK, EndTeeConnectorType teeConnectorType)
        {
            m_teeConnectorAdditionalInfoAssigned = true;
            m_teeCap = teeCap;
            m_teeConnectorRolledSectionDepth = teeConnectorRolledSectionDepth;
            m_teeConnectorRolledSectionStemThickness = teeConnectorRolledSectionStemThickness;
            m_teeConnectorRolledSectionK = teeConnectorRolledSectionK;
            m_teeConnectorType = teeConnectorType;
        }

        public void AssignWeldsInfo(DirectlyBoltedWeldsInfo welds)
        {
            m_weldsInfoAssigned = true;
            m_welds = welds;
        }

        public void AssignCoverPlateInfo(double thickness, double materialFy, double materialFu, double materialE, double gap, PlateComponentType plateType)
        {
            // The flag alone changes results here: on a hollow-section tab it raises the shear
            // planes to two through IsConnectorWithCoverPlates.
            m_coverPlateInfoAssigned = true;
            m_coverPlateThickness = thickness;
            m_coverPlateMaterialFy = materialFy;
            m_coverPlateMaterialFu = materialFu;
            m_coverPlateMaterialE = materialE;
            m_coverPlateGap = gap;
            m_coverPlateType = plateType;
        }

        public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo, double gussetAssemblyUnbracedLength,
            xyz centerLastPoint, bool connectionToBeamExists, double sectionCentroid, double centroidPositionFactor)
        {
            // The flag lets GetTabPlateUnbracedLength use the given unbraced length instead of its
            // own estimate.
            m_gussetCleatAssemblySpecialInfoAssigned = true;
            m_adjacentMembersInfo = adjacentMembersInfo;
            m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
            m_centerLastPoint = centerLastPoint;
            m_connectionToBeamExists = connectionToBeamExists;
            m_sectionCentroid = sectionCentroid;
            m_centroidPositionFactor = centroidPositionFactor;
        }

        #endregion

        #region Geometry

        /// <summary>
        /// Rectangular and round hollow sections are bolted through an end tab plate.
        /// </summary>
        protected bool IsBoltedPlateForHollowSection()
        {
            return m_brace.Shape == SectionShapes.HSS_RECT || m_brace.Shape == SectionShapes.HSS_CIRC;
        }

        private bool IsConnectorWithCoverPlates()
        {
            // Cover plates count only on a hollow-section tab; assigned to any other brace, they
            // leave the plane count unchanged.
            return m_coverPlateInfoAssigned && IsBoltedPlateForHollowSection();
        }

        /// <summary>
        /// Shear planes of the bolts: two forked plates or cover plates on a tab, or a brace of two
        /// elements straddling the gusset (double angles, double channels), give two.
        /// </summary>
        protected int GetConnectorNumber()
        {
            if (IsBoltedPlateForHollowSection())
            {
                switch (m_attachedPlate.ConnectionType)
                {
                    // The forked-plate types return 2 before the cover plate test, so they stay at
                    // 2 whether or not cover plates are assigned.
                    case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab:
                    case HollowSectionEndConnectionType.TwoForkedSlottedPlates:
                        return 2;
                }
                return IsConnectorWithCoverPlates() ? 2 : 1;
            }
            // Outside hollow sections only double angles and double channels give two planes;
            // every other shape gives one.
            return m_brace.Shape == SectionShapes.T2L || m_brace.Shape == SectionShapes.I2C ? 2 : 1;
        }

        /// <summary>
        /// The plate the bolts bear on at the brace: the tab of a hollow section (a flattened end is
        /// the brace wall), else the connected element of the brace.
        /// </summary>
        protected double GetTabPlateThickness()
        {
            // A flattened end bears on the brace wall and ignores m_tabPlateThickness, so sizing
            // that field would change nothing; Optimize skips thickness sizing for this type.
            if (IsBoltedPlateForHollowSection())
                return m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.Flattened ? m_brace.AttachedThickness : m_tabPlateThickness;
            return m_brace.AttachedThickness;
        }

        protected double GetSimpleTabPlateThickness()
        {
            return GetTabPlateThickness();
        }

        private double GetAttachedFy()
        {
            return IsBoltedPlateForHollowSection() ? m_attachedPlate.Fy : m_brace.Fy;
        }

        private double GetAttachedFu()
        {
            return IsBoltedPlateForHollowSection() ? m_attachedPlate.Fu : m_brace.Fu;
        }

        protected int GetTotalBoltNumber()
        {
            // Example: 3 bolts along the brace in 2 rows across give 6 bolts.
            return m_boltsRowsLongitudinally * m_boltsRowsTransversely;
        }

        /// <summary>
        /// A flattened end holds the bolts of its flattened part only: one bolt row across.
        /// </summary>
        protected int GetFlattenedEndPortionConnectorNumber()
        {
            return 1;
        }

        /// <summary>
        /// Tab width: the transverse bolt rows plus an edge distance each side.
        /// </summary>
        private double GetTabPlateWidth()
        {
            // Example: 3 rows at a spacing of 3 with an edge distance of 1.5 give (3 − 1) × 3 + 2
            // × 1.5 = 9.
            return (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing + 2 * m_attachedPlate.TransversalEdgeDistance;
        }

        /// <summary>
        /// Distance from the outer bolt row to the edge of the bolted element, floored at the length
        /// tolerance: of the tab, or of the brace's connected depth.
        /// </summary>
        protected double GetCalculatedTransversalEdgeDistance()
        {
            double width = IsBoltedPlateForHollowSection() ? GetTabPlateWidth() : m_brace.AttachedDepth;
            // For a tab the width was built from the edge distance, so the same distance comes
            // back. For a brace, the value is half of what the connected depth leaves after the
            // row spread; rows wider than the depth give a negative value, which is floored at the
            // tolerance. Example: depth 8 with 3 rows at 3 gives (8 − 6) / 2 = 1.
            return Math.Max(0.5 * (width - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing), DesignTolerances.Length);
        }

        protected double GetBoltBraceTransversalHoleSize()
        {
            // The transverse and longitudinal hole size methods differ only in this boolean, and
            // the brace and gusset versions only in which hole type and slot direction they pass.
            return m_designCode.GetAreaReduction(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, false, m_attachedPlate.SlotDirection);
        }

        protected double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, true, m_attachedPlate.SlotDirection);
        }

        private double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Bolt.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }

        private double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.GetAreaReduction(m_bolts.Bolt.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        /// <summary>
        /// Unbraced length of the tab in compression: the gusset assembly's when given, else the
        /// brace setback plus the two longitudinal edge distances.
        /// </summary>
        private double GetTabPlateUnbracedLength()
        {
            // The assigned length is used only when the data was assigned and the length exceeds
            // the length tolerance. Example of the fallback: setback 2 with edge distances of 1.5
            // on each side gives 5.
            if (m_gussetCleatAssemblySpecialInfoAssigned && m_gussetAssemblyUnbracedLength > DesignTolerances.Length)
                return m_gussetAssemblyUnbracedLength;
            return m_brace.Setback + m_attachedPlate.LongitudinalEdgeDistance + m_gusset.LongitudinalEdgeDistance;
        }

        #endregion

        #region Capacities

        private double GetAvailableShearPerBolt()
        {
            // A bolt count of 1 gives the strength of a single bolt, used only to decide on and
            // compute the revised strength; GetBoltCapacity passes the total bolt count instead.
            return m_designCode.GetAvailableShearPerBolt(m_bolts.Bolt, m_attachedPlate.SlotDirection, m_attachedPlate.HoleType, m_gusset.HoleType,
                1, m_boltsRowsLongitudinally, 0, 0, false);
        }

        private double? GetBoltCapacity()
        {
            double perBolt = m_designCode.GetAvailableShearPerBolt(m_bolts.Bolt, m_attachedPlate.SlotDirection, m_attachedPlate.HoleType, m_gusset.HoleType,
                GetTotalBoltNumber(), m_boltsRowsLongitudinally, 0, 0, false);
            // The per-bolt value is then scaled by the bolt count and the shear planes in
            // BoltGroupShear, so adding rows or cover plates raises this capacity.
            return m_designCode.BoltGroupShear(perBolt, GetTotalBoltNumber(), GetConnectorNumber());
        }

        private double? GetBoltBearingAtBrace()
        {
            // Only a hollow-section tab passes its plane count to bearing, so two forked or cover
            // plates bear together; every other brace passes 1.
            return m_designCode.Bearing(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, m_attachedPlate.LongitudinalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, m_boltsRowsTransversely, GetTabPlateThickness(), GetAttachedFu(),
                m_designParameters.HoleDeformation, IsBoltedPlateForHollowSection() ? GetConnectorNumber() : 1, false);
        }

        private double? GetBoltBearingAtGusset()
        {
            // The gusset is a single plate.
            return m_designCode.Bearing(m_bolts.Bolt.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_gusset.Thickness, m_gusset.Fu,
                m_designParameters.HoleDeformation, 1, false);
        }

        private double GetMinimumAvailableEdgeBoltBearingStrength()
        {
            double atBrace = m_designCode.EccentricBearing(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, m_attachedPlate.LongitudinalEdgeDistance,
                m_bolts.LongitudinalSpacing, GetTabPlateThickness(), GetAttachedFu(), m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_designParameters.HoleDeformation, 1, 1);
            double atGusset = m_designCode.EccentricBearing(m_bolts.Bolt.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance,
                m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.Fu, m_boltsRowsLongitudinally, m_boltsRowsTransversely, m_designParameters.HoleDeformation, 1, 1);
            // The weaker side, brace or gusset, sets the edge bearing that is compared against
            // bolt shear.
            return Math.Min(atBrace, atGusset);
        }

        /// <summary>
        /// The revised bolt strength applies when the weakest edge bolt's bearing is below the shear
        /// of one bolt over all its shear planes.
        /// </summary>
        private bool RevisedBoltShearStrengthApply()
        {
            // The global ReferencesStorage.Enabled flag is switched off for this internal
            // comparison and restored in finally, so the caller's setting survives even if a call
            // throws.
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                // The rule applies only when edge bearing falls short by more than the force
                // tolerance. Example: edge bearing 30 against a per-bolt shear of 20 on 2 planes
                // gives 30 − 40 = −10, below −tolerance, so it applies.
                return GetMinimumAvailableEdgeBoltBearingStrength() - GetConnectorNumber() * GetAvailableShearPerBolt() < -DesignTolerances.Force;
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
        }

        private double? GetRevisedBoltShearStrength()
        {
            // Null when the rule doesn't apply, so this capacity carries no strength in that case.
            return RevisedBoltShearStrengthApply()
                ? m_designCode.GetRevisedBoltShearStrengthDueToEdgeBoltBearing(GetMinimumAvailableEdgeBoltBearingStrength(), GetConnectorNumber() * GetAvailableShearPerBolt(), GetTotalBoltNumber())
                : null;
        }

        protected bool IsBlockShearCalculationApplicableForBrace()
        {
            // Block shear is a tension check, so it needs amplified tension above the force
            // tolerance.
            return m_loads.AmplifiedAxialTension() > DesignTolerances.Force;
        }

        /// <summary>
        /// The capacity no block shear can exceed: the gross yielding of the bolted element.
        /// </summary>
        protected double GetMaximimumAllowedForceForBlockShearStrength()
        {
            // The width matches GetCalculatedTransversalEdgeDistance, and the gross area is that
            // width times the bearing thickness, counted over all planes. Recording is switched
            // off and restored here, as in RevisedBoltShearStrengthApply.
            double width = IsBoltedPlateForHollowSection() ? GetTabPlateWidth() : m_brace.AttachedDepth;
            bool enabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                return m_designCode.TensileYielding(GetAttachedFy(), width * GetTabPlateThickness(), GetConnectorNumber());
            }
            finally
            {
                ReferencesStorage.Enabled = enabled;
            }
        }

        /// <summary>
        /// Case A: the block between the outer transverse rows (two rows or more).
        /// </summary>
        protected bool BlockShearBraceCaseAApply()
        {
            return !IsBoltedPlateForHollowSection() && m_boltsRowsTransversely > 1 && !NegglectInnerBlockShear;
        }

        /// <summary>
        /// Case B: the block torn out to the free edge of the brace's element.
        /// </summary>
        protected bool BlockShearBraceCaseBApply()
        {
            return !IsBoltedPlateForHollowSection();
        }

        /// <summary>
        /// Case C: the two outer blocks of a tab plate, torn out to both of its edges.
        /// </summary>
        protected bool BlockShearBraceCaseCApply()
        {
            return IsBoltedPlateForHollowSection();
        }

        protected virtual double GetBraceBlockShearRupture(double Ant, double Agv, double Anv, double Ubs, int connectorNumber)
        {
            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, GetAttachedFu(), GetAttachedFy(), connectorNumber);
        }

        /// <summary>
        /// Each applicable case is capped at the element's gross yielding; cases A and B together
        /// give the smaller.
        /// </summary>
        protected virtual double? GetBlockShearRuptureAtBrace()
        {
            if (!IsBlockShearCalculationApplicableForBrace())
                return null;
            // The cap is computed once and bounds every case below.
            double cap = GetMaximimumAllowedForceForBlockShearStrength();
            double tPlate = GetSimpleTabPlateThickness();
            double? result = null;
            if (BlockShearBraceCaseAApply())
            {
                // Case A takes all its areas and its own Ubs from the bracing-connection parameter
                // routine, using the transverse spacing and both row counts.
                m_designCode.CalculateAxialBlockShearRuptureParametersBracingConnections(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection,
                    m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, tPlate,
                    m_boltsRowsTransversely, m_boltsRowsLongitudinally, out var Ant, out var Agv, out var Anv, out var Ubs);
                result = Math.Min(cap, GetBraceBlockShearRupture(Ant, Agv, Anv, Ubs, GetConnectorNumber()));
            }
            if (BlockShearBraceCaseBApply())
            {
                // Case B takes the tension area from the transverse edge distance and the shear
                // areas along the longitudinal edge distance and spacing, with Ubs 1.
                double Ant = m_designCode.GetPlateBlockShearNetTensionAreaOutside(tPlate, GetCalculatedTransversalEdgeDistance(), m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                double Agv = m_designCode.GetPlateBlockShearGrossShearAreaOutside(tPlate, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
                double Anv = m_designCode.GetPlateBlockShearNetShearAreaOutside(tPlate, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize(), m_boltsRowsLongitudinally);
                double caseB = Math.Min(cap, GetBraceBlockShearRupture(Ant, Agv, Anv, 1, GetConnectorNumber()));
                result = result.HasValue ? m_designCode.MinimumBlockShearRupture(result.Value, caseB) : caseB;
            }
            if (BlockShearBraceCaseCApply())
            {
                // An even transverse row count splits into two halves; an odd one tears one row each side.
                int numberOfColumns = (m_boltsRowsTransversely % 2 == 0) ? m_boltsRowsTransversely / 2 : 1;
                // Example: 4 rows give 2 columns per block, and 3 rows give 1.
                double Ant = m_designCode.GetPlateBlockShearNetTensionAreaOutside(tPlate, GetCalculatedTransversalEdgeDistance(), m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), numberOfColumns, 2);
                double Agv = m_designCode.ShearGrossArea(m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, tPlate, m_boltsRowsLongitudinally, 2);
                double Anv = m_designCode.ShearNetArea(Agv, GetBoltBraceLongitudinalHoleSize(), tPlate, m_boltsRowsLongitudinally, 2);
                // A direct assignment is enough here: A and B apply only to braces that aren't
                // hollow and C only to hollow ones, so result is still null when C runs.
                result = Math.Min(cap, GetBraceBlockShearRupture(Ant, Agv, Anv, 1, GetConnectorNumber()));
            }
            return result;
        }

        /// <summary>
        /// With two transverse rows or more the block between them tears out of the gusset; with one
        /// row the block runs to the gusset edge at its transverse edge distance.
        /// </summary>
        private double? GetBlockShearRuptureAtGusset()
        {
            // No amplified tension, no gusset block shear.
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force)
                return null;
            double t = m_gusset.Thickness;
            if (m_boltsRowsTransversely > 1)
            {
                // Two rows or more use the axial parameter routine with the gusset slot direction
                // transposed, and the gusset's own Fu and Fy on a single plane.
                m_designCode.CalculateAxialBlockShearRuptureParameters(m_bolts.Bolt.Diameter, m_gusset.HoleType, m_gusset.SlotDirection.Tranposed(), m_gusset.LongitudinalEdgeDistance,
                    m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, t, m_boltsRowsTransversely, m_boltsRowsLongitudinally, out var Ant, out var Agv, out var Anv, out var Ubs);
                return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, m_gusset.Fu, m_gusset.Fy, 1);
            }
            // A single row tears one tension path to the gusset's transverse edge and one shear
            // line along the longitudinal edge distance, with Ubs 1.
            double AntOut = m_designCode.GetPlateBlockShearNetTensionAreaOutside(t, m_gusset.TransversalEdgeDistance, m_bolts.TransverseSpacing, GetBoltGussetTransversalHoleSize(), 1);
            double AgvOut = m_designCode.GetPlateBlockShearGrossShearAreaOutside(t, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_boltsRowsLongitudinally);
            double AnvOut = m_designCode.GetPlateBlockShearNetShearAreaOutside(t, m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            return m_designCode.BlockShearRupture(AntOut, AgvOut, AnvOut, 1, m_gusset.Fu, m_gusset.Fy, 1);
        }

        private double? GetTabTensileYielding()
        {
            // Both conditions are needed: tension above tolerance and a hollow-section tab;
            // otherwise the check reports no strength.
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force || !IsBoltedPlateForHollowSection())
                return null;
            return m_designCode.TensileYielding(m_attachedPlate.Fy, GetTabPlateWidth() * GetTabPlateThickness(), GetConnectorNumber());
        }

        private double? GetTabTensileRupture()
        {
            if (m_loads.AmplifiedAxialTension() < DesignTolerances.Force || !IsBoltedPlateForHollowSection())
                return null;
            // The net area removes one transverse hole per bolt row across the tab width. Example:
            // a tab 9 wide and 0.5 thick has a gross area of 4.5.
            double gross = GetTabPlateWidth() * GetTabPlateThickness();
            double net = m_designCode.GetSectionNetArea(gross, GetTabPlateThickness(), GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            return m_designCode.TensileRupture(m_attachedPlate.Fu, m_designCode.ElementEffectiveArea(gross, net), GetConnectorNumber());
        }

        private double? GetTabCompressionStrength()
        {
            // Compression comes in negative, so the check runs only when the force is below minus
            // the force tolerance.
            if (m_loads.AmplifiedAxialCompression() > -DesignTolerances.Force || !IsBoltedPlateForHollowSection())
                return null;
            // Buckling uses the tab width, the unbraced length from GetTabPlateUnbracedLength and
            // the plane count, so assigning a longer assembly length lowers this strength.
            return m_designCode.PlateCompressiveStrength(GetTabPlateThickness(), m_attachedPlate.Fy, m_attachedPlate.E, GetTabPlateUnbracedLength(), GetTabPlateWidth(), GetConnectorNumber());
        }

        #endregion

        #region Report capacities

        private RCapacity ReportBoltCapacity()
        {
            // Bolt shear, bearing and the revised strength are set against the signed amplified
            // axial force; the block shear and tab tension checks take the tension part, and tab
            // buckling the compression part.
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.AmplifiedAxial, 89, m_location);
        }

        private RCapacity ReportRevisedBoltStrength()
        {
            return m_designer.ReportCapacity(GetRevisedBoltShearStrength, m_loads.AmplifiedAxial, 179, m_location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.AmplifiedAxial, 86, m_location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.AmplifiedAxial, 95, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, m_loads.AmplifiedAxialTension, 92, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, m_loads.AmplifiedAxialTension, 94, m_location);
        }

        private RCapacity ReportTabTensileYielding()
        {
            return m_designer.ReportCapacity(GetTabTensileYielding, m_loads.AmplifiedAxialTension, 91, m_location);
        }

        private RCapacity ReportTabTensileRupture()
        {
            return m_designer.ReportCapacity(GetTabTensileRupture, m_loads.AmplifiedAxialTension, 90, m_location);
        }

        private RCapacity ReportTabCompressionStrength()
        {
            return m_designer.ReportCapacity(GetTabCompressionStrength, m_loads.AmplifiedAxialCompression, 114, m_location);
        }

        private void ReportBoltedCapacities()
        {
            // Brace-side checks appear under the beam-side title for this location, and gusset
            // checks under the support-side one; try/finally keeps each begin/end pair balanced.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try
            {
                ReportBoltCapacity();
                ReportRevisedBoltStrength();
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureAtBrace();
                ReportTabTensileYielding();
                ReportTabTensileRupture();
                ReportTabCompressionStrength();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGussetCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                ReportBoltBearingAtGusset();
                ReportBlockShearRuptureAtGusset();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Geometry checks

        private SmallDimensionCheckConstrains CheckBraceLongitudinalEdgeDistance()
        {
            // The actual edge distance is checked against a code minimum from the bolt diameter,
            // sheared edges and hole data, with no maximum.
            return new SmallDimensionCheckConstrains(m_attachedPlate.LongitudinalEdgeDistance,
                m_designCode.GetMinLeH(m_bolts.Bolt.Diameter, m_designParameters.ShearedEdges, m_attachedPlate.SlotDirection, m_attachedPlate.HoleType), null);
        }

        private SmallDimensionCheckConstrains CheckBraceTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(GetCalculatedTransversalEdgeDistance(),
                m_designCode.GetMinLeV(m_bolts.Bolt.Diameter, m_designParameters.ShearedEdges, m_attachedPlate.SlotDirection, m_attachedPlate.HoleType), null);
        }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_gusset.LongitudinalEdgeDistance,
                m_designCode.GetMinLeH(m_bolts.Bolt.Diameter, m_designParameters.ShearedEdges, m_gusset.SlotDirection, m_gusset.HoleType), null);
        }

        private SmallDimensionCheckConstrains CheckLongitudinalSpacing()
        {
            // The minimum is the recommended spacing for the bolt diameter. The maximum depends on
            // corrosion exposure and on the thinner of tab and gusset, so a thicker tab can raise
            // it.
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Bolt.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(GetTabPlateThickness(), m_gusset.Thickness)));
        }

        private SmallDimensionCheckConstrains CheckTransversalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_bolts.Bolt.Diameter),
                m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(GetTabPlateThickness(), m_gusset.Thickness)));
        }

        private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            // A MaxRows below 1 still allows one row.
            return new IntegerCheckConstrains(m_boltsRowsTransversely, 1, Math.Max(1, m_attachedPlate.MaxRows));
        }

        private void ReportGeometryBrace()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Brace);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBraceLongitudinalEdgeDistance, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBraceTransversalEdgeDistance, General.Core.DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckLongitudinalSpacing, General.Core.DataType.Length);
                // The transverse spacing is checked only when a second row exists.
                if (m_boltsRowsTransversely > 1)
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckTransversalSpacing, General.Core.DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryGusset()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Gusset);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckGussetLongitudinalEdgeDistance, General.Core.DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Optimization

        private CapacityInfo BoltCapacities()
        {
            // A new list is built and reset on each call, so each optimization gets its own list.
            // It holds every check that depends on the bolt counts.
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportBoltCapacity);
            capacities.AddCapacity(ReportRevisedBoltStrength);
            capacities.AddCapacity(ReportBoltBearingAtBrace);
            capacities.AddCapacity(ReportBoltBearingAtGusset);
            capacities.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacities.AddCapacity(ReportBlockShearRuptureAtGusset);
            return capacities;
        }

        /// <summary>
        /// Bolts along the brace, from the given count up to six (or the given count when larger).
        /// </summary>
        private void OptimizeBoltRowsLongitudinally()
        {
            int maximum = Math.Max(6, m_boltsRowsLongitudinally);
            // The optimizer reads and writes m_boltsRowsLongitudinally through the first two
            // lambdas, and the third keeps it between 1 and the maximum.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsLongitudinally, value => m_boltsRowsLongitudinally = value,
                () => m_boltsRowsLongitudinally >= 1 && m_boltsRowsLongitudinally <= maximum, BoltCapacities());
        }

        private void OptimizeBoltRowsTransversely()
        {
            CapacityInfo capacities = BoltCapacities();
            // The transverse row count also carries the integer row-count check, so MaxRows limits
            // it both here and in the bound lambda.
            capacities.AddCheckInteger(CheckBoltRowsNumberTransversely);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsRowsTransversely, value => m_boltsRowsTransversely = value,
                () => m_boltsRowsTransversely <= Math.Max(1, m_attachedPlate.MaxRows), capacities);
        }

        private void OptimizeTabPlateThickness()
        {
            CapacityInfo capacities = new CapacityInfo();
            capacities.Reset();
            // Only the checks that read the tab thickness are listed, so thickness sizing ignores
            // bolt shear and the gusset.
            capacities.AddCapacity(ReportTabTensileYielding);
            capacities.AddCapacity(ReportTabTensileRupture);
            capacities.AddCapacity(ReportTabCompressionStrength);
            capacities.AddCapacity(ReportBoltBearingAtBrace);
            capacities.AddCapacity(ReportBlockShearRuptureAtBrace);
            m_optimizer.OptimizePlateThickness(null, () => m_tabPlateThickness, value => m_tabPlateThickness = value, capacities);
        }

        public void Optimize()
        {
            // Rows along the brace are sized for every brace, rows across and the tab thickness
            // only for hollow-section tabs. m_optimizer.Run is called after all the registrations,
            // and AfterOptimization fires last, if set.
            OptimizeBoltRowsLongitudinally();
            if (IsBoltedPlateForHollowSection())
            {
                OptimizeBoltRowsTransversely();
                if (m_attachedPlate.ConnectionType != HollowSectionEndConnectionType.Flattened)
                    OptimizeTabPlateThickness();
            }
            m_optimizer.Run();
            AfterOptimization?.Invoke();
        }

        #endregion

        #region IDesignReport

        public void Report()
        {
            // With no loads nothing is reported.
            if (m_loads == null)
                return;
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        public void ReportGeometry()
        {
            ReportGeometryBrace();
            ReportGeometryGusset();
        }

        public void ReportCapacities()
        {
            ReportBoltedCapacities();
            ReportGussetCapacities();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        #endregion
    }
}
