/*
 * Designs one directly welded gusset plate connection to a supporting member under the AS design
 * code and writes its detailing checks and capacities into the design report. Each capacity getter
 * returns null when its check does not apply to the member shape, gusset configuration or
 * interface, and the Report wrappers hand that getter, a demand getter, a report code and
 * m_location to the ConnectionDesigner. ReportGeometry and ReportCapacities wrap each group of
 * checks in a ReportBegin/ReportEnd paragraph. Optimize registers the weld capacities and the
 * minimum weld size check with the optimizer, which rewrites m_weldSize, and then raises
 * AfterOptimization. The compression weld check stays inactive until
 * AssignDirectlyBoltedConnectorInfo supplies the attached brace thickness.
 */
using ASConnectionDesign.AS4100_1998.DesignCode;
using ASConnectionDesign.Loads;
using ASConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;

namespace ASConnectionDesign.AS4100_1998.Design.DirectlyWeldedPlate
{
    /// <summary>
    /// Implements the design, report and optimization-notification interfaces for a single gusset;
    /// instances hold only their own loads and geometry and share the designer and optimizer passed
    /// in.
    /// </summary>
    internal class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Class Members

        /// <summary>
        /// Loads for this gusset; the hollow face yielding paths and Report also treat it as
        /// SupportBeamDesignLoadsDWPlateAS, and a cast with as yields null for any other load type.
        /// </summary>
        private readonly BeamDesignLoadsDWPlateAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly GussetDWPlateDesignInfo m_gusset;
        private readonly MemberDesignInfo m_member;
        /// <summary>
        /// Index passed to every ReportCapacity call and exposed through Location.
        /// </summary>
        private readonly int m_location;
        private readonly ASGussetConfiguration m_configuration;
        /// <summary>
        /// Angle in degrees: GetGussetWidthForShearCalculation converts it with DegToRad, while the
        /// HSS capacity calls receive it unchanged.
        /// </summary>
        private readonly double m_thetaAngle;
        /// <summary>
        /// When true, the column web and hollow wall tying checks return null, so only the gusset
        /// and HSS checks remain.
        /// </summary>
        private readonly bool m_interfaceConnectionToBeam;
        /// <summary>
        /// Selects the face the gusset lands on: true uses member Depth, false uses member Width,
        /// and open-section column web checks need it true.
        /// </summary>
        private readonly bool m_interfaceConnectedToWeb;
        /// <summary>
        /// Null until AssignDirectlyBoltedConnectorInfo runs; while null the compression weld
        /// capacity returns null and GetGussetTabEccentricity is never reached.
        /// </summary>
        private double? m_attachedBracedThickness;
        /// <summary>
        /// The only mutable design value; OptimizeWeld hands the optimizer a getter and setter over
        /// this field, so every weld capacity reads the size the optimizer is currently trying.
        /// </summary>
        private double m_weldSize;

        #endregion

