/*
 * Designs and reports a through-plate shear connection between a beam and a hollow-section
 * support, building on the single-plate base design. Each Report* method pairs a capacity getter
 * with a required-load getter and passes both to the shared ConnectionDesigner under this
 * connection's location index. Grouping methods wrap those calls in ReportBegin/ReportEnd
 * paragraphs, and the IDesignReport members run geometry checks, then capacities, then warnings
 * and notes. Report prints the design-code header and, when loads exist, drives a DesignTemplate
 * over this object. The Optimize* overrides hand selected report methods to the optimizer to size
 * plate thickness, bolt rows and support weld.
 */
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.AISC360.Design.SinglePlate;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using AISCConnectionDesign.Loads;
using General.Core;
using System;
using ConnectionDesignFramework;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Warnings;
using MathExtensions;
using static MathExtensions.MathEx;
using SteelFrameConnectionElements.Definitions.Elements;
using Bentley.GeometryNET;

namespace AISCConnectionDesign.AISC360.Design.ThroughPlate
{
    /// <summary>
    /// Class that implements the design of a through plate connection based on the 
    /// AISC design code.
    /// </summary>
    internal class ThroughPlateDesignAISC : SinglePlateBaseDesignAISC, IDesign, IDesignReport, IOptimizationNotification
    {
        #region Fields

        readonly IDesignLoadsShearConnectionsAISC m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;
        readonly TDesignCodeAISC m_designCode;
        readonly DesignParametersAISC m_designParameters;
        /// <summary>
        /// Index passed to every ReportCapacity call and returned by IDesignReport.Location; it is
        /// kept only here and not passed to the base constructor.
        /// </summary>
        readonly int m_location;
        readonly JointType m_jointType;
        readonly BeamDesignInfo m_beamInfo;
        readonly SupportDesignInfo m_supportInfo;
        readonly SinglePlateDesignInfo m_plateInfo;
        /// <summary>
        /// Taken from the constructor's weldInfo argument, the same object the base receives as its
        /// first weld info.
        /// </summary>
        readonly WeldDesignInfo m_supportWeldInfo;
        readonly BoltGroupDesignInfo m_boltInfo;
        readonly CopedDesignInfo m_copeInfo;
        /// <summary>
        /// Assigned only in the constructor and passed on unchanged to the warnings collector.
        /// </summary>
        RGeometricLimits m_limits;
        /// <summary>
        /// This and the next delegate are never invoked here; CollectWarnings hands them to
        /// SupportBeamWarnings2.
        /// </summary>
        readonly GetBooleanDelegate m_compatibilityMethod;
        readonly GetBooleanDelegate m_fitInBeamMethod;
        #endregion
        #region Methods
       
