/*
 * Checks and sizes a bolted brace-to-gusset end connection for an axial load. Bolt groups, tab,
 * cleat, tee cap and cover plates, welds and the gusset each get a capacity that a
 * ConnectionDesigner reports against the axial demand. The bolt layout, plate thicknesses and weld
 * sizes start from the optimizable info given to the constructor and live in mutable fields that
 * optimizer setter lambdas rewrite, so every capacity is recomputed from current state on each
 * call. Optional Assign* calls add gusset-cleat geometry, cover-plate data and Whitmore vertex
 * indexes, and must come before reporting or optimizing to take effect. Optimize picks a
 * hollow-section, tie-rod or direct path by brace shape, runs batches of optimization steps, then
 * invokes AfterOptimization; ReportGeometry, ReportCapacities, CollectWarnings and CollectNotes
 * write the report sections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using NZSConnectionDesign.LanguageStrings;
using MathExtensions;
using SteelConnectionElements.Optimization;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using ConnectionDesignFramework.Reports;
using General.Core;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using ConnectionDesignFramework.Database;
using NZSConnectionDesign.NZS3404_1997.Design.Braces;
using NZSConnectionDesign.Loads;
using MathExtensions.XYZ;
using SteelFrameConnectionElements.Optimization;

namespace NZSConnectionDesign.NZS3404_1997.Design.DirectlyBolted
{
    /// <summary>
    /// Design, report and optimization-notification roles for one brace end. An instance holds the
    /// state of a single connection at m_location, and its sized results are read back through the
    /// public properties at the bottom once Optimize has run.
    /// </summary>
    class DirectlyBoltedDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Axial demand source. A positive axial value is treated as tension and a negative one as
        /// compression by GetAxialTension and GetAxialCompression. Report checks this field for
        /// null before building the report template.
        /// </summary>
        private readonly AxialDesignLoadsNZS m_loads;
        /// <summary>
        /// Receives every capacity, check, warning and report paragraph; all report output of this
        /// class goes through it.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Receives getter and setter lambdas over this object's bolt-row, thickness and weld
        /// fields from the Optimize* methods, together with the checks and capacities that apply to
        /// each of them.
        /// </summary>
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies material strengths, hole sizes, spacing and edge limits and the capacity
        /// formulas; the methods here only choose the inputs and the case that is evaluated.
        /// </summary>
        private readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Brace, gusset and bolt-group inputs. Their shape, connection type, spacings, edge
        /// distances and hole types decide which branch each capacity and geometry method takes.
        /// </summary>
        private readonly BoltedBraceDesignInfo m_brace;
        private readonly GussetPlateDesignInfo m_gusset;
        private readonly BoltGroupDesignInfo m_bolts;
        /// <summary>
        /// Connection location key, passed unchanged to every ReportCapacity call and exposed
        /// through the Location property.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Gusset configuration. Only Y allows the gusset tensile yield and rupture checks, K and
        /// Corner force an effective length factor of 1.2, Y and K with two transverse rows enable
        /// gusset block-shear case C, and Corner enables the corner case D.
        /// </summary>
        private readonly NZSGussetConfiguration m_configuration;
        /// <summary>
        /// Brace slope in degrees, as fed to CosDeg and SinDeg. Bolt positions are laid out in a
        /// brace-aligned frame and rotated by this angle into gusset coordinates.
        /// </summary>
        private readonly double m_totalSlopeAngle;

        #region PrivateVariables
        /// <summary>
        /// Set once AssignGussetCleatAssemblySpecialInfo has run. Until then m_adjacentMembersInfo
        /// is unset, the gusset effective width falls back to the tab plate width and the extra
        /// unbraced length counts as 0.
        /// </summary>
        private bool m_gussetCleatAssemblySpecialInfoAssigned;
        private AdjacentMembersDesignInfo m_adjacentMembersInfo;
        private double m_gussetAssemblyUnbracedLength;
        /// <summary>
        /// Reference point the bolt grid is built from; for T and T2L braces GetCenterLastPoint
        /// moves it sideways before use.
        /// </summary>
        private xyz m_centerLastPoint;
        /// <summary>
        /// Offset from section mid point to centroid and the multiplier applied to it; only the T
        /// and T2L branch of GetCenterLastPoint reads these two.
        /// </summary>
        private double m_sectionMidPointToCentroidDistance;
        private double m_centroidPositionFactor;

        /// <summary>
        /// Passed to every WhitmoreSectionLengths built here, in width, edge-distance and corner
        /// block-shear calculations alike.
        /// </summary>
        private bool m_connectionToBeamExists;

        /// <summary>
        /// Set by AssignCoverPlateInfo. While it is false every cover-plate capacity returns null
        /// and the cover-plate gap is left out of the cleat unbraced length.
        /// </summary>
        private bool m_CoverPlateInfoAssigned;
        private double m_coverPlateThickness;
        private double m_coverPlateMaterialFyn;
        private double m_coverPlateGap;
        private PlateComponentType m_coverPlateComponentType;

        /// <summary>
        /// When true, the Whitmore calculations use the four index arrays below instead of the
        /// calculator's index-free overloads.
        /// </summary>
        private bool m_specialGeometryWhitmoreGussetIndexesAssigned;
        private int[] m_columnSideWhitmoreIndexes;
        private int[] m_beamSideWhitmoreIndexes;
        private int[] m_gussetColumnSideWhitmoreIndexes;
        private int[] m_gussetBeamSideWhitmoreIndexes;

        /// <summary>
        /// Weld length along the slotted brace or tie rod. OptimizeSlottedBraceWeldLength rounds it
        /// up from a capacity ratio, and the weld capacities that need it return null while it has
        /// no value.
        /// </summary>
        private double? m_slottedBraceFilletWeldLength;
        /// <summary>
        /// Brace-to-cap or brace-to-plate weld size. GetTabPlateWidth for non-flattened hollow
        /// braces and the weld-size optimizers read its Value, which throws
        /// InvalidOperationException when the nullable is empty.
        /// </summary>
        private double? m_hollowBraceToCapWeldSize;
        /// <summary>
        /// Tab-to-cap weld size for tee connectors; GetTeeTabPlateToCapWeldSize throws
        /// ArgumentException while it is empty.
        /// </summary>
        private double? m_teeTabPlateToCapWeldSize;
        
        /// <summary>
        /// Bolt grid size and tab plate thickness under optimization. The optimizer setters
        /// overwrite these, and every geometry and capacity method reads the values current at the
        /// time of the call.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        private int m_boltsRowsTransversely;
        private double m_tabPlateThickness;
        /// <summary>
        /// Tee cap plate thickness; null when no cap is given, in which case the tee cap capacities
        /// return null and GetTeeCapFy falls back to the stress tolerance.
        /// </summary>
        private double? m_teeCapPlateThickness;
        #endregion
        /// <summary>
        /// Callback invoked at the very end of Optimize, after every optimizer run of the chosen
        /// path has finished.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        /// <summary>
        /// Stores the adjacent-member data that switches the gusset to its dispersion width and
        /// adds gussetAssemblyUnbracedLength to the cleat unbraced length. sectionCentroid is kept
        /// as the mid-point-to-centroid offset used by GetCenterLastPoint. Call it before reporting
        /// or optimizing; a second call overwrites every stored value.
        /// </summary>
        public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo,
                                                         double gussetAssemblyUnbracedLength,
                                                         xyz centerLastPoint,
                                                         bool connectionToBeamExists,
                                                         double sectionCentroid,
                                                         double centroidPositionFactor)
        {
            this.m_gussetCleatAssemblySpecialInfoAssigned = true;
            this.m_adjacentMembersInfo = adjacentMembersInfo;
            this.m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
            this.m_centerLastPoint = centerLastPoint;
            this.m_connectionToBeamExists = connectionToBeamExists;
            this.m_sectionMidPointToCentroidDistance = sectionCentroid;
            this.m_centroidPositionFactor = centroidPositionFactor;
        }

        /// <summary>
        /// Stores cover-plate thickness, nominal yield, gap and component type. Without this call
        /// every cover-plate capacity returns null, even for connection types that have cover
        /// plates.
        /// </summary>
        public void AssignCoverPlateInfo(double thickness,
                                         double materialFy,
                                         double gap,
                                         PlateComponentType plateType)
        {
            this.m_CoverPlateInfoAssigned = true;
            this.m_coverPlateThickness = thickness;
            this.m_coverPlateMaterialFyn = materialFy;
            this.m_coverPlateGap = gap;
            this.m_coverPlateComponentType = plateType;
        }

        /// <summary>
        /// Stores the index arrays handed to the Whitmore calculator. Arrays are reference types,
        /// so changes the caller makes to them later show up in subsequent calculations here.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexes(int[] columnSideWhitmoreIndexes,
                                                               int[] beamSideWhitmoreIndexes,
                                                               int[] gussetColumnSideWhitmoreIndexes,
                                                               int[] gussetBeamSideWhitmoreIndexes)
        {
            this.m_specialGeometryWhitmoreGussetIndexesAssigned = true;
            this.m_columnSideWhitmoreIndexes = columnSideWhitmoreIndexes;
            this.m_beamSideWhitmoreIndexes = beamSideWhitmoreIndexes;
            this.m_gussetColumnSideWhitmoreIndexes = gussetColumnSideWhitmoreIndexes;
            this.m_gussetBeamSideWhitmoreIndexes = gussetBeamSideWhitmoreIndexes;
        }


        /// <summary>
        /// Keeps the shared inputs and copies the starting bolt counts, plate thicknesses, weld
        /// sizes and slotted weld length out of the two optimizable info objects. These are value
        /// types, so later changes to those objects do not reach this instance, and the optimizer's
        /// changes here do not reach them.
        /// </summary>
        public DirectlyBoltedDesign(AxialDesignLoadsNZS loads,
                                    ConnectionDesigner designer,
                                    SteelFrameConnectionOptimizer optimizer,
                                    DesignCodeNZS designCode,
                                    BoltedBraceDesignInfo braceInfo,
                                    GussetPlateDesignInfo gussetInfo,
                                    BoltGroupDesignInfo boltGroupInfo,
                                    DirectlyBoltedOptimizableDesignInfo optimizableInfo,
                                    HollowBraceOptimizableWeldParameters weldOptimizableInfo,
                                    int location,
                                    double totalSlopeAngle,
                                    NZSGussetConfiguration configuration)
        {
            this.m_loads = loads;
            this.m_designer = designer;
            this.m_optimizer = optimizer;
            this.m_designCode = designCode;
            this.m_brace = braceInfo;
            this.m_gusset = gussetInfo;
            this.m_bolts = boltGroupInfo;
            this.m_location = location;
            this.m_totalSlopeAngle = totalSlopeAngle;
            this.m_configuration = configuration;

            // BoltsColumns becomes the number of rows along the brace axis and BoltsRows the
            // number across it; GetBoltsCoordinates loops over the first as its outer index.
            this.m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
            this.m_boltsRowsTransversely = optimizableInfo.BoltsRows;
            this.m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            this.m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;

            // Weld sizes may be null; each check that reads them tests HasValue first or requires
            // them through Value.
            this.m_hollowBraceToCapWeldSize = weldOptimizableInfo.WeldSize;
            this.m_teeTabPlateToCapWeldSize = weldOptimizableInfo.TeeTabPlateToCapWeldSize;

            this.m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
        }

        #region NZS Capacities
        /// <summary>
        /// Each Report* wrapper passes the capacity method as a delegate, a demand source, a fixed
        /// numeric item key and m_location to ReportCapacity and returns the RCapacity. Bolt shear,
        /// bearing and several weld checks take the signed axial load; tearout, block shear,
        /// tension and cap checks take the clamped tension; compression checks take the clamped
        /// compression.
        /// </summary>
        RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Axial, 6, m_location);
        }
        RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, 235, m_location);
        }
        RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, 219, m_location);
        }
        RCapacity ReportSlottedEndPlateWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetSlottedEndPlateFilletWeldDesignStrength, m_loads.Axial, 230, m_location);
        }
        RCapacity ReportBoltTearingAtBrace()
        {
            // Tearout is measured against GetAxialTension, which never drops below minus the force
            // tolerance, so a compressive load gives a near-zero demand here rather than a large
            // negative one.
            return m_designer.ReportCapacity(GetBraceTearout, this.GetAxialTension, 237, m_location);
        }
        RCapacity ReportBoltTearingAtGusset()
        {
            return m_designer.ReportCapacity(GetGussetTearout, GetAxialTension, 238, m_location);
        }
        RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 220, m_location);
        }
        RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, GetAxialTension, 221, m_location);
        }
        RCapacity ReportCrossSectionalTensileYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetBraceCrossSectionalTensileYieldingCapacity, GetAxialTension, 239, m_location);
        }
        RCapacity ReportGussetCleatTensileYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetGussetCleatTensileYieldingCapacity, GetAxialTension, 226, m_location);
        }
        RCapacity ReportCrossSectionalTensionFractureCapacity()
        {
            return m_designer.ReportCapacity(GetBraceCrossSectionalTensileFractureCapacity, GetAxialTension, 225, m_location);
        }
        RCapacity ReportGussetCleatTensileRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetGussetCleatTensileRuptureCapacity, GetAxialTension, 227, m_location);
        }
        RCapacity ReportTabPlateAxialWithShearLagCapacity()
        {
            return m_designer.ReportCapacity(GetTabPlateAxialWithShearLagCapacity, m_loads.Axial, 240, m_location);
        }
        RCapacity ReportHollowSectionCapacityLocally()
        {
            return m_designer.ReportCapacity(GetHollowSectionCapacityLocally, GetAxialTension, 241, m_location);
        }
        RCapacity ReportBraceTabAndGussetPlateCompressionCapacity()
        {
            // Demand is GetAxialCompression, zero or negative; the capacity returns null unless
            // the magnitude of that value exceeds the force tolerance.
            return m_designer.ReportCapacity(GetBraceTabAndGussetPlateCompressionCapacity, GetAxialCompression, 63, m_location);
        }
        public RCapacity ReportSimplePlateForkedAssemblyCompressionCapacity()
        {
            // Demand is half of the compression, matching the single-fork plate that this capacity
            // models.
            return m_designer.ReportCapacity(GetSimplePlateForkedAssemblyCompressionCapacity, GetAxialCompressionForkedPlate, 62, m_location);
        }
        RCapacity ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTeeConnectorTabToCapPlateFilletWeldDesignStrength, GetAxialTension, 242, m_location);
        }
        RCapacity ReportTeeCapPlatePunchingShearCapacity()
        {
            return m_designer.ReportCapacity(GetTeeCapPlatePunchingShearCapacity, GetAxialTension, 243, m_location);
        }
        RCapacity ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity()
        {
            return m_designer.ReportCapacity(GetTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity, GetAxialTension, 244, m_location);
        }
        RCapacity ReportTeeCapPlatePlasticHingeFormationCapacity()
        {
            return m_designer.ReportCapacity(GetTeeCapPlatePlasticHingeFormationCapacity, GetAxialTension, 245, m_location);
        }
        RCapacity ReportTeeConnectorCapPlateToBraceWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTeeConnectorCapPlateToBraceWeldDesignStrength, m_loads.Axial, 246, m_location);
        }
        RCapacity ReportTeeConnectorHSSBraceWallLocalYielding()
        {
            return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalYielding, m_loads.Axial, 247, m_location);
        }
        RCapacity ReportTeeConnectorHSSBraceWallLocalCrippling()
        {
            return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalCrippling, GetAxialCompression, 248, m_location);
        }
        public RCapacity ReportTieRodPlateWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTieRodPlateWeldDesignStrength, m_loads.Axial, 298, m_location);
        }

        /// <summary>
        /// The cover-plate capacities below return null unless the connection type has cover plates
        /// and AssignCoverPlateInfo has run.
        /// </summary>
        public RCapacity ReportBoltBearingAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtCoverPlate, m_loads.Axial, 292, m_location);
        }
        public RCapacity ReportBoltTearingAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBoltTearingAtCoverPlate, this.GetAxialTension, 293, m_location);
        }
        public RCapacity ReportBlockShearRuptureAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtCoverPlate, this.GetAxialTension, 294, m_location);
        }
        public RCapacity ReportTensileYieldingCapacityAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetTensileYieldingCapacityAtCoverPlate, this.GetAxialTension, 295, m_location);
        }
        public RCapacity ReportTensileRuptureCapacityAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetTensileRuptureCapacityAtCoverPlate, this.GetAxialTension, 296, m_location);
        }
        public RCapacity ReportCoverPlateCompressionCapacity()
        {
            // Demand is half of the compression, the same split used in the forked-plate case.
            return m_designer.ReportCapacity(GetCoverPlateCompressionCapacity, GetAxialCompressionCoverPlate, 297, m_location);
        }

        /// <summary>
        /// Gusset design yield stress from its thickness, nominal yield and plate component type
        /// through the connector rule; GetGussetPlateFu mirrors it for tensile strength.
        /// </summary>
        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }

        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType);
        }

        /// <summary>
        /// Yield stress for the brace side of the bolted joint. For hollow braces the bolted part
        /// is a connector plate of the simple tab thickness, so the connector rule is used, and for
        /// the three tee cap connection types the cap plate's nominal yield replaces the brace's
        /// when it is set. Other shapes use the member rule with the built-up flag.
        /// </summary>
        private double GetBraceFy()
        {
            if (IsBoltedPlateForHollowSection())
            {
                double braceFn = m_brace.fyn;
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted)
                {
                    if (m_brace.TeeCapPlateFyn.HasValue) braceFn = m_brace.TeeCapPlateFyn.Value;
                }
                return m_designCode.MinimumYieldStressConnectors(GetSimpleTabPlateThickness(),
                                                             braceFn, m_brace.EndPlateComponentType);

            }
            return m_designCode.MinimumYieldStressMembers(GetSimpleTabPlateThickness(),
                                                             m_brace.fyn, m_brace.IsBuiltUp);
        }

        /// <summary>
        /// Tensile strength counterpart of GetBraceFy, taking exactly the same branches and the
        /// same nominal value substitution for tee cap types.
        /// </summary>
        private double GetBraceFu()
        {
            if (IsBoltedPlateForHollowSection())
            {
                double braceFn = m_brace.fyn;
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted)
                {
                    if (m_brace.TeeCapPlateFyn.HasValue) braceFn = m_brace.TeeCapPlateFyn.Value;
                }
                return m_designCode.TensileStrengthConnectors(GetSimpleTabPlateThickness(),
                                                          braceFn, m_brace.EndPlateComponentType);
            }
            return m_designCode.TensileStrengthMembers(GetSimpleTabPlateThickness(),
                                                          m_brace.fyn, m_brace.IsBuiltUp);
        }

        /// <summary>
        /// Valid for hollow braces only; any other shape throws ArgumentException. When cap
        /// thickness or cap nominal yield is missing it returns the code's stress tolerance instead
        /// of a yield stress, so the cap capacities still evaluate instead of throwing.
        /// </summary>
        private double GetTeeCapFy()
        {
            if (!IsBoltedPlateForHollowSection()) throw new System.ArgumentException();
            if (m_teeCapPlateThickness.HasValue && m_brace.TeeCapPlateFyn.HasValue)
            {
                return m_designCode.MinimumYieldStressConnectors(m_teeCapPlateThickness.Value,
                                                         m_brace.TeeCapPlateFyn.Value, m_brace.EndPlateComponentType);
            }
            return DesignCodeNZS.ToleranceForStresses();

        }

        /// <summary>
        /// Member yield stress of the tube wall when both its thickness and nominal yield are
        /// given, with the built-up flag off; otherwise the brace's nominal value is returned
        /// unchanged.
        /// </summary>
        private double GetHollowBraceSectionFy()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue &&
                m_brace.BoltedHollowBraceMaterialFyn.HasValue)
            {
                return m_designCode.MinimumYieldStressMembers(m_brace.BoltedHollowBraceSectionThickness.Value,
                                                              m_brace.BoltedHollowBraceMaterialFyn.Value, false);
            }
            return m_brace.fyn;
        }

        /// <summary>
        /// Tensile counterpart of GetHollowBraceSectionFy; the fallback returns the brace's stored
        /// nominal value in the same way.
        /// </summary>
        private double GetHollowBraceSectionFu()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue &&
                m_brace.BoltedHollowBraceMaterialFyn.HasValue)
            {
                return m_designCode.TensileStrengthMembers(m_brace.BoltedHollowBraceSectionThickness.Value,
                                                              m_brace.BoltedHollowBraceMaterialFyn.Value, false);
            }
            return m_brace.fyn;
        }

        /// <summary>
        /// Reads m_adjacentMembersInfo, which only AssignGussetCleatAssemblySpecialInfo sets; its
        /// one caller sits behind that assignment flag.
        /// </summary>
        private double GetAdjacentSupportFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_adjacentMembersInfo.SupportThickness,
                                                          m_adjacentMembersInfo.SupportMaterialFyn,
                                                          m_adjacentMembersInfo.SupportIsBuiltUp);

        }

        /// <summary>
        /// Cover-plate strengths use the values stored by AssignCoverPlateInfo; every caller checks
        /// m_CoverPlateInfoAssigned or the cover connection type before reaching them.
        /// </summary>
        private double GetCoverPlateFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_coverPlateThickness, m_coverPlateMaterialFyn,
                                                             m_coverPlateComponentType);
        }
        private double GetCoverPlateFu()
        {
            return m_designCode.TensileStrengthConnectors(m_coverPlateThickness, m_coverPlateMaterialFyn,
                                                          m_coverPlateComponentType);
        }


        /// <summary>
        /// Returns 0 when the adjacent beam thickness or yield is missing;
        /// GetGussePlateEffectiveWidth passes a beam thickness of 0 alongside it in that same case.
        /// </summary>
        private double GetAdjacentBeamFy()
        {
            if (m_adjacentMembersInfo.BeamThickness.HasValue && 
                m_adjacentMembersInfo.BeamMaterialFyn.HasValue)
            { 
                return m_designCode.MinimumYieldStressMembers(m_adjacentMembersInfo.BeamThickness.Value,
                                                              m_adjacentMembersInfo.BeamMaterialFyn.Value,
                                                              m_adjacentMembersInfo.BeamIsBuiltUp);
            }
            return 0;
        }

        /// <summary>
        /// Upper bound that block shear starts from before each applicable case lowers it with
        /// Math.Min: 20 times the code's maximum allowed force on depth × width at nominal yield
        /// for tie rods, 2 times otherwise. When no case applies, this bound is what the
        /// block-shear capacity returns.
        /// </summary>
        private double GetMaximimumAllowedForceForBlockShearStrength()
        {
            double maxForceAllowed;
            if (IsTieRodConnector()) maxForceAllowed = 20d * DesignCodeNZS.MaximumAllowedCapacityForce(m_brace.SectionDepth * m_brace.SectionWidth, m_brace.fyn);
            else maxForceAllowed = 2d * DesignCodeNZS.MaximumAllowedCapacityForce(m_brace.SectionDepth * m_brace.SectionWidth, m_brace.fyn);

            return maxForceAllowed;
        }

        /// <summary>
        /// Brace case A applies to hollow, T, L, Channel2L, T2L and tie-rod braces only when there
        /// are two or more transverse rows; SHSBolted never uses it and any other shape throws
        /// ArgumentException.
        /// </summary>
        private bool BlockShearBraceCaseAApply()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                case SectionShapes.TieRod:
                    return m_boltsRowsTransversely > 1;
                case SectionShapes.SHSBolted:
                    return false;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Brace case B applies to hollow, T, T2L and tie-rod braces whatever the bolt count, and
        /// never to SHSBolted, L or Channel2L; any other shape throws.
        /// </summary>
        private bool BlockShearBraceCaseBApply()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                case SectionShapes.T:
                case SectionShapes.T2L:
                case SectionShapes.TieRod:
                    return true;
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                    return false;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Brace case C needs exactly two transverse rows for hollow and tie-rod braces and any
        /// even count for SHSBolted, and never applies to T, L, Channel2L or T2L. For example 4
        /// rows enable it on SHSBolted but not on a round tube.
        /// </summary>
        private bool BlockShearBraceCaseCApply()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                case SectionShapes.TieRod:
                    return m_boltsRowsTransversely == 2;
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return false;
                case SectionShapes.SHSBolted:
                    return m_boltsRowsTransversely == 2 || m_boltsRowsTransversely % 2 == 0;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Gusset block-shear selectors: A needs two or more transverse rows, B always applies, C
        /// needs exactly two rows in a Y or K gusset, D needs two or more rows in a Corner gusset.
        /// A Corner gusset with 2 rows thus runs A, B and D.
        /// </summary>
        private bool BlockShearGussetCaseAApply()
        {
            return m_boltsRowsTransversely > 1;
        }

        private bool BlockShearGussetCaseBApply()
        {
            return true;
        }
        
        private bool BlockShearGussetCaseCApply()
        {
            return m_boltsRowsTransversely == 2 && 
                  (m_configuration == NZSGussetConfiguration.Y || m_configuration == NZSGussetConfiguration.K);
        }

        private bool BlockShearGussetCaseDApply()
        {
            return m_boltsRowsTransversely > 1 && m_configuration == NZSGussetConfiguration.Corner;
        }

        /// <summary>
        /// Cover-plate selectors follow the gusset pattern without configuration tests: A for two
        /// or more rows, B always, C for exactly two rows.
        /// </summary>
        private bool BlockShearCoverPlateCaseAApply()
        {
            return m_boltsRowsTransversely > 1;
        }

        private bool BlockShearCoverPlateCaseBApply()
        {
            return true;
        }

        private bool BlockShearCoverPlateCaseCApply()
        {
            return m_boltsRowsTransversely == 2;
        }
        /// <summary>
        /// Plate width across the brace. Open shapes use section depth; tie rods use two edge
        /// distances plus the row spread, e.g. edge 35 and 2 rows at 70 give 140. Flattened tubes
        /// use the code's flattened width; other hollow braces the larger of that bolt width and
        /// depth plus two welds and two clearances, e.g. depth 100, weld 6, clearance 10 give 132,
        /// so 140 wins. SHSBolted uses section width; other shapes throw.
        /// </summary>
        private double GetTabPlateWidth()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return m_brace.SectionDepth;
                case SectionShapes.TieRod:
                    return 2d * m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing;
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                    {
                        return GetFlattenedHSSEndWidth();
                    }
                    else
                    {
                        // Reads m_hollowBraceToCapWeldSize.Value, so this branch needs the brace
                        // weld size to be set.
                        return Math.Max(2d * m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing,
                                        m_brace.SectionDepth + 2d * m_hollowBraceToCapWeldSize.Value + 2 * m_brace.EndPlateBraceWeldClearance);
                    }
                case SectionShapes.SHSBolted:
                    return m_brace.SectionWidth;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Thickness used for plate stiffness and compression: the flattened-end round tube gets
        /// the code's flattened thickness, every other case the optimized tab plate thickness.
        /// </summary>
        private double GetTabPlateThickness()
        {
            if (m_brace.Shape == SectionShapes.Round)
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                {
                    return GetFlattenedHSSEndThickness();
                }
                else
                {
                    return m_tabPlateThickness;
                }
            }
            return m_tabPlateThickness;
        }

        /// <summary>
        /// Same split as GetTabPlateThickness, except the flattened round tube yields its raw wall
        /// thickness, or 0 if unknown; bearing, net area, yield lookups and spacing limits use this
        /// version.
        /// </summary>
        private double GetSimpleTabPlateThickness()
        {
            if (m_brace.Shape == SectionShapes.Round)
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                {
                    return GetHollowSectionSimpleThickness();
                }
                else
                {
                    return m_tabPlateThickness;
                }
            }
            return m_tabPlateThickness;
        }

        /// <summary>
        /// Distance between first and last bolt along the brace: 3 rows at 70 give 140, a single
        /// row gives 0.
        /// </summary>
        private double GetFastenedLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Gusset width the load spreads over. With the gusset-cleat info assigned, the code's
        /// dispersion length combines the Whitmore lengths with support and beam thickness and
        /// yield, the beam thickness being 0 when absent; otherwise the tab plate width is
        /// returned. The Whitmore lengths are computed first in both cases.
        /// </summary>
        private double GetGussePlateEffectiveWidth()
        {
            double lgus = 0;
            double lcol = 0;
            double lbeam = 0;

            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);

            if (this.m_gussetCleatAssemblySpecialInfoAssigned)
            {
                return m_designCode.GussetPlateDispersionLength(lgus, lcol, lbeam,
                                                                m_adjacentMembersInfo.SupportThickness, GetAdjacentSupportFy(),
                                                                m_gusset.Thickness, GetGussetPlateFy(),
                                                                (m_adjacentMembersInfo.BeamThickness.HasValue) ? m_adjacentMembersInfo.BeamThickness.Value : 0, GetAdjacentBeamFy());
            }
            return GetTabPlateWidth();
        }
        

        /// <summary>
        /// Bolts are stored with the longitudinal index outer and the transverse one inner, so
        /// index = column × rows + row. For 3 columns and 2 rows the edge points below are indices
        /// 4 and 5, the last column, and the width points 0 and 1, the first column.
        /// </summary>
        xyz GetFirstRightBoltCoordinateEdge()
        {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally * m_boltsRowsTransversely - m_boltsRowsTransversely];
        }
        xyz GetFirstLeftBoltCoordinateEdge()
        {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally * m_boltsRowsTransversely - 1];
        }
        xyz GetFirstRightBoltCoordinateWidth()
        {
            return GetBraceBoltsCoordinates()[0];
        }
        xyz GetFirstLeftBoltCoordinateWidth()
        {
            return GetBraceBoltsCoordinates()[m_boltsRowsTransversely - 1];
        }
        /// <summary>
        /// Rotating by the negative slope expresses the bolt in the brace-aligned frame; the
        /// Whitmore variants rotate that result back by the slope, applying the opposite angle to
        /// reach the frame the bolts were built in.
        /// </summary>
        xyz GetRightPointEdge()
        {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateEdge());
        }
        xyz GetLeftPointEdge()
        {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateEdge());
        }
        xyz GetWhitmoreRightPointEdge()
        {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointEdge());
        }
        xyz GetWhitmoreLeftPointEdge()
        {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointEdge());
        }
        xyz GetRightPointWidth()
        {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateWidth());
        }
        xyz GetLeftPointWidth()
        {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateWidth());
        }
        xyz GetWhitmoreRightPointWidth()
        {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointWidth());
        }
        xyz GetWhitmoreLeftPointWidth()
        {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointWidth());
        }
        /// <summary>
        /// Unit vector along the brace from the slope in degrees, e.g. 30° gives (0.866, 0.5); the
        /// perpendicular is that vector turned 90° counter-clockwise, giving (-0.5, 0.866).
        /// </summary>
        xyz GetBraceUnitaryDirection()
        {
            return new xyz(MathEx.CosDeg(m_totalSlopeAngle),
                           MathEx.SinDeg(m_totalSlopeAngle));
        }
        xyz GetBraceUnitaryDirectionPerpendicular()
        {
            return new xyz(-MathEx.SinDeg(m_totalSlopeAngle),
                            MathEx.CosDeg(m_totalSlopeAngle));
        }
        /// <summary>
        /// With a single transverse row both edge bolts are the same point, so the right point is
        /// shifted one unit along the brace perpendicular to give the Whitmore calculator two
        /// distinct points; otherwise the right point is returned as is.
        /// </summary>
        xyz GetNextPointEdge()
        {
            if (GetWhitmoreRightPointEdge().Equals(GetWhitmoreLeftPointEdge()))
            {
                return GetWhitmoreRightPointEdge() + GetBraceUnitaryDirectionPerpendicular();
            }
            return GetWhitmoreRightPointEdge();

        }
        /// <summary>
        /// Same rule for the first-column bolt pair that bounds the section width.
        /// </summary>
        xyz GetNextPointWidth()
        {
            if (GetWhitmoreRightPointWidth().Equals(GetWhitmoreLeftPointWidth()))
            {
                return GetWhitmoreRightPointWidth() + GetBraceUnitaryDirectionPerpendicular();
            }
            return GetWhitmoreRightPointWidth();
        }

        /// <param name="lgus">effective width of gusset along whitmore section</param>
        /// <param name="lcol">column length for dispersion of load</param>
        /// <param name="lbeam">beam length for dispersion of load</param>
        private void CalculateWhitmoreLength(out double lgus, out double lcol, out double lbeam)
        {
            // Whitmore lengths come from the first-column bolt pair in both frames, the gusset
            // vertexes and the fastened length passed for both length arguments. The indexed
            // Calculate overload is used when special vertex indexes were assigned, the index-free
            // one otherwise.
            double fastenedLength = GetFastenedLength();

            var WhitmoreCalculator = new WhitmoreSectionLengths(fastenedLength,
                                              fastenedLength,
                                              m_gusset.Vertexes,
                                              GetLeftPointWidth(),
                                              GetRightPointWidth(),
                                              GetWhitmoreRightPointWidth(),
                                              GetWhitmoreLeftPointWidth(),
                                              GetNextPointWidth(),
                                              BracePosition.None,  //doesnt matter for this effect because isolated brace
                                              m_connectionToBeamExists,
                                              true);

            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
            {
                WhitmoreCalculator.Calculate(m_columnSideWhitmoreIndexes, m_beamSideWhitmoreIndexes, m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes, out lgus, out lcol, out lbeam);
            }
            else
            {
                WhitmoreCalculator.Calculate(out lgus, out lcol, out lbeam);
            }
            
        }

        /// <summary>
        /// Returns √(distance² − gauge²). A negative difference is replaced by its absolute value
        /// so the root stays real, e.g. distance 3 and gauge 5 give √16 = 4 instead of NaN; small
        /// positive values below the squared tolerance pass through unchanged.
        /// </summary>
        private double GetPitchDistance(double distance, double gauge)
        {
            double value = Math.Pow(distance, 2.0) - Math.Pow(gauge, 2.0);
            if (value < Math.Pow(DesignCodeNZS.ToleranceForLengths(), 2))
                value = Math.Abs(value);

            return Math.Sqrt(value);
        }

        /// <summary>
        /// Builds an Ncols × Nrows grid starting at (Xstart, Ystart) with the given spacings and
        /// rotates every point by angle. Longitudinal columns form the outer loop, which fixes the
        /// index order the corner-bolt helpers above rely on.
        /// </summary>
        private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, 
                              double longitudinalSpacing, double transversalSpacing, double angle)
        {
            List<xyz> pos = new List<xyz>();
            for (int i = 0; i < Ncols; i++)
            {
                for (int j = 0; j < Nrows; j++)
                {
                    pos.Add(MathXYZ.RotateAboutZ(angle, new xyz(Xstart + i * longitudinalSpacing, Ystart + j * transversalSpacing)));
                }
            }

            return pos.ToArray();
        }


        
        /// <summary>
        /// Dice la manera de centrar los tornillos en el caso de un perfil tipo "L" o "T"
        /// </summary>
        /// <returns></returns>
        private xyz GetCenterLastPoint()
        {
            // For T and T2L braces the bolt group moves sideways off the stored centre point by
            // (centroid offset + depth/2 − edge − half the row spread) times the position factor,
            // along the brace perpendicular. E.g. depth 200, edge 35 and 2 rows at 70 give 100 −
            // 35 − 35 = 30 before the centroid offset is added. Other shapes use the stored point
            // as it is.
            if (this.m_brace.Shape == SectionShapes.T || this.m_brace.Shape == SectionShapes.T2L)
            {
                double distanceCenterLastPointToBolts = (m_brace.SectionDepth / 2) - m_brace.TransversalEdgeDistance - 0.5 * (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing;

                xyz directionFinalRotated = (m_sectionMidPointToCentroidDistance + distanceCenterLastPointToBolts) * m_centroidPositionFactor * this.GetBraceUnitaryDirectionPerpendicular().Unitary();

                xyz newlastCenter = m_centerLastPoint + directionFinalRotated;

                return newlastCenter;
            }
            else
            {
                return m_centerLastPoint;
            }
        }
       
        
        /// <summary>
        /// Calcula la posicion de los tornillos de la conexion
        /// </summary>
        /// <returns></returns>
        private xyz[] GetBraceBoltsCoordinates()
        {
            // The centre is brought into the brace frame, the first bolt is placed one
            // longitudinal edge distance ahead of it and half the row spread below it so the rows
            // are centred, e.g. 3 rows at 70 start 70 below centre; GetBoltsCoordinates then
            // rotates the grid back by the slope.
            xyz lastCenter = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetCenterLastPoint());
            return GetBoltsCoordinates(m_boltsRowsLongitudinally, m_boltsRowsTransversely,lastCenter.x + m_brace.LongitudinalEdgeDistance,lastCenter.y - (m_boltsRowsTransversely - 1) / 2.0 * m_bolts.TransverseSpacing,
                                       m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, m_totalSlopeAngle);

        }
        #endregion

        /// <summary>
        /// Half the difference between plate width and brace depth, hollow braces only, otherwise
        /// ArgumentException. E.g. width 140 and depth 100 give 20.
        /// </summary>
        private double GetTabPlateOutstand()
        {
            if (!IsBoltedPlateForHollowSection()) throw new System.ArgumentException();
            return 0.5 * (GetTabPlateWidth() - m_brace.SectionDepth);
        }

        /// <summary>
        /// Compares tab width × tab thickness³ / 12, held in inertiaGusset, with gusset effective
        /// width × gusset thickness³ / 12, held in inertiaPlate, and returns true when the tab's
        /// value is smaller. The storage flag is restored in finally, so an exception does not
        /// leave it switched off.
        /// </summary>
        private bool IsCleatPlateWeakerThanGusset()
        {
            //STRONGLY ADHOC: WE DISABLE REFERENCES STORAGE SO WE DONT
            //COMPROMISE THE INVALID WIDTH EVEN AFTER CALCULATION (Design.cs).
            bool prevStorageSetting = ReferencesStorage.Enabled;

            try
            {
                ReferencesStorage.Enabled = false;
                double inertiaGusset = GetTabPlateWidth() * Math.Pow(GetTabPlateThickness(), 3) / 12.0;
                double inertiaPlate = GetGussePlateEffectiveWidth() * Math.Pow(m_gusset.Thickness, 3) / 12.0;
                return inertiaGusset < inertiaPlate;
            }
            finally
            {
                ReferencesStorage.Enabled = prevStorageSetting;
            }
        }

        /// <summary>
        /// Chooses the plate that governs compression. Forked connectors use the narrower of gusset
        /// effective width and tab width with gusset thickness; hollow braces whose tab is less
        /// stiff than the gusset use the tab's width and thickness; all other cases use gusset
        /// effective width and gusset thickness.
        /// </summary>
        private void CalculateCleatAssemblyEffectiveWidthAndThickness(out double width, out double thickness)
        {
            //cleat thickness gusset width or the other way around.
            //i.e User defines a cleat thickness greater than the gusset plate thickness.
            if (IsForkedPlateConnector())
            {
                width = Math.Min(GetGussePlateEffectiveWidth(), GetTabPlateWidth());
                thickness = m_gusset.Thickness;
                return;
            }
            if (IsBoltedPlateForHollowSection() && IsCleatPlateWeakerThanGusset())
            {
                width = GetTabPlateWidth();
                thickness = GetTabPlateThickness();
                return;
            }
            width = GetGussePlateEffectiveWidth();
            thickness = m_gusset.Thickness;
        }

        /// <summary>
        /// Unbraced length = assigned assembly length (0 if not assigned) + setback + longitudinal
        /// edge distance + fastened length, plus, for cover-plate types with data, the gap, another
        /// fastened length and two edge distances. E.g. 150 + 15 + 35 + 140 = 340; with a gap of 10
        /// it grows by 10 + 140 + 70 to 560.
        /// </summary>
        private double GetCleatAssemblyUnbracedLength()
        {
            double untotalLength = m_gussetCleatAssemblySpecialInfoAssigned ? m_gussetAssemblyUnbracedLength : 0;
            double coverPlateGap = 0;
            if ( IsConnectorWithcoverPlates() && m_CoverPlateInfoAssigned)
                coverPlateGap = m_coverPlateGap + GetFastenedLength() + 2.0 * m_brace.LongitudinalEdgeDistance;
            
            double finalLength =  untotalLength + m_brace.Setback + m_brace.LongitudinalEdgeDistance + GetFastenedLength() + coverPlateGap;
            

            return finalLength;
        }

        /// <summary>
        /// The weaker of brace-side and gusset yield stress governs the combined cleat assembly.
        /// </summary>
        private double GetCleatAssemblyFy()
        {
            return Math.Min(GetBraceFy(), GetGussetPlateFy());
        }

        /// <summary>
        /// True for Round and HSS_RECT braces only; this selects the hollow-section optimization
        /// path and gates most tee, slot and cap checks.
        /// </summary>
        private bool IsBoltedPlateForHollowSection()
        {
            return new ArrayList { SectionShapes.Round, SectionShapes.HSS_RECT }.Contains(m_brace.Shape);
        }

        private bool IsTieRodConnector()
        {
            return m_brace.Shape == SectionShapes.TieRod;
        }

        /// <summary>
        /// Calculates transversal edge distance depending on the section type.
        /// </summary>
        private double GetCalculatedTransversalEdgeDistance()
        {
            // Half of the plate width (hollow braces) or brace width left over after the row
            // spread, never below the length tolerance. E.g. width 140 with 2 rows at 70 gives 35;
            // a spread wider than the plate gives the tolerance.
            if (IsBoltedPlateForHollowSection())
            { 
                return Math.Max(0.5 * (GetTabPlateWidth() - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing), DesignCodeNZS.ToleranceForLengths());
            }
            return Math.Max(0.5 * (m_brace.Width - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing), DesignCodeNZS.ToleranceForLengths());
        }

        /// <summary>
        /// Flattened-end thickness from the code for the tube wall; 0 when the wall thickness is
        /// unknown.
        /// </summary>
        private double GetFlattenedHSSEndThickness()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                return m_designCode.FlattenedHSSEndThickness(m_brace.BoltedHollowBraceSectionThickness.Value);
            }
            return 0;
        }

        /// <summary>
        /// Flattened-end width from the section area and wall thickness, the wall counted as 0 when
        /// unknown.
        /// </summary>
        private double GetFlattenedHSSEndWidth()
        {
            double tube = 0;
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                tube = m_brace.BoltedHollowBraceSectionThickness.Value;
            }

            return m_designCode.FlattenedHSSEndWidth(m_brace.SectionArea, tube);
        }

        private double GetHollowSectionSimpleThickness()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                return m_brace.BoltedHollowBraceSectionThickness.Value;
            }
            return 0;
        }

        /// <summary>
        /// Throws when the weld size is missing. Returns 0 for the Fillet_HSS stem-to-flange weld
        /// type, so formulas using it see no tab-to-cap weld, and the stored size for any other
        /// weld type.
        /// </summary>
        private double GetTeeTabPlateToCapWeldSize()
        {
            if (!m_teeTabPlateToCapWeldSize.HasValue) throw new ArgumentException("Not available weld size value");
            if (m_brace.TeeStemFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.Fillet_HSS)
            {
                 return m_teeTabPlateToCapWeldSize.Value;
            }

            return 0;
        }

        /// <summary>
        /// Tee cap plate connections consist of a tab inserted into a tee/channel flange.
        /// accordingly, this calculation depends on the connector type.
        /// </summary>
        /// <returns>The punching weld...</returns>
        private double GetTeeCapPlatePunchingWe()
        {
            // Rolled tee and slotted tee cap types use the single-tab punching formula; the forked
            // cap type uses the forked formula with gusset thickness; any other connection type
            // throws.
            switch (m_brace.ConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:               
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    return m_designCode.HSSTeeConnectorCapPlatePunchingWe(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize());
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                    return m_designCode.HSSTeeForkedPlateCapPlatePunchingWe(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// As the width of the cap plate in a two normal tabs connections is restricted by the hollow section cap width 
        /// (that being this its main advantage) the whole perimeter is taken as the weld length.
        /// </summary>
        /// <returns>The cap and tube wall weld length.</returns>
        private double GetTeeCapPlateToHSSWeldLw()
        {
            // The full half perimeter, with no width taken off and a half count of 2, feeds both
            // weld-length formulas; both branches also need the cap thickness Value to be set.
            double hssHalfPerimeter = this.GetHollowSectionPerimeter(0, 2); //with no width reduction

            switch (m_brace.ConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:        
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    return m_designCode.HSSTeeCapPlateToHSSWeldLength(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
                                                                      m_teeCapPlateThickness.Value, hssHalfPerimeter);
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                    return m_designCode.HSSTeeForkedPlateCapPlateToHSSWeldLength(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
                                                                      m_teeCapPlateThickness.Value, hssHalfPerimeter, m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// Tee cap plate connections consist of a tab inserted into a tee/channel flange.
        /// accordingly, this calculation depends on the connector type.
        /// </summary>
        /// <returns>The HSS local crippling Lw.</returns>
        private double GetTeeHSSLocalCripplingLw()
        {
            // Crippling length picks the single-tab or forked formula by connection type, the
            // forked one also taking gusset thickness; other types throw.
            switch (m_brace.ConnectionType)
            {
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:        
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    return m_designCode.HSSWallLocalCripplingLw(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
                                                                m_teeCapPlateThickness.Value, m_brace.SectionWidth);
                case SteelFrameConnectionElements.HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                    return m_designCode.HSSWallLocalCripplingTeeForkedPlateLw(GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(),
                                                                              m_teeCapPlateThickness.Value,
                                                                              m_brace.SectionWidth, m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// Lap-splice reduction factor from the fastened length; the public row property returns
        /// the same field GetFastenedLength reads, so both give the same length.
        /// </summary>
        private double GetKrFactorLapSplice()
        {
            double fastened_length = (BoltsRowsLongitudinally - 1) *
                                          m_bolts.LongitudinalSpacing;
            return m_designCode.SingleBoltKrFactorLapSplice(fastened_length);
        }

        /// <summary>
        /// Edge distances from the extreme bolts to the gusset's column-side and beam-side edges,
        /// using the last-column bolt pair; the indexed overload takes the gusset-side index arrays
        /// when they were assigned.
        /// </summary>
        private void CalculateGussetTransversalEdgeDistances(out double columnSideEdgeDistance, out double beamSideEdgeDistance)
        {
            double fastenedLength = GetFastenedLength();
            
            WhitmoreSectionLengths Whitmore = new WhitmoreSectionLengths(fastenedLength,
                                                           fastenedLength,
                                                           m_gusset.Vertexes,
                                                           GetLeftPointEdge(),
                                                           GetRightPointEdge(),
                                                           GetWhitmoreRightPointEdge(),
                                                           GetWhitmoreLeftPointEdge(),
                                                           GetNextPointEdge(),
                                                           BracePosition.None, //doesnt matter for this effect because isolated brace
                                                           m_connectionToBeamExists,
                                                           true);

            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
            {
                Whitmore.CalculateExtremeBoltEdgeDistances(m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes,
                                                out columnSideEdgeDistance, out beamSideEdgeDistance);
            }
            else
            {
                Whitmore.CalculateExtremeBoltEdgeDistances(out columnSideEdgeDistance, out beamSideEdgeDistance);
            }
        }

        /// <summary>
        /// The smaller side governs, e.g. 45 on the column side and 38 on the beam side give 38.
        /// </summary>
        private double GetCalculatedGussetTransversalEdgeDistance()
        {
            double e2_columnSide = 0, e2_beamSide = 0;

            CalculateGussetTransversalEdgeDistances(out e2_columnSide, out e2_beamSide);

            return Math.Min(e2_columnSide, e2_beamSide);
        }

        /// <summary>
        /// Available bolting length, or brace width when none is given, less one bolt diameter;
        /// CheckBoltsValidPositions uses it for T and T2L braces. E.g. width 150 and diameter 20
        /// leave 130.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInAngles()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return (m_brace.AvailableBoltingLength.Value - m_bolts.Diameter);
            }
            return (m_brace.Width - m_bolts.Diameter);
        }

        /// <summary>
        /// Same base less two bolt diameters; used for L, Channel2L and SHSBolted braces.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInChannelsAndTees()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return (m_brace.AvailableBoltingLength.Value - 2 * m_bolts.Diameter);
            }
            return (m_brace.Width - 2 * m_bolts.Diameter);
        }

        /// <summary>
        /// Plate braces keep the whole available length, or the tab width, with no diameter
        /// deducted.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInPlates()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return (m_brace.AvailableBoltingLength.Value);
            }
            return (GetTabPlateWidth());
        }

        /// <summary>
        /// A 1 × 1 grid raises both minimums to 2, so a single bolt fails both row-count checks;
        /// any other grid accepts 1 row in either direction.
        /// </summary>
        private int GetMinimumNumberOfBoltRowsTransversely()
        {
            //minimum 2 bolts.
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
                return 2;
            return 1;
        }

        private int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
                return 2;
            return 1;
        }

        private int GetMaximumNumberOfBoltRowsTransversely()
        {
            // Transverse maximum comes from the brace data; the longitudinal maximum below is
            // fixed at 6 rows.
            return m_brace.MaxRows;
        }

        private int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 6;
        }

        private int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }
        private double GetMaximumTabPlateThickness()
        {
            return 32 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Hole size across (false) or along (true) the load for the brace and gusset hole types.
        /// Transverse sizes feed net areas and tension planes, longitudinal ones tearout lengths
        /// and shear planes.
        /// </summary>
        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }
        private double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }
        private double GetBoltGussetTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, false, m_gusset.SlotDirection);
        }
        private double GetBoltGussetLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
        }

        /// <summary>
        /// These three plate and cover types are the slotted connectors; they enable the slotted
        /// weld, shear-lag and local HSS capacities and the connector-size warning.
        /// </summary>
        private bool IsSlottedConnector()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Plate:
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate:
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_t25_25_Cov:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Tee connectors, the two cap types and the rolled tee, get the cap-to-brace weld and wall
        /// yielding checks and the cap weld optimization.
        /// </summary>
        private bool IsTeeConnector()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                case HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Built-up tees: the two cap types always, the rolled tee only when its connector type is
        /// Builtup. These get cap punching, plastic hinge, crippling and tab-to-cap weld
        /// capacities.
        /// </summary>
        private bool IsTeeBuiltUpConnector()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:
                    return m_brace.TeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Builtup;
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Forked connectors have two tabs around the gusset; they give a connector count of 2 for
        /// hollow braces, use the narrower plate width in compression and skip the configuration
        /// length factor.
        /// </summary>
        private bool IsForkedPlateConnector()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Cover-plate types enable the cover-plate capacities, the longer unbraced length and a
        /// connector count of 2 in bolt shear for hollow braces.
        /// </summary>
        private bool IsConnectorWithcoverPlates()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_t25_25_Cov:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only slotted connectors are checked; 45 is returned unless both section depth and width
        /// exceed three tab thicknesses.
        /// </summary>
        private int? CheckConnectorSizeAdequateForBrace()
        {
            if (!IsSlottedConnector()) return null;
            if (m_brace.SectionDepth.IsGreaterThan(3.0 * GetTabPlateThickness()) &&
                m_brace.SectionWidth.IsGreaterThan(3.0 * GetTabPlateThickness())) return null;
            return 45;
        }

        /// <summary>
        /// Returns 12 when the transverse bolt spread does not fit the available space for the
        /// shape, null otherwise. T and T2L also count one edge distance in the spread; SHSBolted
        /// returns 12 for any odd row count before the space test; unlisted shapes throw.
        /// </summary>
        private int? CheckBoltsValidPositions()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.T:
                case SectionShapes.T2L:
                    if (m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInAngles())
                        return 12;
                    return null;
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInChannelsAndTees())
                        return 12;
                    return null;
                case SectionShapes.SHSBolted:
                    if (m_boltsRowsTransversely % 2 != 0 || (m_boltsRowsTransversely % 2 == 0 && (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing >
                          GetAvailableConnectingTransverseSpaceInChannelsAndTees()))
                        return 12;
                    return null;
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                case SectionShapes.TieRod:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing >
                        GetAvailableConnectingTransverseSpaceInPlates())
                    {
                        return 12;
                    }
                    return null;
                default: throw new System.ArgumentException("Brace section not allowed");
            }
        }

        /// <summary>
        /// VALID ON GUSSET THE SAME FOR TABPLATE
        /// we need to check positions of bolts are valid.
        /// </summary>
        /// <returns></returns>
        private bool AllBoltsInsidePlate()
        {
            // Each brace bolt must lie inside the gusset polygon within the length tolerance; the
            // first bolt outside ends the loop with false.
            foreach (xyz point in GetBraceBoltsCoordinates())
                if (!MathXYZ.IsPointInPolygonXY(point, m_gusset.Vertexes, DesignCodeNZS.ToleranceForLengths())) return false;
            return true;
        }

        /// <summary>
        /// Special method for checking connector.
        /// </summary>
        /// <returns></returns>
        private int? CheckRolledTeeConnectorAdequateForBrace()
        {
            // Null when the tee flange width or brace weld size is missing; otherwise 46 when the
            // flange is narrower than section width plus four welds, or the tab is narrower than
            // depth plus two welds and two clearances.
            if (!m_brace.TeeConnectorSectionBf.HasValue || !m_hollowBraceToCapWeldSize.HasValue) return null;
            if (m_brace.TeeConnectorSectionBf.Value.IsLessThan(m_brace.SectionWidth + 4.0 * m_hollowBraceToCapWeldSize.Value) ||
                GetTabPlateWidth().IsLessThan(m_brace.SectionDepth + 2.0 * m_hollowBraceToCapWeldSize.Value + 2.0 * m_brace.EndPlateBraceWeldClearance)) return 46;
            return null;
        }

        private int? CheckRolledTeeConnectorLongitudinalBoltValidPositions()
        {
            if (!m_brace.TeeConnectorSectionDepth.HasValue || !m_brace.TeeConnectorSectionK.HasValue ||
                !m_hollowBraceToCapWeldSize.HasValue) return null;

            // Room along the tee is its depth less its k dimension; 47 when the fastened length
            // exceeds it, e.g. depth 150 and k 30 leave 120, too short for 3 rows at 70.
            double freeSpace = m_brace.TeeConnectorSectionDepth.Value -
                                m_brace.TeeConnectorSectionK.Value;
            double fastenedLength = GetFastenedLength();

            if (freeSpace.IsLessThan(fastenedLength)) return 47;
            return null;

        }

        private int? CheckBoltsInsideGusset()
        {
            if (AllBoltsInsidePlate()) return null;
            return 27;
        }

        private bool TieRodInCompression()
        {
            bool inCompression = false;

            // The lambda records whether the compression magnitude exceeds the force tolerance and
            // returns that flag; the captured variable carries the last value it set out of
            // ExecuteUntilTrueMethod.
            m_designer.ExecuteUntilTrueMethod( () =>
            {
                inCompression = Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeNZS.ToleranceForForces());
                return inCompression;
            });

            return inCompression;
        }

        private int? CheckTieRodConnectionIsTensionOnly()
        {
            // Returns 52 when the tie rod sees compression; CollectWarnings adds it with the
            // ignorable warning flag.
            if (TieRodInCompression()) return 52;

            return null;
        }

        /// <summary>
        /// Builds a lower-bound-only constraint: the code's calculated edge distance for this hole
        /// type, stress flag, slot direction and bolt diameter, against the minimum for the
        /// diameter and edge type, with no maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection,
                                                                ElementEdgeType edgeType, double centerEdgeDistance)
        {
            double calculatedEdgeDistance = m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, m_bolts.Diameter,
                                                                                centerEdgeDistance);
            double? min = m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, edgeType);
            return new SmallDimensionCheckConstrains(calculatedEdgeDistance, min, null);
        }

        /// <summary>
        /// Flattened hollow ends count as rolled edges across the brace; other cases take the
        /// code's default edge type. The distance checked is derived from plate width and row
        /// spread, not the stored transverse edge distance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltTransverseEdgeDistance()
        {
            ElementEdgeType type = m_designCode.EdgeType;
            if (IsBoltedPlateForHollowSection() && m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                type = ElementEdgeType.RolledEdge;
            }
            return CheckEdgeDistance(m_brace.HoleType, false, m_brace.SlotDirection, type, GetCalculatedTransversalEdgeDistance());
        }

        /// <summary>
        /// Along the brace a flattened end counts as sheared, and the stored longitudinal edge
        /// distance is checked with the stress flag set.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltLongitudinalEdgeDistance()
        {
            ElementEdgeType type = m_designCode.EdgeType;
            if (IsBoltedPlateForHollowSection() && m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                type = ElementEdgeType.Sheared;
            }
            return CheckEdgeDistance(m_brace.HoleType, true, m_brace.SlotDirection, type, m_brace.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            // Gusset edges use the gusset hole type and slot direction; across the load the
            // smaller Whitmore extreme-bolt distance is checked.
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_designCode.EdgeType,
                                     m_gusset.LongitudinalEdgeDistance);
        }

        private SmallDimensionCheckConstrains CheckGussetTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType, false, m_gusset.SlotDirection, m_designCode.EdgeType,
                                     GetCalculatedGussetTransversalEdgeDistance());
        }

        /// <summary>
        /// Spacing must lie between the bolt-diameter minimum and the smaller of the maximums for
        /// tab and gusset thickness, so the thinner ply sets the upper bound; the transverse check
        /// below uses the same limits.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            double minimum = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maximum = Math.Min(m_designCode.GetMaximumBoltSpacing(GetSimpleTabPlateThickness()),
                                      m_designCode.GetMaximumBoltSpacing(m_gusset.Thickness));
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, minimum, maximum);
        }

        private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
        {
            double minimum = m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter);
            double maximum = Math.Min(m_designCode.GetMaximumBoltSpacing(GetSimpleTabPlateThickness()),
                                      m_designCode.GetMaximumBoltSpacing(m_gusset.Thickness));
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, minimum, maximum);
        }

        /// <summary>
        /// Integer constraints tying the row counts to the minimum and maximum helpers; the
        /// row-count optimizations register them as checks.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {
            return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(),
                                              GetMaximumNumberOfBoltRowsTransversely());
        }
        private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(),
                                              GetMaximumNumberOfBoltRowsLongitudinally());
        }

        /// <summary>
        /// Reads the cap thickness Value; the delegate returned by CheckCapPlateThicknessIsAllowed
        /// is what the cap optimization registers.
        /// </summary>
        private bool CheckCapPlateThicknessAllowed()
        {
            return m_designCode.IsAllowedPlateThickness(m_teeCapPlateThickness.Value);
        }
        /// <summary>
        /// Tab plate thickness may range from 0 up to the gusset thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTabPlateThicknessBelowLimit()
        {
            return new SmallDimensionCheckConstrains(GetSimpleTabPlateThickness(), 0, m_gusset.Thickness);
        }

        private GetBooleanDelegate CheckAllBoltsAreInsideGussetPlate()
        {
            return AllBoltsInsidePlate;
        }

        private GetBooleanDelegate CheckCapPlateThicknessIsAllowed()
        {
            return CheckCapPlateThicknessAllowed;
        }

        private SmallDimensionCheckConstrains CheckBracingCleatYieldStress()
        {
            //NZS3404-97 Limitation on Cleat plate and cap plate
            return new SmallDimensionCheckConstrains(GetBraceFy(), null, m_designCode.BracingCleatMaximumYieldStress());
        }

        /// <summary>
        /// Flattened ends use the flattened-member maximum yield, other hollow connections the
        /// hollow-member maximum, both compared with the tube wall yield.
        /// </summary>
        private SmallDimensionCheckConstrains CheckHollowBraceMemberMaximumYieldStress()
        {
            return new SmallDimensionCheckConstrains(GetHollowBraceSectionFy(), null,
                        (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted) ?
                        m_designCode.HollowFlattenedMemberMaximumYieldStress() :
                        m_designCode.HollowMemberMaximumYieldStress());
        }

        /// <summary>
        /// Plate width must be at least the code minimum for the brace section width; there is no
        /// maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAttachedToHollowBracePlateMinimumWidth()
        {
            return new SmallDimensionCheckConstrains(GetTabPlateWidth(),
                                                     m_designCode.AttachedToHollowBracePlateMinimumWidth(
                                                         m_brace.SectionWidth), null);
        }

        /// <summary>
        /// Returns null when the weld size is unset; the tab-to-cap check below also returns null
        /// for Fillet_HSS stem welds, so no constraint is checked in those cases.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBraceToCapPlateMinimumWeldSize()
        {
            if (!m_hollowBraceToCapWeldSize.HasValue) return null;
            return new SmallDimensionCheckConstrains(m_hollowBraceToCapWeldSize.Value,
                m_designCode.BracingComponentsMinimumWeldSize(), null);
        }

        private SmallDimensionCheckConstrains CheckTeeTabPlateToCapPlateMinimumWeldSize()
        {
            if (!m_teeTabPlateToCapWeldSize.HasValue) return null;
            if (m_brace.TeeStemFlangeWeldType != SteelFrameConnectionElements.WeldTypeDraw.Fillet_HSS)
            {
                return new SmallDimensionCheckConstrains(GetTeeTabPlateToCapWeldSize(),
                   m_designCode.BracingComponentsMinimumWeldSize(), null);
            }

            return null;
        }

        private int? CheckFlattenedBraceDiameterLimit()
        {
            // Returns 51 when section depth exceeds the flattening limit less the length
            // tolerance; CollectNotes adds it as a note for flattened ends.
            if (m_brace.SectionDepth > m_designCode.FlattenedBraceDiameterLimit() - DesignTolerances.Length)
            {
                return 51;
            }
            return null;
        }

        /// <summary>
        /// Diameter over wall thickness, e.g. 114 / 6 = 19, against the code's maximum; null
        /// without a wall thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckFlattenedBraceDiameterToThicknessRatio()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                double diamToThicknessRatio = m_brace.SectionDepth / m_brace.BoltedHollowBraceSectionThickness.Value;
                return new SmallDimensionCheckConstrains(diamToThicknessRatio, null, m_designCode.FlattenedBraceDiameterToThicknessRatioLimit());
            }
            return null;
        }


        /// <summary>
        /// Fixed count of 2 used in place of GetConnectorNumber for flattened ends in bearing,
        /// tearout and block shear.
        /// </summary>
        private int GetFlattenedEndPortionConnectorNumber()
        {
            return 2;
        }

        /// <summary>
        /// Number of plies on the brace side: 1 for T, SHSBolted, L and tie rods and most hollow
        /// types, 2 for double sections and the two forked hollow types; other shapes throw.
        /// </summary>
        private int GetConnectorNumber()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.T:
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.TieRod:
                    return 1;
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST ||
                        m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate)
                    {
                        return 2;
                    }
                    else
                    {
                        return 1;
                    }
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return 2;
                default:
                    throw new System.ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Gross area: section area for open shapes and flattened tubes, connectors × tab width ×
        /// tab thickness for other hollow types, e.g. 2 × 140 × 10 = 2800, and a single tab for tie
        /// rods; other shapes throw.
        /// </summary>
        private double GetBraceGrossSectionArea()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                    {
                        return m_brace.SectionArea;
                    }
                    else
                    {
                        return GetConnectorNumber() * GetTabPlateWidth() * GetSimpleTabPlateThickness();
                    }
                case SectionShapes.TieRod:
                    return GetTabPlateWidth() * GetSimpleTabPlateThickness();
                case SectionShapes.T:
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return m_brace.SectionArea;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Two cover plates, each as wide as the tab plate and as thick as the stored cover
        /// thickness.
        /// </summary>
        private double GetCoverPlateGrossSectionArea()
        {
            return 2.0 * GetTabPlateWidth() * m_coverPlateThickness;
        }

        /// <summary>
        /// Net area by shape: flattened tubes use section area less holes through the wall, other
        /// hollow and tie-rod braces a plate of tab width, open shapes the section area less holes
        /// through the tab thickness. All pass the transverse row count, transverse hole size and
        /// connector count.
        /// </summary>
        private double GetBraceCrossNetSectionArea()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                    {
                        double tube = 0;
                        if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
                        {
                            tube = m_brace.BoltedHollowBraceSectionThickness.Value;
                        }
                        return m_designCode.NetAreaTensionMemberFlattened(m_brace.SectionArea, m_boltsRowsTransversely, GetBoltBraceTransversalHoleSize(),
                                                                        tube, GetConnectorNumber());
                    }
                    else
                    {
                        return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely, GetBoltBraceTransversalHoleSize(),
                                                           GetSimpleTabPlateThickness(), GetConnectorNumber());
                    }
                case SectionShapes.TieRod:
                    return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely,
                                                       GetBoltBraceTransversalHoleSize(),
                                                       GetSimpleTabPlateThickness(), GetConnectorNumber());
                case SectionShapes.T:
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return m_designCode.NetAreaTensionMember(m_brace.SectionArea, m_boltsRowsTransversely,
                                                             GetBoltBraceTransversalHoleSize(),
                                                             GetSimpleTabPlateThickness(), GetConnectorNumber());
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Net area of the two cover plates across the tab width, with brace transverse hole size.
        /// </summary>
        private double GetCoverPlateCrossNetSectionArea()
        {
            return m_designCode.NetAreaTension(GetTabPlateWidth(), m_boltsRowsTransversely, 
            GetBoltBraceTransversalHoleSize(),m_coverPlateThickness, 2);
        }

        /// <summary>
        /// Fillet count for the brace weld: 4 per connector for slotted plate and cover types, 2
        /// per connector for the cap plate, rolled tee and slotted tee types, 1 per connector for
        /// the forked tee; other types throw. E.g. a forked tee with 2 connectors gives 2.
        /// </summary>
        private int GetWeldFilletsNumber()
        {
            switch (m_brace.ConnectionType)
            {
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Plate:
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_t25_25_Cov:
                    return GetConnectorNumber() * 4;
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate:
                    return GetConnectorNumber() * 2;
                case HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:
                case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    return GetConnectorNumber() * 2;
                case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                    return GetConnectorNumber();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Needs an axial load above the force tolerance, i.e. tension; then L and Channel2L braces
        /// also need more than one transverse row, and other shapes always qualify.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForBrace()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return false;
            if (!(new ArrayList { SectionShapes.L, SectionShapes.Channel2L }.Contains(m_brace.Shape))) return true;
            return m_boltsRowsTransversely > 1;
        }

        private bool IsBlockShearCalculationApplicableForGusset()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return false;
            return m_boltsRowsTransversely > 1;
        }

        /// <summary>
        /// Cover plates need a cover type and tension above the tolerance; the row test accepts any
        /// count of one or more.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForCoverPlates()
        {
            if (!IsConnectorWithcoverPlates()) return false;
            if (!m_loads.Axial().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return false;
            return m_boltsRowsTransversely >= 1;
        }

        /// <summary>
        /// Eccentricity is off for the forked and cover hollow types and for C, Channel2L and T2L,
        /// on for other hollow types, T, SHSBolted, L and tie rods; unlisted shapes throw.
        /// </summary>
        private bool ConsiderBraceEccentricity()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                    switch (m_brace.ConnectionType)
                    {
                        case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                        case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate:
                        case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                        case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_t25_25_Cov:
                            return false;
                    }
                    return true;
                case SectionShapes.T:
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.TieRod:
                    return true;
                case SectionShapes.C:
                case SectionShapes.Channel2L:
                case SectionShapes.T2L:
                    return false;
                default:
                    throw new System.ArgumentException();
            }
        }

        private double GetEffectiveLengthFactor()
        {
            // K and Corner gussets return 1.2 before the shape is looked at; a Y gusset gives 0.5
            // for T and T2L and 0.6 for the other listed shapes; anything else throws.
            switch (m_configuration)
            {
                case NZSGussetConfiguration.Y:
                    break;
                case NZSGussetConfiguration.K:
                case NZSGussetConfiguration.Corner:
                    return 1.2;
                default:
                    throw new System.ArgumentException();
            }

            switch (m_brace.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.HSS_RECT:
                case SectionShapes.Round:
                case SectionShapes.SHSBolted:
                case SectionShapes.L:
                case SectionShapes.Channel2L:
                case SectionShapes.TieRod:
                    return 0.6;
                case SectionShapes.T:
                case SectionShapes.T2L:
                    return 0.5;
                default:
                    throw new System.ArgumentException();
            }
        }

        /// <summary>
        /// Bolt group shear from grade, diameter, pitch, total bolt count, connector count and
        /// lap-splice factor; hollow braces with cover plates use 2 connectors whatever
        /// GetConnectorNumber says.
        /// </summary>
        private double? GetBoltCapacity()
        {
            int numberOfConnectors = GetConnectorNumber();
            if (IsBoltedPlateForHollowSection() && IsConnectorWithcoverPlates()) numberOfConnectors = 2;
            return m_designCode.BoltGroupShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch,
                                                    GetTotalBoltNumber(), numberOfConnectors,
                                                    GetKrFactorLapSplice());
        }
        /// <summary>
        /// Flattened ends bear on the wall thickness (0 if unknown) with 2 plies; other types bear
        /// on the simple tab thickness with the connector count. Both go through the bracing
        /// bearing strength with the lap factor and total bolt count.
        /// </summary>
        private double? GetBoltBearingAtBrace()
        {
            double simple_bearing_capacity;
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                double tube = 0;
                if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
                {
                    tube = m_brace.BoltedHollowBraceSectionThickness.Value;
                }
                simple_bearing_capacity = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, tube,
                                                              GetBraceFu(), GetFlattenedEndPortionConnectorNumber());
                return m_designCode.BracingBoltBearingStrength(simple_bearing_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
            }
            else
            {
                simple_bearing_capacity = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, GetSimpleTabPlateThickness(),
                                                              GetBraceFu(), GetConnectorNumber());
                return m_designCode.BracingBoltBearingStrength(simple_bearing_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
            }
        }

        private double? GetBoltBearingAtGusset()
        {
            // Gusset bearing uses the overload without a connector count, on gusset thickness and
            // strength.
            double simple_bearing_capacity = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_gusset.Thickness, GetGussetPlateFu());
            return m_designCode.BracingBoltBearingStrength(simple_bearing_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
        }

        private double? GetBraceTearout()
        {
            // Tearout length comes from edge distance, spacing and longitudinal hole size; ply
            // thickness and count follow the same flattened-or-tab split as bearing.
            double lfl = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());
            double simple_tear_capacity;
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                double tube = 0;
                if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
                {
                    tube = m_brace.BoltedHollowBraceSectionThickness.Value;
                }

                simple_tear_capacity = m_designCode.BoltTearOutCapacity(lfl, tube,
                                                                        GetBraceFu(), GetFlattenedEndPortionConnectorNumber());
                return m_designCode.BracingBoltTearOutStrength(simple_tear_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
            }
            else
            {
                simple_tear_capacity = m_designCode.BoltTearOutCapacity(lfl, GetSimpleTabPlateThickness(),
                                                                                       GetBraceFu(), GetConnectorNumber());
                return m_designCode.BracingBoltTearOutStrength(simple_tear_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
            }
        }
            

        private double? GetGussetTearout()
        {
            double lfl = m_designCode.BraceEdgeDistanceTearout(m_gusset.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltGussetLongitudinalHoleSize());
            double simple_tear_capacity = m_designCode.BoltTearOutCapacity(lfl, m_gusset.Thickness,
                                                                           GetGussetPlateFu());
            return m_designCode.BracingBoltTearOutStrength(simple_tear_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);
        }

        /// <summary>
        /// Returns null when the load is not tensile enough or the shape does not qualify.
        /// Otherwise starts from the upper bound and lowers it with each applicable case, so the
        /// result is the least of the bound and cases A, B and C.
        /// </summary>
        private double? GetBlockShearRuptureAtBrace()
        {
            if (!IsBlockShearCalculationApplicableForBrace()) return null;
    
            double maxAllowedForce = GetMaximimumAllowedForceForBlockShearStrength();

            double tabPlateThickness = this.GetSimpleTabPlateThickness();
            int connectorsNumber = GetConnectorNumber();
            // Flattened ends use the wall thickness when known and 2 plies.
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                double? tube = m_brace.BoltedHollowBraceSectionThickness;
                if (tube.HasValue) tabPlateThickness = m_brace.BoltedHollowBraceSectionThickness.Value;
                connectorsNumber = GetFlattenedEndPortionConnectorNumber();
            }

            if (BlockShearBraceCaseAApply())
            {
                // Case A uses transverse spacing and row count for the tension plane.
                double agvTension = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, tabPlateThickness, 
                                                                         m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, tabPlateThickness, 
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, tabPlateThickness,
                                                           GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(), 
                                                                 agvTension, anvTension, antTension, 1, connectorsNumber);
                
                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearBraceCaseBApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, tabPlateThickness,
                                                                         m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, tabPlateThickness,
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                // Case B's tension plane also uses the derived transverse edge distance.
                double antTension = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, tabPlateThickness,
                                                           GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(),
                                                                 agvTension, anvTension, antTension, 1, connectorsNumber);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearBraceCaseCApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, tabPlateThickness,
                                                                         m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, tabPlateThickness,
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                // Case C's tension plane uses only thickness, hole size and edge distance.
                double antTension = m_designCode.BlockShearAntTensionCaseC(tabPlateThickness, GetBoltBraceTransversalHoleSize(),
                                                                           GetCalculatedTransversalEdgeDistance());
                double blockShear = m_designCode.GeneralBlockShear(GetBraceFu(), GetBraceFy(),
                                                                 agvTension, anvTension, antTension, 1, connectorsNumber);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }

            return maxAllowedForce;
        }

        /// <summary>
        /// Same minimum-of-cases pattern on the gusset with gusset thickness, edge distance, hole
        /// sizes and one ply; the gusset transverse edge distance comes from its Whitmore
        /// extreme-bolt distances.
        /// </summary>
        private double? GetBlockShearRuptureAtGusset()
        {
            if (!IsBlockShearCalculationApplicableForGusset()) return null;
            double maxAllowedForce = GetMaximimumAllowedForceForBlockShearStrength();

            if (BlockShearGussetCaseAApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness,
                                                                         m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                // This line takes the gusset longitudinal edge distance, as the other gusset
                // cases do.
                double anvTension = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, 
                                                GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, 
                                                            GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), 
                                                                 agvTension, anvTension, antTension, 1, 1);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearGussetCaseBApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness, 
                                                                         m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness, 
                                                GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance,
                                                                           m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_gusset.Thickness,
                                                           GetBoltGussetTransversalHoleSize(), GetCalculatedGussetTransversalEdgeDistance(),
                                                           m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(), 
                                                                 agvTension, anvTension, antTension, 1, 1);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearGussetCaseCApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_gusset.Thickness,
                                                                         m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_gusset.Thickness,
                                                GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseC(m_gusset.Thickness, GetBoltGussetTransversalHoleSize(),
                                                                           GetCalculatedGussetTransversalEdgeDistance());
                double blockShear = m_designCode.GeneralBlockShear(GetGussetPlateFu(), GetGussetPlateFy(),
                                                                 agvTension, anvTension, antTension, 1, 1);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }           
            if (BlockShearGussetCaseDApply())
            {
                // Corner case D: the Whitmore calculator finds free line lengths from the last
                // bolts toward the beam and column edges along the brace direction; these feed a
                // combined net tension area.
                double fastenedLength = GetFastenedLength();
                double lastBeamFree, lastColumnFree, beamFree, columnFree;

                var Whitmore = new WhitmoreSectionLengths(fastenedLength,
                                                          fastenedLength,
                                                          m_gusset.Vertexes,
                                                          GetLeftPointWidth(),
                                                          GetRightPointWidth(),
                                                          GetWhitmoreRightPointWidth(),
                                                          GetWhitmoreLeftPointWidth(),
                                                          GetNextPointWidth(),
                                                          BracePosition.None, //doesnt matter for this effect because
                                                                              //we are only evaluating mixed condition
                                                                              //with edges as references.
                                                          m_connectionToBeamExists,
                                                          true);
                if (m_specialGeometryWhitmoreGussetIndexesAssigned)
                { 
                    Whitmore.CalculateCornerBlockShearFailureExternalLines
                    (
                            m_gussetColumnSideWhitmoreIndexes,
                            m_gussetBeamSideWhitmoreIndexes,
                            this.GetBraceUnitaryDirection(),
                            out lastBeamFree,
                            out lastColumnFree,
                            out beamFree,
                            out columnFree
                    );
                }
                else
                {
                    Whitmore.CalculateCornerBlockShearFailureExternalLines
                    (
                            this.GetBraceUnitaryDirection(),
                            out lastBeamFree,
                            out lastColumnFree,
                            out beamFree,
                            out columnFree
                    );
                }
                double antTension = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, 
                                                            GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
                // Pitch distances are the legs left after the free distances: √(last² − free²) per
                // side, e.g. 50 and 30 give 40.
                double antCommonTension = m_designCode.GussetBlockShearCornerFailureAnt(lastBeamFree, lastColumnFree,
                                                                                        beamFree, GetPitchDistance(lastBeamFree, beamFree), 
                                                                                        columnFree, GetPitchDistance(lastColumnFree, columnFree),
                                                                                        GetBoltGussetTransversalHoleSize(), m_gusset.Thickness,
                                                                                        antTension);
                // Shear areas are passed as 0, so only the combined tension area drives this case.
                double blockShear = m_designCode.BlockShearCornerFailure(GetGussetPlateFy(), GetGussetPlateFu(), 0, 0,
                                                                         antCommonTension, 1, 1);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }

            return maxAllowedForce;
        }

        private double? GetBraceCrossSectionalTensileYieldingCapacity()
        {
            // Gross yielding of the brace side; null unless tension exceeds the tolerance.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            return m_designCode.TensionYieldingGrossSection(GetBraceGrossSectionArea(), 
                                                            GetBraceFy());
        }

        private double? GetGussetCleatTensileYieldingCapacity()
        {
            // Gusset yielding on effective width × thickness, only in tension and only for a Y
            // gusset.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            if (m_configuration !=  NZSGussetConfiguration.Y) return null;

            double gusset_width = GetGussePlateEffectiveWidth() * m_gusset.Thickness;

            return m_designCode.TensionYieldingGrossSection(gusset_width, m_designCode.MinimumYieldStressConnectors(m_gusset.Thickness, m_gusset.fyn, m_gusset.GussetPlateComponentType));
        }

        private double? GetBraceCrossSectionalTensileFractureCapacity()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            // Net-section rupture with the shape's distribution factor and the brace net area.
            double u = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);
            
            return m_designCode.TensionRuptureNetSection(u, GetBraceCrossNetSectionArea(), GetBraceFu());
        }

        private double? GetGussetCleatTensileRuptureCapacity()
        {
            // Gusset rupture on its effective width net of one ply of holes, Y gusset only.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            if (m_configuration != NZSGussetConfiguration.Y) return null;
            
            double u = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);
            double gusset_crossnetarea = m_designCode.NetAreaTension(GetGussePlateEffectiveWidth(), m_boltsRowsTransversely, GetBoltGussetTransversalHoleSize(),
                                                                    m_gusset.Thickness, 1);
            return m_designCode.TensionRuptureNetSection(u, gusset_crossnetarea, GetGussetPlateFu());
        }

        private double? GetTabPlateAxialWithShearLagCapacity()
        {
            // Shear lag applies to slotted hollow connectors other than flattened ends and needs a
            // weld length; it uses tab outstand and brace depth.
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsSlottedConnector()) return null;
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted) return null;
            if (m_slottedBraceFilletWeldLength.HasValue)
            {
                
                return m_designCode.AxialTensionShearLagCapacity(GetBraceFu(), GetSimpleTabPlateThickness(), m_slottedBraceFilletWeldLength.Value,
                                                          GetTabPlateOutstand(), m_brace.SectionDepth, GetConnectorNumber());
            }
            return null;
        }

        private double? GetHollowSectionCapacityLocally()
        {
            // Slotted hollow connectors only, with wall thickness and weld length known. The slot
            // width starts as the simple tab thickness; for the forked cap plate it becomes twice
            // that plus the gusset, e.g. 10 and 12 give 32. The perimeter is taken once with the
            // unmodified slot width.
            if (!IsBoltedPlateForHollowSection() || !IsSlottedConnector()) return null;

            double? braceTubeThickness = m_brace.BoltedHollowBraceSectionThickness;
            if (!braceTubeThickness.HasValue) return null;

            double braceTubeWidth = GetSimpleTabPlateThickness();
            double perimeter = GetHollowSectionPerimeter(braceTubeWidth, 1);
            double braceTubeWidth2R = braceTubeWidth;

            if (m_slottedBraceFilletWeldLength.HasValue)
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_Plate)
                {
                    braceTubeWidth = braceTubeWidth * 2 + m_gusset.Thickness;
                    braceTubeWidth2R = braceTubeWidth2R * 2 + m_gusset.Thickness;  
                }

                return m_designCode.HSSMemberCapacityLocally(GetHollowBraceSectionFy(), GetHollowBraceSectionFu(),
                                                             m_brace.SectionArea, braceTubeWidth, m_brace.BoltedHollowBraceSectionThickness.Value, braceTubeWidth2R,
                                                             m_slottedBraceFilletWeldLength.Value, perimeter, m_brace.WeldReturn,
                                                             GetConnectorNumber());
            }
            return null;
        }

        private double? GetBraceTabAndGussetPlateCompressionCapacity()
        {
            // Tie rods are skipped and compression must exceed the tolerance. Forked and cover
            // types use a length factor of 1, others the configuration factor; the governing
            // plate's axial strength and minor-axis bending combine into the eccentric capacity.
            if (IsTieRodConnector()) return null;
            if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;

            double plateWidth, plateThickness;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out plateWidth,out plateThickness);

            double effectiveLengthFactor = 1.0;
            if (!(IsForkedPlateConnector() || IsConnectorWithcoverPlates())) effectiveLengthFactor = GetEffectiveLengthFactor();

            double compressionStrength = m_designCode.DesignPlateCompressiveStrength(plateWidth,
                                                                                     plateThickness,
                                                                                     GetCleatAssemblyFy(),
                                                                                     GetCleatAssemblyUnbracedLength(),
                                                                                     effectiveLengthFactor,
                                                                                     false,
                                                                                     ConsiderBraceEccentricity());
            double bendingCapacity = m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetCleatAssemblyFy(), plateWidth, plateThickness);
            return m_designCode.BraceTabPlateEccentricCompressionCapacity(bendingCapacity, compressionStrength,
                                                                          GetTabPlateThickness(), m_gusset.Thickness, ConsiderBraceEccentricity());
        }

        private double? GetSimplePlateForkedAssemblyCompressionCapacity()
        {
            // Single fork in compression: tab width and thickness, brace yield, an unbraced length
            // of setback plus edge distance and a factor of 1.2, with eccentricity always on when
            // combining.
            if (!IsForkedPlateConnector()) return null;
            if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;

            double plateWidth = GetTabPlateWidth();
            double plateThickness = GetSimpleTabPlateThickness();
            double unbracedLength = m_brace.Setback + m_brace.LongitudinalEdgeDistance; //no component due to gusset element because plate is very wide
            double effectiveLengthFactor = 1.2;
            double compressionStrength = m_designCode.DesignPlateCompressiveStrength(plateWidth,
                                                                                     plateThickness,
                                                                                     GetBraceFy(),
                                                                                     unbracedLength,
                                                                                     effectiveLengthFactor,
                                                                                     false,
                                                                                     ConsiderBraceEccentricity());
            double bendingCapacity = m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetBraceFy(), plateWidth, plateThickness);
            //gussetThickness because single fork, both forks acting at the same time.
            return m_designCode.BraceTabPlateEccentricCompressionCapacity(bendingCapacity, compressionStrength,
                                                                          plateThickness, m_gusset.Thickness, true);
        }

        private double? GetSlottedEndPlateFilletWeldDesignStrength()
        {
            // Slotted hollow weld capacity in tension, needing both the weld size and length.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;

            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsSlottedConnector()) return null;
            if (m_hollowBraceToCapWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
            {
                return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
                                                           m_slottedBraceFilletWeldLength.Value, GetWeldFilletsNumber());
            }
            return null;
        }

        private double? GetTeeConnectorTabToCapPlateFilletWeldDesignStrength()
        {
            // Built-up tees only, and not for Fillet_HSS stem welds; the effective weld length
            // comes from the brace weld size, cap thickness and tab outstand.
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeBuiltUpConnector()) return null;
            //VALIDATION: Tube, wrapped tube cases
            if (m_brace.TeeStemFlangeWeldType == SteelFrameConnectionElements.WeldTypeDraw.Fillet_HSS) 
            {
                return null;
            }
            if (m_teeTabPlateToCapWeldSize.HasValue && m_teeCapPlateThickness.HasValue
                && m_hollowBraceToCapWeldSize.HasValue)
            {
                //The effective weld used to compare with the criti resist (tension) of the cap plate		
                //Plvrt y Plvrc are the perimeters subtracted of the weld on the side near the HSS, which are considered as ineffective
                double teeTabPlateToCapWe = m_designCode.HSSTeeConnectorCleatToCapPlateWeldsLength(m_hollowBraceToCapWeldSize.Value, 
                                                                                        m_teeCapPlateThickness.Value, this.GetTabPlateOutstand());
                return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, 
                                                           this.GetTeeTabPlateToCapWeldSize(), 
                                                           teeTabPlateToCapWe, GetWeldFilletsNumber());
            }
            return null;
        }

        private double GetHollowSectionPerimeter(double reductionWidth, int numberOfHalfs)
        {
            // Half perimeter with a width reduction and half count for round or rectangular tubes;
            // other shapes get the length tolerance, and the rectangular branch reads the wall
            // thickness Value.
            double halfPerimeter = DesignCodeNZS.ToleranceForLengths();
            if (m_brace.Shape == SectionShapes.Round)
            {
                halfPerimeter = m_designCode.HSSMemberHalfPerimeterRound(m_brace.SectionDepth, reductionWidth, numberOfHalfs);
            }
            if (m_brace.Shape == SectionShapes.HSS_RECT)
            {
                halfPerimeter = m_designCode.HSSMemberHalfPerimeterRect(m_brace.SectionWidth, m_brace.SectionDepth, m_brace.BoltedHollowBraceSectionThickness.Value, reductionWidth, numberOfHalfs);
            }
            return halfPerimeter;
        }

        private double? GetTeeConnectorCapPlateToBraceWeldDesignStrength()
        {
            // Tee connectors with all four dimensions set; the cap-to-tube weld is counted as two
            // fillets.
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeConnector()) return null;
            if (m_hollowBraceToCapWeldSize.HasValue && m_teeCapPlateThickness.HasValue &&
                m_brace.BoltedHollowBraceSectionThickness.HasValue && m_teeTabPlateToCapWeldSize.HasValue)
            {
                return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
                                                           GetTeeCapPlateToHSSWeldLw(), 2);
            }
            return null;
        }

        private double? GetTeeCapPlatePunchingShearCapacity()
        {
            // Cap punching shear: tension, hollow brace and built-up tee, with wall, cap and tab
            // weld known.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeBuiltUpConnector()) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue) return null;
            return m_designCode.HSSTeeConnectorCapPlatePunchingShearCapacity(GetTabPlateWidth(), m_teeCapPlateThickness.Value, GetTeeCapFy(),
                                                                             m_brace.BoltedHollowBraceSectionThickness.Value, GetHollowBraceSectionFy(),
                                                                             GetTeeCapPlatePunchingWe());
        }

        private double? GetTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity()
        {
            // Cap and tube-wall plastic hinge: same gates plus the brace weld size.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeBuiltUpConnector()) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue || !m_hollowBraceToCapWeldSize.HasValue) return null;
            return m_designCode.HSSTeeCapPlateAndTubeWallsPlasticHingeCapacity(GetHollowBraceSectionFy(), m_brace.SectionDepth, m_brace.SectionWidth,
                                                                               m_brace.BoltedHollowBraceSectionThickness.Value, GetTabPlateWidth(), m_teeCapPlateThickness.Value,
                                                                               GetTeeCapFy(), m_hollowBraceToCapWeldSize.Value, GetTeeCapPlatePunchingWe());
        }

        private double? GetTeeCapPlatePlasticHingeFormationCapacity()
        {
            // Cap-only plastic hinge: same gates as punching shear, using wall, cap and tab width.
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeBuiltUpConnector()) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue) return null;
            return m_designCode.HSSTeeCapPlateOnlyPlasticHingeCapacity(GetHollowBraceSectionFy(), m_brace.SectionWidth, 
                                                                      m_brace.BoltedHollowBraceSectionThickness.Value,
                                                                      GetTeeCapPlatePunchingWe(), GetTeeCapFy(), GetTabPlateWidth(), m_teeCapPlateThickness.Value);
        }

        private double? GetTeeConnectorHSSBraceWallLocalYielding()
        {
            // Wall local yielding has no tension gate; it uses the cap-to-tube weld length and
            // tube wall.
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeConnector()) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue) return null;
            if (!m_teeCapPlateThickness.HasValue || !m_teeTabPlateToCapWeldSize.HasValue) return null;
            return m_designCode.HSSWallLocalYielding(GetTeeCapPlateToHSSWeldLw(), m_brace.BoltedHollowBraceSectionThickness.Value,
                                                 GetHollowBraceSectionFy());
        }

        private double? GetTeeConnectorHSSBraceWallLocalCrippling()
        {
            if (!IsBoltedPlateForHollowSection()) return null;
            if (!IsTeeBuiltUpConnector()) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue) return null;
            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue) return null;
            // Crippling is reported only when the code says the crippling length is within its
            // limit for the brace width; otherwise null.
            if (!m_designCode.HSSWallLocalCripplingBelowLimit(GetTeeHSSLocalCripplingLw(), m_brace.Width)) return null;

            return m_designCode.HSSWallLocalCrippling(m_brace.BoltedHollowBraceSectionThickness.Value, GetSimpleTabPlateThickness(), m_brace.SectionWidth, m_teeCapPlateThickness.Value,
                                                       m_brace.E, GetHollowBraceSectionFy());
        }

        private double? GetTieRodPlateWeldDesignStrength()
        {
            // Tie-rod weld over two fillets, needing both the weld size and length.
            if (!IsTieRodConnector()) return null;
            if (m_hollowBraceToCapWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
            {
                return m_designCode.WeldCapacityForFillets(m_brace.EndWeldStrength, m_hollowBraceToCapWeldSize.Value,
                                                           m_slottedBraceFilletWeldLength.Value, 2);
            }
            return null;
        }
        private double? GetBoltBearingAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates()) return null;
            if (!m_CoverPlateInfoAssigned) return null;
            // Cover bearing counts 2 plies of cover thickness with cover strength.
            double simple_bearing_capacity = m_designCode.BoltSimpleBearingCapacity(m_bolts.Diameter, m_coverPlateThickness,
                                                                                     GetCoverPlateFu(), 2);
            return m_designCode.BracingBoltBearingStrength(simple_bearing_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);

        }
        private double? GetBoltTearingAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates()) return null;
            if (!m_CoverPlateInfoAssigned) return null;

            // Cover tearout uses the brace edge distance and brace hole size.
            double lfl = m_designCode.BraceEdgeDistanceTearout(m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize());
            double simple_tear_capacity = m_designCode.BoltTearOutCapacity(lfl, m_coverPlateThickness,
                                                                                       GetCoverPlateFu(), 2);
            return m_designCode.BracingBoltTearOutStrength(simple_tear_capacity, GetKrFactorLapSplice(), GetTotalBoltNumber(), 1);

        }
        private double? GetBlockShearRuptureAtCoverPlate()
        {
            if (!IsBlockShearCalculationApplicableForCoverPlates()) return null;

            // Cover block shear starts from one times the maximum allowed force, not the 2 or 20
            // times used for the brace and gusset, and applies cases A to C with 2 plies.
            double maxAllowedForce = DesignCodeNZS.MaximumAllowedCapacityForce(m_brace.SectionDepth * m_brace.SectionWidth, m_brace.fyn);

            if (BlockShearCoverPlateCaseAApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                                 m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_coverPlateThickness,
                                                           GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(),
                                                                 agvTension, anvTension, antTension, 1, 2);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearCoverPlateCaseBApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                                         m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_coverPlateThickness,
                                                           GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                double blockShear = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(),
                                                                 agvTension, anvTension, antTension, 1, 2);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            if (BlockShearCoverPlateCaseCApply())
            {
                double agvTension = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                                         m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double anvTension = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_coverPlateThickness,
                                                GetBoltBraceLongitudinalHoleSize(), m_brace.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double antTension = m_designCode.BlockShearAntTensionCaseC(m_coverPlateThickness, GetBoltBraceTransversalHoleSize(),
                                                                           GetCalculatedTransversalEdgeDistance());
                double blockShear = m_designCode.GeneralBlockShear(GetCoverPlateFu(), GetCoverPlateFy(),
                                                                 agvTension, anvTension, antTension, 1, 2);

                maxAllowedForce = Math.Min(maxAllowedForce, blockShear);
            }
            return maxAllowedForce;
        }
        private double? GetTensileYieldingCapacityAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates()) return null;
            if (!m_CoverPlateInfoAssigned) return null;
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;
            return m_designCode.TensionYieldingGrossSection(GetCoverPlateGrossSectionArea(), GetCoverPlateFy());
        }

        private double? GetTensileRuptureCapacityAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates()) return null;
            if (!m_CoverPlateInfoAssigned) return null;
            if (!GetAxialTension().IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;

            double u = m_designCode.TensionDistributionCorrectionFactor(m_brace.Shape);
            return m_designCode.TensionRuptureNetSection(u, GetCoverPlateCrossNetSectionArea(), GetCoverPlateFu());
        }

        private double? GetCoverPlateCompressionCapacity()
        {
            if (!IsConnectorWithcoverPlates()) return null;
            if (!m_CoverPlateInfoAssigned) return null;
            if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeNZS.ToleranceForForces())) return null;

            double plateWidth, plateThickness;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out plateWidth, out plateThickness);

            // Cover plate compression over the gap plus two edge distances with factor 0.7 and no
            // eccentricity, on tab width and cover thickness.
            double effectiveLengthFactor = 0.7;
            double unbracedLength = m_coverPlateGap + 2.0 * m_brace.LongitudinalEdgeDistance;

            return m_designCode.DesignPlateCompressiveStrength(GetTabPlateWidth(),
                                                                                     m_coverPlateThickness,
                                                                                     GetCoverPlateFy(),
                                                                                     unbracedLength,
                                                                                     effectiveLengthFactor,
                                                                                     false,
                                                                                     false);
        }

        
        /// <summary>
        /// Clamps the demand at minus the force tolerance: 120 stays 120, -80 becomes the negative
        /// tolerance, so tension-only guards return null.
        /// </summary>
        private double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), -DesignCodeNZS.ToleranceForForces());
        }

        /// <summary>
        /// Zero in tension and the signed load in compression: -80 stays -80, 120 becomes 0.
        /// </summary>
        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0);
        }

        /// <summary>
        /// Half the compression, e.g. -80 gives -40.
        /// </summary>
        private double GetAxialCompressionForkedPlate()
        {
            return 0.5 * GetAxialCompression();
        }

        private double GetAxialCompressionCoverPlate()
        {
            return 0.5 * GetAxialCompression();
        }

        private void ReportGeometryConnector()
        {
            m_designer.ReportCheck(LanguageReport.DB_CleatPlateTransversalEdgeDistanceAe3, CheckBoltTransverseEdgeDistance,
                                   DataType.MethodUsedEverywhere);

            m_designer.ReportCheck(LanguageReport.DB_CleatPlateLongitudinalEdgeDistanceAe1, CheckBoltLongitudinalEdgeDistance,
                                   DataType.MethodUsedEverywhere);

            // Spacing checks only run with more than one row in that direction, since a single row
            // has no spacing.
            if (m_boltsRowsTransversely > 1)
                m_designer.ReportCheck(LanguageReport.DB_TransversalBoltSpacingSg, CheckBoltsTransverseSpacing,
                              DataType.MethodUsedEverywhere);

            if (m_boltsRowsLongitudinally > 1)
                m_designer.ReportCheck(LanguageReport.DB_LongitudinalBoltSpacingSp, CheckBoltsLongitudinalSpacing,
                              DataType.MethodUsedEverywhere);
        }

        private void ReportGeometryGusset()
        {
            m_designer.ReportCheck(LanguageReport.DB_GussetPlateLongitudinalEdgeDistanceAe1, CheckGussetLongitudinalEdgeDistance,
                       DataType.MethodUsedEverywhere);

            m_designer.ReportCheck(LanguageReport.DB_GussetPlateTransversalEdgeDistanceAe3, CheckGussetTransversalEdgeDistance,
                       DataType.MethodUsedEverywhere);
        }

        private void ReportGeometryBrace()
        {
            // Tie rods get the weld size check. Hollow braces get cleat yield, plate width and
            // weld checks unless flattened, the member yield check always, the ratio check for
            // flattened ends, and the tab-to-cap weld check for built-up tee types.
            if (IsTieRodConnector()) 
                m_designer.ReportCheck(LanguageReport.BraceToTabPlateWeldSize, CheckBraceToCapPlateMinimumWeldSize,
                                       DataType.MethodUsedEverywhere);

            if (IsBoltedPlateForHollowSection())
            {
                if (m_brace.ConnectionType != HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                {
                    m_designer.ReportCheck(LanguageReport.CleatYieldStress, CheckBracingCleatYieldStress,
                                           DataType.MaximumEverywhere);

                    m_designer.ReportCheck(LanguageReport.DB_WidthOfPlateAttachedToBrace, CheckAttachedToHollowBracePlateMinimumWidth,
                                           DataType.MethodUsedEverywhere);

                    m_designer.ReportCheck(LanguageReport.BraceToTabPlateWeldSize, CheckBraceToCapPlateMinimumWeldSize,
                                           DataType.MethodUsedEverywhere);
                }

                m_designer.ReportCheck(LanguageReport.BraceYieldStress, CheckHollowBraceMemberMaximumYieldStress,
                                       DataType.MaximumEverywhere);

                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                {
                    m_designer.ReportCheck(LanguageReport.DiameterToThicknessRatio, CheckFlattenedBraceDiameterToThicknessRatio, DataType.MaximumHundredPercent);
                }

                switch (m_brace.ConnectionType)
                {
                    case HollowSectionEndConnectionType.Tee_tube6_20_2Normal_tab6_Cap_ST_Slotted:
                    case HollowSectionEndConnectionType.Tee_t6_t20_2Normal_tab6_Cap_ST:
                    case HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal:
                        if (m_brace.TeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Builtup)
                            m_designer.ReportCheck(LanguageReport.TabPlateToCapPlateWeldSize, CheckTeeTabPlateToCapPlateMinimumWeldSize, DataType.MethodUsedEverywhere);
                        break;
                }
            }
        }

        private void DesignCheck_BoltsInShearAndPlyBearing()
        {
            // Each design-check section opens a report paragraph and closes it in finally, so an
            // exception in a capacity still ends the paragraph.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_A_DesignBoltsShearAndBearing);
            try
            {
                ReportBoltCapacity();
                ReportBoltBearingAtBrace();
                ReportBoltBearingAtGusset();
                ReportBoltBearingAtCoverPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Does not report anything if it is not applicable.
        /// </summary>
        private void DesignCheck_CapacityOfWeldsToHSSMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_B_DesignWeldsToHSSMember);
            try
            {
                if (IsBoltedPlateForHollowSection() && IsSlottedConnector())
                {
                    ReportSlottedEndPlateWeldDesignStrength();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfWeldToTieRodMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_DesignWeldsTieRodMember);
            try
            {
                if (IsTieRodConnector())
                {
                    ReportTieRodPlateWeldDesignStrength();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfWeldsOfCleatPlateToCapPlate()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_C_DesignWeldsCleatToCapPlate);
            try
            {
                // No guard here; the capacity returns null when it does not apply.
                ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityDueToTearOut()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_E_DesignTearOut);
            try
            {
                ReportBoltTearingAtBrace();
                ReportBoltTearingAtGusset();
                ReportBoltTearingAtCoverPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityInBlockShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_F_DesignBlockShear);
            try
            {
                ReportBlockShearRuptureAtBrace();
                ReportBlockShearRuptureAtGusset();
                ReportBlockShearRuptureAtCoverPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityInAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_G_DesignAxialTension);
            try
            {
                ReportCrossSectionalTensileYieldingCapacity();
                ReportGussetCleatTensileYieldingCapacity();
                ReportTensileYieldingCapacityAtCoverPlate();
                ReportCrossSectionalTensionFractureCapacity();
                ReportGussetCleatTensileRuptureCapacity();
                ReportTensileRuptureCapacityAtCoverPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfCleatDueToShearLag()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_H_DesignShearLag);
            try
            {
                ReportTabPlateAxialWithShearLagCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSMemberLocally()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_I_DesignHSSMemberLocally);
            try
            {
                ReportHollowSectionCapacityLocally();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfCapPlateDueToPunchingShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_J_DesignCapPlatePunching);
            try
            {
                ReportTeeCapPlatePunchingShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapAndTubeWalls()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_K_DesignCapPlatePlasticHinge1);
            try
            {
                ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapOnly()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_L_DesignCapPlatePlasticHinge2);
            try
            {
                ReportTeeCapPlatePlasticHingeFormationCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfWeldsOfCapPlateToHSSBrace()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_M_DesignCapPlateWelds);
            try
            {
                ReportTeeConnectorCapPlateToBraceWeldDesignStrength();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSWallLocalYielding()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_N_DesignHSSLocalYielding);
            try
            {
                ReportTeeConnectorHSSBraceWallLocalYielding();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityOfHSSWallLocalCrippling()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_O_DesignHSSLocalcrippling);
            try
            {
                ReportTeeConnectorHSSBraceWallLocalCrippling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void DesignCheck_CapacityUnderEccentricCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BRAC_P_DesignEccentricCompression);
            try
            {
                ReportBraceTabAndGussetPlateCompressionCapacity();
                ReportSimplePlateForkedAssemblyCompressionCapacity();
                ReportCoverPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        private void OptimizeBoltRowsTransversely()
        {
            // Transverse row optimization: the row and edge checks (edge skipped for flattened
            // ends) and the bolt, bearing, tearout, block-shear, gusset tension and compression
            // capacities go to the optimizer with getter, setter and a maximum-rows validity
            // lambda.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheckInteger(CheckBoltRowsNumberTransversely);
            if (m_brace.ConnectionType != HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
            {
                capacityInfo.AddCheck(CheckBoltTransverseEdgeDistance);
            }
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBoltTearingAtBrace);
            capacityInfo.AddCapacity(ReportBoltTearingAtGusset);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
            capacityInfo.AddCapacity(ReportGussetCleatTensileYieldingCapacity);
            capacityInfo.AddCapacity(ReportGussetCleatTensileRuptureCapacity);
            capacityInfo.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);

            m_optimizer.OptimizeNRowBolts(null, 
                                            () =>
                                            {
                                                return m_boltsRowsTransversely;
                                            },
                                            (int value) =>
                                                {
                                                    m_boltsRowsTransversely = value;
                                                },
                                            () =>
                                                {
                                                    return m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely();
                                                },
                                            capacityInfo);
        }

        private void OptimizeBoltRowsLongitudinally()
        {
            // Longitudinal rows: same capacities; the validity lambda requires the count within
            // both minimum and maximum.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBoltTearingAtBrace);
            capacityInfo.AddCapacity(ReportBoltTearingAtGusset);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
            capacityInfo.AddCapacity(ReportGussetCleatTensileYieldingCapacity);
            capacityInfo.AddCapacity(ReportGussetCleatTensileRuptureCapacity);
            capacityInfo.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);            

            m_optimizer.OptimizeNRowBolts(null,
                                            () =>
                                            {
                                                return m_boltsRowsLongitudinally;
                                            },
                                            (int value) =>
                                            {
                                                m_boltsRowsLongitudinally = value;
                                            },
                                            () =>
                                            {
                                                return m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() &&
                                                       m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally();
                                            },
                                            capacityInfo);
        }

        private void OptimizeTabPlateThickness()
        {
            // Tries the listed thicknesses in millimetres, converted to internal units in the
            // setter; checks cover spacing limits and tab thickness up to the gusset.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheck(CheckBoltsLongitudinalSpacing);
            capacityInfo.AddCheck(CheckBoltsTransverseSpacing);
            capacityInfo.AddCheck(CheckTabPlateThicknessBelowLimit);

            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportCrossSectionalTensileYieldingCapacity);
            capacityInfo.AddCapacity(ReportCrossSectionalTensionFractureCapacity);
            capacityInfo.AddCapacity(ReportTabPlateAxialWithShearLagCapacity);
            capacityInfo.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            capacityInfo.AddCapacity(ReportSimplePlateForkedAssemblyCompressionCapacity);

            double[] enumerator = { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32, 36, 40, 45, 50 };

            m_optimizer.OptimizeEnumerator<double>(null,
                                                (double thickness) =>
                                                {
                                                    m_tabPlateThickness = thickness * GlobalUnitSystem.Length.mm;
                                                },
                                                enumerator.GetEnumerator(),
                                                capacityInfo);
        }

        private void OptimizeCapPlateThickness()
        {
            // Cap thickness optimization from 50 mm, 5 mm and 1 mm, with the allowed-thickness
            // check and cap capacities.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheckBoolean(CheckCapPlateThicknessIsAllowed());

            capacityInfo.AddCapacity(ReportTeeCapPlatePunchingShearCapacity);
            capacityInfo.AddCapacity(ReportTeeCapPlateAndTubeWallsPlasticHingeFormationCapacity);
            capacityInfo.AddCapacity(ReportTeeCapPlatePlasticHingeFormationCapacity);
            capacityInfo.AddCapacity(ReportTeeConnectorHSSBraceWallLocalYielding);
            capacityInfo.AddCapacity(ReportTeeConnectorHSSBraceWallLocalCrippling);

            DimensionInfo dimInfo = new DimensionInfo("tp",
                                                         50 * GlobalUnitSystem.Length.mm, 5 * GlobalUnitSystem.Length.mm, 1 * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null,
                                            () =>
                                            {
                                                return m_teeCapPlateThickness.Value;
                                            },
                                            (double value) =>
                                            {
                                                m_teeCapPlateThickness = value;
                                            },
                                            capacityInfo,
                                            dimInfo);
        }

        private void OptimizeSlottedBraceWeldLength()
        {
            // Resizes the weld length at once from the current capacity: scaled by ratio over the
            // user maximum ratio, floored at section width and rounded up to the plate thickness
            // step. E.g. ratio 1.2, maximum 1.0 and length 100 give 120. A tie-rod result replaces
            // a slotted one.
            RCapacity cap = null;
            if (IsSlottedConnector()) cap = ReportSlottedEndPlateWeldDesignStrength();
            if (IsTieRodConnector()) cap = ReportTieRodPlateWeldDesignStrength();

            if (cap != null)
            {
                double toCap = Math.Max(m_brace.SectionWidth, (cap.Ratio / DesignCalculator.UserMaxRatio) * m_slottedBraceFilletWeldLength.Value);
                m_slottedBraceFilletWeldLength = MathEx.Round(MathExtensions.ERoundingType.RoundUp, toCap, PlateThickessOptimization.DeltaThickness);
            }
        }

        private void OptimizeSlottedBraceWeldSize()
        {
            // The weld-size optimizers below each pair one weld capacity with the minimum weld
            // size check over the code's allowed sizes.
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportSlottedEndPlateWeldDesignStrength);
            capacityInfo.AddCheck(CheckBraceToCapPlateMinimumWeldSize);

            m_optimizer.OptimizeWeldSize(null,
                                        () =>
                                        {
                                            return m_hollowBraceToCapWeldSize.Value;
                                        },
                                        (double value) =>
                                        {
                                            m_hollowBraceToCapWeldSize = value;
                                        },
                                        null,
                                        capacityInfo,
                                        m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBraceToCapPlateWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            capacityInfo.AddCheck(CheckBraceToCapPlateMinimumWeldSize);

            m_optimizer.OptimizeWeldSize(null,
                                        () =>
                                        {
                                            return m_hollowBraceToCapWeldSize.Value;
                                        },
                                        (double value) =>
                                        {
                                            m_hollowBraceToCapWeldSize = value;
                                        },
                                        null,
                                        capacityInfo,
                                        m_designCode.AllowedWeldSizes());
        }

        private void OptimizeTabPlateToCapPlateWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength);
            capacityInfo.AddCheck(CheckTeeTabPlateToCapPlateMinimumWeldSize);

            m_optimizer.OptimizeWeldSize(null,
                                        () =>
                                        {
                                            return m_teeTabPlateToCapWeldSize.Value;
                                        },
                                        (double value) =>
                                        {
                                            m_teeTabPlateToCapWeldSize = value;
                                        },
                                        null,
                                        capacityInfo,
                                        m_designCode.AllowedWeldSizes());
        }

        private void OptimizeTieRodBraceWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheck(CheckBraceToCapPlateMinimumWeldSize);
            capacityInfo.AddCapacity(ReportTieRodPlateWeldDesignStrength);

            m_optimizer.OptimizeWeldSize(null,
                                            () =>
                                            {
                                                return m_hollowBraceToCapWeldSize.Value;
                                            },
                                            (double value) =>
                                                {
                                                    m_hollowBraceToCapWeldSize = value;
                                                },
                                            null,
                                            capacityInfo,
                                            m_designCode.AllowedWeldSizes());
        }

        private void OptimizeConnectionForHollowSectionBrace()
        {
            // Hollow braces: rows and tab thickness run first, then slotted welds, then the tee
            // welds, with cap thickness and tab-to-cap weld only for non-standard tees. Each batch
            // runs before the next is registered, so later steps see earlier results.
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            OptimizeTabPlateThickness();
          
            m_optimizer.Run();

            if (IsSlottedConnector())
            {
                OptimizeSlottedBraceWeldSize();
                OptimizeSlottedBraceWeldLength();
                m_optimizer.Run();
            }

            if (IsTeeConnector())
            {
                OptimizeBraceToCapPlateWeldSize();
                if (m_brace.TeeConnectorType != SteelFrameConnectionElements.EndTeeConnectorType.Standard)
                {
                    OptimizeCapPlateThickness();
                    OptimizeTabPlateToCapPlateWeldSize();
                }
                m_optimizer.Run();
            }
        }

        private void OptimizeConnectionForTieRodBrace()
        {
            // Tie rods: rows and tab, then weld size and weld length.
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            OptimizeTabPlateThickness();

            m_optimizer.Run();

            OptimizeTieRodBraceWeldSize();
            OptimizeSlottedBraceWeldLength();

            m_optimizer.Run();
        }

        private void OptimizeConnectionForDirectlyConnectedBrace()
        {
            // Directly bolted sections only optimize the bolt rows.
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();

            m_optimizer.Run();
        }

        public void Optimize()
        {
            // Path chosen by brace shape: hollow first, then tie rod, then all others.
            if (IsBoltedPlateForHollowSection())
            {
                OptimizeConnectionForHollowSectionBrace();
            }
            else if (IsTieRodConnector())
            {
                OptimizeConnectionForTieRodBrace();
            }
            else
            {
                OptimizeConnectionForDirectlyConnectedBrace();
            }

            AfterOptimization();
        }

        public void ReportGeometry()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try
            {
                ReportGeometryConnector();
                ReportGeometryGusset();
                ReportGeometryBrace();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        public void ReportCapacities()
        {
            // Capacity sections in report order; each section reports only its applicable
            // capacities.
            DesignCheck_BoltsInShearAndPlyBearing();
            DesignCheck_CapacityOfWeldsToHSSMember();
            DesignCheck_CapacityOfWeldsOfCleatPlateToCapPlate();
            DesignCheck_CapacityDueToTearOut();
            DesignCheck_CapacityInBlockShear();
            DesignCheck_CapacityInAxialTension();
            DesignCheck_CapacityOfCleatDueToShearLag();
            DesignCheck_CapacityOfHSSMemberLocally();
            DesignCheck_CapacityOfCapPlateDueToPunchingShear();
            DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapAndTubeWalls();
            DesignCheck_CapacityOfCapPlateDueToPlasticHingeFormation_CapOnly();
            DesignCheck_CapacityOfWeldsOfCapPlateToHSSBrace();
            DesignCheck_CapacityOfHSSWallLocalYielding();
            DesignCheck_CapacityOfHSSWallLocalCrippling();
            DesignCheck_CapacityUnderEccentricCompression();
            DesignCheck_CapacityOfWeldToTieRodMember();
        }

        public void CollectWarnings()
        {
            // Warnings: bolt positions, gusset containment, recommended grade and diameter; slot
            // size for slotted hollow connectors; rolled tee checks for standard rolled tees;
            // tension-only for tie rods.
            m_designer.AddWarning(this, CheckBoltsValidPositions(), WarningTypes.Reset);
            m_designer.AddWarning(this, CheckBoltsInsideGusset(), WarningTypes.Reset);
            m_designer.AddWarning(this, m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade), WarningTypes.Reset);
            m_designer.AddWarning(this, m_designCode.CheckBoltDiameterForBracingRecommendedDetailing(m_bolts.Diameter), WarningTypes.Reset);

            if (IsBoltedPlateForHollowSection())
            {
                if (IsSlottedConnector()) m_designer.AddWarning(this, CheckConnectorSizeAdequateForBrace(), WarningTypes.Reset);

                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_RolledFlattend_CapTube_Normal)
                {
                    if (m_brace.TeeConnectorType == SteelFrameConnectionElements.EndTeeConnectorType.Standard)
                    {
                        m_designer.AddWarning(this, CheckRolledTeeConnectorAdequateForBrace(), WarningTypes.Reset);
                        m_designer.AddWarning(this, CheckRolledTeeConnectorLongitudinalBoltValidPositions(), WarningTypes.Reset);
                    }
                }
            }
            if (IsTieRodConnector()) m_designer.AddWarning(this, CheckTieRodConnectionIsTensionOnly(), WarningTypes.WarningIgnorableFlagsAsWarnings);
        }

        public void CollectNotes()
        {           
            // Flattened hollow ends add the diameter limit as a note.
            if (IsBoltedPlateForHollowSection())
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Long_FlattendEnd_Slotted)
                {
                    m_designer.AddWarningAsNote(CheckFlattenedBraceDiameterLimit());
                }
            }
        }

        public int Location
        {
            get { return m_location; }
        }

        public void Report()
        {
            // Nothing is reported without loads.
            if (m_loads == null) return;
            new SimpleDesignTemplate(m_designer, this, m_loads.DataTable).Report();
        }

        /// <summary>
        /// Sized results read back after Optimize.
        /// </summary>
        public int BoltsRowsLongitudinally
        {
            get { return m_boltsRowsLongitudinally; }
        }

        public int BoltsRowsTransversely
        {
            get { return m_boltsRowsTransversely; }
        }

        public double TabPlateThickness
        {
            get { return m_tabPlateThickness; }
        }

        public double? TeeCapPlateThickness
        {
            get { return m_teeCapPlateThickness; } 
        }
        public double? HollowBraceToCapWeldSize
        {
            get { return m_hollowBraceToCapWeldSize; }
        }
        public double? TeeTabPlateToCapWeldSize
        {
            get { return m_teeTabPlateToCapWeldSize; }
        }
        public double? SlottedBraceFilletWeldLength
        {
            get { return m_slottedBraceFilletWeldLength; }
        }
    }
}