        #region Constructor & Index
        /// <summary>
        /// optimizableWeldSize is the starting weld size that Optimize may later replace.
        /// </summary>
        public DirectlyWeldedPlateDesign(BeamDesignLoadsDWPlateAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode, GussetDWPlateDesignInfo gussetInfo, MemberDesignInfo beamInfo, double optimizableWeldSize, int location, ASGussetConfiguration configuration, double thetaAngle, bool interfaceConnectionToBeam, bool interfaceConnectedToWeb)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_gusset = gussetInfo;
            m_member = beamInfo;
            m_location = location;
            m_weldSize = optimizableWeldSize;
            m_configuration = configuration;
            m_thetaAngle = thetaAngle;
            m_interfaceConnectionToBeam = interfaceConnectionToBeam;
            m_interfaceConnectedToWeb = interfaceConnectedToWeb;
        }

        public int Location => m_location;

        public double WeldSize => m_weldSize;

        #endregion Constructor & Index

        #region Design     
        #region Supporting member capacities
        /// <summary>
        /// Tension weld capacity versus GetAxialTensionCleat; both getters go to the designer,
        /// which reports them under this location.
        /// </summary>
        private RCapacity ReportSupportingMemberYBraceTensionWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberYBraceTensionWeldCapacity, GetAxialTensionCleat, ReportCode._181_s_capacityOfWeldToSupportingMember, m_location);
        }
        /// <summary>
        /// Compression weld capacity versus GetAxialCompressionCleat, which is force magnitude when
        /// axial is compressive.
        /// </summary>
        private RCapacity ReportSupportingMemberYBraceCompressionWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberYBraceCompressionWeldCapacity, GetAxialCompressionCleat, ReportCode._182_s_capacityOfWeldToSupportingMember, m_location);
        }
        /// <summary>
        /// Capacity here is per unit length, matching the resultant weld stress per unit length
        /// from GetGussetBeamEdgeTensionStress.
        /// </summary>
        private RCapacity ReportSupportingMemberGussetWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberGussetWeldCapacity, GetGussetBeamEdgeTensionStress, ReportCode._183_s_capacityOfWeldToBeam, m_location);
        }
        #endregion

        #region HSS member capacities
        private RCapacity ReportHSSMemberCleatLocallyLocalShearCapacity()
        {
            // Demand is the load's ForceMagnitude method, passed as a delegate rather than a
            // computed value.
            return m_designer.ReportCapacity(GetHSSMemberCleatLocallyLocalShearCapacity, m_loads.ForceMagnitude, ReportCode._184_s_capacityOfSupportingElementHssMemberLocalShearPunchingTerm, m_location);
        }
        private RCapacity ReportHSSMemberEdgeLocallyLocalShearCapacity()
        {
            return m_designer.ReportCapacity(GetHSSMemberEdgeLocallyLocalShear, m_loads.Shear, ReportCode._191_s_capacityOfSupportingElementHssMemberLocalShearPunchingTerm, m_location);
        }
        private RCapacity ReportHSSMemberLocallyFaceYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetHSSMemberLocallyFaceYieldingCapacity, m_loads.ForceMagnitude, ReportCode._185_s_capacityOfSupportingElementHssMemberLocallyFaceYielding, m_location);
        }
        private RCapacity ReportHSSMemberLocallyFaceYieldingInteractionCapacity()
        {
            // Capacity is the fixed limit 1.0 and the demand is the face yielding interaction
            // ratio, so this check passes when the ratio stays at or below one.
            return m_designer.ReportCapacity(GetMaximumFaceYieldingInteractionRatio, GetHSSMemberLocallyFaceYieldingInteractionRatio, ReportCode._190_s_capacityOfSupportingElementHssMemberLocallyFaceYielding, m_location);
        }
        #endregion

        #region Gusset capacities
        private RCapacity ReportGussetEdgeSectionYieldCapacity()
        {
            // Same ratio-against-1.0 pattern as the face yielding interaction:
            // GetGussetMaximumEdgeSectionYieldInteractionRatio always returns 1.0.
            return m_designer.ReportCapacity(GetGussetMaximumEdgeSectionYieldInteractionRatio, GetGussetEdgeSectionYieldInteractionRatio, ReportCode._186_m_capacityOfCriticalSectionAtEdgeOfBeam, m_location);
        }
        private RCapacity ReportHSSMemberLocallyPunchingShearCapacity()
        {
            return m_designer.ReportCapacity(GetHSSMemberLocallyPunchingShearCapacity, GetHSSMemberPunchingShearInteraction, ReportCode._187_s_capacityOfSupportingElementHssMemberLocallyPunchingShear, m_location);
        }



        #endregion

        #region Supported Column capacities
        private RCapacity ReportColumnWebLocalShearCapacity()
        {
            // These three column checks compare against shear or axial load and return null
            // outside their shape and interface cases, so only the applicable ones carry a
            // capacity.
            return m_designer.ReportCapacity(GetColumnWebLocalShearCapacity, m_loads.Shear, ReportCode._247_s_suppConcCapacityColumnWebWebLocalShear, m_location);
        }
        private RCapacity ReportRolledColumnWebTyingCapacity()
        {
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, m_loads.Axial, ReportCode._248_s_suppConcCapacityColumnWebWebTying, m_location);
        }
        private RCapacity ReportHollowSectionColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetHollowSectionColumnWallTyingCapacity, m_loads.Axial, ReportCode._249_s_suppConcCapacityColumnWallWebSide, m_location);
        }
        #endregion

        public bool IsMemberHollowSection()
        {
            return (m_member.Shape == SectionShapes.HSS_RECT || m_member.Shape == SectionShapes.HSS_CIRC) ? true : false;
        }
        #region Member, gusset, geometrical parameters
        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }
        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }
        private double GetMemberFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_member.Thickness, m_member.fyn, m_member.IsBuiltUp);
        }
        private double GetMemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.Thickness, m_member.fyn, m_member.IsBuiltUp);
        }
        /// <summary>
        /// Fixed at two fillets, one each side of the gusset, used by both weld capacity formulas.
        /// </summary>
        private int GetWeldFilletsNumber()
        {
            return 2;
        }

        /// <summary>
        /// Fixed at two sheared faces for every HSS local shear and face yielding call.
        /// </summary>
        private int GetMemberShearedFacesNumber()
        {
            return 2;
        }

        private double GetSupportClearDepth()
        {
            if (m_member.Shape == SectionShapes.I)
                return m_member.Depth - 2 * m_member.SectionK;
            else if (m_member.Shape == SectionShapes.HSS_RECT)
                return (m_interfaceConnectedToWeb) ? m_member.Depth - 3 * m_member.Thickness : m_member.Width - 3 * m_member.Thickness;
            else
                throw new ArgumentException("Invalid section shape");
        }

        /// <summary>
        /// Loaded face width of a rectangular hollow, chosen by the same web flag as
        /// GetSupportClearDepth.
        /// </summary>
        private double GetHollowSupportWidth()
        {
            return (m_interfaceConnectedToWeb) ? m_member.Depth : m_member.Width;
        }

        /// <summary>
        /// Corner and K gussets use the full length; a Y gusset uses its projection, e.g. Length
        /// 200 and theta 30 gives 200 * 0.5 = 100. Other configurations throw ArgumentException.
        /// </summary>
        private double GetGussetWidthForShearCalculation()
        {
            switch (m_configuration)
            {
                case ASGussetConfiguration.Corner:
                case ASGussetConfiguration.K:
                    return m_gusset.Length;
                case ASGussetConfiguration.Y:
                    return m_gusset.Length * Math.Sin(m_thetaAngle.DegToRad());
                default:
                    throw new ArgumentException();
            }
        }

        private double GetGussetTabEccentricity()
        {
            // Zero when the brace is concentric; otherwise reads m_attachedBracedThickness.Value,
            // which throws if unset, so callers check HasValue first.
            return (m_member.BraceConcentricToPlate) ? 0.0 : m_designCode.GussetTabEccentricity(m_gusset.Thickness, m_attachedBracedThickness.Value);
        }
        #endregion

        #region  Common checks
        private SmallDimensionCheckConstrains CheckGussetYieldStress()
        {
            // Value with an upper limit only: the gusset yield stress must not exceed the bracing
            // cleat maximum.
            return new SmallDimensionCheckConstrains(GetGussetPlateFy(), null, m_designCode.BracingCleatMaximumYieldStress());
        }

        private SmallDimensionCheckConstrains CheckMemberYieldStress()
        {
            // Upper limit only: member yield stress against the hollow member maximum.
            return new SmallDimensionCheckConstrains(GetMemberFy(), null, m_designCode.HollowMemberMaximumYieldStress());
        }

        private SmallDimensionCheckConstrains CheckGusseDepthRatio()
        {
            // Ratio of gusset length to member width, bounded on both sides by the code's minimum
            // and maximum.
            return new SmallDimensionCheckConstrains(m_designCode.GussetDepthRatio(m_gusset.Length, m_member.Shape, m_member.Width), m_designCode.GussetDepthRatioMinimumValue(), m_designCode.GussetDepthRatioMaximumValue());
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // Lower limit only: the weld must reach the code minimum; OptimizeWeld also registers
            // this check so the optimizer respects it.
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.BracingComponentsMinimumWeldSize(), null);
        }
        #endregion

        #region Gusset details report

        private void ReportGeometryGussetSide()
        {
            m_designer.ReportCheck(LanguageReport.GussetYieldStress, CheckGussetYieldStress, DataType.FyFu);
            m_designer.ReportCheck(LanguageReport.MemberYieldStress, CheckMemberYieldStress, DataType.FyFu);
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize);
            // The depth ratio applies only to hollow members and is left out of the report for
            // open sections.
            if (IsMemberHollowSection())
                m_designer.ReportCheck(LanguageReport.GussetDepthRatio, CheckGusseDepthRatio, DataType.Ratio);
        }
        #endregion

        #region Capacities
        private double? GetSupportingMemberYBraceTensionWeldCapacity()
        {
            // Null unless there is net tension above the force tolerance and the gusset is a Y
            // configuration; otherwise capacity of two fillets of m_weldSize along the full gusset
            // length.
            if (!MathEx.IsGreaterThan(GetAxialTensionCleat(), DesignCodeAS.ToleranceForForces()) || m_configuration != ASGussetConfiguration.Y)
                return null;
            return m_designCode.WeldCapacityForFillets(m_gusset.WeldStrength, m_weldSize, m_gusset.Length, GetWeldFilletsNumber());
        }

        private double? GetSupportingMemberYBraceCompressionWeldCapacity()
        {
            // Null when compression is within tolerance or the braced thickness is unknown;
            // Math.Abs keeps the tolerance test valid for any sign of the demand.
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompressionCleat()), DesignCodeAS.ToleranceForForces()) || !m_attachedBracedThickness.HasValue)
                return null;
            // Per-length capacity is reduced for eccentric compression using the tab eccentricity,
            // gusset length and thickness.
            var weldCapacityPerLength = m_designCode.FilletWeldCapacityPerUnitLength(m_gusset.WeldStrength, m_weldSize);
            var eccentricity = GetGussetTabEccentricity();
            return m_designCode.GussetWeldCapacityWithEccentricCompression(m_gusset.Length, weldCapacityPerLength, eccentricity, m_gusset.Thickness, GetWeldFilletsNumber());
        }

        private double? GetHSSMemberLocallyPunchingShearCapacity()
        {
            // Only circular hollow members get a punching shear capacity.
            if (!IsMemberHollowSection() || m_member.Shape != SectionShapes.HSS_CIRC)
                return null;
            return m_designCode.HSSMemberLocallyNetForcesPunchingShearStrength(GetMemberFy(), m_member.Thickness, m_gusset.Thickness);
        }

        private double? GetHSSMemberCleatLocallyLocalShearCapacity()
        {
            // Hollow members with a Y gusset only; uses the projected gusset width and the brace
            // angle.
            if (!IsMemberHollowSection() || m_configuration != ASGussetConfiguration.Y)
                return null;
            return m_designCode.HSSMemberLocallyLocalShearCleat(GetMemberFy(), GetGussetWidthForShearCalculation(), m_member.Thickness, m_thetaAngle, GetMemberShearedFacesNumber());
        }

        private double? GetHSSMemberEdgeLocallyLocalShear()
        {
            // Every hollow member, whatever the configuration, using the configuration-dependent
            // shear width.
            if (!IsMemberHollowSection())
                return null;
            return m_designCode.HSSMemberEdgeLocallyLocalShear(GetMemberFy(), GetGussetWidthForShearCalculation(), m_member.Thickness, GetMemberShearedFacesNumber());
        }

        private double? GetHSSMemberLocallyFaceYieldingCapacity()
        {
            // Hollow members with a Y gusset only; also takes the chord's own axial and moment
            // from the support-beam load type.
            if (!IsMemberHollowSection() || m_configuration != ASGussetConfiguration.Y)
                return null;
            // Both casts use as, so loads of another type give null here and calling ColAxial on
            // it throws.
            return m_designCode.HSSMemberLocallyFaceYieldingCleat(GetMemberFy(), m_member.Width, m_member.Thickness, m_member.GrossArea, m_member.SectionModulus, GetGussetWidthForShearCalculation(), m_gusset.Thickness, m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateAS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateAS).ColMoment(), GetMemberShearedFacesNumber());
        }

        private double? GetGussetMaximumEdgeSectionYieldInteractionRatio()
        {
            return 1.0;
        }

        private double? GetSupportingMemberGussetWeldCapacity()
        {
            // Per unit length only; the gusset length is already in the demand through
            // GetGussetBeamEdgeTensionStress.
            return m_designCode.FilletWeldCapacityPerUnitLength(m_gusset.WeldStrength, m_weldSize);
        }

        private double? GetMaximumFaceYieldingInteractionRatio()
        {
            // Null for open sections so the face yielding interaction check has no capacity there.
            return IsMemberHollowSection() ? 1.0 : null;
        }

        private double? GetColumnWebLocalShearCapacity()
        {
            // Open-section columns only, with the gusset on the web and not on a beam.
            if (IsMemberHollowSection() || m_interfaceConnectionToBeam || !m_interfaceConnectedToWeb)
                return null;
            return m_designCode.SupportingColumnWebCapacity(GetMemberFy(), m_gusset.Length, m_member.Thickness);
        }

        private double? GetRolledColumnWebTyingCapacity()
        {
            if (IsMemberHollowSection() || m_interfaceConnectionToBeam || !m_interfaceConnectedToWeb)
                return null;
            return m_designCode.ColumnWebTyingResistanceWeldedPlate(GetMemberFu(), m_member.Thickness, m_gusset.Length, m_gusset.Thickness, WeldSize, GetSupportClearDepth());
        }

        private double? GetHollowSectionColumnWallTyingCapacity()
        {
            // Rectangular hollow columns only, not on a beam; the wall width follows the web flag.
            if (!IsMemberHollowSection() || m_member.Shape == SectionShapes.HSS_CIRC || m_interfaceConnectionToBeam)
                return null;
            return m_designCode.ColumnWallTyingResistanceWebSidePlate(GetMemberFu(), m_member.Thickness, m_gusset.Length, m_gusset.Thickness, WeldSize, GetHollowSupportWidth());
        }
        #endregion

        private double GetGussetBeamEdgeTensionStress()
        {
            // No out-of-plane component; shear gives the Y stress and axial with in-plane moment
            // give the Z stress, each per unit length over the gusset length.
            var forceX = 0.0;
            // Absolute values make the stress independent of load sign, so tension and compression
            // give the same weld demand.
            var forceY = m_designCode.WeldGroupGussetStressVy(Math.Abs(m_loads.Shear()), m_gusset.Length);
            var forceZ = m_designCode.WeldGroupGussetStressVz(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_gusset.Length);
            return m_designCode.WeldResultantDesignForcePerUnitLength(forceX, forceY, forceZ);
        }

        private double GetAxialTensionCleat()
        {
            // Returns the full force magnitude, not the axial value, when axial exceeds the
            // tolerance; e.g. axial -50 gives 0.
            return (MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeAS.ToleranceForForces())) ? m_loads.ForceMagnitude() : 0.0;
        }

        private double GetAxialCompressionCleat()
        {
            // Mirror of the tension test: nonzero only when axial is below minus the tolerance,
            // and then equal to the force magnitude.
            return (MathEx.IsLessThan(m_loads.Axial(), -DesignCodeAS.ToleranceForForces())) ? m_loads.ForceMagnitude() : 0.0;
        }

        private double GetHSSMemberPunchingShearInteraction()
        {
            // Connection area is gusset length times thickness, e.g. 200 * 10 = 2000.
            var connArea = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.HSSMemberLocallyNetForcesPunchingShearInteraction(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), connArea, m_member.SectionModulus);
        }

        private double GetGussetEdgeSectionYieldInteractionRatio()
        {
            // Combines axial, moment and shear magnitudes on the gusset's critical section into
            // one ratio that is checked against 1.0.
            return m_designCode.GussetCapacityCriticalSectionYield(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), Math.Abs(m_loads.Shear()), m_gusset.Length, m_gusset.Thickness, GetGussetPlateFy());
        }

        private double GetHSSMemberLocallyFaceYieldingInteractionRatio()
        {
            // The circular variant takes no gusset thickness; the rectangular variant passes it as
            // the last argument.
            if (m_member.Shape == SectionShapes.HSS_CIRC)
                return m_designCode.HSSMemberLocallyNetForcesChordFaceYieldingInteractionCirc(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_member.Width, m_member.Thickness, m_member.GrossArea, m_member.SectionModulus, GetMemberFy(), m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateAS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateAS).ColMoment(), m_gusset.Length);
            else
                return m_designCode.HSSMemberLocallyNetForcesChordFaceYieldingInteraction(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_member.Width, m_member.Thickness, m_member.GrossArea, m_member.SectionModulus, GetMemberFy(), m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateAS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateAS).ColMoment(), m_gusset.Length, m_gusset.Thickness);
        }
        #region Support beam report
        /// <summary>
        /// Empty body; nothing calls it in this class.
        /// </summary>
        private void ReportBeamSideCapacities()
        {
        }
        #endregion
        #endregion Design       

        #region Design report
        /// <summary>
        /// Must run before reporting or optimizing if the compression weld check is wanted, since
        /// that check returns null while the thickness is unset.
        /// </summary>
        public void AssignDirectlyBoltedConnectorInfo(double attachedBracedThickness)
        {
            m_attachedBracedThickness = attachedBracedThickness;
        }

        public void ReportGeometry()
        {
            // The finally block closes the paragraph even if a check throws, keeping ReportBegin
            // and ReportEnd paired in the designer.
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryGussetSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Each DesignCheck method opens one DesignCapacity paragraph around a single capacity
        /// report, with the same try/finally pairing.
        /// </summary>
        private void DesignCheck_CapacityOfWeldToSupportingMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_AB_DesignWeldsToSupportingMember);
            try
            {
                ReportSupportingMemberYBraceTensionWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfWeldsToHSSMemberCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_D_DesignWeldsToMemberCompression);
            try
            {
                ReportSupportingMemberYBraceCompressionWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberLocallyLocalShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_Q_DesignHSSMemberLocallyLocalShear);
            try
            {
                ReportHSSMemberCleatLocallyLocalShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberLocallyFaceYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_R_DesignHSSMemberLocallyFaceYielding);
            try
            {
                ReportHSSMemberLocallyFaceYieldingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfGussetPlateSectionYield()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_S_DesignGussetSectionYield);
            try
            {
                ReportGussetEdgeSectionYieldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfWeldToHSSSupportingMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_T_DesignGussetWeldToSupport);
            try
            {
                ReportSupportingMemberGussetWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberEdgeLocallyLocalShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_W_DesignHSSMemberEdgeLocallyLocalShear);
            try
            {
                ReportHSSMemberEdgeLocallyLocalShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberLocallyChordFaceYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_U_DesignHSSMemberLocallyChordFaceYielding);
            try
            {
                ReportHSSMemberLocallyFaceYieldingInteractionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberLocallyPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_V_DesignHSSMemberLocallyPunchingShear);
            try
            {
                ReportHSSMemberLocallyPunchingShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Web local shear and web tying apply together to open-section web connections, while
        /// hollow wall tying applies only to rectangular hollow sections, so either the first two
        /// or the third report a capacity, never all three.
        /// </summary>
        private void DesignCheck_CapacityOfColumnWeb()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_AA_DesignColumnWebCapacity);
            try
            {
                ReportColumnWebLocalShearCapacity();
                ReportRolledColumnWebTyingCapacity();
                ReportHollowSectionColumnWallTyingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Paragraph order here fixes the order of sections in the report.
            if (m_gusset.Length > DesignCodeAS.ToleranceForLengths())// To avoid messing the report if the cleat was not present.
            {
                DesignCheck_CapacityOfWeldToSupportingMember();
                DesignCheck_CapacityOfWeldsToHSSMemberCompression();
                DesignCheck_CapacityOfHSSMemberLocallyLocalShear();
                DesignCheck_CapacityOfHSSMemberLocallyFaceYielding();
                DesignCheck_CapacityOfGussetPlateSectionYield();
                DesignCheck_CapacityOfWeldToHSSSupportingMember();
                DesignCheck_CapacityOfHSSMemberEdgeLocallyLocalShear();
                DesignCheck_CapacityOfHSSMemberLocallyChordFaceYielding();
                DesignCheck_CapacityOfHSSMemberLocallyPunchingShear();
                DesignCheck_CapacityOfColumnWeb();
            }
        }
        #endregion Design report

        #region Optimization
        private void OptimizeWeld()
        {
            // Reset clears the info before the three weld capacities and the minimum size check
            // are added as delegates the optimizer can re-evaluate.
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportSupportingMemberYBraceTensionWeldCapacity);
            capacityInfo.AddCapacity(ReportSupportingMemberYBraceCompressionWeldCapacity);
            capacityInfo.AddCapacity(ReportSupportingMemberGussetWeldCapacity);
            capacityInfo.AddCheck(CheckWeldSize);
            // The getter and setter lambdas let the optimizer try each size from AllowedWeldSizes
            // directly in m_weldSize.
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, (value) => m_weldSize = value, null, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        public void Optimize()
        {
            // Registration must come before Run; AfterOptimization must be assigned before
            // Optimize, because invoking a null delegate throws.
            OptimizeWeld();
            m_optimizer.Run();
            AfterOptimization();
        }
        #endregion

        #region IDesign Members

        /// <summary>
        /// No warnings are produced by this design.
        /// </summary>
        public void CollectWarnings()
        {
        }

        /// <summary>
        /// No notes are produced by this design.
        /// </summary>
        public void CollectNotes()
        {
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        public void Report()
        {
            // Without loads there is nothing to report and no template is built.
            if (m_loads == null)
                return;
            IDataTable dataTable;
            // The support-beam load subtype supplies its own DataTable, read through the subtype
            // rather than through BeamDesignLoadsDWPlateAS.
            if (m_loads is SupportBeamDesignLoadsDWPlateAS) dataTable = (m_loads as SupportBeamDesignLoadsDWPlateAS).DataTable;
            else dataTable = m_loads.DataTable;
            // The template drives the report through this object's IDesignReport members such as
            // ReportGeometry and ReportCapacities.
            var report = new SimpleDesignTemplate(m_designer, this, dataTable);
            report.Report();
        }
        #endregion
    }

    /// <summary>
    /// Immutable gusset plate data: thickness, length, weld strength, component type and a material
    /// from which fyn and fun are read.
    /// </summary>
    internal struct GussetDWPlateDesignInfo
    {
        private readonly double m_thickness;
        private readonly double m_length;
        private readonly Material m_material;
        private readonly double m_weldStrength;
        private readonly PlateComponentType m_gussetPlateComponentType;

        public GussetDWPlateDesignInfo(Material material, double thickness, double length, double weldStrength, PlateComponentType gussetPlateComponentType)
        {
            m_material = material;
            m_thickness = thickness;
            m_length = length;
            m_weldStrength = weldStrength;
            m_gussetPlateComponentType = gussetPlateComponentType;
        }

        public double Thickness => m_thickness;
        public double Length => m_length;

        /// <summary>
        /// yield stress of the Gusset plate grade (MPa)
        /// </summary>
        public double fyn => m_material.Fy;

        /// <summary>
        /// ultimate tensile stress of the Gusset plate grade (MPa)
        /// </summary>
        public double fun => m_material.Fu;

        public double WeldStrength => m_weldStrength;
        public PlateComponentType GussetPlateComponentType => m_gussetPlateComponentType;
    }
}