        /// <summary>
        /// Getters go in as method groups, not values. Bolt shear is set against the resultant
        /// ForceMagnitude, while the other plate checks use Rup or AxialTension.
        /// </summary>
        protected RCapacity ReportShearPlateBoltCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.ForceMagnitude, 113, m_location); 
        }

        protected RCapacity ReportShearPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity, m_loads.Rup, 108, m_location); 
        }

        protected RCapacity ReportShearPlateAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateAxialBearingCapacity, m_loads.AxialTension, 105, m_location); 
        }

        protected RCapacity ReportShearPlateShearYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearYielding, m_loads.Rup, 118, m_location); 
        }

        protected RCapacity ReportShearPlateTensileYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileYielding, m_loads.AxialTension, 121, m_location); 
        }

        protected RCapacity ReportShearPlateShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearRupture, m_loads.Rup, 117, m_location); 
        }

        protected RCapacity ReportShearPlateTensileRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateTensileRupture, m_loads.AxialTension, 120, m_location); 
        }

        protected RCapacity ReportShearPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture, m_loads.Rup, 110, m_location); 
        }

        /// <summary>
        /// Tear-out is measured against the axial tension, not the shear reaction, so it belongs
        /// with the axial checks.
        /// </summary>
        protected RCapacity ReportShearPlateTearOut()
        {
            return m_designer.ReportCapacity(GetShearPlateTearOut, m_loads.AxialTension, 107, m_location); 
        }

        /// <summary>
        /// When the code's newer dimensional limitations apply, flexure becomes an interaction
        /// check (limit against computed value). Otherwise plate flexure is set against
        /// MomentAtWeldLine.
        /// </summary>
        protected RCapacity ReportShearPlateFlexure()
        {
            if (m_designCode.NewDimensionalLimitationsApplies())
                return m_designer.ReportCapacity(GetInteractionLimit, GetInteractionValue, 189, m_location);
            return m_designer.ReportCapacity(GetShearPlateFlexure,MomentAtWeldLine,287, m_location);
        }
        /// <summary>
        /// Returns null, so nothing is reported, unless the beam side is
        /// ShearTab_BearingType_DeformationConsidered; the other beam checks gated this way follow
        /// the same rule.
        /// </summary>
        protected RCapacity ReportBeamAxialBearingCapacity()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                    ? null
                    : m_designer.ReportCapacity(GetBeamAxialBearingCapacity, m_loads.AxialTension, 28, m_location);
        }
        protected RCapacity ReportBeamAxialBlockShear()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                    ? null
                    : m_designer.ReportCapacity(GetBeamAxialBlockShear, m_loads.AxialTension, 30, m_location);
        }
        protected RCapacity ReportBeamBearingCapacity()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                   ? null
                   : m_designer.ReportCapacity(GetBeamBearingCapacity, m_loads.Rup, 31, m_location);
        }
        /// <summary>
        /// Not gated on connection type; ReportBeamSideCapacities calls it only inside its cope
        /// condition.
        /// </summary>
        protected RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralYielding, m_loads.Rup, 43, m_location);
        }
        protected RCapacity ReportBeamLocalWebBuckling()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                    ? null
                    : m_designer.ReportCapacity(GetBeamLocalWebBuckling, m_loads.Rup, 44, m_location);
        }
        /// <summary>
        /// Beam block shear is reported for every connection type whenever the cope condition in
        /// ReportBeamSideCapacities holds.
        /// </summary>
        protected RCapacity ReportBeamBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamBlockShear, m_loads.Rup, 34, m_location);
        }
        protected RCapacity ReportBeamShearRupture()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                    ? null
                    : m_designer.ReportCapacity(GetBeamShearRupture, m_loads.Rup, 46, m_location);
        }
        protected RCapacity ReportBeamTensileRupture()
        {
            return m_plateInfo.BeamSideConnectionType != ConnectionTypes.ShearTab_BearingType_DeformationConsidered
                    ? null
                    : m_designer.ReportCapacity(GetBeamTensileRupture, m_loads.AxialTension, 48, m_location);
        }
        /// <summary>
        /// Beam shear and tensile yielding are always reported, whatever the connection type.
        /// </summary>
        protected RCapacity ReportBeamShearYielding()
        {
            return m_designer.ReportCapacity(GetBeamShearYielding, m_loads.Rup, 47, m_location);
        }
        protected RCapacity ReportBeamTensileYielding()
        {
            return m_designer.ReportCapacity(GetBeamTensileYielding, m_loads.AxialTension, 49, m_location);
        }
        protected RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralRupture, m_loads.Rup, 41, m_location);
        }
        /// <summary>
        /// The required strength is RuWeld, the shear reaction scaled up for eccentricity about the
        /// support, not the plain Rup.
        /// </summary>
        protected RCapacity ReportShearPlateWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateWeldCapacity, RuWeld, 170, m_location);
        }
        /// <summary>
        /// Only a welded support side has this check; for any other type the method returns null.
        /// </summary>
        protected RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            if (m_plateInfo.SupportSideConnectionType != ConnectionTypes.Welded)
                return null;
            return m_designer.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds,
                257, m_location);
        }
        /// <summary>
        /// Uses the signed total axial load, not AxialTension. The getter itself returns null for
        /// near-zero axial load or a non-rectangular support.
        /// </summary>
        protected RCapacity ReportHSSWallPlastification()
        {
            return m_designer.ReportCapacity(GetHSSWallPlastification, m_loads.Axial, 245, m_location);
        }
        #endregion
        #region Auxiliary methods
        /// <summary>
        /// Flange joints use HSSRectB and all other joint types HSSRectA. This is the reverse of
        /// the mapping in SupportDistanceH.
        /// </summary>
        private double SupportWidth()
        {
            return m_jointType == JointType.BeamToColumnFlange ? m_supportInfo.HSSRectB : m_supportInfo.HSSRectA;
        }
        /// <summary>
        /// Web joints use HSSRectB and flange joints HSSRectA; a round support uses its diameter.
        /// Any other joint type on a rectangular support, or any other shape, throws
        /// ArgumentException.
        /// </summary>
        private double SupportDistanceH()
        {
            if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
                switch (m_jointType)
                {
                    case JointType.BeamToColumnWeb:
                        return m_supportInfo.HSSRectB;
                    case JointType.BeamToColumnFlange:
                        return m_supportInfo.HSSRectA;
                    default:
                        throw new ArgumentException("Joint type not supported on this connection");
                }
            else
            {
                if (m_supportInfo.Shape == SectionShapes.HSS_CIRC)
                    return m_supportInfo.HSSCirDiameter;
                throw new ArgumentException("Section shape not supported on this connection");
            }

        }

        /// <summary>
        /// Required weld force is Rup × (e + H) / H. Example: Rup = 50, e = 3, H = 10 gives 50 × 13
        /// / 10 = 65. If H were zero, double division would give infinity rather than throw.
        /// </summary>
        private double RuWeld()
        {
            return m_loads.Rup() * (GetMomentArmForRequiredWeldStrength() + SupportDistanceH()) / SupportDistanceH();
        }
        /// <summary>
        /// Conventional layout measures to the middle of the bolt columns plus the edge offset.
        /// Example: 3 columns at spacing 3 with offset 2 gives 2 × 3 / 2 + 2 = 5. Manual mode uses
        /// the entered eccentricity, and any other method uses the offset alone.
        /// </summary>
        private double GetMomentArmForRequiredWeldStrength()
        {
            switch (m_plateInfo.EccentricityCalcMethod)
            {
                case SinglePlateEccentricityCalcMethod.ConventionalConfiguration:
                    return (BoltColumns - 1) * m_boltInfo.TransverseSpacing / 2 + m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
                case SinglePlateEccentricityCalcMethod.Manual:
                    return ManualBoltEccentricity;
                default:
                    return m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
            }            
        }
        
        /// <summary>
        /// The finally block pairs every ReportBegin with ReportEnd, so a throwing check cannot
        /// leave a paragraph open for later sections.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckShearPlateLength, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.PlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckShearPlateBeamLeV, DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckShearPlateLeH, DataType.Dimension);
                m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckShearPlateBeamSpaV, DataType.Dimension);
                // The eccentricity limit is checked only when the user has entered the
                // eccentricity manually.
                if (m_plateInfo.EccentricityCalcMethod == SinglePlateEccentricityCalcMethod.Manual)
                    m_designer.ReportCheck(LanguageReport.Eccentricity, CheckManualConfigurationBoltsEccentricity, DataType.Dimension);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                m_designer.ReportCheck(LanguageReport.MaximumYieldStress, CheckSupportMaterialFy, DataType.Pressure);
                m_designer.ReportCheck(LanguageReport.YieldStressToTensileStressRatio, CheckSupportMaterialFyFuRatio, DataType.Number);
                // Weld size is reported through the integer-check overload, unlike the dimension
                // and stress checks above.
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportWeldSize, IntDataType.None);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Call order here sets the order of lines in the plate beam-side paragraph. Methods that
        /// return null simply add nothing.
        /// </summary>
        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateBeamSide);
            try
            {
                ReportShearPlateBoltCapacity();
                ReportShearPlateBearingCapacity();
                ReportShearPlateAxialBearingCapacity();
                ReportShearPlateShearYielding();
                ReportShearPlateTensileYielding();
                ReportShearPlateShearRupture();
                ReportShearPlateTensileRupture();
                ReportShearPlateBlockShearRupture();
                ReportShearPlateTearOut();

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.PlateSupportSide);
            try
            {
                // Weld and flexure both act at the support face, so they share the plate
                // support-side paragraph.
                ReportShearPlateWeldCapacity();
                ReportShearPlateFlexure();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, GetBeamSideReportTitle());
            try
            {
                ReportBeamBearingCapacity();
                ReportBeamAxialBearingCapacity();
                ReportBeamShearYielding();
                ReportBeamTensileYielding();
                ReportBeamShearRupture();
                ReportBeamTensileRupture();
                // Cope-dependent checks run only when ct and dc1 both exceed ZERO, or cb and dc2
                // both do.
                if ((m_copeInfo.ct > ZERO && m_copeInfo.dc1 > ZERO) ||
                    (m_copeInfo.cb > ZERO && m_copeInfo.dc2 > ZERO))
                {
                    ReportBeamFlexuralYielding();
                    ReportBeamLocalWebBuckling();
                    ReportBeamBlockShear();
                    ReportBeamFlexuralRupture();
                }
                // Reported after the cope checks whether or not the cope condition held, but still
                // gated on the beam-side connection type.
                ReportBeamAxialBlockShear();

            }
            finally
            {
                m_designer.ReportEnd();
            }
          
        }
        private void ReportSupportSideCapacities()
        {
            // For ThroughPlateAtHSSSupport joints the support paragraph is skipped entirely,
            // including ReportBegin.
            if(m_jointType !=  JointType.ThroughPlateAtHSSSupport)
            {
                m_designer.ReportBegin(EParagraphType.DesignCapacity, GetSupportSideReportTitle());
                try
                {
                    ReportSupportRuptureStrengthAtWelds();
                    ReportHSSWallPlastification();
                }
                finally
                {
                    m_designer.ReportEnd();
                }
            }
        }

        /// <summary>
        /// Two fillet welds are assumed, one on each face of the plate at the support.
        /// </summary>
        protected override int GetFilletWeldsNumber()
        {
            return 2;
        }

        /// <summary>
        /// First finds the minimum weld size for RuWeld at the amplified force angle and the
        /// support-weld eccentricity. It then turns that size and the weld's Fexx into the rupture
        /// strength the support must supply. Because RuWeld is used, the same shape and joint-type
        /// exceptions apply.
        /// </summary>
        protected override double GetSupportRuptureRequiredStrengthAtWelds()
        {
            var supportWeldMinSize = m_designCode.GetMinimumRequiredWeldSize(m_supportWeldInfo.Weld, m_supportWeldInfo.FilletType, 
                                                                            m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength,
                                                                            RuWeld(), m_loads.AmplifiedForceAngle(), GetSupportWeldEccentricity());
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_supportWeldInfo.Fexx, supportWeldMinSize, 1, false);
        }

        protected double? GetShearPlateWeldCapacity()
        {
            return GetShearPlateSupportWeldCapacity();
        }
        /// <summary>
        /// The near-zero test uses ZERO as a tolerance on the absolute axial load. Column axial and
        /// the moment about the current axis are passed along with plate length and thickness.
        /// </summary>
        protected double? GetHSSWallPlastification()
        {
            if (Math.Abs(m_loads.Axial()) < ZERO || m_supportInfo.Shape != SectionShapes.HSS_RECT)
                return null;
            return m_designCode.HSSRectWallPlastificationForThroughPlateConnections(
                m_supportInfo.Shape, m_supportInfo.Area, m_supportInfo.Syy, m_supportInfo.Sxx, m_supportInfo.HSSThickness,
                m_supportInfo.HSSRectA, m_supportInfo.HSSRectB, m_supportInfo.Fy,
                PlateThickness, GetSinglePlateLength(), m_loads.ColumnAxial(), GetMomentAccordingToCurrentAxis(),
                IsMinorAxis());
        }

        /// <summary>
        /// The plate is treated as extended when it has more than one bolt column or when the
        /// bolt-line to weld-line distance exceeds its limit.
        /// </summary>
        protected override bool ConsiderPlateWithExtendedConfiguration()
        {
            return BoltColumns > 1 || BoltLineWeldLineDistanceExceedsLimit();
        }

        /// <summary>
        /// Picks the beam-side bolt eccentricity by calculation method. In conventional mode, a
        /// plate behaving like an extended one (outside splices) uses the extended eccentricity.
        /// Failing that, met dimensional limitations use GetBoltEccentricity. Otherwise a plate
        /// that is neither extended inside the support nor over the distance limit takes the base
        /// value, and the rest use the bolt-group centre of gravity. In manual mode, splices still
        /// take the base value.
        /// </summary>
        protected override double GetBeamBoltEccentricity()
        {
            switch (m_plateInfo.EccentricityCalcMethod)
            {
                case SinglePlateEccentricityCalcMethod.ConventionalConfiguration:
                    if (VerifyConventionalPlateBehavesLikeExtended() && !IsSpliceConnection())
                        return GetLikeExtendedPlateBoltEccentricity();
                    return AreDimensionalLimitationsForConventionalSinglePlateApply() ? GetBoltEccentricity()  :
                                                                                        (!IsExtendedPlateInsideSupport() && !BoltLineWeldLineDistanceExceedsLimit() ?
                                                                                        base.GetBeamBoltEccentricity() : GetBeamCenterOfGravityBoltEccentricity());
                case SinglePlateEccentricityCalcMethod.Manual:
                    return IsSpliceConnection() ? base.GetBeamBoltEccentricity() : ManualBoltEccentricity;
                default:
                    // Any other method measures from the weld line to the first bolt line and adds
                    // the horizontal edge distance LeH.
                    return m_plateInfo.DistanceFirstBoltsLineToPlateEdge + m_plateInfo.LeH;
            }
        }

        /// <summary>
        /// Zero support eccentricity, so no eccentric moment is taken at the support face through
        /// this override.
        /// </summary>
        protected override double GetSupportEccentricity()
        {
            return 0;
        }

        /// <summary>
        /// Moment is Rup times the weld-to-first-bolt-line distance. Example: Rup = 40, distance =
        /// 3 gives 120.
        /// </summary>
        protected override double MomentAtWeldLine()
        {
            return m_loads.Rup() * m_plateInfo.DistanceFirstBoltsLineToPlateEdge;
        }

        /// <summary>
        /// Bearing, shear yielding and flexure are the checks tied to plate thickness. The lambdas
        /// give the optimizer read and write access to PlateThickness, and the list holds the
        /// report methods rather than their results.
        /// </summary>
        protected override void OptimizePlateThickness()
        {
            // Reset clears the list before use, so only the capacities added below are considered.
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportShearPlateBearingCapacity);
            capacities.AddCapacity(ReportShearPlateShearYielding);
            capacities.AddCapacity(ReportShearPlateFlexure);
            m_optimizer.OptimizePlateThickness(null, () => PlateThickness, value => PlateThickness = value, capacities);
        }
        protected override void OptimizeShearPlateBeamNrow()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportShearPlateBoltCapacity);
            capacities.AddCapacity(ReportShearPlateShearRupture);
            capacities.AddCapacity(ReportShearPlateBlockShearRupture);
            capacities.AddCapacity(ReportBeamAxialBearingCapacity);
            capacities.AddCapacity(ReportShearPlateAxialBearingCapacity);
            capacities.AddCheckInteger(CheckBeamBoltRows);
            // The third lambda requires more than one bolt row and a plate length still under its
            // maximum. CheckShearPlateLength is evaluated twice per call.
            m_optimizer.OptimizeNRowBolts(null,()=> BoltRows, value => BoltRows = value,
                () => BoltRows > 1 && CheckShearPlateLength().Value < CheckShearPlateLength().MaxValue,
                capacities); 
        }

        /// <summary>
        /// Only the weld sizing shown here ends with m_optimizer.Run(); the thickness and bolt-row
        /// methods only register their steps.
        /// </summary>
        protected override void OptimizeSupportWeld()
        {
            var capacities = new CapacityInfo();
            capacities.Reset();
            capacities.AddCapacity(ReportShearPlateWeldCapacity);
            capacities.AddCheckInteger(CheckSupportWeldSize);
            m_optimizer.OptimizeWeldedPlate(null, () => SupportWeldD, value => SupportWeldD = value, CheckSupportWeldSize, capacities);
            m_optimizer.Run();
        }

        #endregion
        #region Constructor
        /// <summary>
        /// The base receives default(WeldDesignInfo) as its second weld info.
        /// isBeamEndInsideSupport and hasMomentConnection go only to the base, and location is kept
        /// only here.
        /// </summary>
        public ThroughPlateDesignAISC(IDesignLoadsShearConnectionsAISC Loads,
                                    ConnectionDesigner Designer,
                                    SteelFrameConnectionOptimizer Optimizer,
                                    TDesignCodeAISC DesignCodeAISC,
                                    DesignParametersAISC DesignParameters,
                                    JointType jointType,
                                    BeamDesignInfo beamInfo,
                                    SupportDesignInfo supportInfo, 
                                    SinglePlateDesignInfo plateInfo,
                                    CopedDesignInfo copeInfo,
                                    WeldDesignInfo weldInfo,
                                    BoltGroupDesignInfo boltInfo,
                                    OptimizableDesignInfo optimizableInfo,
                                    RGeometricLimits limits,
                                    GetBooleanDelegate compatibilityMethod,
                                    GetBooleanDelegate fitInBeamMethod,
                                    bool isBeamEndInsideSupport = false, 
                                    bool hasMomentConnection = false,
                                    int location = 0) : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, jointType, beamInfo, supportInfo,
                                     plateInfo, copeInfo, weldInfo, default(WeldDesignInfo), boltInfo, optimizableInfo, isBeamEndInsideSupport, hasMomentConnection)
        {
            m_loads = Loads;
            m_designer = Designer;
            m_optimizer = Optimizer;
            m_designCode = DesignCodeAISC;
            m_designParameters = DesignParameters;
            m_location = location;
            m_jointType = jointType;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_plateInfo = plateInfo;
            m_supportWeldInfo = weldInfo;
            m_boltInfo = boltInfo;
            m_copeInfo = copeInfo;
            m_compatibilityMethod = compatibilityMethod;
            m_limits = limits;
            m_fitInBeamMethod = fitInBeamMethod;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Rectangular supports get their limit from SupportWidth and the wall thickness; round
        /// supports from diameter. For any other shape the maximum stays null, so the check carries
        /// the actual thickness with no minimum or maximum.
        /// </summary>
        public SmallDimensionCheckConstrains CheckSupportMaxThickness()
        {
            double? m_SupportMaxThickness = null;
            if (m_supportInfo.Shape == SectionShapes.HSS_RECT)
                m_SupportMaxThickness = m_designCode.SupportHSSRectangularLimitThickness(SupportWidth(),
                                                        m_supportInfo.HSSThickness, m_supportInfo.Fy, m_supportInfo.E);
            if (m_supportInfo.Shape == SectionShapes.HSS_CIRC)
                m_SupportMaxThickness = m_designCode.SupportHSSCircularLimitThickness(m_supportInfo.HSSCirDiameter, m_supportInfo.Fy, m_supportInfo.E);
            // The local keeps the m_ prefix but is a method variable, not a field.
            return new SmallDimensionCheckConstrains(m_supportInfo.HSSThickness, null,m_SupportMaxThickness);
        }
        #endregion
        #region IDesignReport Members

        /// <summary>
        /// Geometry sections are reported plate first, then plate beam side, then the base class's
        /// beam side, then support.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity paragraphs follow the same plate-then-member order as the geometry report; the
        /// support paragraph may be omitted for ThroughPlateAtHSSSupport joints.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // The collector gets the stored constructor inputs plus the current PlateThickness, so
            // thickness changes made by optimization are reflected.
            var warnings = new SupportBeamWarnings2(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits, m_jointType, PlateThickness, m_designCode.GetSlotsAdequateHoleType, m_plateInfo.SupportSideConnectionType);
            // Slot adequacy data is registered before AddHoleSlotsAdecuacyWarnings runs at the
            // end.
            warnings.AddInfoForSlotsHoleAdequacy(m_plateInfo.BeamSideConnectionType, m_plateInfo.HoleType, m_plateInfo.SlotDirection,m_boltInfo.Bolt.IsPreStressed, PositionType.Web);
            warnings.AddCompatibilityWarnings();
            warnings.AddConnectionSupportsMomentWarning();
            warnings.AddHoleSlotsAdecuacyWarnings(); 
        }

        void IDesignReport.CollectNotes()
        {
            // Any one of the three extended-behaviour tests selects the extended-configuration
            // note; otherwise the conventional note is added. Exactly one of the two is always
            // added.
            if(IsExtendedPlateInsideSupport() || VerifyConventionalPlateBehavesLikeExtended() || ConsiderPlateWithExtendedConfiguration())
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.SinglePlateDesignedWithExtendedConfigurationCriteria));
            else
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.SinglePlateDesignedWithConventionalConfigurationCriteria));
            // Added whenever the support thickness check reports Passes; a support of another
            // shape yields a check with a null maximum.
            if (CheckSupportMaxThickness().Passes)
                m_designer.AddNote(LanguageReport.Description(ConnectionNotes.HollowSectionSupportWallThicknessExceedsSlendernessLimit));
        }
        int IDesignReport.Location
        {
            get { return m_location; }
        }
        #endregion
        #region IDesign Member
        public void Report()
        {
            // The design-code line and a blank line are written even when there are no loads.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);
            // With no loads only the header is written, so the DesignTemplate and every
            // load-dependent check are skipped.
            if (m_loads == null)
                return;
            // The DesignTemplate is given the loads' DataTable and an AISC equation nomenclature.
            // It drives the report through this object's IDesignReport members.
            new DesignTemplate(m_designer, this, new global::AISCConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable).Report();            
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion
    }
}
