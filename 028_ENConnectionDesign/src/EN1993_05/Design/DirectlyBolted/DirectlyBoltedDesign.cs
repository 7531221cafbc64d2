/*
 * Evaluates and sizes one bolted brace-to-gusset connection end. It covers angle, tee and channel
 * braces bolted directly, and hollow or round-bar braces joined through slotted, tee, forked or
 * cover plates. Brace, gusset and bolt inputs are fixed at construction. Bolt counts, plate
 * thicknesses and weld sizes live in mutable fields that every capacity method rereads, so values
 * written by the optimizer's setter lambdas take effect on the next evaluation. Capacity methods
 * return a resistance, or null when a check does not apply, and Report methods pair them with an
 * axial demand through the ConnectionDesigner. Optional geometry from the Assign methods should be
 * supplied before Optimize, Report or CollectWarnings.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.Design.BracingConnections;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.Loads;
using General.Core;
using MathExtensions;
using MathExtensions.XYZ;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using System.Collections;
using System.Collections.Generic;
using CapacityDescriptors = ENConnectionDesign.LanguageStrings.CapacityDescriptors;
using ConnectionWarnings = ENConnectionDesign.LanguageStrings.ConnectionWarnings;

namespace ENConnectionDesign.EN1993_05.Design.DirectlyBolted
{
    /// <summary>
    /// One instance holds the state of a single connection location. Its optimizable fields change
    /// in place while Optimize runs, so callers reading the public properties afterwards see the
    /// last values the optimizer wrote rather than the constructor inputs.
    /// </summary>
    class DirectlyBoltedDesign: IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Stores the inputs as given. The optimizable info seeds the fields the optimizer later
        /// rewrites, so the public properties at the end of the class return these starting values
        /// until Optimize changes them. Nullable weld and cap-plate values stay null for
        /// configurations without such a part. Several capacity and check methods test HasValue and
        /// return null in that case, while others call Value and throw InvalidOperationException if
        /// the value is absent.
        /// </summary>
        public DirectlyBoltedDesign(AxialDesignLoadsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCodeEN,  BoltedBraceDesignInfo braceInfo, GussetPlateDesignInfo gussetInfo, BoltGroupDesignInfo boltGroupInfo,DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, int location, double totalSlopeAngle)
        {
            m_loads = loads; 
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCodeEN;
            m_brace = braceInfo;
            m_gusset = gussetInfo;
            m_bolts = boltGroupInfo;
            m_location = location;
            m_totalSlopeAngle = totalSlopeAngle;
            // optimizable variables
            m_boltsRowsTransversely = optimizableInfo.BoltsRows;
            // BoltsRows becomes the transverse count and BoltsColumns the longitudinal count.
            // GetBraceBoltsCoordinates uses the longitudinal count as the outer (column) loop
            // along the brace axis and the transverse count as the inner (row) loop across it.
            m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
            m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            m_hollowBraceWeldSize = weldOptimizableInfo.WeldSize;
            m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
            m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;
            m_teeTabPlateToCapWeldSize = weldOptimizableInfo.TeeTabPlateToCapWeldSize;
        }

        /// <summary>
        /// Fixed collaborators. The designer evaluates and reports capacities, the optimizer queues
        /// and runs sizing steps, and the design code supplies every formula and material strength
        /// used below.
        /// </summary>
        private readonly AxialDesignLoadsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;

        private readonly BoltedBraceDesignInfo m_brace;
        private readonly GussetPlateDesignInfo m_gusset;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly int m_location;
        private readonly double m_totalSlopeAngle;

        /// <summary>
        /// Nullable optimizable values, where null means the part is not part of this connection.
        /// The optimizer getter lambdas below read Value directly, so the matching optimization
        /// step must only run when the value was supplied, or the lambda throws.
        /// </summary>
        private double? m_slottedBraceFilletWeldLength;
        private double? m_hollowBraceWeldSize;
        private double? m_teeTabPlateToCapWeldSize;
        /// <summary>
        /// Current bolt counts across and along the brace. GetTotalBoltNumber and the coordinate,
        /// area and spacing methods all read these, so changing one through the optimizer changes
        /// every dependent check on the next evaluation.
        /// </summary>
        private int m_boltsRowsTransversely;
        private int m_boltsRowsLongitudinally;
        private double m_tabPlateThickness;
        private double? m_teeCapPlateThickness;

        // gusset plate special info
        private bool m_gussetCleatAssemblySpecialInfoAssigned;
        /// <summary>
        /// Filled only by AssignGussetCleatAssemblySpecialInfo, which also sets the flag above.
        /// Until then the gusset effective width falls back to the tab plate width, the unbraced
        /// length adds no assembly length, and the centre point keeps its default value.
        /// </summary>
        private AdjacentMembersDesignInfo m_adjacentMembersInfo;
        private double m_gussetAssemblyUnbracedLength;
        private xyz m_centerLastPoint;
        private double m_sectionMidPointToCentroidDistance;
        private double m_centroidPositionFactor;

        /// <summary>
        /// Passed to both Whitmore calculators. It stays false unless
        /// AssignGussetCleatAssemblySpecialInfo sets it.
        /// </summary>
        private bool m_connectionToBeamExists;

        /// <summary>
        /// Set by AssignCoverPlateInfo. Every cover-plate capacity returns null while the flag is
        /// false, and GetCleatAssemblyUnbracedLength adds the cover-plate length only when the flag
        /// is true and the connection type has cover plates.
        /// </summary>
        private bool m_CoverPlateInfoAssigned;
        private double m_coverPlateThickness;
        private double m_coverPlateMaterialFyn;
        private double m_coverPlateMaterialE;
        private double m_coverPlateGap;

        /// <summary>
        /// Optional vertex index sets for special gusset shapes. When assigned, both Whitmore
        /// calculations use the overloads that take these arrays instead of the default geometry
        /// search.
        /// </summary>
        private bool m_specialGeometryWhitmoreGussetIndexesAssigned;
        private int[] m_columnSideWhitmoreIndexes;
        private int[] m_beamSideWhitmoreIndexes;
        private int[] m_gussetColumnSideWhitmoreIndexes;
        private int[] m_gussetBeamSideWhitmoreIndexes;

        /// <summary>
        /// Each Report method hands the designer four things: a capacity delegate, a demand
        /// delegate, a descriptor and the location. The demand is the signed axial load,
        /// GetAxialTension (never below the force tolerance) or GetAxialCompression (never above
        /// zero). The choice per check gives tension checks a positive demand and compression
        /// checks a non-positive one.
        /// </summary>
        public RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Axial, CapacityDescriptors.BoltGroupShear, m_location);
        }

        public RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, m_loads.Axial, CapacityDescriptors.BraceBearing, m_location);
        }
        public RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, m_loads.Axial, CapacityDescriptors.GussetBearing, m_location);
        }
        public RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, m_loads.Axial, CapacityDescriptors.BraceBlockShear, m_location);
        }
        public RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, m_loads.Axial, CapacityDescriptors.GussetBlockShear, m_location);
        }
        public RCapacity ReportTeeConnectorToBraceWeldDesignStrength()
        {
            // The tee-to-brace weld is compared against clamped tension, so a compressive load
            // gives the tolerance demand rather than a negative one.
            return m_designer.ReportCapacity(GetTeeConnectorToBraceFilletWeldDesignStrength, GetAxialTension, CapacityDescriptors.BraceTeeConnectorWeldCapacity, m_location);
        }
        public RCapacity ReportSlottedPlateWeldDesignStrength()
        {
            // Unlike the force-based checks, this pairs a stress resistance with a stress demand.
            // GetSlottedBraceFilletWeldStressDemand turns the axial load into an equivalent weld
            // stress, and GetSlottedPlateFilletWeldDesignStrength returns a design weld strength.
            return m_designer.ReportCapacity(GetSlottedPlateFilletWeldDesignStrength, GetSlottedBraceFilletWeldStressDemand, CapacityDescriptors.BraceWeldCapacity, m_location);
        }

        public RCapacity ReportTeePlateToCapWeldDesignStrength()
        {
            // Stress-based as well: the demand is the shear stress along the tee tab-to-cap weld,
            // built from half the axial load spread over the tab plate width.
            return m_designer.ReportCapacity(GetTeePlateToCapWeldDesignStrength, GetTeePlateToCapFilletWeldStressDemand, CapacityDescriptors.TeePlateToCapWeldCapacity, m_location);
        }
        public RCapacity ReportCrossSectionalTensileFailure()
        {
            return m_designer.ReportCapacity(GetBraceCrossSectionalTensileFailure, GetAxialTension, CapacityDescriptors.BraceCrossSectionalResistance, m_location);
        }
        public RCapacity ReportTabPlateAxialWithShearLagCapacity()
        {
            return m_designer.ReportCapacity(GetTabPlateAxialWithShearLagCapacity, m_loads.Axial, CapacityDescriptors.BraceAxialShearLag, m_location);
        }
        public RCapacity ReportTeeCapPlatePunchingShearCapacity()
        {
            return m_designer.ReportCapacity(GetTeeCapPlatePunchingShearCapacity, GetAxialTension, CapacityDescriptors.CapPlatePunchingShear, m_location);
        }
        public RCapacity ReportTeeConnectorHSSBraceWallLocalYielding()
        {
            return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalYielding, m_loads.Axial, CapacityDescriptors.HSSWallLocalYielding, m_location);
        }
        public RCapacity ReportTeeConnectorHSSBraceWallLocalCrippling()
        {
            // Local crippling is a compression check, so its demand is GetAxialCompression, which
            // is zero or negative.
            return m_designer.ReportCapacity(GetTeeConnectorHSSBraceWallLocalCrippling, GetAxialCompression, CapacityDescriptors.HSSWallLocalCrippling, m_location);
        }
        public RCapacity ReportTieRodPlateWeldDesignStrength()
        {
            // Tie-rod welds reuse the slotted-plate stress demand, so the load is also divided by
            // four there.
            return m_designer.ReportCapacity(GetTieRodPlateWeldDesignStrength, GetSlottedBraceFilletWeldStressDemand, CapacityDescriptors.BraceTieRodWeldCapacity, m_location);
        }

        /// <summary>
        /// The cover-plate Report methods evaluate their capacity methods, which return null unless
        /// the connection type has cover plates and AssignCoverPlateInfo has run.
        /// </summary>
        public RCapacity ReportBoltBearingAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtCoverPlate, m_loads.Axial, CapacityDescriptors.CoverPlateBoltBearing, m_location);
        }
        public RCapacity ReportBlockShearRuptureAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtCoverPlate, GetAxialTension, CapacityDescriptors.CoverPlateBlockShear, m_location);
        }
        public RCapacity ReportTensileRuptureCapacityAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetTensileRuptureCapacityAtCoverPlate, GetAxialTension, CapacityDescriptors.CoverPlateTensileRupture, m_location);
        }
        public RCapacity ReportCoverPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetCoverPlateCompressionCapacity, GetAxialCompression, CapacityDescriptors.CoverPlateCompression, m_location);
        }
        public RCapacity ReportTabPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetTabPlateCompressionCapacity, GetAxialCompression, CapacityDescriptors.BraceTabBucklingResistance, m_location);
        }

        /// <summary>
        /// True for the three slotted end types. The plain, forked and cover-plate variants share
        /// the slotted weld and shear-lag checks.
        /// </summary>
        private bool IsSlottedConnector()
        {
            return (m_brace.ConnectionType == HollowSectionEndConnectionType.Slotted ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.SlottedWithForkPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.SlottedWithCoverPlates);
        }

        /// <summary>
        /// True for the three tee end types. The tee-to-brace weld, wall yielding and the tee
        /// branch of the optimization all test this.
        /// </summary>
        private bool IsTeeConnector()
        {
            return (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates);
        }

        /// <summary>
        /// The forked and cover-plate tee variants count as built-up without further tests. A plain
        /// tee is built-up only when its TeeConnectorType is Builtup, so a rolled plain tee returns
        /// false and skips cap punching, crippling and the tab-to-cap weld.
        /// </summary>
        private bool IsTeeBuiltUpConnector()
        {
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee)
            {
                return (m_brace.TeeConnectorType == EndTeeConnectorType.Builtup);
            }

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
            {
                return true;
            }

            return false;
        }

        private bool IsForkedPlateConnector()
        {
            return (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.SlottedWithForkPlates);
        }

        private bool IsConnectorWithcoverPlates()
        {
            return (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.SlottedWithCoverPlates);
        }

        /// <summary>
        /// Flattened hollow ends are treated as two plate portions. The block shear and
        /// cross-section methods substitute this count for GetConnectorNumber on flattened ends.
        /// </summary>
        private int GetFlattenedEndPortionConnectorNumber()
        {
            return 2;
        }

        /// <summary>
        /// Total bolts in the rectangular pattern, e.g. 2 transverse rows by 3 longitudinal columns
        /// gives 6. The bolt shear and bearing group resistances scale by it.
        /// </summary>
        private int GetTotalBoltNumber()
        {
            return BoltsRowsTransversely * BoltsRowsLongitudinally;
        }

        /// <summary>
        /// Yield strength comes from the design code using the plate thickness together with the
        /// nominal grade, rather than the nominal value directly.
        /// </summary>
        private double GetGussetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.fyn);
        }

        private double GetGussetPlateFu()
        {
            return m_designCode.TensileStrength(m_gusset.Thickness, m_gusset.fyn);
        }

        /// <summary>
        /// For hollow-section braces with a tee connector, the tee cap plate grade replaces the
        /// brace grade when one is given, still paired with the tab plate thickness. All other
        /// cases use the brace grade with the same thickness.
        /// </summary>
        private double GetBraceFy()
        {
            if (IsBoltedPlateForHollowSection())
            {
                double materialFyn = m_brace.fyn;
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
                {
                    if (m_brace.TeeCapPlateFyn.HasValue)
                    {
                        materialFyn = m_brace.TeeCapPlateFyn.Value;
                    }
                }
                return m_designCode.MinimumYieldStrength(GetSimpleTabPlateThickness(), materialFyn);
            }
            
            return m_designCode.MinimumYieldStrength(GetSimpleTabPlateThickness(), m_brace.fyn);
        }

        /// <summary>
        /// Mirrors GetBraceFy but returns the tensile strength, with the same tee cap plate grade
        /// substitution for hollow-section tee connectors.
        /// </summary>
        private double GetBraceFu()
        {
            if (IsBoltedPlateForHollowSection())
            {
                double materialFyn = m_brace.fyn;
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                    m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
                {
                    if (m_brace.TeeCapPlateFyn.HasValue)
                    {
                        materialFyn = m_brace.TeeCapPlateFyn.Value;
                    }
                }
                return m_designCode.TensileStrength(GetSimpleTabPlateThickness(), materialFyn);
            }

            return m_designCode.TensileStrength(GetSimpleTabPlateThickness(), m_brace.fyn);
        }

        private double GetBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        /// <summary>
        /// Compares tab thickness times brace fyn against gusset thickness times gusset fyn. If the
        /// first product is larger, the gusset yield strength is returned, otherwise the brace
        /// strength. Example: 10 mm at 355 gives 3550 against 12 mm at 275 giving 3300, so the
        /// gusset value is used. The weld checks feed the result into the beta factor.
        /// </summary>
        private double GetWeakerFy()
        {
            double gussett = GetSimpleTabPlateThickness() * m_brace.fyn;
            double tabplate = m_gusset.Thickness * m_gusset.fyn;
            if (gussett.IsGreaterThan(tabplate))
            {
                return GetGussetPlateFy();
            }

            return GetBraceFy();  // tab plate is as weak as brace since assume same steel grade
        }

        /// <summary>
        /// Same comparison using the ultimate nominal grades. The result is the fuw passed to the
        /// slotted, tee and tie-rod weld resistances.
        /// </summary>
        private double GetWeakerFu()
        {
            double gussett = GetSimpleTabPlateThickness() * m_brace.fun;
            double tabplate = m_gusset.Thickness * m_gusset.fun;
            if (gussett.IsGreaterThan(tabplate))
            {
                return GetGussetPlateFu();
            }

            return GetBraceFu();  // tab plate is as weak as brace since assume same steel grade
        }

        /// <summary>
        /// The tee tab plate yield strength always uses the brace grade, even when a cap plate
        /// grade exists. It sets the weld beta factor for the tab-to-cap weld.
        /// </summary>
        private double GetTeePlateFy()
        {
            return m_designCode.MinimumYieldStrength(GetSimpleTabPlateThickness(), m_brace.fyn);
        }

        /// <summary>
        /// Only valid for hollow-section braces and throws otherwise. When the cap thickness and
        /// cap grade are both known, the thickness-dependent value comes from the design code. If
        /// either is missing, the brace nominal grade is returned as it is.
        /// </summary>
        private double GetTeeCapFy()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                throw new ArgumentException();
            }
            if (m_teeCapPlateThickness.HasValue)
            {
                if (m_brace.TeeCapPlateFyn.HasValue)
                {
                    return m_designCode.MinimumYieldStrength(
                        m_teeCapPlateThickness.Value, m_brace.TeeCapPlateFyn.Value);
                }
            }

            return m_brace.fyn;
        }

        /// <summary>
        /// Uses the wall thickness and the hollow section's own grade when both are known,
        /// otherwise the brace nominal grade. The punching, yielding and crippling checks read the
        /// wall strength from here.
        /// </summary>
        private double GetHollowBraceSectionFy()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                if (m_brace.BoltedHollowBraceMaterialFyn.HasValue)
                {
                    return m_designCode.MinimumYieldStrength(
                        m_brace.BoltedHollowBraceSectionThickness.Value, m_brace.BoltedHollowBraceMaterialFyn.Value);
                }
            }

            return m_brace.fyn;
        }


        /// <summary>
        /// Tensile counterpart of GetHollowBraceSectionFy. It uses the hollow section wall
        /// thickness and grade through the design code when both are present.
        /// </summary>
        private double GetHollowBraceSectionFu()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                if (m_brace.BoltedHollowBraceMaterialFyn.HasValue)
                {
                    return m_designCode.TensileStrength(
                        m_brace.BoltedHollowBraceSectionThickness.Value, m_brace.BoltedHollowBraceMaterialFyn.Value);
                }
            }

            return m_brace.fyn;
        }

        /// <summary>
        /// Reads m_adjacentMembersInfo, so it is only meaningful after
        /// AssignGussetCleatAssemblySpecialInfo. GetGussePlateEffectiveWidth calls it only inside
        /// the assigned branch.
        /// </summary>
        private double GetAdjacentSupportFy()
        {
            return m_designCode.MinimumYieldStrength(
                m_adjacentMembersInfo.SupportThickness, m_adjacentMembersInfo.SupportMaterialFyn);
        }

        /// <summary>
        /// Returns 0 when there is no beam thickness or grade. The dispersion length then receives
        /// a zero beam strength along with a zero beam thickness.
        /// </summary>
        private double GetAdjacentBeamFy()
        {
            if (m_adjacentMembersInfo.BeamThickness.HasValue)
            {
                if (m_adjacentMembersInfo.BeamMaterialFyn.HasValue)
                {
                    return m_designCode.MinimumYieldStrength(
                        m_adjacentMembersInfo.BeamThickness.Value, m_adjacentMembersInfo.BeamMaterialFyn.Value);
                }
            }
            return 0;
        }

        /// <summary>
        /// Cover plate strengths use the thickness and grade stored by AssignCoverPlateInfo. Before
        /// that call both are zero.
        /// </summary>
        private double GetCoverPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_coverPlateThickness, m_coverPlateMaterialFyn);
        }

        private double GetCoverPlateFu()
        {
            return m_designCode.TensileStrength(m_coverPlateThickness, m_coverPlateMaterialFyn);
        }

        /// <summary>
        /// Flattened end thickness comes from the design code given the wall thickness, or 0 when
        /// the wall thickness is missing.
        /// </summary>
        private double GetFlattenedHSSEndThickness()
        {
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                return m_designCode.FlattenedHSSEndThickness(m_brace.BoltedHollowBraceSectionThickness.Value);
            }

            return 0;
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
        /// Throws when no weld size was supplied. A full-penetration stem-to-flange weld returns 0
        /// instead of the fillet size, so the punching and weld-length formulas that add the leg
        /// size see no leg.
        /// </summary>
        private double GetTeeTabPlateToCapWeldSize()
        {
            if (!m_teeTabPlateToCapWeldSize.HasValue)
            {
                throw new ArgumentException("Not available weld size value");
            }

            if (m_brace.TeeStemFlangeWeldType == WeldTypeDraw.FullPenetration)
            {
                return 0;
            }
            return m_teeTabPlateToCapWeldSize.Value;
        }

        /// <summary>
        /// The effective punching width depends on the tee variant. The forked variant also passes
        /// the gusset thickness because the gusset sits between the two fork plates. Any other end
        /// type throws, so callers check IsTeeBuiltUpConnector first.
        /// </summary>
        private double GetTeeCapPlatePunchingWe()
        {
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
            {
                return m_designCode.HSSTeeConnectorCapPlatePunchingWe(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize());
            }

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates)
            {
                return m_designCode.HSSTeeForkedPlateCapPlatePunchingWe(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// Starts from the length tolerance so a shape other than round or rectangular hollow
        /// returns a tiny positive length instead of zero. The rectangular branch reads the wall
        /// thickness with Value and throws if it is missing. numberOfHalfs selects how many half
        /// perimeters the design code adds.
        /// </summary>
        private double GetHollowSectionPerimeter(double reductionWidth, int numberOfHalfs)
        {
            double L = DesignCodeEN.ToleranceForLengths();

            if (m_brace.Shape == SectionShapes.HSS_CIRC)
            {
                L = m_designCode.HSSMemberHalfPerimeterRound(m_brace.SectionDepth, reductionWidth, numberOfHalfs);
            }

            if (m_brace.Shape == SectionShapes.HSS_RECT)
            {
                L = m_designCode.HSSMemberHalfPerimeterRect(
                    m_brace.SectionWidth, m_brace.SectionDepth, m_brace.BoltedHollowBraceSectionThickness.Value,
                    reductionWidth, numberOfHalfs);
            }

            return L;
        }

        /// <summary>
        /// Weld length between the cap plate and the hollow section. Both tee branches start from
        /// the full perimeter (two halves, no reduction), and the forked variant also passes the
        /// gusset thickness. The cap thickness is read with Value, so callers test HasValue first,
        /// as GetTeeConnectorHSSBraceWallLocalYielding does.
        /// </summary>
        private double GetTeeCapPlateToHSSWeldLw()
        {
            double perimeter = GetHollowSectionPerimeter(0, 2);

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
            {
               return m_designCode.HSSTeeCapPlateToHSSWeldLength(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_teeCapPlateThickness.Value,
                    perimeter);
            }

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates)
            {
                return m_designCode.HSSTeeForkedPlateCapPlateToHSSWeldLength(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_teeCapPlateThickness.Value,
                    perimeter, m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// Bearing length for wall crippling, built from the tab thickness, weld leg, cap thickness
        /// and section width, plus the gusset thickness for forked tees. Other end types throw.
        /// </summary>
        private double GetTeeHSSLocalCripplingLw()
        {
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee ||
                m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithCoverPlates)
            {
                return m_designCode.HSSWallLocalCripplingLw(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_teeCapPlateThickness.Value,
                    m_brace.SectionWidth);
            }

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates)
            {
                return m_designCode.HSSWallLocalCripplingTeeForkedPlateLw(
                    GetSimpleTabPlateThickness(), GetTeeTabPlateToCapWeldSize(), m_teeCapPlateThickness.Value,
                    m_brace.SectionWidth, m_gusset.Thickness);
            }
            throw new ArgumentException("Invalid end connection type");
        }

        /// <summary>
        /// Width of the flattened end from the section area and wall thickness, with thickness 0
        /// when the wall thickness is unknown.
        /// </summary>
        private double GetFlattenedHSSEndWidth()
        {
            double thickness = 0;
            if (m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                thickness = m_brace.BoltedHollowBraceSectionThickness.Value;
            }
            return m_designCode.FlattenedHSSEndWidth(m_brace.SectionArea, thickness);
        }

        /// <summary>
        /// Thickness used for strength and stiffness. For a flattened circular hollow end it is the
        /// design-code flattened thickness. Every other case uses the optimizable tab plate
        /// thickness.
        /// </summary>
        private double GetTabPlateThickness()
        {
            if (m_brace.Shape == SectionShapes.HSS_CIRC)
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
                {
                    return GetFlattenedHSSEndThickness();
                }

                return m_tabPlateThickness;
            }

            return m_tabPlateThickness;
        }

        /// <summary>
        /// Same as GetTabPlateThickness except that a flattened circular end returns the raw wall
        /// thickness. Net-area, block shear and weld-width calculations use this one.
        /// </summary>
        private double GetSimpleTabPlateThickness()
        {
            if (m_brace.Shape == SectionShapes.HSS_CIRC)
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
                {
                    return GetHollowSectionSimpleThickness();
                }

                return m_tabPlateThickness;
            }

            return m_tabPlateThickness;
        }

        /// <summary>
        /// Builds a rectangular grid column by column and rotates each point about Z by the given
        /// angle. With Ncols 2 and Nrows 3 the order is (col0,row0..2) then (col1,row0..2). Index 0
        /// is the first row of the first column, Nrows-1 the last row of the first column,
        /// Ncols*Nrows-Nrows the first row of the last column, and Ncols*Nrows-1 the last of all.
        /// The edge and width point methods depend on this order.
        /// </summary>
        private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longitudinalSpacing, double transversalSpacing, double angle)
        {
            var points = new List<xyz>();

            for (int i = 0; i < Ncols; i++)
            {
                for (int j = 0; j < Nrows; j++)
                {
                    var point = new xyz(Xstart + i * longitudinalSpacing, Ystart + j * transversalSpacing);
                    points.Add(MathXYZ.RotateAboutZ(angle, point));
                }
            }
            return points.ToArray();
        }

        /// <summary>
        /// Double angles and double channels shift the centre point across the brace to the bolt
        /// rows. Example: depth 200, edge 40, 2 rows at 60 gives 100-40-30 = 30, which is added to
        /// the centroid offset, scaled by m_centroidPositionFactor and applied along the unit
        /// perpendicular. Other shapes use the stored centre point unchanged.
        /// </summary>
        private xyz GetCenterLastPoint()
        {
            if (m_brace.Shape == SectionShapes.T2L || m_brace.Shape == SectionShapes.I2C)
            {
                // distance to the rows of bolts
                double transverseDistance = m_brace.SectionDepth / 2 - m_brace.TransversalEdgeDistance -
                             0.5 * (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                // center plus the brace section ecentricity and then plus bolt transvese distance
                xyz offset = (m_sectionMidPointToCentroidDistance + transverseDistance) *
                    m_centroidPositionFactor*GetBraceUnitaryDirectionPerpendicular().Unitary();
                return m_centerLastPoint + offset;
            }

            return m_centerLastPoint;
        }

        /// <summary>
        /// The centre point is rotated to a horizontal brace so the grid can be laid out along x.
        /// Columns then start one longitudinal edge distance ahead, and rows are centred on
        /// start.y. Example: 3 rows at 70 start at y-70, giving -70, 0 and +70. The 2.0 divisor
        /// keeps (rows-1)/2 from truncating as integer division. The grid is rotated back by the
        /// slope angle into gusset coordinates.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
        {
            // last center point rotated to horizontal
            xyz start = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetCenterLastPoint());

            return GetBoltsCoordinates(m_boltsRowsLongitudinally, m_boltsRowsTransversely,
                                        start.x + m_brace.LongitudinalEdgeDistance,
                                        start.y - (m_boltsRowsTransversely - 1) / 2.0*m_bolts.TransverseSpacing,
                                        m_bolts.LongitudinalSpacing,
                                        m_bolts.TransverseSpacing,
                                        m_totalSlopeAngle);
        }

        /// <summary>
        /// Distance between the first and last bolt columns, e.g. 3 columns at 70 gives 140, and
        /// zero for a single column.
        /// </summary>
        private double GetFastenedLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Computes the Whitmore length first. When cleat assembly info exists, the design code
        /// combines it with the column and beam fin lengths, thicknesses and yield strengths into a
        /// dispersion length. A missing beam thickness is treated as zero. Without that info the
        /// tab plate width stands in.
        /// </summary>
        private double GetGussePlateEffectiveWidth()
        {
            // calulate whitmore lenght acroos bolt rows (lgus), and fastening lenght on column fin (lcol) and beam fin (lbeam)
            double lgus, lcol, lbeam;
            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);

            // for cleat connectors
            if (m_gussetCleatAssemblySpecialInfoAssigned)
            {
                double supportThickness = m_adjacentMembersInfo.SupportThickness;
                double? beamThickness = m_adjacentMembersInfo.BeamThickness;
                if (!beamThickness.HasValue)
                {
                    beamThickness = 0;
                }
                double gussetThickness = m_gusset.Thickness;
                double supportFyn = GetAdjacentSupportFy();
                double gussetFyn = GetGussetPlateFy();
                double? beamFyn = GetAdjacentBeamFy();

                return m_designCode.GussetPlateDispersionLength(lgus, lcol, lbeam, supportThickness, beamThickness,
                                     gussetThickness, supportFyn, gussetFyn, beamFyn);
            }

            return GetTabPlateWidth(); // Tab plate welded to gusset
        }

        /// <summary>
        /// Hollow sections with fork or cover plates, and I2C, C and Generic sections, report no
        /// eccentricity. All other hollow end types and round bar, T, L and T2L report
        /// eccentricity. An unlisted shape throws.
        /// </summary>
        private bool ConsiderBraceEccentricity()
        {
            // eq 6.8 and 6.9, no eccentricitty if symmetric section and two tabplates that reduce effective lA to traslate its najor axis resistance into axial force resistance of the part connected to the gusset
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                    switch (m_brace.ConnectionType)
                    {
                        case HollowSectionEndConnectionType.TeeWithForkPlates:
                        case HollowSectionEndConnectionType.SlottedWithForkPlates:
                        case HollowSectionEndConnectionType.TeeWithCoverPlates:
                        case HollowSectionEndConnectionType.SlottedWithCoverPlates:
                            return false;
                        default:
                            return true;
                    }
                case SectionShapes.ROUND_BAR:
                case SectionShapes.T:
                case SectionShapes.L:
                case SectionShapes.T2L:
                    return true;
                case SectionShapes.I2C:
                case SectionShapes.C:
                case SectionShapes.Generic:// user checked connection can be without eccentricity
                    return false;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Rotates the first-column first-row bolt back by the slope angle into the brace-aligned
        /// frame, where x runs along the brace.
        /// </summary>
        private xyz GetRightPointWidth()
        {
            var firstRightBCBrace = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateWidth());
            return firstRightBCBrace;
        }

        private xyz GetLeftPointWidth()
        {
            var firstLeftBCBrace = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateWidth());
            return firstLeftBCBrace;
        }
        /// <summary>
        /// Rotating the brace-frame point forward by the same angle returns it to gusset
        /// coordinates, which is the frame the Whitmore calculator works in.
        /// </summary>
        private xyz GetWhitmoreRightPointWidth()
        {
            // get the last one, most distant from C corner
            var whitmoreRight = MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointWidth());
            return whitmoreRight;
        }

        private xyz GetWhitmoreLeftPointWidth()
        {
            // get the last one, most distant from C corner
            var whitmoreLeft = MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointWidth());
            return whitmoreLeft;
        }

        /// <summary>
        /// Index Ncols*Nrows-Nrows is the first row of the last column, e.g. 3 columns by 2 rows
        /// gives index 4. The edge point methods use the last column, while the width point methods
        /// use the first.
        /// </summary>
        private xyz GetFirstRightBoltCoordinateEdge()
        {
            // bolt coordinates are expressed with the plate angled 
            var rightplatecoordsbc = GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally*m_boltsRowsTransversely - m_boltsRowsTransversely];
            return rightplatecoordsbc;
        }

        /// <summary>
        /// Unit vector perpendicular to the brace axis, obtained by turning (cos, sin) through 90
        /// degrees. For a 30 degree slope it is (-0.5, 0.866).
        /// </summary>
        private xyz GetBraceUnitaryDirectionPerpendicular()
        {
            return new xyz(-MathEx.SinDeg(m_totalSlopeAngle), MathEx.CosDeg(m_totalSlopeAngle));
        }

        /// <summary>
        /// With a single transverse row, the two edge points are the same bolt, e.g. 3 columns by 1
        /// row gives index 2 for both. One unit along the perpendicular is then added so the
        /// calculator receives a point distinct from the bolt.
        /// </summary>
        private xyz GetNextPointEdge()
        {
            // if it is np-Whitmore edge with a side whitmore, take one less
            if (GetWhitmoreRightPointEdge().Equals(GetWhitmoreLeftPointEdge()))
            {
                xyz unitaryDir = GetBraceUnitaryDirectionPerpendicular();
                return GetWhitmoreRightPointEdge() + unitaryDir;
            }

            return GetWhitmoreRightPointEdge();
        }

        /// <summary>
        /// Same single-row handling for the first-column points used in the Whitmore length. With
        /// one row, indices 0 and Nrows-1 are both 0.
        /// </summary>
        private xyz GetNextPointWidth()
        {
            // if it is np-Whitmore edge with a side whitmore, take one less
            if (GetWhitmoreRightPointWidth().Equals(GetWhitmoreLeftPointWidth()))
            {
                xyz unitaryDir = GetBraceUnitaryDirectionPerpendicular();
                return GetWhitmoreRightPointWidth() + unitaryDir;
            }

            return GetWhitmoreRightPointWidth();
        }

        /// <summary>
        /// Index Ncols*Nrows-1 is the last bolt generated, the last row of the last column.
        /// </summary>
        private xyz GetFirstLeftBoltCoordinateEdge()
        {
            // bolt coordinates are expressed with the plate angled 
            var leftplatecoordsbc = GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally * m_boltsRowsTransversely - 1];
            return leftplatecoordsbc;
        }

        /// <summary>
        /// Index 0 is the first bolt generated, the first row of the first column.
        /// </summary>
        private xyz GetFirstRightBoltCoordinateWidth()
        {
            // bolt coordinates are expressed with the plate angled 
            var rightplatecoordsbc = GetBraceBoltsCoordinates()[0];
            return rightplatecoordsbc;
        }

        /// <summary>
        /// Index Nrows-1 is the last row of the first column. It equals index 0 when there is a
        /// single transverse row.
        /// </summary>
        private xyz GetFirstLeftBoltCoordinateWidth()
        {
            // bolt coordinates are expressed with the plate angled 
            var leftplatecoordsbc = GetBraceBoltsCoordinates()[m_boltsRowsTransversely -1];
            return leftplatecoordsbc;
        }

        private xyz GetRightPointEdge()
        {
            // get the last one, most distant from C corner
            var firstRightBCBrace = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateEdge());
            return firstRightBCBrace;
        }

        private xyz GetLeftPointEdge()
        {
            // get the last one, most distant from C corner
            var firstLeftBCBrace = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateEdge());
            return firstLeftBCBrace;
        }
        private xyz GetWhitmoreRightPointEdge()
        {
            // get the last one, most distant from C corner
            var whitmoreRight = MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointEdge());
            return whitmoreRight;
        }

        private xyz GetWhitmoreLeftPointEdge()
        {
            // get the last one, most distant from C corner
            var whitmoreLeft = MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointEdge());
            return whitmoreLeft;
        }

        /// <summary>
        /// Both fastened-length arguments receive the same column spread. The first-column points,
        /// the gusset vertices, the beam-connection flag and a left brace position are passed to
        /// the calculator. The assigned special index sets select the alternative Calculate
        /// overload. Out values: lgus across the bolt rows, lcol on the column fin, lbeam on the
        /// beam fin.
        /// </summary>
        private void CalculateWhitmoreLength(out double lgus, out double lcol, out double lbeam)
        {
            double fastenedLength = GetFastenedLength();
            var whitmoreCalculator = new WhitmoreSectionLengths(fastenedLength, fastenedLength, m_gusset.Vertexes,
                                                     GetLeftPointWidth(),GetRightPointWidth(),
                                                     GetWhitmoreRightPointWidth(),
                                                     GetWhitmoreLeftPointWidth(), GetNextPointWidth(),
                                                     BracePosition.Left,
                                                     m_connectionToBeamExists,
                                                     true);

            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
            {
                whitmoreCalculator.Calculate(m_columnSideWhitmoreIndexes, m_beamSideWhitmoreIndexes,
                                      m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes,
                                      out lgus, out lcol, out lbeam);
            }
            else
            {
                whitmoreCalculator.Calculate(out lgus, out lcol, out lbeam);
            }
        }

        private double GetBraceBlockShearAreaAnv(double thickness)
        {            
            if (m_boltsRowsTransversely < 2)
            {
                return m_designCode.PlateBlockShearAnvCaseI(thickness, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing,
                    GetBoltBraceLongitudinalHoleSize(), m_boltsRowsLongitudinally);
            }

            return m_designCode.PlateBlockShearAnvCaseII(thickness, m_brace.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing,
                    GetBoltBraceLongitudinalHoleSize(), m_boltsRowsLongitudinally);
        }

        private double GetBraceBlockShearAreaAnt(double thickness)
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.T2L:
                case SectionShapes.I2C:
                    // cases I and III
                    double anta = m_designCode.PlateBlockShearAntCaseI(thickness, m_brace.TransversalEdgeDistance,
                    m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);

                    double antb = anta;
                    if (m_boltsRowsTransversely >= 2)
                    {
                        antb = m_designCode.PlateBlockShearAntCaseIII(thickness, m_bolts.TransverseSpacing,
                            GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                    }

                    return Math.Min(anta, antb);
                case SectionShapes.T:
                case SectionShapes.C:
                    // case III
                    return m_designCode.PlateBlockShearAntCaseIII(thickness, m_bolts.TransverseSpacing,
                            GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    // Case I and III
                    double anta0 = m_designCode.PlateBlockShearAntCaseI(thickness, GetCalculatedTransversalEdgeDistance(),
                   m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);

                    double antb0 = m_designCode.PlateBlockShearAntCaseIII(thickness, m_bolts.TransverseSpacing,
                        GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                    double ant0 = Math.Min(anta0, antb0);

                    if (IsEvenNumberOfBoltRows())
                    {
                        double antb1 = m_designCode.PlateBlockShearAntCaseII(thickness,
                            GetCalculatedTransversalEdgeDistance(),
                               m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                        return Math.Min(ant0, antb1);
                    }

                    return ant0;
                case SectionShapes.L:
                    return m_designCode.PlateBlockShearAntCaseII(thickness, GetCalculatedTransversalEdgeDistance(),
                               m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Same rules as the hollow-section branch of GetBraceBlockShearAreaAnt, using the cover
        /// plate thickness.
        /// </summary>
        private double GetCoverPlateBlockShearAreaAnt()
        {
            // Case I and III
            double anta0 = m_designCode.PlateBlockShearAntCaseI(m_coverPlateThickness, GetCalculatedTransversalEdgeDistance(),
           m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);

            double antb0 = m_designCode.PlateBlockShearAntCaseIII(m_coverPlateThickness, m_bolts.TransverseSpacing,
                GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
            double ant0 = Math.Min(anta0, antb0);

            if (IsEvenNumberOfBoltRows())
            {
                double antb1 = m_designCode.PlateBlockShearAntCaseII(
                    m_coverPlateThickness, GetCalculatedTransversalEdgeDistance(),
                       m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                return Math.Min(ant0, antb1);
            }

            return ant0;
        }

        /// <summary>
        /// Only rectangular and circular hollow sections have a K factor. Any other shape throws,
        /// so the tee weld check is reached only through the hollow-section guard.
        /// </summary>
        private double GetWeldKFactor()
        {
            switch (m_brace.Shape)
            { 
                case SectionShapes.HSS_RECT:
                    return 1.225;
                case SectionShapes.HSS_CIRC:
                    return 1.00;
                default:
                    throw new ArgumentException("Brace must be hollow section");
            }
        }

        /// <summary>
        /// Plate width by shape. Channels, tees, double angles, double channels and Generic use the
        /// section depth, and angles the section width. For bars it is the bolt spread plus two
        /// edges. For hollow sections it is the larger of that spread and depth plus four weld
        /// legs, e.g. 2×40+60 = 140 against 120+4×6 = 144 gives 144. Hollow sections read the weld
        /// size with Value.
        /// </summary>
        private double GetTabPlateWidth()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.C:
                case SectionShapes.T:
                case SectionShapes.T2L:
                case SectionShapes.I2C:
                case SectionShapes.Generic:
                    return m_brace.SectionDepth;
                case SectionShapes.ROUND_BAR:
                    return 2 * m_brace.TransversalEdgeDistance +
                                 (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:

                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
                    {
                        return GetFlattenedHSSEndWidth();
                    }
                    return
                        Math.Max(2*m_brace.TransversalEdgeDistance +(m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing,
                                 m_brace.SectionDepth + 4*m_hollowBraceWeldSize.Value);
                case SectionShapes.L:
                    return m_brace.SectionWidth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// The weld length comes from the tab plate width through a rectangular or circular
        /// formula. Non-hollow shapes throw.
        /// </summary>
        private double GetWeldLength()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.HSS_RECT:
                    return m_designCode.EndPlateCSRHSWeldLength(GetTabPlateWidth());
                case SectionShapes.HSS_CIRC:
                    return m_designCode.EndPlateCSCHSWeldLength(GetTabPlateWidth());
                default:
                    throw new ArgumentException("Brace must be hollow section");
            }
        }

        /// <summary>
        /// True only for rectangular and circular hollow sections. Round bars take the separate
        /// tie-rod path.
        /// </summary>
        private bool IsBoltedPlateForHollowSection()
        {
            ArrayList list = new ArrayList() { SectionShapes.HSS_RECT, SectionShapes.HSS_CIRC };
            return list.Contains(m_brace.Shape);
        }

        private bool IsTieRodConnector()
        {
            return m_brace.Shape == SectionShapes.ROUND_BAR;
        }

        private bool IsEvenNumberOfBoltRows()
        {
            return m_boltsRowsTransversely % 2 == 0;
        }

        /// <summary>
        /// Centres the bolt spread in the plate width, floored at the length tolerance so it never
        /// reaches zero or below. Example: width 144, 2 rows at 60 gives 0.5×(144-60) = 42. Hollow
        /// sections use the tab plate width, and other shapes the brace width.
        /// </summary>
        private double GetCalculatedTransversalEdgeDistance()
        {
            if (IsBoltedPlateForHollowSection())
            {
                return Math.Max(0.5*(GetTabPlateWidth() - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing),
                                  DesignCodeEN.ToleranceForLengths());
            }

            return Math.Max(0.5 * (m_brace.Width - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing),
                                  DesignCodeEN.ToleranceForLengths());
        }

        /// <summary>
        /// Builds a Whitmore calculator from the last-column edge points rather than the
        /// first-column width points. It returns the smaller of the two extreme bolt edge distances
        /// to the gusset boundary, using the special gusset-side indexes when assigned.
        /// </summary>
        private double GetCalculatedGussetTransversalEdgeDistance()
        {
            double fastenedLength = GetFastenedLength();
            var whitmoreCalculator = new WhitmoreSectionLengths(fastenedLength, fastenedLength, m_gusset.Vertexes,
                                                     GetLeftPointEdge(), GetRightPointEdge(),
                                                     GetWhitmoreRightPointEdge(),
                                                     GetWhitmoreLeftPointEdge(), GetNextPointEdge(),
                                                     BracePosition.Left,
                                                     m_connectionToBeamExists,
                                                     true);
            double edgeDistanceLeft;
            double edgeDistanceRight;
            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
            {
                whitmoreCalculator.CalculateExtremeBoltEdgeDistances(m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes, out edgeDistanceLeft, out edgeDistanceRight);
            }
            else
            {
                whitmoreCalculator.CalculateExtremeBoltEdgeDistances(out edgeDistanceLeft, out edgeDistanceRight);
            }

            return Math.Min(edgeDistanceLeft, edgeDistanceRight);
        }

        /// <summary>
        /// Plate overhang on each side of the hollow section, e.g. (144-120)/2 = 12. Only valid for
        /// hollow sections, and throws otherwise. The shear-lag capacity uses it.
        /// </summary>
        private double GetTabPlateOutstand()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                throw new ArgumentException();
            }

            return 0.5 * (GetTabPlateWidth() - m_brace.SectionDepth);
        }

        /// <summary>
        /// Compares b·t³/12 of the cleat with that of the gusset effective width. Example:
        /// 144×10³/12 = 12000 against 300×12³/12 = 43200 means the cleat is weaker. Reference
        /// logging is switched off while these side calculations run and restored in finally, even
        /// if one throws.
        /// </summary>
        private bool IsCleatPlateWeakerThanGusset()
        {
            bool referencesEnabled = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                double cleatAssemblStiffness = GetTabPlateWidth() * Math.Pow(GetTabPlateThickness(), 3.0) / 12.0;
                double gussetStiffness = GetGussePlateEffectiveWidth() * Math.Pow(m_gusset.Thickness, 3.0) / 12.0;
                return cleatAssemblStiffness < gussetStiffness;
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }
        }

        /// <summary>
        /// Chooses the plate that governs tab compression. Forked plates use the gusset thickness
        /// with the narrower of gusset and tab width. A hollow-section cleat that is less stiff
        /// than the gusset uses its own width and thickness. Everything else uses the gusset
        /// effective width and thickness.
        /// </summary>
        private void CalculateCleatAssemblyEffectiveWidthAndThickness(out double width, out double thickness)
        {
            if (IsForkedPlateConnector())
            {
                width = Math.Min(GetGussePlateEffectiveWidth(), GetTabPlateWidth());
                thickness = m_gusset.Thickness;
            }
            else if (IsBoltedPlateForHollowSection() && IsCleatPlateWeakerThanGusset())
            {
                width = GetTabPlateWidth();
                thickness = GetTabPlateThickness();
            }
            else
            {
                width = GetGussePlateEffectiveWidth();
                thickness = m_gusset.Thickness;
            }
        }

        /// <summary>
        /// Sum of the assembly length (zero until assigned), setback, one edge distance and the
        /// fastened length. Cover plates add their gap, another fastened length and two edge
        /// distances. Example without cover plates: 150+13+40+140 = 343.
        /// </summary>
        private double GetCleatAssemblyUnbracedLength()
        {
            double assemblyLenghtt = m_gussetCleatAssemblySpecialInfoAssigned ? m_gussetAssemblyUnbracedLength : 0;
            double coverPlateGap = 0;
            if (IsConnectorWithcoverPlates() && m_CoverPlateInfoAssigned)
            {
               coverPlateGap =  m_coverPlateGap + GetFastenedLength() + (2 * m_brace.LongitudinalEdgeDistance);
            }
            return assemblyLenghtt + m_brace.Setback + m_brace.LongitudinalEdgeDistance + GetFastenedLength() + coverPlateGap;
        }

        /// <summary>
        /// For angles, one bolt diameter is subtracted from the available bolting length or the
        /// brace width. Channels and tees below subtract two, and plates none.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInAngles()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return m_brace.AvailableBoltingLength.Value - m_bolts.Diameter;
            }

            return m_brace.Width - m_bolts.Diameter;
        }

        private double GetAvailableConnectingTransverseSpaceInChannelsAndTees()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return m_brace.AvailableBoltingLength.Value - 2 * m_bolts.Diameter;
            }

            // attention!!! EN does not consider bolts transverse distance reduction in channels
            return m_brace.Width - 2 * m_bolts.Diameter;
        }

        private double GetAvailableConnectingTransverseSpaceInPlates()
        {
            if (m_brace.AvailableBoltingLength.HasValue)
            {
                return m_brace.AvailableBoltingLength.Value;
            }

            return GetTabPlateWidth();
        }

        /// <summary>
        /// A single bolt raises the minimum to 2, so a 1×1 group fails both the row and the column
        /// check, e.g. 1 &lt; 2. Any larger group accepts one row or column.
        /// </summary>
        private int GetMinimumNumberOfBoltRows()
        {
            // if single bolt then 2
            if (m_boltsRowsTransversely == 1 && m_boltsRowsLongitudinally == 1)
            {
                return 2;
            }

            return 1;  // some configurations may require only one row of bolts, for example a cleat conecting two beams
        }

        private int GetMinimumNumberOfBoltColumns()
        {
            // if single bolt then 2
            if (m_boltsRowsTransversely == 1 && m_boltsRowsLongitudinally == 1)
            {
                return 2;
            }

            return 1; // some configurations may require only one row of bolts, for example a cleat conecting two beams
        }

        private int GetMaximumNumberOfBoltRows()
        {
            return m_brace.MaxRows;
        }

        /// <summary>
        /// The column count is capped at a fixed 10 rather than a brace-specific maximum, unlike
        /// the row maximum.
        /// </summary>
        private int GetMaximumNumberOfBoltColumns()
        {
            return 10;
        }

        private double GetMaximumTabPlateThickness()
        {
            return m_designCode.GussetPlateMaximumThickness();
        }

        /// <summary>
        /// The third argument selects the hole dimension along the brace (true) or across it
        /// (false). With slotted holes these can differ.
        /// </summary>
        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, false, m_brace.SlotDirection);
        }

        private double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_brace.HoleType, true, m_brace.SlotDirection);
        }

        /// <summary>
        /// Bearing on the brace side uses the computed transverse edge distance, the brace tensile
        /// strength, the strength thickness and the connector count. The slot flag is true only for
        /// longitudinal slots.
        /// </summary>
        private double GetSingleBoltHorizontalBearingCapacityAtBraceSide()
        {
            return m_designCode.SingleBoltHorizontalBearingResistance(
                                            GetCalculatedTransversalEdgeDistance(),
                                            m_brace.LongitudinalEdgeDistance,
                                            m_bolts.LongitudinalSpacing,
                                            m_bolts.TransverseSpacing,
                                            GetBoltFub(), GetBraceFu(),
                                            m_bolts.Diameter,
                                            GetBoltBraceTransversalHoleSize(),
                                            GetTabPlateThickness(), 
                                            BoltsRowsTransversely,
                                            GetConnectorNumber(), 
                                            m_brace.HoleType,  // use brace hole type properties
                                            m_brace.SlotDirection == SlotDirection.Longitudinal // if slotted, where
                                            );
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
        /// The gusset side passes its longitudinal edge distance for both edge arguments. It uses
        /// the overload without a connector count, with gusset thickness, strength and hole type.
        /// </summary>
        private double GetSingleBoltHorizontalBearingCapacityAtGussetSide()
        {
            return m_designCode.SingleBoltHorizontalBearingResistance(
                                            m_gusset.LongitudinalEdgeDistance, // for gusset-like element
                                            m_gusset.LongitudinalEdgeDistance,
                                            m_bolts.LongitudinalSpacing,
                                            m_bolts.TransverseSpacing,
                                            GetBoltFub(), GetGussetPlateFu(),
                                            m_bolts.Diameter,
                                            GetBoltGussetTransversalHoleSize(),
                                            m_gusset.Thickness,
                                            BoltsRowsTransversely,
                                            m_gusset.HoleType,
                                            m_gusset.SlotDirection == SlotDirection.Longitudinal // if slotted, where
                                            );
        }

        /// <summary>
        /// Only slotted connectors are checked. Both section depth and width must exceed three tab
        /// thicknesses, e.g. a 10 mm tab needs more than 30 mm each way, otherwise the connector
        /// size warning code is returned.
        /// </summary>
        private int? CheckConnectorSizeAdequateForBrace()
        {
            if (IsSlottedConnector())
            {
                if(m_brace.SectionDepth.IsGreaterThan(3*GetTabPlateThickness()))
                {
                    if (m_brace.SectionWidth.IsGreaterThan(3*GetTabPlateThickness()))
                    {
                        return null;
                    }
                }

                return ConnectionWarnings.ConnectorSizeNotAdequateForBrace;
            }

            return null;
        }

        /// <summary>
        /// The bolt spread must fit the shape's available transverse space. Example for double
        /// angles: edge 30 plus one 60 spacing is 90, which must not exceed the available width.
        /// Angles are checked only with an even row count. Unlisted shapes throw.
        /// </summary>
        private int? CheckBoltsValidPositions()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.T2L:
                case SectionShapes.I2C:
                    if (m_brace.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing >
                        GetAvailableConnectingTransverseSpaceInAngles())
                    {
                        return ConnectionWarnings.ConnectorBoltsInvalidPositions;
                    }
                    return null;
                case SectionShapes.C:
                case SectionShapes.T:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing>
                        GetAvailableConnectingTransverseSpaceInChannelsAndTees())
                    {
                        return ConnectionWarnings.ConnectorBoltsInvalidPositions;
                    }
                    return null;
                case SectionShapes.L:
                    if (IsEvenNumberOfBoltRows())
                    {
                        if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing >
                            GetAvailableConnectingTransverseSpaceInChannelsAndTees())
                        {
                            return ConnectionWarnings.ConnectorBoltsInvalidPositions;
                        }
                    }                  
                    return null;             
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing >
                        GetAvailableConnectingTransverseSpaceInPlates())
                    {
                        return ConnectionWarnings.ConnectorBoltsInvalidPositions;
                    }
                    return null;
                default:
                    throw new ArgumentException("Brace section not allowed");
            }
        }

        /// <summary>
        /// Each generated bolt position must lie within the gusset vertex polygon within the length
        /// tolerance. The first bolt outside stops the loop.
        /// </summary>
        private bool AllBoltsInsidePlate()
        {
            foreach (var coordinates in GetBraceBoltsCoordinates())
            {
                if (!MathXYZ.IsPointInPolygonXY(coordinates, m_gusset.Vertexes, DesignCodeEN.ToleranceForLengths()))
                {
                    return false;
                }
            }

            return true;
        }

        private int? CheckBoltsInsideGusset()
        {
            if (AllBoltsInsidePlate())
            {
                return null;
            }
            return ConnectionWarnings.BoltsOutsideGussetPlate;
        }

        /// <summary>
        /// Skipped when the flange width or weld size is missing. Otherwise the rolled tee flange
        /// must be at least width plus four weld legs, and the tab width at least depth plus four,
        /// e.g. 100 + 4×6 = 124.
        /// </summary>
        private int? CheckRolledTeeConnectorAdequateForBrace()
        {
            if (!m_brace.TeeConnectorSectionBf.HasValue || !m_hollowBraceWeldSize.HasValue)
            {
                return null;
            }

            if (m_brace.TeeConnectorSectionBf.Value.IsLessThan(m_brace.SectionWidth + 4*m_hollowBraceWeldSize.Value) ||
                GetTabPlateWidth().IsLessThan(m_brace.SectionDepth + 4*m_hollowBraceWeldSize.Value))
            {
                return ConnectionWarnings.RolledTeeConnectorFlangeSizeNotAdequateForBrace;
            }

            return null;
        }

        /// <summary>
        /// The stem length available below k, e.g. depth 150 minus k 30 = 120, must cover the
        /// column spread, such as 2 × 70 = 140, which here returns the warning.
        /// </summary>
        private int? CheckRolledTeeConnectorLongitudinalBoltValidPositions()
        {
            if (!m_brace.TeeConnectorSectionDepth.HasValue || !m_brace.TeeConnectorSectionK.HasValue ||
                !m_hollowBraceWeldSize.HasValue)
            {
                return null;
            }

            double availableSpace = m_brace.TeeConnectorSectionDepth.Value - m_brace.TeeConnectorSectionK.Value;
            double fastened = (m_boltsRowsLongitudinally - 1)*m_bolts.LongitudinalSpacing;
            if (availableSpace.IsLessThan(fastened))
            {
                return ConnectionWarnings.RolledTeeConnectorDepthNotAdequateForBrace;
            }

            return null;
        }

        /// <summary>
        /// The lambda updates the captured flag and returns it to the designer's
        /// ExecuteUntilTrueMethod, so the method returns what the last evaluation found. A
        /// compressive force within the force tolerance still counts as not in compression.
        /// </summary>
        private bool TieRodInCompression()
        {
            bool inCompression = false;
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                inCompression = Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeEN.ToleranceForForces());
                return inCompression;
            });
            return inCompression;
        }

        private int? CheckTieRodConnectionIsTensionOnly()
        {
            if (TieRodInCompression())
            {
                return ConnectionWarnings.TieRodInCompression;
            }

            return null;
        }

        /// <summary>
        /// Each SmallDimensionCheckConstrains carries the actual value, a minimum and a maximum,
        /// and null leaves that bound open. The edge checks take limits from the hole type,
        /// diameter, direction and plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltedBraceTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetCalculatedTransversalEdgeDistance(),
                m_designCode.MinimumEdgeDistance(m_brace.HoleType,
                    m_bolts.Diameter, false, m_brace.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_brace.HoleType, m_brace.SlotDirection,
                    GetTabPlateThickness())
                );
        }


        private SmallDimensionCheckConstrains CheckBoltedBraceLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_brace.LongitudinalEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_brace.HoleType,
                    m_bolts.Diameter, true, m_brace.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_brace.HoleType, m_brace.SlotDirection,
                    GetTabPlateThickness())
                );
        }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_gusset.LongitudinalEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_gusset.HoleType,
                    m_bolts.Diameter, true, m_gusset.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_gusset.HoleType, m_gusset.SlotDirection,
                    m_gusset.Thickness)
                );
        }

        private SmallDimensionCheckConstrains CheckGussetTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                GetCalculatedGussetTransversalEdgeDistance(),
                m_designCode.MinimumEdgeDistance(m_gusset.HoleType,
                    m_bolts.Diameter, false, m_gusset.SlotDirection),
                m_designCode.MaximumEdgeDistance(m_gusset.HoleType, m_gusset.SlotDirection,
                    m_gusset.Thickness)
                );
        }

        private SmallDimensionCheckConstrains CheckBoltedBraceLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumLongitudinalBoltSpacing(
                GetBoltBraceLongitudinalHoleSize()),
            m_designCode.MaximumBoltSpacing(GetTabPlateThickness()));
        }

        private SmallDimensionCheckConstrains CheckBoltedBraceTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                m_designCode.MinimumLongitudinalBoltSpacing(GetBoltBraceTransversalHoleSize()),
                                             m_designCode.MaximumBoltSpacing(GetTabPlateThickness()));
        }

        /// <summary>
        /// The integer check pairs the current count with its minimum and maximum. The bolt-row
        /// optimizer registers it so a trial count outside the range fails.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumber()
        {
            return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        private IntegerCheckConstrains CheckBoltColumnsNumber()
        {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltColumns(),
                       GetMaximumNumberOfBoltColumns());
        }

        /// <summary>
        /// Only an upper bound applies to tab thickness, taken from the design code's maximum
        /// gusset plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTabPlateThickness()
        {
            return new SmallDimensionCheckConstrains(GetTabPlateThickness(), null, GetMaximumTabPlateThickness());
        }
       
        private SmallDimensionCheckConstrains CheckAttachedToHollowBracePlateWidth()
        {
            return new SmallDimensionCheckConstrains(GetTabPlateWidth(),
                m_designCode.AttachedToHollowBracePlateMinimumWidth(m_brace.SectionDepth), null);
        }

        /// <summary>
        /// Returns null when no brace weld size exists, so no check is made. The minimum comes from
        /// the bracing components limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBraceToCapPlateWeldSize()
        {
            if (m_hollowBraceWeldSize.HasValue)
            {
                return new SmallDimensionCheckConstrains(m_hollowBraceWeldSize.Value, m_designCode.BracingComponentsMinimumWeldSize(), null);
            }
            return null;
        }

        /// <summary>
        /// Skipped for a missing weld size or a full-penetration stem weld, because
        /// GetTeeTabPlateToCapWeldSize would return 0 there.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTeeTabPlateToCapPlateWeldSize()
        {
            if (m_teeTabPlateToCapWeldSize.HasValue)
            {
                if (m_brace.TeeStemFlangeWeldType != WeldTypeDraw.FullPenetration)
                {
                    return new SmallDimensionCheckConstrains(GetTeeTabPlateToCapWeldSize(), m_designCode.BracingComponentsMinimumWeldSize(), null);
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the brace weld size with Value and therefore throws when it is absent. The
        /// geometry report calls it only for slotted and tie-rod connectors.
        /// </summary>
        private SmallDimensionCheckConstrains CheckConnectorToBraceWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_hollowBraceWeldSize.Value, m_designCode.BracingComponentsMinimumWeldSize(), null);
        }

        /// <summary>
        /// Number of plates or legs that share the bolts. Channels, double channels and forked
        /// hollow connectors use 2. Single members and other hollow connectors use 1. Unlisted
        /// shapes throw.
        /// </summary>
        private int GetConnectorNumber()
        {
            switch (m_brace.Shape)
            {
                case SectionShapes.ROUND_BAR:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.T2L:
                    return 1;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.TeeWithForkPlates ||
                        m_brace.ConnectionType == HollowSectionEndConnectionType.SlottedWithForkPlates)
                    {
                        return 2;
                    }
                    return 1;
                case SectionShapes.C:
                case SectionShapes.I2C:
                    return 2;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }
        }

        /// <summary>
        /// Not applicable unless the axial load is tension above tolerance. For tees and channels
        /// it also needs more than one transverse row, while other shapes qualify with any row
        /// count.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForBrace()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return false;
            }

            var list = new ArrayList() { SectionShapes.T, SectionShapes.C };

            if (!list.Contains(m_brace.Shape))
            {
                return true;
            }

            return BoltsRowsTransversely > 1;
        }

        private bool IsBlockShearCalculationApplicableForGusset()
        {
            if (!m_loads.Axial().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return false;
            }

            return BoltsRowsTransversely > 1;
        }

        /// <summary>
        /// Cover-plate block shear needs a cover-plate connection type and tension above tolerance.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForCoverPlates()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return false;
            }

            if (!m_loads.Axial().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return false;
            }

            return m_boltsRowsTransversely >= 1;
        }

        /// <summary>
        /// Per-bolt shear resistance depends on the connector count, which is forced to 2 for
        /// hollow sections with cover plates. It is then scaled to the bolt group by the total bolt
        /// count.
        /// </summary>
        private double? GetBoltCapacity()
        {
            // single bolt resistance
            int connectionForBolts = GetConnectorNumber();
            if (IsBoltedPlateForHollowSection() && IsConnectorWithcoverPlates())
            {
                connectionForBolts = 2;  // connection is at two cover plates
            }
            
            double singleBoltConcentricShearResistance = m_designCode.BoltShearResistance(connectionForBolts, m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);

            // Total bolt resistance
            double capacity = m_designCode.BoltGroupConcentricShearResistance(singleBoltConcentricShearResistance, GetTotalBoltNumber());
            return capacity;
        }

        /// <summary>
        /// Brace-side single bolt bearing scaled to the group through the design code's concentric
        /// bearing resistance.
        /// </summary>
        private double? GetBoltBearingAtBrace()
        {
            double singleBoltBearingCapacity = GetSingleBoltHorizontalBearingCapacityAtBraceSide();

            // Total bolt resistance
            return m_designCode.BoltGroupConcentricBearingResistance(singleBoltBearingCapacity, GetTotalBoltNumber());
        }

        private double? GetBoltBearingAtGusset()
        {
            double singleBoltBearingCapacity = GetSingleBoltHorizontalBearingCapacityAtGussetSide();

            // Total bolt resistance
            return m_designCode.BoltGroupConcentricBearingResistance(singleBoltBearingCapacity, GetTotalBoltNumber());
        }

        /// <summary>
        /// Flattened ends use the wall thickness, when present, and the two-portion count. Other
        /// braces use the tab thickness and connector count. The net shear and tension areas and
        /// the brace strengths go into the concentric block tearing formula.
        /// </summary>
        private double? GetBlockShearRuptureAtBrace()
        {
            // check
            if (!IsBlockShearCalculationApplicableForBrace())
            {
                return null;
            }

            double tabPlateThickness = GetSimpleTabPlateThickness();
            int numberOfConnectors = GetConnectorNumber();
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
            {
                // for flattened ends there are two flats but they are integral to brace and they are not conecting two things 
                // by bearing. I think bolts are in double shear and block shear must be checked with T=0
                if (m_brace.BoltedHollowBraceSectionThickness != null)
                {
                    tabPlateThickness = m_brace.BoltedHollowBraceSectionThickness.Value;
                }

                // formulae require multiposition tagplates so for this section there are actually 2 tabplates considered
                numberOfConnectors = GetFlattenedEndPortionConnectorNumber();
            }

            // gusset plate as stiff as brace case
            double areaAnv = GetBraceBlockShearAreaAnv(tabPlateThickness);
            double areaAnt = GetBraceBlockShearAreaAnt(tabPlateThickness);
            double capacity = m_designCode.DesignConcentricBlockTearingResistance(GetBraceFy(),
                                    GetBraceFu(), areaAnt, areaAnv, numberOfConnectors);
            return capacity;
        }

        /// <summary>
        /// The gusset uses Case III tension and Case II shear areas with its own thickness, edge
        /// distance and hole sizes, and a single connector.
        /// </summary>
        private double? GetBlockShearRuptureAtGusset()
        {
            if (!IsBlockShearCalculationApplicableForGusset())
            {
                return null;
            }
            double areaAnt = m_designCode.PlateBlockShearAntCaseIII(m_gusset.Thickness, m_bolts.TransverseSpacing,
                GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
            double areaAnv = m_designCode.PlateBlockShearAnvCaseII(m_gusset.Thickness,
                                                                   m_gusset.LongitudinalEdgeDistance,
                                                                   m_bolts.LongitudinalSpacing,
                                                                   GetBoltGussetLongitudinalHoleSize(),
                                                                   m_boltsRowsLongitudinally);
            double capacity = m_designCode.DesignConcentricBlockTearingResistance(
                                      GetGussetPlateFy(), GetGussetPlateFu(), areaAnt, areaAnv, 1);
            return capacity;
        }

        /// <summary>
        /// Returns null unless tension exceeds tolerance. Net area removes one hole per transverse
        /// row, e.g. 2000 - 2×22×10 = 1560. For hollow sections gross area is width × thickness ×
        /// connectors, e.g. 144×10 = 1440 with net 1000. The result is the lower of plastic gross
        /// and ultimate net resistance.
        /// </summary>
        private double? GetBraceCrossSectionalTensileFailure()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }
            double grossArea;
            double netArea = DesignCodeEN.ToleranceForAreas();
            double capacityNRd;

            switch (m_brace.Shape)
            {
                // Double angles with one bolt use the Case 1 angle formula, where the net area is
                // not formed and keeps its tolerance value. One row with several columns uses the
                // Cases 2 and 3 formula with the longitudinal pitch. Two or more rows use the
                // plain net section resistance.
                case SectionShapes.T2L:
                    grossArea = m_brace.SectionArea;
                    if (m_boltsRowsTransversely < 2)
                    {
                        if (m_boltsRowsLongitudinally < 2)
                        {
                            // Single shear, Case 1 from Eurocode
                            capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistanceAngleCase1(
                                                            m_brace.TransversalEdgeDistance,
                                                            GetBoltBraceTransversalHoleSize(), 
                                                            GetSimpleTabPlateThickness(), 
                                                            GetBraceFu());
                        }
                        else
                        {
                            // case 2 from Eurocode for n = 1, and case 3 for n>=2 (same equation)
                            netArea = m_brace.SectionArea - (m_boltsRowsTransversely*GetBoltBraceTransversalHoleSize()*GetSimpleTabPlateThickness());
                            capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistanceAngleCases2_3(
                                netArea, GetBraceFu(), m_bolts.LongitudinalSpacing,
                                GetBoltBraceTransversalHoleSize(), m_boltsRowsLongitudinally);

                        }
                    }
                    else
                    {
                        // Reduct the area of two bolt flanges;
                        netArea = m_brace.SectionArea - (m_boltsRowsTransversely*GetBoltBraceTransversalHoleSize()*GetSimpleTabPlateThickness());
                        // Same thickness transversal and longitudinal
                        capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistance(netArea, GetBraceFu());
                    }
                    break;
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.I2C:
                    grossArea = m_brace.SectionArea;
                    // Reduct the area of two bolt flanges;
                    netArea = m_brace.SectionArea - (m_boltsRowsTransversely*GetBoltBraceTransversalHoleSize()*GetSimpleTabPlateThickness());
                    // Same thickness transversal and longitudinal
                    capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistance(netArea, GetBraceFu());
                    break;
                case SectionShapes.HSS_CIRC:
                case SectionShapes.HSS_RECT:
                case SectionShapes.ROUND_BAR:
                    // Whole area, bolt rows could be double if a T is present
                    int connectorNumber = GetConnectorNumber();
                    if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
                    {
                        // formulae require multiposition tagplates so for this section there are actually 2 tabplates considered
                        connectorNumber = GetFlattenedEndPortionConnectorNumber();
                    }
                    grossArea = GetTabPlateWidth() * GetSimpleTabPlateThickness() * connectorNumber;
                    netArea = grossArea - (m_boltsRowsTransversely * GetBoltBraceTransversalHoleSize() *
                                        GetSimpleTabPlateThickness() * connectorNumber);
                    // Same thickness transversal and longitudinal
                    capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistance(netArea, GetBraceFu());
                    break;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
            }

            // plastic section in gross area + net area
            double capacity = Math.Min(m_designCode.DesignPlasticGrossSectionTensionResistance(grossArea,GetBraceFy()),capacityNRd);
            return capacity;
        }

        /// <summary>
        /// Applies only to slotted hollow connectors under tension. The weld strength is a stress
        /// built from the weaker ultimate strength and the beta factor, and it is compared with the
        /// stress demand.
        /// </summary>
        private double? GetSlottedPlateFilletWeldDesignStrength()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsSlottedConnector())
            {
                return null;
            }

            double fuw = GetWeakerFu();
            double betaw = m_designCode.WeldFactorBetaW(GetWeakerFy());
            return m_designCode.FilletWeldResistance(fuw, betaw);
        }

        /// <summary>
        /// Needs tension, a hollow tee connector and a brace weld size. Resistance per unit length
        /// comes from the simplified shear strength, the effective throat and the shape K factor,
        /// and the total multiplies it by the weld length.
        /// </summary>
        private double? GetTeeConnectorToBraceFilletWeldDesignStrength()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsTeeConnector())
            {
                return null;
            }

            if (!m_hollowBraceWeldSize.HasValue)
            {
                return null;
            }

            double fuw = GetWeakerFu();
            double betaw = m_designCode.WeldFactorBetaW(GetWeakerFy());
            var sigmaEquiMax = m_designCode.FilletWeldSimplifiesShearStrength(fuw, betaw);
            var filletWeldResistancePerUnitLength = m_designCode.FilletWeldResistancePerUnitLength(
                                                        sigmaEquiMax, m_designCode.FilletWeldEffectiveThroatThickness(
                                                            m_hollowBraceWeldSize.Value), GetWeldKFactor());
            return m_designCode.FilletWeldTotalResistance(filletWeldResistancePerUnitLength, GetWeldLength());
        }

        /// <summary>
        /// Needs tension, a built-up tee and a brace weld size. It uses the weaker ultimate
        /// strength, but takes the beta factor from the tee plate yield strength.
        /// </summary>
        private double? GetTeePlateToCapWeldDesignStrength()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsTeeBuiltUpConnector())
            {
                return null;
            }
            if (!m_hollowBraceWeldSize.HasValue)
            {
                return null;
            }

            double fuw = GetWeakerFu(); // in T cap we take strength of weakest material 

            // there are two welds,  both resist tension component
            double betaw = m_designCode.WeldFactorBetaW(GetTeePlateFy()); // the plate is the weakest of both welded elements
            return m_designCode.FilletWeldResistance(fuw, betaw);
        }

        /// <summary>
        /// Only for slotted hollow connectors with a weld length. It uses the tab tensile strength,
        /// the weld length, the outstand from GetTabPlateOutstand, the section depth and the
        /// connector count. The flattened test cannot be reached after the slotted test, since
        /// Flattened is not a slotted type.
        /// </summary>
        private double? GetTabPlateAxialWithShearLagCapacity()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsSlottedConnector())
            {
                return null;
            }

            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
            {
                return null;
            }
            
            if (m_slottedBraceFilletWeldLength.HasValue)
            {
                // same as real
                return m_designCode.AxialTensionShearLagCapacity(GetBraceFu(), GetSimpleTabPlateThickness(),
                                                          m_slottedBraceFilletWeldLength.Value, GetTabPlateOutstand(),
                                                          m_brace.SectionDepth, GetConnectorNumber());
            }

            return null;
        }

        /// <summary>
        /// Needs tension, a built-up hollow tee, and the wall, cap and tab-to-cap weld values.
        /// Punching compares the tab width, the cap thickness and strength, and the wall thickness
        /// and strength over the effective width We.
        /// </summary>
        private double? GetTeeCapPlatePunchingShearCapacity()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsTeeBuiltUpConnector())
            {
                return null;
            }

            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue ||
                !m_teeCapPlateThickness.HasValue || !m_teeTabPlateToCapWeldSize.HasValue)
            {
                return null;
            }

            return m_designCode.HSSTeeConnectorCapPlatePunchingShearCapacity(GetTabPlateWidth(), 
                                            m_teeCapPlateThickness.Value,
                                            GetTeeCapFy(),  m_brace.BoltedHollowBraceSectionThickness.Value,
                                            GetHollowBraceSectionFy(), 
                                            GetTeeCapPlatePunchingWe());

        }

        /// <summary>
        /// Applies to every hollow tee with the wall, cap and weld values. Wall yielding uses the
        /// cap-to-section weld length, the wall thickness and the wall yield strength.
        /// </summary>
        private double? GetTeeConnectorHSSBraceWallLocalYielding()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsTeeConnector())
            {
                return null;
            }

            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue)
            {
                return null;
            }

            return m_designCode.HSSWallLocalYielding(GetTeeCapPlateToHSSWeldLw(), m_brace.BoltedHollowBraceSectionThickness.Value,
                                                     GetHollowBraceSectionFy());
        }

        /// <summary>
        /// Built-up hollow tees only. It returns null when the design code reports the crippling
        /// bearing length as outside its limit for the brace width. Otherwise it evaluates
        /// crippling from wall, tab and cap thickness, section width, modulus and wall yield.
        /// </summary>
        private double? GetTeeConnectorHSSBraceWallLocalCrippling()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }

            if (!IsTeeBuiltUpConnector())
            {
                return null;
            }

            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue)
            {
                return null;
            }

            if (!m_brace.BoltedHollowBraceSectionThickness.HasValue || !m_teeCapPlateThickness.HasValue
                || !m_teeTabPlateToCapWeldSize.HasValue)
            {
                return null;
            }

            if (!m_designCode.HSSWallLocalCripplingBelowLimit(GetTeeHSSLocalCripplingLw(), m_brace.Width))
            {
                return null;
            }

            return m_designCode.HSSWallLocalCrippling(m_brace.BoltedHollowBraceSectionThickness.Value, 
                                                      GetSimpleTabPlateThickness(),
                                                      m_brace.SectionWidth, m_teeCapPlateThickness.Value,
                                                      m_brace.E,
                                                      GetHollowBraceSectionFy());
        }

        /// <summary>
        /// Tie rods need tension, a weld size and a weld length. The result is the same stress-form
        /// weld strength as the slotted plate.
        /// </summary>
        private double? GetTieRodPlateWeldDesignStrength()
        {
            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            if (!IsTieRodConnector())
            {
                return null;
            }

            if (!m_hollowBraceWeldSize.HasValue || !m_slottedBraceFilletWeldLength.HasValue)
            {
                return null;
            }

            double fuw = GetWeakerFu();
            double betaw = m_designCode.WeldFactorBetaW(GetWeakerFy());
            return m_designCode.FilletWeldResistance(fuw, betaw);
        }

        /// <summary>
        /// Bearing on cover plates uses the brace's stored transverse edge distance, the cover
        /// plate strength and thickness, and two plates. The group total comes from the total bolt
        /// count.
        /// </summary>
        private double? GetBoltBearingAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }

            if (!m_CoverPlateInfoAssigned)
            {
                return null;
            }

            // number of connections is always two for cover plates
            double singleBoltBearingCapacity = m_designCode.SingleBoltHorizontalBearingResistance(
                                            m_brace.TransversalEdgeDistance,
                                            m_brace.LongitudinalEdgeDistance,
                                            m_bolts.LongitudinalSpacing,
                                            m_bolts.TransverseSpacing,
                                            GetBoltFub(), GetCoverPlateFu(),
                                            m_bolts.Diameter,
                                            GetBoltBraceTransversalHoleSize(),
                                            m_coverPlateThickness, BoltsRowsTransversely,
                                            2, // ALWAYS TWO IN CASE OF COVER PLATES
                                            m_brace.HoleType,  // use brace hole type properties
                                            m_brace.SlotDirection == SlotDirection.Longitudinal // if slotted, where
                                            );

            // Total bolt resistance
            return m_designCode.BoltGroupConcentricBearingResistance(singleBoltBearingCapacity, GetTotalBoltNumber());
        }

        /// <summary>
        /// Shear areas reuse the brace rules with the cover plate thickness, and the tension area
        /// comes from the cover-plate variant. Tearing resistance uses two plates.
        /// </summary>
        private double? GetBlockShearRuptureAtCoverPlate()
        {
            if (!IsBlockShearCalculationApplicableForCoverPlates())
            {
                return null;
            }

            if (!m_CoverPlateInfoAssigned)
            {
                return null;
            }

            double areaAnv = GetBraceBlockShearAreaAnv(m_coverPlateThickness);
            double areaAnt = GetCoverPlateBlockShearAreaAnt();

            return m_designCode.DesignConcentricBlockTearingResistance(GetCoverPlateFy(), GetCoverPlateFu(),
                                                                       areaAnt, areaAnv, 2); // always two for cover plates
        }

        /// <summary>
        /// Two plates: gross area 144×8×2 = 2304, minus 2 rows × 22 × 8 × 2 = 704, gives net 1600.
        /// The lower of plastic gross and ultimate net is returned.
        /// </summary>
        private double? GetTensileRuptureCapacityAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }

            if (!m_CoverPlateInfoAssigned)
            {
                return null;
            }

            if (!GetAxialTension().IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }

            // same as real
            double grossArea = GetTabPlateWidth() * m_coverPlateThickness * 2; // two plates
            double netArea = grossArea - (m_boltsRowsTransversely * GetBoltBraceTransversalHoleSize() *
                                     m_coverPlateThickness * 2); // two plates
            double capacityNRd = m_designCode.DesignUltimateNetSectionTensionResistance(netArea, GetCoverPlateFu());

            // plastic section in gross area + net area
            double capacity = Math.Min(m_designCode.DesignPlasticGrossSectionTensionResistance(
                                       grossArea, GetCoverPlateFy()), capacityNRd);
            return capacity;
        }

        /// <summary>
        /// Needs compressive force above tolerance. Area is for one plate, with the count of two
        /// passed separately. The buckling length is the larger of two edges plus the gap and the
        /// pitch, e.g. max(2×40+20, 70) = 100. Section and buckling resistance feed the flange
        /// plate compression formula with the pitch.
        /// </summary>
        private double? GetCoverPlateCompressionCapacity()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }

            if (!m_CoverPlateInfoAssigned)
            {
                return null;
            }

            if (!Math.Abs(GetAxialCompression()).IsGreaterThan(DesignCodeEN.ToleranceForForces()))
            {
                return null;
            }
            // same as real
            double Area = GetTabPlateWidth() * m_coverPlateThickness;

            double Nc = m_designCode.DesignSectionCompressionResistanceClass1_2_3(GetCoverPlateFy(), Area, 2);

            double bucklingEffectiveLength = Math.Max(2*m_brace.LongitudinalEdgeDistance + m_coverPlateGap,
                                                      m_bolts.LongitudinalSpacing);
            // longitudinal buckling cover plate without stiffeners
            double Nb = m_designCode.PlateDesignBucklingResistance(m_coverPlateMaterialE, GetCoverPlateFy(), 
                                                                   bucklingEffectiveLength, Area,
                                                                   m_coverPlateThickness, 2);

            double capacity = m_designCode.FlangePlateCompressionResistance(Nc, Nb, GetCoverPlateFy(),
                                                                            m_bolts.LongitudinalSpacing,
                                                                            m_bolts.LongitudinalSpacing,
                                                                            m_coverPlateThickness);
            return capacity;
        }

        /// <summary>
        /// A single connector adds the tab eccentricity, while two connectors use zero. The
        /// governing plate gives the area and the weak-axis plastic modulus. Buckling uses k = 1
        /// with the unbraced length, the brace modulus and yield. The N–M interaction gives the
        /// final resistance.
        /// </summary>
        private double? GetTabPlateCompressionCapacity()
        {
            // main plate eccentricity
            double eccentricity = GetConnectorNumber() > 1 ? 0 :
                  m_designCode.TabPlateEccentricity(m_gusset.Thickness, GetTabPlateThickness());

            // get cleat effetive width or gusset plate effective width, the element that enables smaller capasity of ncmaj
            double width;
            double thickness;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out width, out thickness);

            double k = 1;
            double lcr = m_designCode.BucklingEffectiveLength(k, GetCleatAssemblyUnbracedLength());
            double Area = m_designCode.FinPlateShearGrossArea(width, thickness, GetConnectorNumber()); // width * thickness for one plate. two if double
            double Nb = m_designCode.PlateDesignBucklingResistance(m_brace.E // assumes same steel grade so E of gusset is the same
                                                         , GetBraceFy(), lcr,
                                                           Area, GetTabPlateThickness(), GetConnectorNumber());

            double Wplmin = m_designCode.PlateWeakPlasticSectionModulus(width, thickness, GetConnectorNumber());
            double Mifaa = m_designCode.DesignResistanceForMajorAxisBendingClass1_2(Wplmin, GetBraceFy());
    
            // interaction of N and M
            double resistanceNRd = m_designCode.PlateEccentricCompressionResistance(
                                                            eccentricity,
                                                            Nb,Mifaa); // It is considered that the plate RHS is moment resisting

            return resistanceNRd;
        }

        /// <summary>
        /// When weld size and length both exist, the quarter load is turned into an equivalent
        /// fillet stress, e.g. 400 kN gives 100 kN per weld edge. Otherwise the stress tolerance is
        /// returned so a ratio can still be formed.
        /// </summary>
        private double GetSlottedBraceFilletWeldStressDemand()
        {
            double Ad = m_loads.Axial() / 4; // divided by 4 beccause there are two plates, and the stress is needed for only one of the welding edges on each plate
            if (m_hollowBraceWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
            {
                double sigmaEquiMax = m_designCode.StressOnFilletWeld(Ad, m_hollowBraceWeldSize.Value,
                                                                      m_slottedBraceFilletWeldLength.Value);

                return m_designCode.StressesOnTheFilletWeld(0,0,sigmaEquiMax);
            }

            return DesignCodeEN.ToleranceForStresses();
        }

        /// <summary>
        /// Half the axial load acts on each tee tab-to-cap weld as shear parallel to the weld,
        /// spread along the tab plate width. Without a weld size the stress tolerance is returned.
        /// </summary>
        private double GetTeePlateToCapFilletWeldStressDemand()
        {
            double Ad = m_loads.Axial() / 2;

            if (m_teeTabPlateToCapWeldSize.HasValue)
            {
                double tauParallel = m_designCode.StressOnFilletWeld(Ad, m_teeTabPlateToCapWeldSize.Value,
                                                                     GetTabPlateWidth());

                return m_designCode.StressesOnTheFilletWeld(0,tauParallel,0);
            }

            return DesignCodeEN.ToleranceForStresses();
        }

        /// <summary>
        /// Example: an axial load of -50 kN returns the force tolerance, while +80 kN returns 80.
        /// </summary>
        private double GetAxialTension()
        {
            // tension is possitive, it cant be negative. zero for very small forces 
            return Math.Max(m_loads.Axial(), DesignCodeEN.ToleranceForForces());
        }

        /// <summary>
        /// Example: an axial load of +80 kN returns zero, while -50 kN returns -50. Callers compare
        /// its absolute value with the tolerance.
        /// </summary>
        private double GetAxialCompression()
        {
            // Comression is negative, it can be zero   
            return Math.Min(m_loads.Axial(), .0);
        }

        /// <summary>
        /// The paragraph is opened and closed in try/finally so a throwing check still ends it.
        /// Spacing checks run only with more than one row or column, since a single line of bolts
        /// has no spacing.
        /// </summary>
        private void ReportGeometryBoltedBraceOrTabPlateSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.BraceBoltedSide);
         
            try
            {
                if (IsBoltedPlateForHollowSection())
                {
                    m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.Thickness,
                        CheckTabPlateThickness, DataType.dtThickness);
                }

                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TransversalEdgeDistance,
                   CheckBoltedBraceTransversalEdgeDistance, DataType.dtThickness);

                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.LongitudinalEdgeDistance,
                   CheckBoltedBraceLongitudinalEdgeDistance, DataType.dtThickness);

                if (m_boltsRowsTransversely > 1)
                {
                    m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TransversalBoltSpacing,
                        CheckBoltedBraceTransverseSpacing, DataType.dtThickness);
                }

                if (m_boltsRowsLongitudinally > 1)
                {
                    m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.LongitudinalBoltSpacing,
                    CheckBoltedBraceLongitudinalSpacing, DataType.dtThickness);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The gusset transverse edge distance requires the Whitmore geometry, so the gusset
        /// vertices and bolt coordinates must be valid when this runs.
        /// </summary>
        private void ReportGeometryBoltedGussetSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.GussetBoltedSide);
          
            try
            {
                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.LongitudinalEdgeDistance,
                 CheckGussetLongitudinalEdgeDistance, DataType.dtThickness);

                m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.TransversalEdgeDistance, 
                    CheckGussetTransversalEdgeDistance, DataType.dtThickness);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Plate width is checked for slotted and tee hollow connectors. Tee weld size is checked
        /// for tees, the tab-to-cap fillet for built-up tees with fillet stem welds, and the
        /// connector weld for slotted connectors and tie rods.
        /// </summary>
        private void ReportGeometryWeldedBrace()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, global::ENConnectionDesign.LanguageStrings.LanguageReport.BraceWeldedSide);
           
            try
            {
                if (IsBoltedPlateForHollowSection())
                {
                    if (IsSlottedConnector() || IsTeeConnector())
                    {
                        m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.PlateWidthAttachedToBrace, CheckAttachedToHollowBracePlateWidth, DataType.dtThickness);
                    }
                    
                    if (IsTeeConnector())
                    {
                        m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.BraceEndTeeWeldSize, CheckBraceToCapPlateWeldSize, DataType.dtThickness);
                    }

                    // only bult up tee conector has welded section tab plate to
                    if (IsTeeBuiltUpConnector())
                    {
                        if (m_brace.TeeStemFlangeWeldType == WeldTypeDraw.Fillet)
                        {
                            m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.EndTeeTabToCapPlateWeldSize,
                                CheckTeeTabPlateToCapPlateWeldSize, DataType.dtThickness);
                        }
                    }

                    if (IsSlottedConnector())
                    {
                        m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize, DataType.dtThickness);
                    }

                }

                if (IsTieRodConnector())
                {
                    m_designer.ReportCheck(global::ENConnectionDesign.LanguageStrings.LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize, DataType.dtThickness);
                }

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Shared bolt, bearing, block shear, cross-section and tab compression rows. Checks that
        /// do not apply return null capacities.
        /// </summary>
        private void ReportCommonBoltedCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.BraceBoltedSide);

            try
            {
                ReportBoltCapacity();
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureAtBrace();
                ReportCrossSectionalTensileFailure();
                ReportTabPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }

        /// <summary>
        /// All four weld checks are requested. The capacity guards decide which apply to the
        /// current connector type.
        /// </summary>
        private void ReportWeldsCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.Welds);

            try
            {
                ReportSlottedPlateWeldDesignStrength();
                ReportTieRodPlateWeldDesignStrength();
                ReportTeeConnectorToBraceWeldDesignStrength();
                ReportTeePlateToCapWeldDesignStrength();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTeeCapPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.EndTeeConnection);

            try
            {
                ReportTeeCapPlatePunchingShearCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }       

        /// <summary>
        /// Gusset-side bearing and block shear are reported under the gusset paragraph.
        /// </summary>
        private void ReportGussetCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.GussetBoltedSide);
          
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

        /// <summary>
        /// Hollow-section brace rows: shear lag, wall yielding and wall crippling.
        /// </summary>
        private void ReportHollowSectionBraceCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.BraceSide);

            try
            {
                ReportTabPlateAxialWithShearLagCapacity();
                ReportTeeConnectorHSSBraceWallLocalYielding();
                ReportTeeConnectorHSSBraceWallLocalCrippling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Cover-plate rows return null capacities unless cover plates exist and have been
        /// assigned.
        /// </summary>
        private void ReportCoverPlatesCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, global::ENConnectionDesign.LanguageStrings.LanguageReport.CoverPlates);
          
            try
            {
                ReportBoltBearingAtCoverPlate();
                ReportBlockShearRuptureAtCoverPlate();
                ReportTensileRuptureCapacityAtCoverPlate();
                ReportCoverPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Transverse rows are sized against bolt shear, gusset block shear and brace
        /// cross-section. The validity lambda checks only the maximum row count.
        /// </summary>
        private void OptimizeBoltRowsTransversely()
        {
            CapacityInfo capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckBoltRowsNumber);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);
            capacityInfo.AddCapacity(ReportCrossSectionalTensileFailure);

            m_optimizer.OptimizeNRowBolts(null, () =>m_boltsRowsTransversely, (value) =>m_boltsRowsTransversely = value, () =>m_boltsRowsTransversely <=GetMaximumNumberOfBoltRows(), capacityInfo);
        }

        /// <summary>
        /// Longitudinal columns are sized against shear, bearing on both sides and block shear on
        /// both sides. Validity requires the count to stay between the minimum and maximum.
        /// </summary>
        private void OptimizeBoltRowsLongitudinally()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheckInteger(CheckBoltColumnsNumber);
            capacityInfo.AddCapacity(ReportBoltCapacity);
            capacityInfo.AddCapacity(ReportBoltBearingAtGusset);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtGusset);

            m_optimizer.OptimizeNRowBolts(null, () =>m_boltsRowsLongitudinally, 
                (value) =>m_boltsRowsLongitudinally = value, 
                () =>
                    m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltColumns() &&
                  m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltColumns(), 
                  capacityInfo);
        }
 
        /// <summary>
        /// Flattened ends take thickness from the wall, so no tab thickness step is queued. The
        /// dimension range is given in millimetres scaled by the global length unit. Plate limits,
        /// spacing limits, bearing, block shear, cross-section and compression constrain the trial
        /// values.
        /// </summary>
        private void OptimizeTabPlateThickness()
        {
            if (m_brace.ConnectionType == HollowSectionEndConnectionType.Flattened)
            {
                return;
            }

            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCheck(CheckTabPlateThickness);
            capacityInfo.AddCheck(CheckBoltedBraceLongitudinalSpacing);
            capacityInfo.AddCheck(CheckBoltedBraceTransverseSpacing);
            capacityInfo.AddCapacity(ReportBoltBearingAtBrace);
            capacityInfo.AddCapacity(ReportBlockShearRuptureAtBrace);
            capacityInfo.AddCapacity(ReportCrossSectionalTensileFailure);
            capacityInfo.AddCapacity(ReportTabPlateCompressionCapacity);

            var optimizationInfo = new DimensionInfo("tp", 20d * GlobalUnitSystem.Length.mm, 6d * GlobalUnitSystem.Length.mm, 2d * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null, () =>m_tabPlateThickness, (value) =>m_tabPlateThickness = value,
                                                            capacityInfo, optimizationInfo );
        }

        /// <summary>
        /// Cap thickness is sized against punching, wall yielding and wall crippling. The getter
        /// reads Value, so it needs a supplied cap thickness.
        /// </summary>
        private void OptimizeCapPlateThickness()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTeeCapPlatePunchingShearCapacity);
            capacityInfo.AddCapacity(ReportTeeConnectorHSSBraceWallLocalYielding);
            capacityInfo.AddCapacity(ReportTeeConnectorHSSBraceWallLocalCrippling);

            var optimizationInfo = new DimensionInfo("tp", 50d * GlobalUnitSystem.Length.mm, 5d * GlobalUnitSystem.Length.mm, 2d * GlobalUnitSystem.Length.mm);

            m_optimizer.OptimizeDimension(null, () =>m_teeCapPlateThickness.Value, 
                                    (value) =>
                                         m_teeCapPlateThickness = value, 
                                         capacityInfo, optimizationInfo);
        }

        /// <summary>
        /// Scales the length by utilisation and never goes below the section depth, then rounds up
        /// using the thickness step. Example with a user ratio limit of 1.0: ratio 1.2 and length
        /// 150 give 180. Tie rods overwrite the slotted result with their own weld capacity.
        /// </summary>
        private void OptimizeSlottedBraceWeldLength()
        {
            if (!m_slottedBraceFilletWeldLength.HasValue)
            {
                return;
            }

            RCapacity rCapacity = ReportSlottedPlateWeldDesignStrength();

            if (IsSlottedConnector())
            {
                rCapacity = ReportSlottedPlateWeldDesignStrength();
            }

            if (IsTieRodConnector())
            {
                rCapacity = ReportTieRodPlateWeldDesignStrength();
            }

            if (rCapacity!=null)
            {
                double length = Math.Max(m_brace.SectionDepth, rCapacity.Ratio/DesignCalculator.UserMaxRatio*m_slottedBraceFilletWeldLength.Value);
                m_slottedBraceFilletWeldLength = MathEx.Round(ERoundingType.RoundUp,length,
                                                            PlateThickessOptimization.DeltaThickness);
            }
        }

        /// <summary>
        /// Slotted weld size is sized against weld strength, the minimum weld size and plate width.
        /// Plate width depends on the weld size for hollow sections.
        /// </summary>
        private void OptimizeSlottedBraceWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCapacity(ReportSlottedPlateWeldDesignStrength);
            capacityInfo.AddCheck(CheckConnectorToBraceWeldSize);
            capacityInfo.AddCheck(CheckAttachedToHollowBracePlateWidth);
            m_optimizer.OptimizeWeldSize(null, () =>m_hollowBraceWeldSize.Value,
                    (value) =>m_hollowBraceWeldSize = value,
                    null, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        private void OptimizeBraceToCapPlateWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTeeConnectorToBraceWeldDesignStrength);
            capacityInfo.AddCheck(CheckBraceToCapPlateWeldSize);
            m_optimizer.OptimizeWeldSize(null, () =>m_hollowBraceWeldSize.Value, (value) =>m_hollowBraceWeldSize = value,
                                            null, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Built-up tees size the tab-to-cap weld from the allowed weld sizes against its stress
        /// capacity and minimum size.
        /// </summary>
        private void OptimizeTabPlateToCapPlateWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportTeePlateToCapWeldDesignStrength);
            capacityInfo.AddCheck(CheckTeeTabPlateToCapPlateWeldSize);
          
            m_optimizer.OptimizeWeldSize(null, () => m_teeTabPlateToCapWeldSize.Value, (value) =>
                                m_teeTabPlateToCapWeldSize = value, null, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Tie-rod weld size is sized from the allowed weld sizes against its capacity and minimum
        /// size check.
        /// </summary>
        private void OptimizeTieRodBraceWeldSize()
        {
            CapacityInfo capacityInfo = new CapacityInfo();
            capacityInfo.Reset();

            capacityInfo.AddCheck(CheckConnectorToBraceWeldSize);
            capacityInfo.AddCapacity(ReportTieRodPlateWeldDesignStrength);
            m_optimizer.OptimizeWeldSize(null, () =>m_hollowBraceWeldSize.Value,
                    (value) =>m_hollowBraceWeldSize = value,
                    null, capacityInfo, m_designCode.AllowedWeldSizes());
        }

        /// <summary>
        /// Bolts and tab thickness are queued and run first. The weld steps are queued afterwards
        /// so they start from the values that run settled. Tees always size the brace weld, and
        /// non-rolled tees also size cap thickness and the tab-to-cap weld.
        /// </summary>
        private void OptimizeConnectionForHollowSectionBrace()
        {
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
                if (m_brace.TeeConnectorType != EndTeeConnectorType.Rolled)
                {
                    OptimizeCapPlateThickness();
                    OptimizeTabPlateToCapPlateWeldSize();
                }
                m_optimizer.Run();
            }
        }

        /// <summary>
        /// The same staging as for hollow braces: bolts and plate first, then the tie-rod weld size
        /// and length in a second run.
        /// </summary>
        private void OptimizeConnectionForTieRodBrace()
        {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            OptimizeTabPlateThickness();
            m_optimizer.Run();
            OptimizeTieRodBraceWeldSize();
            OptimizeSlottedBraceWeldLength();
            m_optimizer.Run();
        }


        /// <summary>
        /// Directly bolted braces have no plates or welds to size, so only the bolt counts are
        /// optimized.
        /// </summary>
        private void OptimizeConnectionForDirectlyConnectedBrace()
        {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            m_optimizer.Run();
        }

        /// <summary>
        /// Sets the flag and the cleat geometry consumed by the effective width, unbraced length,
        /// bolt coordinates and Whitmore calculations. It should be called before Optimize or
        /// Report.
        /// </summary>
        public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo,
                                            double gussetAssemblyUnbracedLength, xyz centerLastPoint,
                                            bool connectionToBeamExists, double sectionCentroid, double centroidPositionFactor)
        {
            m_gussetCleatAssemblySpecialInfoAssigned = true;
            m_adjacentMembersInfo = adjacentMembersInfo;
            m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
            m_centerLastPoint = centerLastPoint;
            m_connectionToBeamExists = connectionToBeamExists;
            m_sectionMidPointToCentroidDistance = sectionCentroid;
            m_centroidPositionFactor = centroidPositionFactor;
        }

        /// <summary>
        /// Sets the flag and the cover plate properties read by the cover plate capacities and
        /// unbraced length. The materialFy argument is stored as a nominal grade and converted
        /// through the design code when read.
        /// </summary>
        public void AssignCoverPlateInfo(double thickness, double materialFy, double materialE, double gap)
        {
            m_CoverPlateInfoAssigned = true;
            m_coverPlateThickness = thickness;
            m_coverPlateMaterialFyn = materialFy;
            m_coverPlateMaterialE = materialE;
            m_coverPlateGap = gap;
        }

        /// <summary>
        /// Stores the index arrays by reference. Both Whitmore calculators switch to the
        /// index-based overloads once the flag is set.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexes(int[] columnSideWhitmoreIndexes, int[] beamSideWhitmoreIndexes,
                                              int[] gussetColumnSideWhitmoreIndexes,  int[] gussetBeamSideWhitmoreIndexes)
        {
            m_specialGeometryWhitmoreGussetIndexesAssigned = true;

            m_columnSideWhitmoreIndexes = columnSideWhitmoreIndexes;
            m_beamSideWhitmoreIndexes = beamSideWhitmoreIndexes;
            m_gussetColumnSideWhitmoreIndexes = gussetColumnSideWhitmoreIndexes;
            m_gussetBeamSideWhitmoreIndexes = gussetBeamSideWhitmoreIndexes;
        }

        #region IDesignReport

        /// <summary>
        /// Geometry is reported in a fixed order: brace side, gusset side, then the welded side.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryBoltedBraceOrTabPlateSide();
            ReportGeometryBoltedGussetSide();
            ReportGeometryWeldedBrace();
        }

        /// <summary>
        /// Capacity paragraphs are written in sequence, with each section's guards deciding which
        /// rows carry values.
        /// </summary>
        public void ReportCapacities()
        {
            ReportCommonBoltedCapacities();
            ReportTeeCapPlateCapacities();
            ReportWeldsCapacities();
            ReportGussetCapacities();
            ReportHollowSectionBraceCapacities();
            ReportCoverPlatesCapacities();
        }

        /// <summary>
        /// Bolt grade warnings come first, followed by position and inside-gusset checks. Plain
        /// slotted and rolled plain tee hollow connectors add their size checks. Tie rods add the
        /// tension-only warning.
        /// </summary>
        public void CollectWarnings()
        {
            var warningCollector = new DesignWarnings(this, m_designer, m_designCode);
            warningCollector.AddBoltWarnings(m_bolts.Grade);
            m_designer.AddWarning(this, CheckBoltsValidPositions());
            m_designer.AddWarning(this, CheckBoltsInsideGusset());

            if (IsBoltedPlateForHollowSection())
            {
                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Slotted)
                {
                    m_designer.AddWarning(this, CheckConnectorSizeAdequateForBrace());
                }

                if (m_brace.ConnectionType == HollowSectionEndConnectionType.Tee &&
                    m_brace.TeeConnectorType == EndTeeConnectorType.Rolled)
                {
                    m_designer.AddWarning(this, CheckRolledTeeConnectorAdequateForBrace());
                    m_designer.AddWarning(this, CheckRolledTeeConnectorLongitudinalBoltValidPositions());
                }
            }

            if (IsTieRodConnector())
            {
                m_designer.AddWarning(this, CheckTieRodConnectionIsTensionOnly(), WarningTypes.Warning);
            }
        }

        public void CollectNotes()
        {
        }
        #endregion 

        #region DesignFramework.IDesign
        public int Location => m_location;

        /// <summary>
        /// Chooses the hollow, tie-rod or direct sequence by brace shape, then invokes
        /// AfterOptimization so listeners can read the sized values through the properties.
        /// </summary>
        public void Optimize()
        {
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

        /// <summary>
        /// Nothing is reported without loads. Otherwise a simple template drives the report using
        /// the load data table.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }

            var reporter = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);

            reporter.Report();
        }
        #endregion

        /// <summary>
        /// Read-only views of the current optimizable values, updated whenever the optimizer writes
        /// new ones.
        /// </summary>
        public int BoltsRowsTransversely => m_boltsRowsTransversely;

        public int BoltsRowsLongitudinally => m_boltsRowsLongitudinally;

        public double TabPlateThickness => m_tabPlateThickness;

        public double? TeeCapPlateThickness => m_teeCapPlateThickness;

        public double? HollowBraceWeldSize => m_hollowBraceWeldSize;

        public double? TeeTabPlateToCapWeldSize => m_teeTabPlateToCapWeldSize;

        public double? SlottedBraceFilletWeldLength => m_slottedBraceFilletWeldLength;

        /// <summary>
        /// Delegate raised at the end of Optimize.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
