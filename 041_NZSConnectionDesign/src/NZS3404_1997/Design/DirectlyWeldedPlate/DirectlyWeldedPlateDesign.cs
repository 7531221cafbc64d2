/*
 * Runs the design checks for a gusset plate welded straight to a supporting member and writes them
 * to a design report; the member is an I-section or a rectangular or circular hollow section. Each
 * capacity check pairs a capacity getter with a demand getter built from m_loads and passes both
 * to ConnectionDesigner.ReportCapacity. A capacity getter returns null when its member shape,
 * gusset configuration or interface flags rule the check out. ReportCapacities opens one report
 * paragraph per check group and closes each one in finally. Optimize registers the weld capacities
 * and the minimum weld size check with the optimizer, which rewrites m_weldSize, so later weld
 * capacities use the optimized size.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using MathExtensions;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyWeldedPlate
{
    /// <summary>
    /// Holds one welded plate connection; every field except m_weldSize and
    /// m_attachedBracedThickness is set once in the constructor.
    /// </summary>
    internal class DirectlyWeldedPlateDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        #region Private Fields

        /// <summary>
        /// Design loads; Axial() counts as tension above the force tolerance and as compression
        /// below its negative. The HSS face yielding methods read the column axial force and moment
        /// through SupportBeamDesignLoadsDWPlateNZS, so m_loads must be of that type when those
        /// methods run.
        /// </summary>
        private readonly BeamDesignLoadsDWPlateNZS m_loads;

        private readonly ConnectionDesigner m_designer;

        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeNZS m_designCode;

        private readonly GussetDWPlateDesignInfo m_gusset;

        private readonly MemberDesignInfo m_member;

        /// <summary>
        /// Location index handed to every ReportCapacity call, directly or through the Location
        /// property.
        /// </summary>
        private readonly int m_location;

        /// <summary>
        /// Y enables the cleat weld, cleat shear and face yielding capacities, and Corner enables
        /// the gusset-to-member local checks. For shear width, Y also projects the gusset length by
        /// the sine of m_thetaAngle.
        /// </summary>
        private readonly NZSGussetConfiguration m_configuration;

        /// <summary>
        /// Angle in degrees; it is converted to radians only for the Y shear width and is passed
        /// unconverted to the HSS formulas.
        /// </summary>
        private readonly double m_thetaAngle;

        /// <summary>
        /// When true, the column web shear, rolled web tying and hollow wall tying capacities all
        /// return null.
        /// </summary>
        private readonly bool m_interfaceConnectionToBeam;

        /// <summary>
        /// True means the gusset sits on the web and the member Depth is used; false means the
        /// flange and Width are used. The I-section web checks return null unless it is true.
        /// </summary>
        private readonly bool m_interfaceConnectedToWeb;

        /// <summary>
        /// Stays null until AssignDirectlyBoltedConnectorInfo runs. While it is null the Y
        /// compression weld capacity returns null, which keeps GetGussetTabEccentricity from
        /// reading Value.
        /// </summary>
        private double? m_attachedBracedThickness;

        /// <summary>
        /// Starts as the constructor's optimizable size; the optimizer then rewrites it through the
        /// setter lambda in OptimizeWeld.
        /// </summary>
        private double m_weldSize;

        #endregion Private Fields

        #region Report

        #region WeldStuffSupportingMember

        /// <summary>
        /// The demand is GetAxialTensionCleat, which is 0 unless the axial load is tension. The
        /// capacity is non-null only for Y gussets under tension.
        /// </summary>
        private RCapacity ReportSupportingMemberYBraceTensionWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberYBraceTensionWeldCapacity, GetAxialTensionCleat, 249, m_location);
        }

        /// <summary>
        /// Mirror of the tension weld check, with demand taken from GetAxialCompressionCleat.
        /// </summary>
        private RCapacity ReportSupportingMemberYBraceCompressionWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberYBraceCompressionWeldCapacity, GetAxialCompressionCleat, 250, m_location);
        }

        /// <summary>
        /// Both sides are per unit length: the fillet capacity per unit length against the
        /// resultant weld force per unit length from GetGussetBeamEdgeTensionStress.
        /// </summary>
        private RCapacity ReportSupportingMemberGussetWeldCapacity()
        {
            return m_designer.ReportCapacity(GetSupportingMemberGussetWeldCapacity, GetGussetBeamEdgeTensionStress, 251, m_location);
        }
        #endregion
        #region HssSupportingMember
        private RCapacity ReportHSSMemberCleatLocallyLocalShearCapacity()
        {
            // The demand is the full force magnitude, whatever the sign of the axial load.
            return m_designer.ReportCapacity(GetHSSMemberCleatLocallyLocalShearCapacity, m_loads.ForceMagnitude, 252, Location);
        }

        private RCapacity ReportHSSMemberEdgeLocallyLocalShearCapacity()
        {
            return m_designer.ReportCapacity(GetHSSMemberEdgeLocallyLocalShear, m_loads.Shear, 256, Location);
        }

        private RCapacity ReportHSSMemberLocallyFaceYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetHSSMemberLocallyFaceYieldingCapacity, m_loads.ForceMagnitude, 253, Location);
        }

        private RCapacity ReportHSSMemberLocallyFaceYieldingInteractionCapacity()
        {
            // This and the other interaction reports pass a fixed maximum of 1.0 as the capacity
            // and the computed ratio as the demand, so the ratio is set against unity.
            return m_designer.ReportCapacity(GetMaximumFaceYieldingInteractionRatio, GetHSSMemberLocallyFaceYieldingInteractionRatio, 257, Location);
        }

        private RCapacity ReportGussetEdgeSectionYieldCapacity()
        {
            return m_designer.ReportCapacity(GetGussetMaximumEdgeSectionYieldInteractionRatio, GetGussetEdgeSectionYieldInteractionRatio, 254, Location);
        }

        private RCapacity ReportHSSMemberLocallyPunchingShearCapacity()
        {
            // Pairs the punching shear strength, which is non-null only for circular hollow
            // members, with the interaction value from GetHSSMemberPunchingShearInteraction.
            return m_designer.ReportCapacity(GetHSSMemberLocallyPunchingShearCapacity, GetHSSMemberPunchingShearInteraction, 255, Location);
        }

        #endregion

        #region BearingAndLocalCapacityToColumn
        private RCapacity ReportColumnWebLocalShearCapacity()
        {
            return m_designer.ReportCapacity(GetColumnWebLocalShearCapacity, m_loads.Shear, 258, Location);
        }

        private RCapacity ReportRolledColumnWebTyingCapacity()
        {
            // Demand is the signed axial load, unlike the cleat checks, which use ForceMagnitude.
            return m_designer.ReportCapacity(GetRolledColumnWebTyingCapacity, m_loads.Axial, 259, Location);
        }

        private RCapacity ReportHollowSectionColumnWallTyingCapacity()
        {
            return m_designer.ReportCapacity(GetHollowSectionColumnWallTyingCapacity, m_loads.Axial, 274, Location);
        }
        #endregion

        #region LocalCapacityToMember
        private RCapacity ReportGussetToMemberLocalShearCapacity()
        {
            // The local shear, tension and combined reports produce values only for Corner
            // gussets.
            return m_designer.ReportCapacity(GetGussetToMemberLocalShearCapacity, m_loads.Shear, 15, Location);
        }

        private RCapacity ReportGussetToMemberLocalTensionCapacity()
        {
            return m_designer.ReportCapacity(GetGussetToMemberLocalTensionCapacity, m_loads.Axial, 236, Location);
        }

        private RCapacity ReportGussetToMemberCombinedCapacity()
        {
            return m_designer.ReportCapacity(GetGussetToMemberCombinedStrengthMaximumRatio, GetGussetToMemberCombinedRatio, 201, Location);
        }
        #endregion

        #endregion

        #region Optimization

        private void OptimizeWeld()
        {
            // Reset runs before the three weld capacities and the weld size check are added. The
            // capacity methods read m_weldSize on every call, so each size the optimizer writes
            // through the setter is reflected in them. Candidate sizes come from the design code's
            // allowed list.
            CapacityInfo wInfo = new CapacityInfo();
            wInfo.Reset();
            wInfo.AddCapacity(ReportSupportingMemberYBraceTensionWeldCapacity);
            wInfo.AddCapacity(ReportSupportingMemberYBraceCompressionWeldCapacity);
            wInfo.AddCapacity(ReportSupportingMemberGussetWeldCapacity);

            wInfo.AddCheck(CheckWeldSize);
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => { m_weldSize = value; }, null, wInfo, m_designCode.AllowedWeldSizes());
        }

        #endregion Optimization

        #region Public Methods

        public DirectlyWeldedPlateDesign(BeamDesignLoadsDWPlateNZS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeNZS designCode, GussetDWPlateDesignInfo gussetInfo, MemberDesignInfo beamInfo, double optimizableWeldSize, int location,
            NZSGussetConfiguration configuration, double thetaAngle, bool interfaceConnectionToBeam, bool interfaceConnectedToWeb)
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

        public void AssignDirectlyBoltedConnectorInfo(double attachedBracedThickness)
        {
            // Once set, the Y compression weld check can run, and the value feeds the tab
            // eccentricity formula.
            m_attachedBracedThickness = attachedBracedThickness;
        }

        public bool IsMemberHollowSection()
        {
            // True for rectangular and circular hollow sections; any other shape gives false and
            // routes the column checks to the rolled web branches.
            return m_member.Shape == SectionShapes.HSS_RECT || m_member.Shape == SectionShapes.HSS_CIRC;
        }

        /// <summary>
        /// Gets the yield stress of the bracing gusset
        /// </summary>
        private double GetGussetPlateFy()
        {
            // Plate yield stress depends on thickness and component type as well as on the nominal
            // fyn.
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }

        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }


        /// <summary>
        /// Gets the yield stress of the supporting member
        /// </summary>
        private double GetMemberFy()
        {
            // Member yield stress depends on wall thickness, nominal fyn and whether the section
            // is built up.
            return m_designCode.MinimumYieldStressMembers(m_member.Thickness, m_member.fyn, m_member.IsBuiltUp);
        }

        private double GetMemberFu()
        {
            // Tensile strength is used only by the two tying capacities.
            return m_designCode.TensileStrengthMembers(m_member.Thickness, m_member.fyn, m_member.IsBuiltUp);
        }
        private int GetWeldFilletsNumber()
        {
            // Fillet count given to every weld capacity formula here: a constant 2.
            return	2;
        }

        private int GetMemberShearedFacesNumber()
        {
            // Sheared face count given to the HSS local shear and face yielding formulas: a
            // constant 2.
            return 2;
        }
        /// <summary>
        /// For an I-section this is Depth minus SectionK at each end, e.g. 300 - 2*20 = 260. For a
        /// rectangular hollow section it is the loaded face minus three wall thicknesses, e.g. web
        /// Depth 200 with Thickness 8 gives 200 - 24 = 176. Every other shape, circular hollow
        /// included, throws ArgumentException.
        /// </summary>
        private double GetSupportClearDepth()
        {
            switch (m_member.Shape)
            {
                case SectionShapes.I:
                    return m_member.Depth - 2 * m_member.SectionK;

                case SectionShapes.HSS_RECT:
                    if (m_interfaceConnectedToWeb)
                    {
                        return m_member.Depth - 3 * m_member.Thickness;
                    }
                    else
                    {
                        return m_member.Width - 3 * m_member.Thickness;
                    }

                default:
                    throw new ArgumentException("Invalid section shape");
            }
        }

        private double GetHollowSupportWidth()
        {
            //GetHollowSupportWidth: The width of the supporting HSS column perpendicular to the direction of the bracing.
            if (!m_interfaceConnectedToWeb) // gusset connected to flange
            {
                return m_member.Width;
            }
            else // gusset connected to web
            {
                return m_member.Depth;
            }
        }

        private double GetGussetWidthForShearCalculation()
        {
            // Corner and K use the full gusset length. Y uses the projected length, e.g. Length
            // 400 at 30 degrees gives 400*sin(30°) = 200. Any other configuration throws, and the
            // edge shear check calls this without first checking the configuration.
            switch (m_configuration)
            {
                case NZSGussetConfiguration.Corner:
                case NZSGussetConfiguration.K:
                    return m_gusset.Length;

                case NZSGussetConfiguration.Y:
                    return m_gusset.Length * Math.Sin(MathEx.DegToRad(m_thetaAngle));

                default:
                    throw new ArgumentException();
            }
        }

        private double GetGussetTabEccentricity()
        {
            // A brace concentric to the plate has no eccentricity. Otherwise the code formula
            // needs m_attachedBracedThickness, which its one caller has already checked for null.
            if (m_member.BraceConcentricToPlate)
                return 0.0;

            return m_designCode.GussetTabEccentricity(m_gusset.Thickness, m_attachedBracedThickness.Value);
        }

        private SmallDimensionCheckConstrains CheckGussetYieldStress()
        {
            // Yield stress has only an upper bound; the null leaves the lower bound open.
            return new SmallDimensionCheckConstrains(GetGussetPlateFy(), null, m_designCode.BracingCleatMaximumYieldStress());
        }

        private SmallDimensionCheckConstrains CheckMemberYieldStress()
        {
            // Member yield stress is bounded above by the hollow member limit, and this check is
            // reported for every member shape.
            return new SmallDimensionCheckConstrains(GetMemberFy(), null, m_designCode.HollowMemberMaximumYieldStress());
        }

        private SmallDimensionCheckConstrains CheckGusseDepthRatio()
        {
            // The ratio comes from gusset length, member shape and member width and is bounded on
            // both sides.
            return new SmallDimensionCheckConstrains(m_designCode.GussetDepthRatio(m_gusset.Length, m_member.Shape, m_member.Width), m_designCode.GussetDepthRatioMinimumValue(), m_designCode.GussetDepthRatioMaximumValue());
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // Weld size has only a lower bound. The same check is reported under geometry and
            // registered with the optimizer in OptimizeWeld.
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.BracingComponentsMinimumWeldSize());
        }

        private void ReportGeometryGussetSide()
        {
            m_designer.ReportCheck(LanguageReport.GussetYieldStress, CheckGussetYieldStress, DataType.YieldStress);
            m_designer.ReportCheck(LanguageReport.MemberYieldStress, CheckMemberYieldStress, DataType.YieldStress);
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.MaterialThickness);
            // The depth ratio applies to hollow members only.
            if (IsMemberHollowSection())
                m_designer.ReportCheck(LanguageReport.GussetDepthRatio, CheckGusseDepthRatio, DataType.NoUnit);
        }
              
        #region WeldStuffSupportingMember
        private double? GetSupportingMemberYBraceTensionWeldCapacity()
        {
            // Compression or near-zero axial gives 0 here, so the tension weld capacity is null in
            // those cases.
            if (!GetAxialTensionCleat().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            if ((m_configuration != NZSGussetConfiguration.Y))
                return null;

            // Fillets run along the full gusset length at the current m_weldSize.
            return m_designCode.WeldCapacityForFillets(m_gusset.WeldStrength, m_weldSize, m_gusset.Length, GetWeldFilletsNumber());
        }

        private double? GetSupportingMemberYBraceCompressionWeldCapacity()
        {
            // Math.Abs keeps the tolerance comparison valid whatever sign ForceMagnitude carries.
            if (!Math.Abs(GetAxialCompressionCleat()).IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return null;

            if ((m_configuration != NZSGussetConfiguration.Y))
                return null;

            if (m_attachedBracedThickness == null)
                return null;

            // The per-unit-length fillet strength is combined with the tab eccentricity, gusset
            // length and thickness into one compression capacity.
            double wcp1 = m_designCode.FilletWeldCapacityPerUnitLength(m_gusset.WeldStrength, m_weldSize);
            double e = GetGussetTabEccentricity();
            return m_designCode.GussetWeldCapacityWithEccentricCompression(m_gusset.Length, wcp1, e, m_gusset.Thickness, GetWeldFilletsNumber());
        }
        #endregion

        #region HssSupportingMember
        private double? GetHSSMemberLocallyPunchingShearCapacity()
        {
            if (!IsMemberHollowSection())
                return null;

            // Punching shear is computed only for circular hollow members.
            if (m_member.Shape != SectionShapes.HSS_CIRC)
                return null;

            return m_designCode.HSSMemberLocallyNetForcesPunchingShearStrength(GetMemberFy(), m_member.Thickness, m_gusset.Thickness);
        }

        private double? GetHSSMemberCleatLocallyLocalShearCapacity()
        {
            if (!IsMemberHollowSection())
                return null;

            if ((m_configuration != NZSGussetConfiguration.Y))
                return null;

            // Uses the projected shear width, so for Y gussets the sine of m_thetaAngle scales the
            // sheared length.
            return m_designCode.HSSMemberLocallyLocalShearCleat(GetMemberFy(), GetGussetWidthForShearCalculation(), m_member.Thickness, m_thetaAngle, GetMemberShearedFacesNumber());
        }

        private double? GetHSSMemberEdgeLocallyLocalShear()
        {
            if (!IsMemberHollowSection())
                return null;

            // Applies to any gusset configuration on a hollow member; a configuration other than
            // Corner, K or Y throws inside GetGussetWidthForShearCalculation.
            return m_designCode.HSSMemberEdgeLocallyLocalShear(GetMemberFy(), GetGussetWidthForShearCalculation(), m_member.Thickness, GetMemberShearedFacesNumber());
        }

        private double? GetHSSMemberLocallyFaceYieldingCapacity()
        {
            if(!IsMemberHollowSection())
                return null;

            if ((m_configuration != NZSGussetConfiguration.Y))
                return null;

            // The column axial force and moment come from the SupportBeamDesignLoadsDWPlateNZS
            // view of m_loads.
            return m_designCode.HSSMemberLocallyFaceYieldingCleat(GetMemberFy(), m_member.Width, m_member.Thickness, m_member.GrossArea,
                m_member.SectionModulus, GetGussetWidthForShearCalculation(), m_gusset.Thickness, m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColMoment(), GetMemberShearedFacesNumber());
        }

        private double? GetGussetMaximumEdgeSectionYieldInteractionRatio()
        {
            // Fixed unit limit for the gusset section yield interaction; it applies to every
            // member shape and configuration.
            return 1.0;
        }

        private double? GetSupportingMemberGussetWeldCapacity()
        {
            // Has no shape or configuration condition, so the gusset weld check always produces a
            // capacity.
            return m_designCode.FilletWeldCapacityPerUnitLength(m_gusset.WeldStrength, m_weldSize);
        }

        private double? GetMaximumFaceYieldingInteractionRatio()
        {
            // The face yielding interaction limit exists only for hollow members.
            if (!IsMemberHollowSection())
                return null;

            return 1.0;
        }
        #endregion

        #region Bearing And Local Capacity to Column Checks
        private double? GetColumnWebLocalShearCapacity()
        {
            // Column web shear requires an I-section, a connection not made to a beam, and the
            // gusset on the web.
            if (IsMemberHollowSection())
                return null;

            if (m_interfaceConnectionToBeam)
                return null;

            if (!m_interfaceConnectedToWeb)
                return null;

            // Capacity depends on member Fy, gusset length and web thickness.
            return m_designCode.SupportingColumnWebCapacity(GetMemberFy(), m_gusset.Length, m_member.Thickness);
        }

        private double? GetRolledColumnWebTyingCapacity()
        {
            if (IsMemberHollowSection())
                return null;

            if (m_interfaceConnectionToBeam)
                return null;

            if (!m_interfaceConnectedToWeb)
                return null;

            // Uses the tensile strength and the current WeldSize. The clear depth throws for any
            // non-hollow shape other than I.
            return m_designCode.ColumnWebTyingResistanceWeldedPlate(GetMemberFu(), m_member.Thickness, m_gusset.Length, m_gusset.Thickness, WeldSize, GetSupportClearDepth());
        }

        private double? GetHollowSectionColumnWallTyingCapacity()
        {
            // Wall tying applies only to rectangular hollow members not connected to a beam, on
            // either face; GetHollowSupportWidth picks Depth or Width from the interface flag.
            if (!IsMemberHollowSection())
                return null;

            if (m_member.Shape == SectionShapes.HSS_CIRC)
                return null;

            if (m_interfaceConnectionToBeam)
                return null;

            return m_designCode.ColumnWallTyingResistanceWebSidePlate(GetMemberFu(), m_member.Thickness, m_gusset.Length, m_gusset.Thickness, WeldSize, GetHollowSupportWidth());
        }
        #endregion

        #region ToMemberLocalResistanceChecks
        private double? GetGussetToMemberLocalShearCapacity()
        {
            if (m_configuration != NZSGussetConfiguration.Corner)
                return null;

            // Gross plate area, e.g. Length 400 and Thickness 10 give 4000.
            double gussetArea = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.DesignShearCapacitySimple(GetGussetPlateFy(), gussetArea);
        }

        private double? GetGussetToMemberLocalTensionCapacity()
        {
            if (m_configuration != NZSGussetConfiguration.Corner)
                return null;

            double gussetArea = m_gusset.Length * m_gusset.Thickness;
            // Tension capacity is gross-section yielding of the same plate area.
            return m_designCode.TensionYieldingGrossSection(gussetArea, GetGussetPlateFy());
        }

        private double? GetGussetToMemberCombinedStrengthMaximumRatio()
        {
            if (m_configuration != NZSGussetConfiguration.Corner)
                return null;

            // Combined interaction limit of 1.0, defined only for Corner gussets, matching the two
            // capacities it combines.
            return 1.0;
        }

        #endregion

        private double GetGussetBeamEdgeTensionStress()
        {
            // The major-axis term is fixed at zero. Shear gives the minor-axis term, and axial
            // load with in-plane moment gives the axial term. Absolute values make the result
            // independent of load sign, and the three terms combine into one resultant force per
            // unit length.
            double majorAxisBendingStress = 0;
            double minorAxisBendingStress = m_designCode.WeldGroupGussetStressVy(Math.Abs(m_loads.Shear()), m_gusset.Length);
            double axialTensionStress = m_designCode.WeldGroupGussetStressVz(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_gusset.Length);

            return m_designCode.WeldResultantDesignForcePerUnitLength(majorAxisBendingStress, minorAxisBendingStress, axialTensionStress);
        }

        private double GetAxialTensionCleat()
        {
            // Tension beyond the tolerance returns ForceMagnitude rather than the axial component;
            // otherwise the result is 0.
            if (m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces()))
                return m_loads.ForceMagnitude();

            return 0.0;
        }

        private double GetAxialCompressionCleat()
        {
            // Compression means axial below the negative tolerance, e.g. tolerance 0.1 and axial
            // -5 returns ForceMagnitude, while axial -0.05 returns 0.
            if (m_loads.Axial().IsLessThan(-DesignCodeNZS.ToleranceForForces()))
                return m_loads.ForceMagnitude();

            return 0.0;
        }

        #region For Penetration/Moment Resistance
        /// 
        /// HSS Punching shear
        private double GetHSSMemberPunchingShearInteraction()
        {
            // Interaction uses absolute axial and moment, the gusset area Length*Thickness and the
            // member section modulus.
            double gussetArea = m_gusset.Length * m_gusset.Thickness;
            return m_designCode.HSSMemberLocallyNetForcesPunchingShearInteraction(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), gussetArea, m_member.SectionModulus);
        }

        private double GetGussetEdgeSectionYieldInteractionRatio()
        {
            // Ratio of the gusset critical section under absolute axial, moment and shear,
            // computed with the plate yield stress.
            return m_designCode.GussetCapacityCriticalSectionYield(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), Math.Abs(m_loads.Shear()), m_gusset.Length,
                m_gusset.Thickness, GetGussetPlateFy());
        }
        /// 
        /// HSS face yielding
        private double GetHSSMemberLocallyFaceYieldingInteractionRatio()
        {
            // Circular members use a separate formula; the other branch also takes the gusset
            // thickness.
            if (m_member.Shape == SectionShapes.HSS_CIRC)
            {
                // Function for calculating SHS / CHS is different from RHS
                return m_designCode.HSSMemberLocallyNetForcesChordFaceYieldingInteractionCirc(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_member.Width, m_member.Thickness, m_member.GrossArea, m_member.SectionModulus, GetMemberFy(), m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColMoment(), m_gusset.Length);
            }
            return m_designCode.HSSMemberLocallyNetForcesChordFaceYieldingInteraction(Math.Abs(m_loads.Axial()), Math.Abs(m_loads.InPlaneMoment()), m_member.Width, m_member.Thickness, m_member.GrossArea, m_member.SectionModulus, GetMemberFy(), m_thetaAngle, (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColAxial(), (m_loads as SupportBeamDesignLoadsDWPlateNZS).ColMoment(), m_gusset.Length, m_gusset.Thickness);
        }
        #endregion

        private double GetGussetToMemberCombinedRatio()
        {
            double? shearCapacity;
            double? tensionCapacity;
            // ReferencesStorage is switched off while the two capacities are recomputed, because
            // DesignCheck_LocalCapacityOfGussetPlateToMember already reports them. The previous
            // value is restored in finally even if a call throws.
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;
                shearCapacity = GetGussetToMemberLocalShearCapacity();
                tensionCapacity = GetGussetToMemberLocalTensionCapacity();
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }

            // Both capacities are null outside Corner gussets, so the ratio falls back to 0 there.
            if(tensionCapacity !=null && shearCapacity != null)
                return m_designCode.GussetLocalCombinedInteraction(m_loads.Axial(), tensionCapacity.Value, m_loads.Shear(), shearCapacity.Value);

            return 0.0;
        }

        #region DesignCheck
        private void DesignCheck_CapacityOfWeldToSupportingMember()
        {
            // Every DesignCheck method opens its paragraph even when the capacity getter returns
            // null. It closes the paragraph in finally so a throwing check cannot leave it open.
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

        private void DesignCheck_LocalCapacityOfGussetPlateToMember()
        {
            // Shear, tension and combined ratio share one paragraph; the combined ratio recomputes
            // the other two capacities.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.GussetSide);
            try
            {
                ReportGussetToMemberLocalShearCapacity();
                ReportGussetToMemberLocalTensionCapacity();
                ReportGussetToMemberCombinedCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfColumnWeb()
        {
            // The capacities here come out as either web shear with rolled web tying for
            // I-sections, or wall tying alone for rectangular hollow members.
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
        #endregion


        #endregion

        #region IDesign Members

        public int Location => m_location;

        public void ReportGeometry()
        {
            // Geometry checks get their own paragraph, closed in finally.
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

        public void ReportCapacities()
        {
            // A gusset no longer than the length tolerance produces no capacity paragraphs at all.
            if (m_gusset.Length <= DesignCodeNZS.ToleranceForLengths())
                return;

            // The checks run in a fixed sequence, and each opens its own report paragraph.
            DesignCheck_CapacityOfWeldToSupportingMember();
            DesignCheck_CapacityOfWeldsToHSSMemberCompression();
            DesignCheck_CapacityOfHSSMemberLocallyLocalShear();
            DesignCheck_CapacityOfHSSMemberLocallyFaceYielding();
            DesignCheck_CapacityOfGussetPlateSectionYield();
            DesignCheck_CapacityOfWeldToHSSSupportingMember();
            DesignCheck_CapacityOfHSSMemberEdgeLocallyLocalShear();
            DesignCheck_CapacityOfHSSMemberLocallyChordFaceYielding();
            DesignCheck_CapacityOfHSSMemberLocallyPunchingShear();
            DesignCheck_LocalCapacityOfGussetPlateToMember();
            DesignCheck_CapacityOfColumnWeb();
        }

        public void CollectWarnings()
        {
        }

        public void CollectNotes()
        {
        }

        public void Optimize()
        {
            // OptimizeWeld registers the weld variable before Run, then AfterOptimization is
            // invoked. AfterOptimization must be assigned before Optimize is called.
            OptimizeWeld();
            m_optimizer.Run();

            // Notify that optimization finished
            AfterOptimization.Invoke();
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion IDesign Members

        #region IDesignReport Members

        public void Report()
        {
            // Without loads there is nothing to report.
            if (m_loads == null)
                return;

            IDataTable dataTable;
            // The data table is read through SupportBeamDesignLoadsDWPlateNZS when the loads are
            // of that type, and through the base type otherwise.
            if (m_loads is SupportBeamDesignLoadsDWPlateNZS)
            {
                dataTable = (m_loads as SupportBeamDesignLoadsDWPlateNZS).DataTable;
            }
            else
            {
                dataTable = m_loads.DataTable;
            }

            SimpleDesignTemplate report = new SimpleDesignTemplate(m_designer, this, dataTable);
            report.Report();
        }

        /// <summary>
        /// Current weld size, which after Optimize is the value the optimizer chose.
        /// </summary>
        public double WeldSize => m_weldSize;
        #endregion IDesignReport Members
    }
}
