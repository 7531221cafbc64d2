/*
 * Designs a directly bolted brace-to-gusset connection: it computes geometry checks, capacities,
 * demands and warnings from bolt, brace, gusset, attached-plate, tee-cap, weld and cover-plate
 * data, with the formulas supplied by DesignCodeIS. The constructor and the Assign* methods fill
 * the state, and each Assign* call sets a flag that later guards the checks needing that data.
 * Optimize registers steps with the shared SteelFrameConnectionOptimizer, each step pairing a
 * setter for a mutable field with Report* capacity callbacks, then calls Run. Every getter
 * recomputes from the current field values, so each trial value the optimizer sets is seen by the
 * next capacity evaluation, and Report later prints the final state.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using General.Core;
using ISConnectionDesign.IS800_07.Design.Braces;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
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
using System.Linq;
using System.Runtime.CompilerServices;
using static ConnectionDesignFramework.Design.DesignTolerances;
using static MathExtensions.MathEx;
using Database = ConnectionDesignFramework.Database;

namespace ISConnectionDesign.IS800_07.Design.DirectlyBolted
{
    /// <summary>
    /// Connection design for one brace end bolted straight to the gusset, or through a tab, tee,
    /// slotted or cover-plate connector on hollow or round-bar braces. It implements the design,
    /// report and optimization-notification interfaces. Most members are private getters that are
    /// evaluated again on every call rather than cached.
    /// </summary>
    internal class DirectlyBoltedDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Axial loads for the brace; Axial() is treated as positive in tension and negative in
        /// compression throughout the demand getters.
        /// </summary>
        private readonly AxialDesignLoadsIS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeIS m_designCode;
        /// <summary>
        /// Bolt group data supplying diameter, grade and the longitudinal and transverse spacings
        /// used by every bolt-related formula.
        /// </summary>
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly DirectlyBoltedAttachedPlateInfo m_attachedPlate;
        private readonly DirectlyBoltedBraceInfo m_brace;
        private readonly DirectlyBoltedGussetPlateInfo m_gusset;
        /// <summary>
        /// Identifier passed to every ReportCapacity call and exposed through the Location
        /// property.
        /// </summary>
        private readonly int m_location;
        private readonly BracePosition m_bracePosition;
        private readonly ISGussetConfiguration m_configuration;
        /// <summary>
        /// When false, GetBoltsSlipResistance returns null, so slip is neither reported nor used by
        /// the optimizer.
        /// </summary>
        private readonly bool m_slipResistanceApplicable;
        /// <summary>
        /// Set only by AssignGussetCleatAssemblySpecialInfo; while false the gusset effective width
        /// falls back to the tab width and the assembly unbraced length contributes zero.
        /// </summary>
        private bool m_gussetCleatAssemblySpecialInfoAssigned;
        private AdjacentMembersDesignInfo m_adjacentMembersInfo;
        private double m_gussetAssemblyUnbracedLength;
        /// <summary>
        /// Reference point from which the bolt grid is laid out in GetBraceBoltsCoordinates; it is
        /// assigned only by AssignGussetCleatAssemblySpecialInfo.
        /// </summary>
        private xyz m_centerLastPoint;
        private bool m_connectionToBeamExists;
        /// <summary>
        /// Set by AssignTeeCapInfo; tee-related capacities and warnings return null while it is
        /// false, and m_teeConnectorType keeps its default value until then.
        /// </summary>
        private bool m_teeConnectorAdditionalInfoAssigned;
        private TeeCapPlateInfo m_teeCap;
        private double? m_teeConnectorRolledSectionDepth;
        private double? m_teeConnectorRolledSectionStemThickness;
        private double? m_teeConnectorRolledSectionK;
        private EndTeeConnectorType m_teeConnectorType;
        /// <summary>
        /// Set by AssignWeldsInfo; guards the members that read m_welds.
        /// </summary>
        private bool m_weldsInfoAssigned;
        private DirectlyBoltedWeldsInfo m_welds;
        /// <summary>
        /// Set by AssignCoverPlateInfo; cover-plate capacities return null until it is true, and
        /// the cover-plate fields below hold defaults before that.
        /// </summary>
        private bool m_coverPlateInfoAssigned;
        private double m_coverPlateThickness;
        private double m_coverPlateMaterialFy;
        private double m_coverPlateMaterialFu;
        private double m_coverPlateMaterialE;
        private double m_coverPlateGap;
        private HoleTypes m_coverPlateHoleType;
        private SlotDirection m_coverPlateSlotDirection;
        /// <summary>
        /// Nullable optimizable values are seeded by the constructor; members that read them
        /// through .Value need them assigned, otherwise .Value throws InvalidOperationException.
        /// </summary>
        private double? m_slottedBraceFilletWeldLength;
        private double? m_connectorToBraceWeldSize;
        private double? m_teeTabPlateToCapWeldSize;
        /// <summary>
        /// Bolt count along the brace axis (columns), seeded from BoltsColumns and changed by the
        /// longitudinal optimization step.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        /// <summary>
        /// Bolt count across the brace (rows), seeded from BoltsRows and changed by the transverse
        /// optimization step.
        /// </summary>
        private int m_boltsRowsTransversely;
        /// <summary>
        /// Raw tab thickness chosen by the optimizer; GetTabPlateThickness substitutes the
        /// flattened-end thickness for flattened round HSS ends.
        /// </summary>
        private double m_tabPlateThickness;
        private double? m_teeCapPlateThickness;

        #region Reports Handling

        /// <summary>
        /// Each Report* method pairs a capacity getter with a demand getter and a report identifier
        /// and hands them to m_designer.ReportCapacity. The same methods are registered as capacity
        /// callbacks in the optimization steps, so one definition serves both the printed report
        /// and the optimizer.
        /// </summary>
        private RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsCapacity, GetAxial, 143, m_location);
        }

        private RCapacity ReportBoltsSlipCapacity()
        {
            return m_designer.ReportCapacity(GetBoltsSlipResistance, GetAxial, 44, m_location);
        }

        private RCapacity ReportBoltBearingAtBrace()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtBrace, GetAxial, 160, m_location);
        }

        private RCapacity ReportBoltBearingAtGusset()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtGusset, GetAxial, 161, m_location);
        }

        /// <summary>
        /// Block shear is checked against tension only, because the capacity getter returns null
        /// unless the axial load exceeds the force tolerance.
        /// </summary>
        private RCapacity ReportBlockShearRuptureAtBrace()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtBrace, GetAxialTension, 162, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtGusset()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtGusset, GetAxialTension, 163, m_location);
        }

        private RCapacity ReportTabTensileYielding()
        {
            return m_designer.ReportCapacity(GetTabTensileYielding, GetAxialTension, 164, m_location);
        }

        private RCapacity ReportTabTensileRupture()
        {
            return m_designer.ReportCapacity(GetTabTensileRupture, GetAxialTension, 165, m_location);
        }
        /// <summary>
        /// Here both sides are stresses: the weld strength from FilletWeldDesignStrength is
        /// compared with the weld stress computed from the tension and the weld size and length.
        /// </summary>
        private RCapacity ReportSlottedPlateWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetSlottedPlateFilletWeldDesignStrength, GetSlottedFilletWeldStressDemand, 166, m_location);
        }

        private RCapacity ReportHSSBraceWallLocalYielding()
        {
            return m_designer.ReportCapacity(GetHSSBraceWallLocalYielding, GetAxial, 167, m_location);
        }

        private RCapacity ReportHSSBraceWallLocalCrippling()
        {
            // Wall crippling is compared with the compressive demand, which is zero or negative.
            return m_designer.ReportCapacity(GetHSSBraceWallLocalCrippling, GetAxialCompression, 168, m_location);
        }

        private RCapacity ReportSlottedBraceHSSShearYielding()
        {
            return m_designer.ReportCapacity(GetSlottedBraceHSSShearYielding, GetAxial, 170, m_location);
        }

        private RCapacity ReportSlottedBraceHSSShearRupture()
        {
            return m_designer.ReportCapacity(GetSlottedBraceHSSShearRupture, GetAxial, 169, m_location);
        }

        private RCapacity ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTeeConnectorTabToCapPlateFilletWeldDesignStrength, GetTeeTabToCapPlateWeldStressDemand, 171, m_location);
        }

        private RCapacity ReportTeeConnectorCapPlateToBraceWeldDesignStrength()
        {
            return m_designer.ReportCapacity(GetTeeConnectorCapPlateToBraceWeldDesignStrength, GetTeeCapPlateToBraceWeldStressDemand, 174, m_location);
        }

        private RCapacity ReportTeeFlangeShearYielding()
        {
            return m_designer.ReportCapacity(GetTeeFlangeShearYielding, GetAxial, 173, m_location);
        }

        private RCapacity ReportTeeFlangeShearRupture()
        {
            return m_designer.ReportCapacity(GetTeeFlangeShearRupture, GetAxial, 172, m_location);
        }

        private RCapacity ReportBraceTabAndGussetPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetBraceTabAndGussetPlateCompressionCapacity, GetAxialCompression, 182, m_location);
        }

        private RCapacity ReportBraceTabAndGussetPlateBendingCapacity()
        {
            // Bending capacity is compared with the eccentricity moment from GetBendingDemand
            // rather than with the axial force.
            return m_designer.ReportCapacity(GetBraceTabAndGussetPlateBendingCapacity, GetBendingDemand, 183, m_location);
        }

        private RCapacity ReportBraceTabAndGussetPlateAxialBendingInteraction()
        {
            // The interaction check uses a fixed limit of 1.0 as the capacity and the combined
            // axial-plus-bending ratio as the demand.
            return m_designer.ReportCapacity(GetBraceTabAndGussetPlateAxialBendingInteractionLimit, GetBraceTabAndGussetPlateAxialBendingInteraction, 184, m_location);
        }

        private RCapacity ReportTieRodPlateWeldDesignStrength()
        {
            // The tie-rod weld reuses the slotted weld stress demand, which counts two fillets
            // when the brace is a round bar.
            return m_designer.ReportCapacity(GetTieRodPlateWeldDesignStrength, GetSlottedFilletWeldStressDemand, 175, m_location);
        }

        #region CoverPlates
        /// <summary>
        /// Cover-plate checks report null unless the connection type has cover plates and
        /// AssignCoverPlateInfo has been called.
        /// </summary>
        private RCapacity ReportBoltBearingAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBoltBearingAtCoverPlate, GetAxial, 177, m_location);
        }

        private RCapacity ReportBlockShearRuptureAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetBlockShearRuptureAtCoverPlate, GetAxialTension, 178, m_location);
        }

        private RCapacity ReportTensileYieldingCapacityAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetTensileYieldingCapacityAtCoverPlate, GetAxialTension, 179, m_location);
        }

        private RCapacity ReportTensileRuptureCapacityAtCoverPlate()
        {
            return m_designer.ReportCapacity(GetTensileRuptureCapacityAtCoverPlate, GetAxialTension, 180, m_location);
        }

        private RCapacity ReportCoverPlateCompressionCapacity()
        {
            return m_designer.ReportCapacity(GetCoverPlateCompressionCapacity, GetAxialCompression, 181, m_location);
        }
        #endregion
        #endregion Reports Handling

        #region Connection Type Booleans
        /// <summary>
        /// A round bar brace is treated as a tie-rod connection, which changes tab width, edge
        /// distances, weld checks and the optimization path.
        /// </summary>
        private bool IsTieRodConnector()
        {
            return m_brace.Shape == Database.SectionShapes.ROUND_BAR;
        }
        /// <summary>
        /// Tee connectors are the three bolted hollow-section end types; the flattened single plate
        /// is not one of them.
        /// </summary>
        private bool IsTeeConnector()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlate ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateCoverPlates)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Slotted connectors are the three welded double-plate end types, whose plates slot into
        /// the brace and are fillet welded along its sides.
        /// </summary>
        private bool IsSlottedConnector()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlate ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateForked ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateCoverPlates)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A single-plate tee is built up only when the tee connector type says so; forked and
        /// cover-plate double plates always count as built up. Before AssignTeeCapInfo runs,
        /// m_teeConnectorType holds its default value.
        /// </summary>
        private bool IsTeeBuiltUpConnector()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlate)
            {
                return m_teeConnectorType == EndTeeConnectorType.Builtup;
            }
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateCoverPlates)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Forked connectors, bolted or welded, use two plates straddling the gusset; this changes
        /// connector counts, plate stacking thickness and compression width.
        /// </summary>
        private bool IsForkedPlateConnector()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked ||
               m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateForked)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Cover-plate connectors, bolted or welded, add the cover-plate capacities and extend the
        /// cleat assembly unbraced length.
        /// </summary>
        private bool IsConnectorWithcoverPlates()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateCoverPlates ||
               m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateCoverPlates)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns false for any non-hollow brace before the switch, so the switch only ever sees
        /// HSS_RECT or HSS_CIRC and the throw is not reached.
        /// </summary>
        private bool IsRoundHollowBrace()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return false;
            }
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                    return false;
                case Database.SectionShapes.HSS_CIRC:
                    return true;
            }
            throw new ArgumentException("Invalid section shape");
        }
        /// <summary>
        /// Block shear case A, with the tension plane spanning between the outer bolt rows, needs
        /// at least two transverse rows; a Rectangular brace never uses it. Any shape not listed
        /// throws.
        /// </summary>
        private bool BlockShearBraceCaseAApply()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                case Database.SectionShapes.L:
                case Database.SectionShapes.C:
                case Database.SectionShapes.T:
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.ROUND_BAR:
                    return m_boltsRowsTransversely > 1;
                case Database.SectionShapes.Rectangular:
                    return false;
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Case B, with the tension plane running out to one edge, applies to hollow, angle,
        /// universal beam and round bar braces regardless of the row count.
        /// </summary>
        private bool BlockShearBraceCaseBApply()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                case Database.SectionShapes.L:
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.ROUND_BAR:
                    return true;
                case Database.SectionShapes.Rectangular:
                case Database.SectionShapes.C:
                case Database.SectionShapes.T:
                    return false;
            }
            throw new ArgumentException();
        }
        /// <summary>
        /// Case C, with the tension plane covering both edges, applies to hollow braces and round
        /// bars with exactly two rows, and to Rectangular braces with an even row count, for
        /// example 2 or 4 but not 3.
        /// </summary>
        private bool BlockShearBraceCaseCApply()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                case Database.SectionShapes.ROUND_BAR:
                    return m_boltsRowsTransversely == 2;
                case Database.SectionShapes.L:
                case Database.SectionShapes.C:
                case Database.SectionShapes.T:
                case Database.SectionShapes.UniversalBeam:
                    return false;
                case Database.SectionShapes.Rectangular:
                    return m_boltsRowsTransversely % 2 == 0;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Gusset block shear cases depend only on the row count and the gusset configuration, not
        /// on the brace shape. Case B always applies, while case C needs exactly two rows in a Y
        /// configuration.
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
            return m_boltsRowsTransversely == 2 && m_configuration == ISGussetConfiguration.Y;
        }
        private bool BlockShearGussetCaseDApply()
        {
            return m_boltsRowsTransversely > 1 && m_configuration == ISGussetConfiguration.Corner;
        }

        /// <summary>
        /// Cover-plate block shear cases follow the same row rules as the gusset cases, without a
        /// configuration condition.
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
        #endregion

        #region Others
        /// <summary>
        /// Yield strength is taken from the design code as a function of thickness and grade, so it
        /// uses the effective plate thickness (the brace wall for flattened ends).
        /// </summary>
        private double GetPlateFy()
        {
            return m_designCode.MinimumYieldStrength(GetSimpleTabPlateThickness(), m_attachedPlate.Fy);
        }
        /// <summary>
        /// Tensile strength is looked up from the Fy grade value alone, with no thickness argument.
        /// </summary>
        private double GetPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_attachedPlate.Fy);
        }
        private double GetBraceFy()
        {
            return m_designCode.MinimumYieldStrength(m_brace.AttachedThickness, m_brace.Fy);
        }
        private double GetBraceFu()
        {
            return m_designCode.MinimumTensileStrength(m_brace.Fy);
        }
        private double GetGussetFy()
        {
            return m_designCode.MinimumYieldStrength(m_gusset.Thickness, m_gusset.Fy);
        }
        private double GetGussetFu()
        {
            return m_designCode.MinimumTensileStrength(m_gusset.Fy);
        }
        private double GetTeeFlangeFy()
        {
            return m_designCode.MinimumYieldStrength(m_teeCap.Thickness, m_teeCap.Fy);
        }
        private double GetTeeFlangeFu()
        {
            return m_designCode.MinimumTensileStrength(m_teeCap.Fy);
        }
        private double GetSupportFy()
        {
            return m_designCode.MinimumYieldStrength(m_adjacentMembersInfo.SupportThickness, m_adjacentMembersInfo.SupportMaterialFy);
        }
        /// <summary>
        /// Reads BeamThickness and BeamMaterialFy through .Value, so it must only run when both are
        /// present, as GetGussePlateEffectiveWidth ensures.
        /// </summary>
        private double GetBeamFy()
        {
            return m_designCode.MinimumYieldStrength(m_adjacentMembersInfo.BeamThickness.Value, m_adjacentMembersInfo.BeamMaterialFy.Value);
        }
        private double GetCoverPlateFy()
        {
            return m_designCode.MinimumYieldStrength(m_coverPlateThickness, m_coverPlateMaterialFy);
        }
        private double GetCoverPlateFu()
        {
            return m_designCode.MinimumTensileStrength(m_coverPlateMaterialFy);
        }
        /// <summary>
        /// Upper bound that seeds the block shear minimum: the design code maximum force for the
        /// brace area depth × width, multiplied by 20 for tie rods and by 2 otherwise. When no
        /// block shear case applies, this bound is the reported capacity.
        /// </summary>
        private double GetMaximimumAllowedForceForBlockShearStrength()
        {
            if (IsTieRodConnector())
            {
                return 20 * DesignCodeIS.MaximumAllowedCapacityForce(m_brace.AttachedDepth * m_brace.OutOfPlaneWidth, GetBraceFy());
            }
            else
            {
                return 2 * DesignCodeIS.MaximumAllowedCapacityForce(m_brace.AttachedDepth * m_brace.OutOfPlaneWidth, GetBraceFy());
            }
        }
        /// <summary>
        /// For a round HSS with a flattened end, the tab is the flattened brace itself, so its
        /// thickness comes from the design code; every other case uses the optimizable tab
        /// thickness.
        /// </summary>
        private double GetTabPlateThickness()
        {
            if (m_brace.Shape == Database.SectionShapes.HSS_CIRC)
            {
                if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlateFlattenedHSS)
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
        /// Open sections connect through their own depth and Rectangular bars through their width.
        /// Round bars use a plate just wide enough for the bolts, e.g. 2 × 40 edge + (2 − 1) × 60
        /// spacing = 140. Hollow braces take the larger of that bolt width and the brace depth plus
        /// two weld sizes and two clearances, e.g. 100 + 2 × 6 + 2 × 5 = 122 against 140, giving
        /// 140. This reads m_connectorToBraceWeldSize.Value, so the weld size must be set for
        /// hollow braces.
        /// </summary>
        private double GetTabPlateWidth()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.I:
                case Database.SectionShapes.L:
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.C:
                case Database.SectionShapes.T:
                    return m_brace.AttachedDepth;
                case Database.SectionShapes.ROUND_BAR:
                    return 2 * m_attachedPlate.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing;
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                    {
                        double tabToConnectrozClearance;
                        if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlateFlattenedHSS)
                        {
                            return GetFlattenedHSSEndWidth();
                        }
                        else
                        {
                            // The clearance is counted only once weld data has been assigned;
                            // until then it contributes zero.
                            tabToConnectrozClearance = m_weldsInfoAssigned ? m_welds.EndPlateBraceWeldClearance : 0;
                            return Math.Max(2 * m_attachedPlate.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing, m_brace.AttachedDepth + 2 * m_connectorToBraceWeldSize.Value + 2 * tabToConnectrozClearance);
                        }
                    }
                case Database.SectionShapes.Rectangular:
                    return m_brace.OutOfPlaneWidth;
            }
            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// Width used for tension checks. A single bolt column uses the full plate width. With
        /// staggered columns the Whitmore length replaces it when smaller, e.g. width 140 and
        /// Whitmore 120 gives 120, while Whitmore 150 keeps 140.
        /// </summary>
        private double GetTabPlateWidthForTension()
        {
            double tabPlateWidthNonStagguered = GetTabPlateWidth();
            if (m_boltsRowsLongitudinally == 1)
            {
                return tabPlateWidthNonStagguered;
            }

            double lgus = 0;
            double lcol = 0;
            double lbeam = 0;

            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);

            double lWhitmoreStrict = lgus + lcol + lbeam;

            // Length is the length tolerance from DesignTolerances, so the Whitmore length also
            // wins when it exceeds the width by less than that tolerance.
            if (lWhitmoreStrict < tabPlateWidthNonStagguered + Length)
            {
                return lWhitmoreStrict;
            }

            return tabPlateWidthNonStagguered;
        }

        /// <summary>
        /// Gusset width needed to hold the bolt rows plus one gusset transverse edge distance on
        /// each side, e.g. (3 − 1) × 60 + 2 × 40 = 200.
        /// </summary>
        private double GetMinimumGussetPlateWidth()
        {
            return (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing + 2 * m_gusset.TransversalEdgeDistance;
        }

        private double GetFlattenedHSSEndThickness()
        {
            return m_designCode.FlattenedHSSEndThickness(m_brace.AttachedThickness);
        }

        private double GetFlattenedHSSEndWidth()
        {
            return m_designCode.FlattenedHSSEndWidth(m_brace.Area, m_brace.AttachedThickness);
        }

        /// <summary>
        /// Distance between the first and last bolt columns, e.g. 3 columns at 60 gives 120; a
        /// single column gives 0.
        /// </summary>
        private double GetFastenedLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Perimeter, or a number of half perimeters, of the hollow brace reduced by a width,
        /// delegated to the rectangular or circular design code formula; any other shape throws.
        /// </summary>
        private double GetHollowSectionPerimeter(double reductionWidth, int numberOfHalfs)
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                    return m_designCode.HSSMemberHalfPerimeterRect(m_brace.OutOfPlaneWidth, m_brace.AttachedDepth, m_brace.AttachedThickness, reductionWidth, numberOfHalfs);
                case Database.SectionShapes.HSS_CIRC:
                    return m_designCode.HSSMemberHalfPerimeterRound(m_brace.AttachedDepth, reductionWidth, numberOfHalfs);
                default:
                    throw new ArgumentException("Brace must be hollow section");
            }
        }

        /// <summary>
        /// Once the gusset assembly data is assigned, the width is the design code dispersion
        /// length built from the gusset, column and beam Whitmore parts together with the support
        /// and beam thickness and strength. Beam values fall back to zero when absent. Without that
        /// data the tab width is returned. The Whitmore lengths are computed even when they are not
        /// used.
        /// </summary>
        private double GetGussePlateEffectiveWidth()
        {
            double lgus;
            double lcol;
            double lbeam;
            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);
            if (m_gussetCleatAssemblySpecialInfoAssigned)
            {
                return m_designCode.GussetPlateDispersionLength(lgus, lcol, lbeam,
                    m_adjacentMembersInfo.SupportThickness,
                    GetSupportFy(),
                    m_gusset.Thickness, m_gusset.Fy,
                    m_adjacentMembersInfo.BeamThickness.HasValue ? m_adjacentMembersInfo.BeamThickness.Value : 0,
                    m_adjacentMembersInfo.BeamMaterialFy.HasValue ? GetBeamFy() : 0);
            }
            return GetTabPlateWidth();
        }

        /// <summary>
        /// Chooses the plate that governs compression and bending of the tab-gusset assembly.
        /// Forked connectors use the gusset thickness with the smaller of the gusset effective
        /// width and tab width. For other hollow connectors the tab governs when its bending
        /// stiffness is lower than the gusset's, otherwise the gusset does. gussetUsed later sets
        /// the ply multiplier to 1 for the gusset or to the connector count for tabs.
        /// </summary>
        private void CalculateCleatAssemblyEffectiveWidthAndThickness(out double width, out double thickness, out bool gussetUsed)
        {
            if (IsForkedPlateConnector())
            {
                width = Math.Min(GetGussePlateEffectiveWidth(), GetTabPlateWidth());
                thickness = m_gusset.Thickness;
                gussetUsed = true;
            }
            else
            {
                if (IsBoltedPlateForHollowSection() && IsCleatPlateWeakerThanGusset())
                {
                    width = GetTabPlateWidth();
                    thickness = GetTabPlateThickness();
                    gussetUsed = false;
                }
                else
                {
                    width = GetGussePlateEffectiveWidth();
                    thickness = m_gusset.Thickness;
                    gussetUsed = true;
                }
            }
        }

        /// <summary>
        /// Decides whether the tab-gusset offset produces a bending moment. Double plates on hollow
        /// braces straddle the gusset symmetrically and get none, as do I, C and L braces; the
        /// other shapes, including single-plate hollow ends, do. Any shape not listed throws.
        /// </summary>
        private bool ConsiderBraceEccentricity()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                    if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked ||
                        m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateCoverPlates ||
                        m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateForked ||
                        m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateCoverPlates)
                    {
                        return false;
                    }
                    return true;
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.Rectangular:
                case Database.SectionShapes.T:
                case Database.SectionShapes.ROUND_BAR:
                    return true;
                case Database.SectionShapes.I:
                case Database.SectionShapes.C:
                case Database.SectionShapes.L:
                    return false;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// The bolt array is column-major with rows inner, so index cols × rows − rows is row 0 of
        /// the last column. With 3 columns and 2 rows that is index 4.
        /// </summary>
        private xyz GetFirstRightBoltCoordinate()
        {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally * m_boltsRowsTransversely - m_boltsRowsTransversely];
        }

        /// <summary>
        /// Index cols × rows − 1 is the last row of the last column, index 5 for 3 columns and 2
        /// rows; for a single transverse row it is the same bolt as the right one.
        /// </summary>
        private xyz GetFirstLeftBoltCoordinate()
        {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally * m_boltsRowsTransversely - 1];
        }

        /// <summary>
        /// Rotates the bolt by the negative brace angle into a frame aligned with the brace axis.
        /// </summary>
        private xyz GetRightPoint()
        {
            var firstRightBoltCoordinate = GetFirstRightBoltCoordinate();
            return MathXYZ.RotateAboutZ(-GetTotalBraceSlopeAngle(), firstRightBoltCoordinate);
        }

        private xyz GetLeftPoint()
        {
            var firstLeftBoltCoordinate = GetFirstLeftBoltCoordinate();
            return MathXYZ.RotateAboutZ(-GetTotalBraceSlopeAngle(), firstLeftBoltCoordinate);
        }

        /// <summary>
        /// Rotating back by the brace angle undoes GetRightPoint, so this point equals the original
        /// bolt coordinate up to rounding.
        /// </summary>
        private xyz GetWhitmoreRightPoint()
        {
            return MathXYZ.RotateAboutZ(GetTotalBraceSlopeAngle(), GetRightPoint());
        }

        private xyz GetWhitmoreLeftPoint()
        {
            return MathXYZ.RotateAboutZ(GetTotalBraceSlopeAngle(), GetLeftPoint());
        }

        /// <summary>
        /// Unit vector along the brace at the total slope angle in degrees; the next method returns
        /// the same vector turned 90° counter-clockwise.
        /// </summary>
        private xyz GetBraceUnitaryDirection()
        {
            return new xyz(CosDeg(GetTotalBraceSlopeAngle()), SinDeg(GetTotalBraceSlopeAngle()));
        }

        private xyz GetBraceUnitaryDirectionPerpendicular()
        {
            return new xyz(-SinDeg(GetTotalBraceSlopeAngle()), CosDeg(GetTotalBraceSlopeAngle()));
        }

        /// <summary>
        /// With a single transverse row the left and right Whitmore points coincide, so a point one
        /// unit perpendicular to the brace is supplied to give the Whitmore calculation a distinct
        /// second point. This relies on Object.Equals matching equal coordinates for xyz.
        /// </summary>
        private xyz GetNextPoint()
        {
            if (Object.Equals(GetWhitmoreRightPoint(), GetWhitmoreLeftPoint()))
                return GetWhitmoreRightPoint() + GetBraceUnitaryDirectionPerpendicular();
            else
                return GetWhitmoreRightPoint();
        }

        /// <summary>
        /// Splits the Whitmore section into its lengths inside the gusset, column and beam. The
        /// fastened length serves as both dispersion lengths, and the position argument is always
        /// LowerLeft, independent of m_bracePosition, while m_connectionToBeamExists decides
        /// whether a beam part is considered.
        /// </summary>
        private void CalculateWhitmoreLength(out double lgus, out double lcol, out double lbeam)
        {
            double fastenedLength = GetFastenedLength();
            WhitmoreSectionLengths wsl = new WhitmoreSectionLengths(fastenedLength,
                                                                fastenedLength,
                                                                m_gusset.Vertexes,
                                                                GetLeftPoint(),
                                                                GetRightPoint(),
                                                                GetWhitmoreRightPoint(),
                                                                GetWhitmoreLeftPoint(),
                                                                GetNextPoint(),
                                                                BracePosition.LowerLeft,
                                                                m_connectionToBeamExists,
                                                                true);

            wsl.Calculate(out lgus,
                          out lcol,
                          out lbeam);
        }

        /// <summary>
        /// Converts the brace slope into a global angle in degrees for its quadrant. For a 40°
        /// slope: LowerLeft 40, LowerRight 140, UpperRight 220, UpperLeft 320. An unknown position
        /// throws.
        /// </summary>
        private double GetTotalBraceSlopeAngle()
        {
            switch (m_bracePosition)
            {
                case BracePosition.LowerLeft:
                    return m_brace.SlopeAngle;
                case BracePosition.LowerRight:
                    return 180.0 - m_brace.SlopeAngle;
                case BracePosition.UpperRight:
                    return m_brace.SlopeAngle + 180.0;
                case BracePosition.UpperLeft:
                    return 360.0 - m_brace.SlopeAngle;
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Distance along the brace between two bolts from their straight distance and gauge:
        /// sqrt(d² − g²), e.g. d = 50, g = 30 gives 40. Any factor below the squared length
        /// tolerance, including a negative one when the gauge exceeds the distance, is replaced by
        /// its magnitude so the square root never gets a negative argument.
        /// </summary>
        private double GetPitchDistance(double distance, double gauge)
        {

            var factor = Math.Pow(distance, 2) - Math.Pow(gauge, 2);

            if (factor < Math.Pow(Length, 2))
            {
                factor = Math.Abs(factor);
            }
            return Math.Sqrt(factor);
        }

        /// <summary>
        /// Lays out an Ncols × Nrows grid starting at (Xstart, Ystart) with the given spacings,
        /// then rotates each point about the origin by the angle. Columns are the outer loop, which
        /// fixes the index order the first-right and first-left bolt getters rely on.
        /// </summary>
        private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longitudinalSpacing, double transversalSpacing, double angle)
        {
            var points = new List<xyz>();

            for (int col = 0; col < Ncols; col++)
            {
                for (int row = 0; row < Nrows; row++)
                {
                    var coordinate = new xyz(Xstart + col * longitudinalSpacing, Ystart + row * transversalSpacing);
                    points.Add(MathXYZ.RotateAboutZ(angle, coordinate));
                }
            }
            return points.ToArray();
        }

        /// <summary>
        /// Moves the reference point into the brace-aligned frame, starts the first column one
        /// longitudinal edge distance beyond it and centres the rows on it. For example 3 rows at
        /// 60 start at y − 60. The grid is then rotated back to global coordinates.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
        {
            var centerLastPointNormal = MathXYZ.RotateAboutZ(-GetTotalBraceSlopeAngle(), m_centerLastPoint);

            return GetBoltsCoordinates(m_boltsRowsLongitudinally, m_boltsRowsTransversely,
                                                  centerLastPointNormal.x + m_attachedPlate.LongitudinalEdgeDistance,
                                                  centerLastPointNormal.y - (m_boltsRowsTransversely - 1) / 2.0 * m_bolts.TransverseSpacing,
                                                  m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                                                  GetTotalBraceSlopeAngle());
        }

        /// <summary>
        /// Compares the plate second moments b·t³/12. For a 140 × 10 tab, 140 × 1000 / 12 ≈ 11,667,
        /// against a 200 × 12 gusset with 200 × 1728 / 12 = 28,800, the tab is weaker and governs.
        /// </summary>
        private bool IsCleatPlateWeakerThanGusset()
        {
            double J1_1 = GetTabPlateWidth() * Math.Pow(GetTabPlateThickness(), 3) / 12;
            double J3_1 = GetGussePlateEffectiveWidth() * Math.Pow(m_gusset.Thickness, 3) / 12;
            return J1_1 < J3_1;
        }

        /// <summary>
        /// Unbraced length of the assembly: the gusset part (zero until assigned), plus setback,
        /// edge distance and fastened length. Cover plates that have been assigned add their gap,
        /// the fastened length again and two edge distances.
        /// </summary>
        private double GetCleatAssemblyUnbracedLength()
        {
            double gussetAssemblyUnbracedLength = m_gussetCleatAssemblySpecialInfoAssigned ? m_gussetAssemblyUnbracedLength : 0;
            double unbracedCoverPlatesExtraLength = 0;
            if (IsConnectorWithcoverPlates() && m_coverPlateInfoAssigned)
            {
                unbracedCoverPlatesExtraLength = m_coverPlateGap + GetFastenedLength() + 2 * m_attachedPlate.LongitudinalEdgeDistance;
            }
            return gussetAssemblyUnbracedLength +
                   m_brace.Setback +
                   m_attachedPlate.LongitudinalEdgeDistance +
                   GetFastenedLength() +
                   unbracedCoverPlatesExtraLength;
        }

        /// <summary>
        /// The assembly is checked with the weaker of the tab and gusset yield strengths.
        /// </summary>
        private double GetCleatAssemblyFy()
        {
            return Math.Min(GetPlateFy(), GetGussetFy());
        }

        /// <summary>
        /// True only for rectangular and circular hollow braces; most connector-specific capacities
        /// return null otherwise.
        /// </summary>
        private bool IsBoltedPlateForHollowSection()
        {
            return new ArrayList(new[] { Database.SectionShapes.HSS_CIRC, Database.SectionShapes.HSS_RECT }).Contains(m_brace.Shape);
        }

        /// <summary>
        /// Transverse edge distance derived from the plate width rather than the input value: half
        /// of the width left over by the rows, with the length tolerance as a floor. For example
        /// (140 − 60) / 2 = 40. Non-hollow, non-rod braces use the brace depth instead of the tab
        /// width.
        /// </summary>
        private double GetCalculatedTransversalEdgeDistance()
        {
            if (IsBoltedPlateForHollowSection() || IsTieRodConnector())
            {
                return Math.Max(0.5 * (GetTabPlateWidth() - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing), Length);
            }
            return Math.Max(0.5 * (m_brace.AttachedDepth - (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing), Length);
        }

        /// <summary>
        /// Uses the same Whitmore setup as CalculateWhitmoreLength and takes the smaller of the two
        /// extreme bolt edge distances measured to the gusset outline.
        /// </summary>
        private double GetCalculatedGussetTransversalEdgeDistance()
        {
            double fastenedLength = GetFastenedLength();
            WhitmoreSectionLengths wsl = new WhitmoreSectionLengths(fastenedLength,
                                                                fastenedLength,
                                                                m_gusset.Vertexes,
                                                                GetLeftPoint(),
                                                                GetRightPoint(),
                                                                GetWhitmoreRightPoint(),
                                                                GetWhitmoreLeftPoint(),
                                                                GetNextPoint(),
                                                                BracePosition.LowerLeft,
                                                                m_connectionToBeamExists,
                                                                true);
            double ele1;
            double ele2;
            wsl.CalculateExtremeBoltEdgeDistances(out ele1,
                                                  out ele2);
            return Math.Min(ele1, ele2);
        }

        /// <summary>
        /// Space across the brace available for bolts: angles lose one bolt diameter of depth and
        /// channels and tees lose two. Plates offer their full tab width.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInAngles()
        {
            return m_brace.AttachedDepth - m_bolts.Diameter;
        }
        private double GetAvailableConnectingTransverseSpaceInChannelsAndTees()
        {
            return m_brace.AttachedDepth - 2 * m_bolts.Diameter;
        }
        private double GetAvailableConnectingTransverseSpaceInChannels()
        {
            return m_brace.AttachedDepth - 2 * m_bolts.Diameter;
        }
        private double GetAvailableConnectingTransverseSpaceInPlates()
        {
            return GetTabPlateWidth();
        }

        /// <summary>
        /// A Rectangular brace needs at least two rows. A single-bolt layout (1 × 1) raises the
        /// minimum to two in both directions, so the integer checks reject one bolt.
        /// </summary>
        private int GetMinimumNumberOfBoltRowsTransversely()
        {
            if (m_brace.Shape == Database.SectionShapes.Rectangular)
            {
                return 2;
            }
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
            {
                return 2;
            }
            return 1;
        }

        /// <summary>
        /// Same single-bolt rule as the transverse minimum; otherwise one column is allowed.
        /// </summary>
        private int GetMinimumNumberOfBoltRowsLongitudinally()
        {
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
            {
                return 2;
            }
            return 1;
        }
        /// <summary>
        /// Maximum rows come from the attached plate data, while the column count is capped at 10.
        /// </summary>
        private int GetMaximumNumberOfBoltRowsTransversely()
        {
            return m_attachedPlate.MaxRows;
        }

        private int GetMaximumNumberOfBoltRowsLongitudinally()
        {
            return 10;
        }

        private int GetTotalBoltNumber()
        {
            return m_boltsRowsTransversely * m_boltsRowsLongitudinally;
        }

        private double GetLengthBetweenFirstAndLastBolt()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// The boolean argument selects the longitudinal (true) or transverse (false) hole
        /// dimension, which matters for slotted holes; each plate uses its own hole type and slot
        /// direction.
        /// </summary>
        private double GetBoltBraceTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_attachedPlate.HoleType, false, m_attachedPlate.SlotDirection);
        }
        private double GetBoltCoverPlateTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_coverPlateHoleType, false, m_coverPlateSlotDirection);
        }
        private double GetBoltCoverPlateLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_coverPlateHoleType, true, m_coverPlateSlotDirection);
        }
        private double GetBoltBraceLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_attachedPlate.HoleType, true, m_attachedPlate.SlotDirection);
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
        /// Number of plies carrying the bolts on the brace side: two for angles, channels and
        /// forked hollow connectors, one for the other allowed shapes. Any shape not listed throws.
        /// </summary>
        private int GetConnectorNumber()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.Rectangular:
                case Database.SectionShapes.T:
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.ROUND_BAR:
                    return 1;
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                    if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked ||
                        m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateForked)
                    {
                        return 2;
                    }
                    else
                        return 1;
                case Database.SectionShapes.L:
                case Database.SectionShapes.C:
                    return 2;
            }
            throw new ArgumentException("Brace section shape not allowed");
        }

        /// <summary>
        /// A flattened HSS end always counts as two plies, the two collapsed walls, for block
        /// shear.
        /// </summary>
        private int GetFlattenedEndPortionConnectorNumber()
        {
            return 2;
        }

        /// <summary>
        /// Unlike GetTabPlateThickness, a flattened round HSS end uses the plain wall thickness
        /// here. This value feeds the plate yield strength, grip length, packing and block shear.
        /// </summary>
        private double GetSimpleTabPlateThickness()
        {
            if (m_brace.Shape == Database.SectionShapes.HSS_CIRC)
            {
                if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlateFlattenedHSS)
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
        private double GetHollowSectionSimpleThickness()
        {
            return m_brace.AttachedThickness;
        }

        /// <summary>
        /// Net tension area of the tab from the tension width, the row count as holes across the
        /// section, the transverse hole size and the effective tab thickness.
        /// </summary>
        private double GetTabPlateTensionNetArea()
        {

            return m_designCode.NetEffectiveAreaTension(
                 GetTabPlateWidthForTension(),
                 m_boltsRowsTransversely,
                 GetBoltBraceTransversalHoleSize(),
                 GetTabPlateThickness());
        }
        /// <summary>
        /// Uses the same tension width as the tab but with the cover-plate hole size and thickness.
        /// </summary>
        private double GetCoverPlateTensionNetArea()
        {
            return m_designCode.NetEffectiveAreaTension(
                 GetTabPlateWidthForTension(),
                 m_boltsRowsTransversely,
                 GetBoltCoverPlateTransversalHoleSize(),
                 m_coverPlateThickness);
        }

        /// <summary>
        /// Counts fillet welds between connector and brace. Welded double plate, with or without
        /// cover plates, gives 4 per connector. Welded forked and bolted single or cover-plate
        /// connectors give 2 per connector, and bolted forked gives 1 per connector. For example a
        /// welded forked end has 2 connectors × 2 = 4. Other connection types, such as the
        /// flattened end, throw.
        /// </summary>
        private int GetWeldFilletsNumber()
        {
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlate ||
            m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateCoverPlates)
            {
                return GetConnectorNumber() * 4;
            }
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.WeldedDoublePlateForked)
            {
                return GetConnectorNumber() * 2;
            }
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlate ||
                m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateCoverPlates)
            {
                return GetConnectorNumber() * 2;
            }
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedDoublePlateForked)
            {
                return GetConnectorNumber();
            }
            throw new ArgumentException();
        }

        /// <summary>
        /// Block shear on the brace side needs tension above the force tolerance. Tees and channels
        /// with a single transverse row are skipped.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForBrace()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
            {
                return false;
            }
            if (new ArrayList(new object[] { Database.SectionShapes.T, Database.SectionShapes.C }).Contains(m_brace.Shape) && m_boltsRowsTransversely <= 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gusset block shear also needs tension and at least two transverse rows.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForGusset()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
            {
                return false;
            }
            if (m_boltsRowsTransversely <= 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Cover-plate block shear applies only to cover-plate connectors under tension, using the
        /// design code force tolerance rather than DesignTolerances.Force.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForCoverPlates()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return false;
            }
            if (!IsGreaterThan(m_loads.Axial(), DesignCodeIS.ToleranceForForces()))
            {
                return false;
            }
            if (m_boltsRowsTransversely < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Splice length matches the fastened length, e.g. 3 columns at 60 gives 120, and feeds the
        /// long-joint reductions of the bolt capacities.
        /// </summary>
        private double GetSpliceLength()
        {
            return (m_boltsRowsLongitudinally - 1) * m_bolts.LongitudinalSpacing;
        }

        /// <summary>
        /// Grip through all plies: two cover plates plus the gusset, otherwise connector count ×
        /// tab thickness plus gusset, e.g. 2 × 10 + 12 = 32.
        /// </summary>
        private double GetGripLength()
        {
            if (IsConnectorWithcoverPlates())
            {
                return 2 * m_coverPlateThickness + m_gusset.Thickness;
            }
            return GetConnectorNumber() * GetSimpleTabPlateThickness() + m_gusset.Thickness;

        }

        /// <summary>
        /// Packing is needed only when the gusset is thicker than the tab, e.g. 12 − 10 = 2; a
        /// thicker tab gives 0.
        /// </summary>
        private double GetTotalPackingThickness()
        {
            return Math.Max(m_gusset.Thickness - GetSimpleTabPlateThickness(), 0);
        }

        /// <summary>
        /// Slip uses the worse hole reduction factor of the attached plate and the gusset, each
        /// depending on hole type and whether its slot is vertical.
        /// </summary>
        private double GetCriticalHoleTypeReductionFactorKh()
        {
            double KhAttached = m_designCode.ShearSlipFrictionKh(m_attachedPlate.HoleType, m_attachedPlate.SlotDirection == SlotDirection.Vertical);
            double KhGusset = m_designCode.ShearSlipFrictionKh(m_gusset.HoleType, m_gusset.SlotDirection == SlotDirection.Vertical);
            return Math.Min(KhAttached, KhGusset);
        }

        private double GetEffectiveLengthFactor()
        {
            switch (m_configuration)
            {
                case ISGussetConfiguration.I:
                    switch (m_brace.Shape)
                    {
                        case Database.SectionShapes.I:
                        case Database.SectionShapes.Rectangular:
                        case Database.SectionShapes.T:
                        case Database.SectionShapes.C:
                        case Database.SectionShapes.ROUND_BAR:
                            return 0.6;
                        case Database.SectionShapes.UniversalBeam:
                        case Database.SectionShapes.L:
                            return 0.5;
                        case Database.SectionShapes.HSS_RECT:
                        case Database.SectionShapes.HSS_CIRC:
                            return 1.2;
                    }
                    throw new ArgumentException();
                case ISGussetConfiguration.Corner:
                case ISGussetConfiguration.Y:
                    return 1.2;
            }

            throw new ArgumentException();
        }

        private double GetCompressionNFactor()
        {
            return 2.24;
        }
        #endregion

        #region Warning Check
        /// <summary>
        /// Warning getters return a code when a problem is found and null when there is none. This
        /// one applies only to slotted connectors, and both the brace depth and its out-of-plane
        /// width must exceed three tab thicknesses to pass.
        /// </summary>
        private int? CheckConnectorSizeAdequateForBrace()
        {
            if (!IsSlottedConnector())
            {
                return null;
            }
            if (IsGreaterThan(m_brace.AttachedDepth, 3 * GetTabPlateThickness()))
            {
                if (IsGreaterThan(m_brace.OutOfPlaneWidth, 3 * GetTabPlateThickness()))
                {
                    return null;
                }
            }
            return 20;
        }

        /// <summary>
        /// Compares the span taken by the bolt rows with the space available in the brace section.
        /// Angles and universal beams also count one transverse edge distance. A Rectangular brace
        /// is flagged for any odd row count, e.g. 3 rows always, and for an even count only when
        /// the span is too large.
        /// </summary>
        private int? CheckBoltsValidPositions()
        {
            switch (m_brace.Shape)
            {
                case Database.SectionShapes.UniversalBeam:
                case Database.SectionShapes.L:
                    if (m_attachedPlate.TransversalEdgeDistance + (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInAngles())
                    {
                        return 4;
                    }
                    return null;
                case Database.SectionShapes.T:
                case Database.SectionShapes.C:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInChannels())
                    {
                        return 4;
                    }
                    return null;
                case Database.SectionShapes.Rectangular:
                    if ((m_boltsRowsTransversely % 2 != 0) || (m_boltsRowsTransversely % 2 == 0 && (m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInChannelsAndTees()))
                    {
                        return 4;
                    }
                    return null;
                case Database.SectionShapes.HSS_RECT:
                case Database.SectionShapes.HSS_CIRC:
                case Database.SectionShapes.ROUND_BAR:
                    if ((m_boltsRowsTransversely - 1) * m_bolts.TransverseSpacing > GetAvailableConnectingTransverseSpaceInPlates())
                    {
                        return 4;
                    }
                    return null;
            }
            throw new ArgumentException("Brace section not allowed");
        }

        /// <summary>
        /// Every bolt must lie inside the gusset outline within the length tolerance; the first
        /// bolt outside returns false.
        /// </summary>
        private bool AllBoltsInsidePlate()
        {
            var boltCoordinates = GetBraceBoltsCoordinates();
            var plateVertexes = m_gusset.Vertexes;
            foreach (var boltcoordinates in boltCoordinates)
            {
                if (!MathXYZ.IsPointInPolygonXY(boltcoordinates, plateVertexes, Length))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The check runs through m_designer.ExecuteUntilTrueMethod. The captured flag holds the
        /// result of the last evaluation, true when the compressive part of the axial load exceeds
        /// the force tolerance.
        /// </summary>
        private bool TieRodInCompression()
        {
            var inCompression = false;
            m_designer.ExecuteUntilTrueMethod(() =>
            {
                double axialCompression = Math.Min(m_loads.Axial(), 0.0);
                inCompression = IsGreaterThan(Math.Abs(axialCompression), DesignCodeIS.ToleranceForForces());
                return inCompression;
            });
            return inCompression;
        }

        /// <summary>
        /// Skipped until the tee, weld and weld-size data exist. A rolled tee must be wide enough
        /// for the brace plus four weld sizes on its cap, and the tab must fit the brace depth plus
        /// two weld sizes and two clearances.
        /// </summary>
        private int? CheckRolledTeeConnectorAdequateForBrace()
        {
            if (!m_teeConnectorAdditionalInfoAssigned || !m_weldsInfoAssigned || !m_connectorToBraceWeldSize.HasValue)
            {
                return null;
            }
            if (IsLessThan(m_teeCap.Width, m_brace.OutOfPlaneWidth + 4 * m_connectorToBraceWeldSize.Value) ||
                IsLessThan(GetTabPlateWidth(), m_brace.AttachedDepth + 2 * m_connectorToBraceWeldSize.Value + 2 * m_welds.EndPlateBraceWeldClearance))
            {
                return 21;
            }
            return null;
        }

        /// <summary>
        /// The flange length of a rolled tee, depth minus k, must be at least the fastened length.
        /// For example 150 − 30 = 120 is enough for 3 columns at 60. Missing depth or k skips the
        /// check.
        /// </summary>
        private int? CheckRolledTeeConnectorLongitudinalBoltValidPositions()
        {
            if (!m_teeConnectorAdditionalInfoAssigned)
            {
                return null;
            }
            if (!m_teeConnectorRolledSectionDepth.HasValue || !m_teeConnectorRolledSectionK.HasValue)
            {
                return null;
            }
            var flangeLength = m_teeConnectorRolledSectionDepth.Value - m_teeConnectorRolledSectionK.Value;
            var fastenedLength = GetFastenedLength();
            if (IsLessThan(flangeLength, fastenedLength))
            {
                return 19;
            }
            return null;
        }

        private int? CheckBoltsInsideGusset()
        {
            if (AllBoltsInsidePlate())
            {
                return null;
            }
            return 23;
        }

        private int? CheckTieRodConnectionIsTensionOnly()
        {
            if (TieRodInCompression())
            {
                return 22;
            }
            return null;
        }
        #endregion

        #region Geometry
        /// <summary>
        /// Builds a constraint of the actual distance against the design code minimum from bolt
        /// diameter, hole type, stress direction and slot direction, and the maximum from plate
        /// thickness and yield strength. Longitudinal checks pass true for the stress flag and
        /// transverse checks pass false.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress, SlotDirection slotDirection, double centerEdgeDistance, double thickness, double fy)
        {
            return new SmallDimensionCheckConstrains(centerEdgeDistance,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter, holeType, hasVerticalStress, slotDirection),
                                                     m_designCode.MaximumEdgeDistance(thickness, fy));
        }

        /// <summary>
        /// The transverse check uses the calculated edge distance derived from the plate width, not
        /// the input edge distance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltTransverseEdgeDistance()
        {
            return CheckEdgeDistance(m_attachedPlate.HoleType,
                                     false,
                                     m_attachedPlate.SlotDirection,
                                     GetCalculatedTransversalEdgeDistance(),
                                     GetTabPlateThickness(),
                                     GetPlateFy());
        }

        private SmallDimensionCheckConstrains CheckBoltLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_attachedPlate.HoleType,
                                     true,
                                     m_attachedPlate.SlotDirection,
                                     m_attachedPlate.LongitudinalEdgeDistance,
                                     GetTabPlateThickness(),
                                     GetPlateFy());
        }
        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType,
                                     true,
                                     m_gusset.SlotDirection,
                                     m_gusset.LongitudinalEdgeDistance,
                                     m_gusset.Thickness,
                                     GetGussetFy());
        }
        private SmallDimensionCheckConstrains CheckGussetTransversalEdgeDistance()
        {
            return CheckEdgeDistance(m_gusset.HoleType,
                                     false,
                                     m_gusset.SlotDirection,
                                     GetCalculatedGussetTransversalEdgeDistance(),
                                     m_gusset.Thickness,
                                     GetGussetFy());
        }

        /// <summary>
        /// Spacing has only a minimum, taken from the bolt diameter; the null maximum leaves it
        /// unbounded.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     null);
        }

        private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter),
                                                     null);

        }
        private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
        {

            return new IntegerCheckConstrains(m_boltsRowsTransversely,
                                              GetMinimumNumberOfBoltRowsTransversely(),
                                              GetMaximumNumberOfBoltRowsTransversely());

        }
        private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
        {

            return new IntegerCheckConstrains(m_boltsRowsLongitudinally,
                                              GetMinimumNumberOfBoltRowsLongitudinally(),
                                              GetMaximumNumberOfBoltRowsLongitudinally());

        }
        private SmallDimensionCheckConstrains CheckAttachedToHollowBracePlateMinimumWidth()
        {
            return new SmallDimensionCheckConstrains(GetTabPlateWidth(),
                                                     m_designCode.AttachedToHollowBracePlateMinimumWidth(m_brace.AttachedDepth),
                                                     null);
        }

        /// <summary>
        /// Returns null unless weld size and cap thickness are both set. The maximum is computed
        /// from the thinner of cap and brace wall and is never allowed below the minimum, so the
        /// constraint always has max ≥ min.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBraceToCapPlateWeldSize()
        {
            if (m_connectorToBraceWeldSize.HasValue && m_teeCapPlateThickness.HasValue)
            {
                var minimumThickness = Math.Min(m_teeCapPlateThickness.Value, m_brace.AttachedThickness);
                var minimumWeldSize = m_designCode.BracingComponentsMinimumWeldSize();
                var maximumWeldSize = Math.Max(m_designCode.MaximumWeldSize(minimumThickness), minimumWeldSize);
                return new SmallDimensionCheckConstrains(m_connectorToBraceWeldSize.Value,
                                                         minimumWeldSize,
                                                         maximumWeldSize);
            }
            return null;
        }

        /// <summary>
        /// Tab-to-cap weld size is bounded by the thinner of cap and tab; unlike the brace weld,
        /// its maximum is not raised to the minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTeeTabPlateToCapPlateWeldSize()
        {
            if (m_teeTabPlateToCapWeldSize.HasValue && m_teeCapPlateThickness.HasValue)
            {
                var minimumThickness = Math.Min(m_teeCapPlateThickness.Value, GetTabPlateThickness());
                return new SmallDimensionCheckConstrains(m_teeTabPlateToCapWeldSize.Value,
                                                         m_designCode.BracingComponentsMinimumWeldSize(),
                                                         m_designCode.MaximumWeldSize(minimumThickness));
            }
            return null;
        }

        /// <summary>
        /// Uses the cap thickness for tee connectors once it is set, otherwise the tab thickness,
        /// and takes the thinner of that and the brace wall. This reads
        /// m_connectorToBraceWeldSize.Value, so the weld size must exist.
        /// </summary>
        private SmallDimensionCheckConstrains CheckConnectorToBraceWeldSize()
        {
            var minimumThickness = Math.Min(IsTeeConnector() && m_teeCapPlateThickness.HasValue ? m_teeCapPlateThickness.Value : GetTabPlateThickness(), m_brace.AttachedThickness);
            var minimumWeldSize = m_designCode.BracingComponentsMinimumWeldSize();
            var maximumWeldSize = Math.Max(m_designCode.MaximumWeldSize(minimumThickness), minimumWeldSize);
            return new SmallDimensionCheckConstrains(m_connectorToBraceWeldSize.Value,
                                                     minimumWeldSize,
                                                     maximumWeldSize);
        }
        #endregion

        #region Capacities
        /// <summary>
        /// Shear capacity of the bolt group: the nominal capacity for the number of shear planes
        /// per bolt (two for hollow braces with cover plates), reduced by the design code for long
        /// splice, grip and packing over all bolts. For example 3 × 2 gives 6 bolts.
        /// </summary>
        private double? GetBoltsCapacity()
        {
            int boltsInDoubleShear = GetConnectorNumber();
            if (IsBoltedPlateForHollowSection() && IsConnectorWithcoverPlates())
            {
                boltsInDoubleShear = 2;
            }
            double shearCapacity = m_designCode.BoltNominalShearCapacity(m_bolts.Grade, boltsInDoubleShear, m_bolts.Diameter);
            return m_designCode.BoltShearCapacitySplice(shearCapacity, m_bolts.Diameter, GetSpliceLength(), GetGripLength(), GetTotalPackingThickness(), m_boltsRowsLongitudinally * m_boltsRowsTransversely);
        }


        /// <summary>
        /// Slip resistance applies only when enabled and the grade is high strength; otherwise null
        /// keeps it out of the report and the optimization.
        /// </summary>
        private double? GetBoltsSlipResistance()
        {
            if (m_slipResistanceApplicable && m_designCode.IsHSBolt(m_bolts.Grade))
            {
                var criticalHoleTypeReductionFactorKh = GetCriticalHoleTypeReductionFactorKh();
                double boltSlip = m_designCode.BoltNominalShearSlipFrictionCapacity(m_bolts.Grade, m_bolts.Diameter, GetConnectorNumber(),
                    criticalHoleTypeReductionFactorKh);
                double shearSlipResistance = m_designCode.BoltShearSlipFrictionStrength(boltSlip);
                return m_designCode.BoltSlipCapacitySplice(shearSlipResistance, m_bolts.Diameter, GetSpliceLength(), m_boltsRowsLongitudinally * m_boltsRowsTransversely);
            }
            return null;
        }

        /// <summary>
        /// Bearing on the brace-side plate: a Kb factor from edge distance, spacing, hole and plate
        /// Fu gives the per-bolt bearing, which is then multiplied over all bolts and connectors.
        /// The bearing thickness here is the raw m_tabPlateThickness.
        /// </summary>
        private double? GetBoltBearingAtBrace()
        {
            double boltKb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, m_bolts.LongitudinalSpacing, GetPlateFu());
            double bearingCapacity = m_designCode.BoltNominalBearingCapacity(boltKb, m_bolts.Diameter, m_tabPlateThickness, GetPlateFu());
            double designBearingStrength = m_designCode.BoltDesignBearingStrength(bearingCapacity, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, true);
            return m_designCode.BoltGroupBearingCapacitySplice(designBearingStrength, BoltsRowsLongitudinally * BoltsRowsTransversely, GetConnectorNumber());
        }

        /// <summary>
        /// Gusset bearing uses the gusset edge distance, holes, thickness and Fu, with a single
        /// ply.
        /// </summary>
        private double? GetBoltBearingAtGusset()
        {
            double boltKb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, m_gusset.LongitudinalEdgeDistance, m_bolts.Diameter, m_gusset.HoleType, m_gusset.SlotDirection, m_bolts.LongitudinalSpacing, GetGussetFu());
            double bearingCapacity = m_designCode.BoltNominalBearingCapacity(boltKb, m_bolts.Diameter, m_gusset.Thickness, GetGussetFu());
            double designBearingStrength = m_designCode.BoltDesignBearingStrength(bearingCapacity, m_gusset.HoleType, m_gusset.SlotDirection, true);
            return m_designCode.BoltGroupBearingCapacitySplice(designBearingStrength, BoltsRowsLongitudinally * BoltsRowsTransversely, 1);
        }

        /// <summary>
        /// Starts from the upper bound and keeps the minimum over the block shear cases that apply.
        /// A flattened end uses the wall thickness and two plies. The tension plane widths for 2
        /// rows at 60 with 40 edges are: A 60, B 60 + 40 = 100, C 2 × 40 = 80.
        /// </summary>
        private double? GetBlockShearRuptureAtBrace()
        {
            if (!IsBlockShearCalculationApplicableForBrace())
            {
                return null;
            }
            double maximumAllowedForce = GetMaximimumAllowedForceForBlockShearStrength();
            double thickness = GetSimpleTabPlateThickness();
            var numberOfConnectors = GetConnectorNumber();
            if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlateFlattenedHSS)
            {
                thickness = m_brace.AttachedThickness;
                numberOfConnectors = GetFlattenedEndPortionConnectorNumber();
            }
            if (BlockShearBraceCaseAApply())
            {
                double Atbsz = (BoltsRowsTransversely - 1) * m_bolts.TransverseSpacing;
                double Atg = m_designCode.PlateMinimumGrossAreaAtg(Atbsz, thickness);

                double Agvt = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, thickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, thickness, GetBoltBraceLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, thickness, GetBoltBraceTransversalHoleSize(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetPlateFy(), Antt, GetPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearBraceCaseBApply())
            {
                double Atbsz = (BoltsRowsTransversely - 1) * m_bolts.TransverseSpacing + m_attachedPlate.TransversalEdgeDistance;
                double Atg = m_designCode.PlateMinimumGrossAreaAtg(Atbsz, thickness);
                double Agvt = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, thickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, thickness, GetBoltBraceLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, thickness, GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetPlateFy(), Antt, GetPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearBraceCaseCApply())
            {
                double Atbsz = 2 * m_attachedPlate.TransversalEdgeDistance;
                double Atg = m_designCode.PlateMinimumGrossAreaAtg(Atbsz, thickness);
                double Agvt = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, thickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, thickness, GetBoltBraceLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseC(thickness, GetBoltBraceTransversalHoleSize(), GetCalculatedTransversalEdgeDistance());
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetPlateFy(), Antt, GetPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            return maximumAllowedForce;
        }

        /// <summary>
        /// Gusset block shear uses one gross tension area from the minimum gusset width for every
        /// case, and calls the BlockShearStrength overload without a connector count.
        /// </summary>
        private double? GetBlockShearRuptureAtGusset()
        {
            if (!IsBlockShearCalculationApplicableForGusset())
            {
                return null;
            }
            double maximumAllowedForce = GetMaximimumAllowedForceForBlockShearStrength();
            double Atg = m_designCode.PlateMinimumGrossAreaAtg(GetMinimumGussetPlateWidth(), m_gusset.Thickness);
            if (BlockShearGussetCaseAApply())
            {
                double Agvt = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(Agvt, GetGussetFy(), Antt, GetGussetFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearGussetCaseBApply())
            {

                double Agvt = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), GetCalculatedGussetTransversalEdgeDistance(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(Agvt, GetGussetFy(), Antt, GetGussetFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearGussetCaseCApply())
            {
                double Agvt = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_gusset.Thickness, m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_gusset.Thickness, GetBoltGussetLongitudinalHoleSize(), m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseC(m_gusset.Thickness, GetBoltGussetTransversalHoleSize(), GetCalculatedGussetTransversalEdgeDistance());
                double blockStrength = m_designCode.BlockShearStrength(Agvt, GetGussetFy(), Antt, GetGussetFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            return maximumAllowedForce;
        }

        /// <summary>
        /// Applies only under tension and only to hollow or tie-rod braces, whose load passes
        /// through a separate tab. The gross area uses the tension width, so staggered bolts can
        /// lower it to the Whitmore length.
        /// </summary>
        private double? GetTabTensileYielding()
        {
            if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
            {
                return null;
            }
            if (!IsBoltedPlateForHollowSection() && !IsTieRodConnector())
            {
                return null;
            }
            double atg = m_designCode.PlateMinimumGrossAreaAtg(GetTabPlateWidthForTension(), GetTabPlateThickness());
            return m_designCode.TensionYieldingGrossSection(atg, GetPlateFy(), GetConnectorNumber());
        }

        /// <summary>
        /// Net section rupture with the same guards as yielding, on the net area over all connector
        /// plies.
        /// </summary>
        private double? GetTabTensileRupture()
        {
            if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
            {
                return null;
            }
            if (!IsBoltedPlateForHollowSection() && !IsTieRodConnector())
            {
                return null;
            }
            return m_designCode.TensionRuptureNetSection(GetTabPlateTensionNetArea(), GetPlateFu(), GetConnectorNumber());
        }

        /// <summary>
        /// Applies only when the axial load is compressive beyond the force tolerance and the brace
        /// is hollow. Forked and cover-plate connectors use an effective length factor of 1.0,
        /// while the others use the configuration factor on the assembly unbraced length.
        /// </summary>
        private double? GetBraceTabAndGussetPlateCompressionCapacity()
        {
            if (!IsLessThan(m_loads.Axial(), -DesignTolerances.Force))
            {
                return null;
            }
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            double width;
            double thickness;
            bool gussetUsed;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out width, out thickness, out gussetUsed);

            var t = thickness;
            var b = width;
            double cleatAreaAg = m_designCode.LegGrossArea(b, t);
            var r = m_designCode.PlateRadiusOfGyration(t);

            var effectiveLengthFactor = (IsForkedPlateConnector() || IsConnectorWithcoverPlates()) ? 1.0 : GetEffectiveLengthFactor();
            var boltsInDoubleShear = gussetUsed ? 1 : GetConnectorNumber();
            var leff = m_designCode.EffectiveLengthCompression(effectiveLengthFactor, GetCleatAssemblyUnbracedLength());
            return m_designCode.CompressiveDesignStrength(cleatAreaAg, r, leff, GetCleatAssemblyFy(), m_attachedPlate.E, boltsInDoubleShear);
        }

        /// <summary>
        /// Plastic bending strength of the same governing plate, with the same guards and ply count
        /// as the compression capacity.
        /// </summary>
        private double? GetBraceTabAndGussetPlateBendingCapacity()
        {
            if (!IsLessThan(m_loads.Axial(), -DesignTolerances.Force))
            {
                return null;
            }
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            double width;
            double thickness;
            bool gussetUsed;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out width, out thickness, out gussetUsed);

            var t = thickness;
            var b = width;
            var plasticSectionModulus = m_designCode.PlatePlasticSectionModulus(b, t);
            var boltsInDoubleShear = gussetUsed ? 1 : GetConnectorNumber();
            return m_designCode.PlateBendingStrength(plasticSectionModulus, GetCleatAssemblyFy(), boltsInDoubleShear);
        }

        /// <summary>
        /// A fixed limit of 1.0 for the interaction ratio, returned under the same two guards as
        /// the compression and bending capacities.
        /// </summary>
        private double? GetBraceTabAndGussetPlateAxialBendingInteractionLimit()
        {
            if (!IsLessThan(m_loads.Axial(), -DesignTolerances.Force))
            {
                return null;
            }
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            return 1.0;
        }

        /// <summary>
        /// Needs tension, a hollow brace, a slotted connector and assigned welds. The weld stress
        /// strength is based on the weakest of the weld metal, plate and brace tensile strengths.
        /// Weld size and length must be set even though the strength does not use them, because the
        /// matching demand does.
        /// </summary>
        private double? GetSlottedPlateFilletWeldDesignStrength()
        {
            if (!IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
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
            if (!m_weldsInfoAssigned)
            {
                return null;
            }
            if (m_connectorToBraceWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
            {
                var weldMetalStrength = Math.Min(Math.Min(m_welds.Fexx, GetPlateFu()), GetBraceFu());
                return m_designCode.FilletWeldDesignStrength(weldMetalStrength);
            }
            return null;
        }
        /// <summary>
        /// Local yielding of the brace walls under the tee cap. A forked connector loads the cap
        /// through two tabs plus the gusset between them, e.g. 2 × 10 + 12 = 32. This reads
        /// m_teeCapPlateThickness.Value, so the cap thickness must be set.
        /// </summary>
        private double? GetHSSBraceWallLocalYielding()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (!IsTeeConnector())
            {
                return null;
            }
            if (!m_teeConnectorAdditionalInfoAssigned)
            {
                return null;
            }
            var tabPlateOrPlatesThickness = IsForkedPlateConnector() ? 2 * GetTabPlateThickness() + m_gusset.Thickness : GetTabPlateThickness();
            if (IsRoundHollowBrace())
            {
                return m_designCode.TeeBraceCapPlateCircularSidewallsLocalYielding(
                    m_brace.Fy, m_brace.AttachedThickness, m_brace.Area,
                    m_teeCapPlateThickness.Value,
                    tabPlateOrPlatesThickness);
            }
            else
            {
                return m_designCode.TeeBraceCapPlateRectangularSidewallsLocalYielding(
                    m_brace.Fy, m_brace.AttachedThickness, m_brace.OutOfPlaneWidth, m_brace.Area,
                    m_teeCapPlateThickness.Value, tabPlateOrPlatesThickness);
            }
        }

        /// <summary>
        /// Only rectangular hollow braces with tee connectors in compression are checked. A rolled
        /// tee uses its own flange thickness. A fillet-welded stem adds two weld sizes to the
        /// bearing length, and null is returned when the design code condition on bearing length,
        /// cap thickness and brace width holds.
        /// </summary>
        private double? GetHSSBraceWallLocalCrippling()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (IsRoundHollowBrace())
            {
                return null;
            }
            if (!IsTeeConnector())
            {
                return null;
            }
            if (!IsLessThan(m_loads.Axial(), -DesignTolerances.Force))
            {
                return null;
            }
            if (!m_teeConnectorAdditionalInfoAssigned || !m_teeCapPlateThickness.HasValue)
            {
                return null;
            }
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Rolled ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            var tabPlateOrPlatesThickness = IsForkedPlateConnector() ? 2 * GetTabPlateThickness() + m_gusset.Thickness : GetTabPlateThickness();
            var HSSTeeWeldLength = m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.Welded ? 0 : 2 * m_teeTabPlateToCapWeldSize.Value;
            if (m_designCode.TeeCapPlateToHSSWBearingLengthCondition(tabPlateOrPlatesThickness, capPlateThickness, m_brace.OutOfPlaneWidth))
            {
                return null;
            }
            return m_designCode.HSSCapPlateWallLocalCrippling(
                    m_brace.Fy, m_brace.E, m_brace.AttachedThickness,
                    m_brace.OutOfPlaneWidth, capPlateThickness,
                    tabPlateOrPlatesThickness + HSSTeeWeldLength,
                    2);
        }

        /// <summary>
        /// Shear yielding of the brace wall along the slot welds: weld length × wall thickness per
        /// fillet, times the fillet count. This reads m_slottedBraceFilletWeldLength.Value.
        /// </summary>
        private double? GetSlottedBraceHSSShearYielding()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (!IsSlottedConnector())
            {
                return null;
            }
            var webSideGrossArea = m_designCode.WebSidePlateShearGrossArea(m_slottedBraceFilletWeldLength.Value, m_brace.AttachedThickness);
            var shearStrength = m_designCode.NominalFinPlatePlasticShearGrossSection(webSideGrossArea, GetBraceFy(), GetWeldFilletsNumber());
            return m_designCode.DesignPlasticShearResistanceGrossSection(shearStrength);

        }

        /// <summary>
        /// Net section shear rupture over the same wall area and fillet count, using the brace Fu.
        /// </summary>
        private double? GetSlottedBraceHSSShearRupture()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (!IsSlottedConnector())
            {
                return null;
            }
            var webSideGrossArea = m_designCode.WebSidePlateShearGrossArea(m_slottedBraceFilletWeldLength.Value, m_brace.AttachedThickness);
            return m_designCode.DesignPlasticShearResistanceNetSection(GetWeldFilletsNumber(), webSideGrossArea, GetBraceFu());
        }

        /// <summary>
        /// Only built-up tees with a fillet-welded stem, under tension and with weld data assigned,
        /// get this check. The strength comes from the weakest of weld metal, tab Fu and tee flange
        /// Fu.
        /// </summary>
        private double? GetTeeConnectorTabToCapPlateFilletWeldDesignStrength()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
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
            if (m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.Welded)
            {
                return null;
            }
            if (!m_teeTabPlateToCapWeldSize.HasValue || !m_weldsInfoAssigned)
            {
                return null;
            }
            if (m_teeTabPlateToCapWeldSize.HasValue && m_teeCapPlateThickness.HasValue)
            {
                var weldMetalStrength = Math.Min(Math.Min(m_welds.Fexx, GetPlateFu()), GetTeeFlangeFu());
                return m_designCode.FilletWeldDesignStrength(weldMetalStrength);
            }
            return null;
        }

        /// <summary>
        /// The cap-to-brace weld strength takes the weakest of weld metal, tee flange and brace
        /// tensile strengths; the cap thickness must be set.
        /// </summary>
        private double? GetTeeConnectorCapPlateToBraceWeldDesignStrength()
        {
            if (!IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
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
            if (!m_weldsInfoAssigned)
            {
                return null;
            }
            if (m_connectorToBraceWeldSize.HasValue && m_teeCapPlateThickness.HasValue)
            {
                var weldMetalStrength = Math.Min(Math.Min(m_welds.Fexx, GetTeeFlangeFu()), GetBraceFu());
                return m_designCode.FilletWeldDesignStrength(weldMetalStrength);
            }

            return null;
        }

        /// <summary>
        /// Shear yielding of the cap across the tab width on two planes, using the rolled flange
        /// thickness for rolled tees.
        /// </summary>
        private double? GetTeeFlangeShearYielding()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (!IsTeeConnector())
            {
                return null;
            }
            if (!m_teeConnectorAdditionalInfoAssigned || !m_teeCapPlateThickness.HasValue)
            {
                return null;
            }
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Rolled ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            var webSideGrossArea = m_designCode.WebSidePlateShearGrossArea(GetTabPlateWidth(), capPlateThickness);
            var shearStrength = m_designCode.NominalFinPlatePlasticShearGrossSection(webSideGrossArea, GetTeeFlangeFy(), 2);
            return m_designCode.DesignPlasticShearResistanceGrossSection(shearStrength);
        }

        /// <summary>
        /// Rupture uses the Fu stored on m_teeCap directly instead of the design code lookup used
        /// by GetTeeFlangeFu.
        /// </summary>
        private double? GetTeeFlangeShearRupture()
        {
            if (!IsBoltedPlateForHollowSection())
            {
                return null;
            }
            if (!IsTeeConnector())
            {
                return null;
            }
            if (!m_teeConnectorAdditionalInfoAssigned || !m_teeCapPlateThickness.HasValue)
            {
                return null;
            }
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Rolled ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            var webSideGrossArea = m_designCode.WebSidePlateShearGrossArea(GetTabPlateWidth(), capPlateThickness);
            return m_designCode.DesignPlasticShearResistanceNetSection(2, webSideGrossArea, m_teeCap.Fu);
        }

        /// <summary>
        /// The tie-rod weld strength uses the same weakest-material rule as the slotted weld and
        /// needs the weld size and length set.
        /// </summary>
        private double? GetTieRodPlateWeldDesignStrength()
        {
            if (!IsTieRodConnector())
            {
                return null;
            }
            if (m_connectorToBraceWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
            {
                var weldMetalStrength = Math.Min(Math.Min(m_welds.Fexx, GetPlateFu()), GetBraceFu());
                return m_designCode.FilletWeldDesignStrength(weldMetalStrength);
            }
            return null;
        }
        #endregion

        #region CoverPlates
        /// <summary>
        /// Bearing on the two cover plates: the Kb factor uses the attached plate edge distance,
        /// spacing and Fu, while the bearing itself uses the cover-plate thickness, Fu and holes.
        /// </summary>
        private double? GetBoltBearingAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }
            if (!m_coverPlateInfoAssigned)
            {
                return null;
            }
            double boltKb = m_designCode.BoltBearingKbFactor(m_bolts.Grade, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, m_bolts.LongitudinalSpacing, GetPlateFu());
            double bearingCapacity = m_designCode.BoltNominalBearingCapacity(boltKb, m_bolts.Diameter, m_coverPlateThickness, GetCoverPlateFu());
            double designBearingStrength = m_designCode.BoltDesignBearingStrength(bearingCapacity, m_coverPlateHoleType, m_coverPlateSlotDirection, true);
            return m_designCode.BoltGroupBearingCapacitySplice(designBearingStrength, BoltsRowsLongitudinally * BoltsRowsTransversely, 2);
        }

        /// <summary>
        /// Cover-plate block shear treats the two plates as plies, takes the gross tension area
        /// from the full tab width, and keeps the minimum of the applicable cases under the same
        /// upper bound.
        /// </summary>
        private double? GetBlockShearRuptureAtCoverPlate()
        {
            if (!IsBlockShearCalculationApplicableForCoverPlates())
            {
                return null;
            }
            double maximumAllowedForce = GetMaximimumAllowedForceForBlockShearStrength();
            double Atg = m_designCode.PlateMinimumGrossAreaAtg(GetTabPlateWidth(), m_coverPlateThickness);
            var numberOfConnectors = 2;
            if (BlockShearCoverPlateCaseAApply())
            {
                double Agvt = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_coverPlateThickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseA(m_bolts.LongitudinalSpacing, m_coverPlateThickness, GetBoltCoverPlateLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_coverPlateThickness, GetBoltCoverPlateTransversalHoleSize(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetCoverPlateFy(), Antt, GetCoverPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearCoverPlateCaseBApply())
            {
                double Agvt = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_coverPlateThickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseB(m_bolts.LongitudinalSpacing, m_coverPlateThickness, GetBoltCoverPlateLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_coverPlateThickness, GetBoltCoverPlateTransversalHoleSize(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetCoverPlateFy(), Antt, GetCoverPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            if (BlockShearCoverPlateCaseCApply())
            {
                double Agvt = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_coverPlateThickness, m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Anvt = m_designCode.BlockShearAnvTensionCaseC(m_bolts.LongitudinalSpacing, m_coverPlateThickness, GetBoltCoverPlateLongitudinalHoleSize(), m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                double Antt = m_designCode.BlockShearAntTensionCaseC(m_coverPlateThickness, GetBoltCoverPlateTransversalHoleSize(), GetCalculatedTransversalEdgeDistance());
                double blockStrength = m_designCode.BlockShearStrength(numberOfConnectors, Agvt, GetCoverPlateFy(), Antt, GetCoverPlateFu(), Anvt, Atg);
                maximumAllowedForce = Math.Min(maximumAllowedForce, blockStrength);
            }
            return maximumAllowedForce;
        }

        private double? GetTensileYieldingCapacityAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }
            if (!m_coverPlateInfoAssigned)
            {
                return null;
            }
            if (!IsGreaterThan(GetAxialTension(), DesignCodeIS.ToleranceForForces()))
            {
                return null;
            }
            // Gross area of one cover plate across the tension width; the design code call
            // multiplies it for the two plates.
            double gross_Area = GetTabPlateWidthForTension() * m_coverPlateThickness;
            return m_designCode.TensionYieldingGrossSection(gross_Area, GetCoverPlateFy(), 2);
        }

        private double? GetTensileRuptureCapacityAtCoverPlate()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }
            if (!m_coverPlateInfoAssigned)
            {
                return null;
            }
            if (!IsGreaterThan(GetAxialTension(), DesignCodeIS.ToleranceForForces()))
            {
                return null;
            }
            return m_designCode.TensionRuptureNetSection(GetCoverPlateTensionNetArea(), GetCoverPlateFu(), 2);
        }

        /// <summary>
        /// Compression of the two cover plates as struts with effective length factor 0.7 over the
        /// gap plus two edge distances, using the cover-plate yield strength and modulus.
        /// </summary>
        private double? GetCoverPlateCompressionCapacity()
        {
            if (!IsConnectorWithcoverPlates())
            {
                return null;
            }
            if (!m_coverPlateInfoAssigned)
            {
                return null;
            }
            if (!IsLessThan(m_loads.Axial(), -DesignTolerances.Force))
            {
                return null;
            }
            double t = m_coverPlateThickness;
            double b = GetTabPlateWidthForTension();
            double Ag = m_designCode.LegGrossArea(b, t);
            double r = m_designCode.PlateRadiusOfGyration(t);
            double effectiveLengthFactor = 0.7;
            double leff = m_designCode.EffectiveLengthCompression(effectiveLengthFactor, m_coverPlateGap + 2 * m_attachedPlate.LongitudinalEdgeDistance);
            return m_designCode.CompressiveDesignStrength(Ag, r, leff, GetCoverPlateFy(), m_coverPlateMaterialE, 2);
        }
        #endregion

        #region Optimization 
        /// <summary>
        /// Minimum tension the connection is designed for: the design code minimum action based on
        /// the smaller of the brace gross yielding and rupture, both computed on the full brace
        /// area.
        /// </summary>
        private double GetMinimumAxialTensionDemand()
        {
            double yielding = m_designCode.TensionYieldingGrossSection(m_brace.Area, GetBraceFy());
            double shearLag = m_designCode.TensionRuptureNetSection(m_brace.Area, GetBraceFu());
            return m_designCode.MinimumTensileAction(Math.Min(yielding, shearLag));
        }

        /// <summary>
        /// Minimum compression from the brace buckling strength with radius of gyration
        /// sqrt(min(Ixx, Iyy) / A) and an effective length of 20 brace depths. For example Ixx
        /// 4.0e6 and A 1000 give r ≈ 63.2.
        /// </summary>
        private double GetMinimumAxialCompressionDemand()
        {
            double area = m_brace.Area;
            double radiusOfGuration = Math.Sqrt(Math.Min(m_brace.Ixx, m_brace.Iyy) / area);
            double effectiveLengthCompression = 20.0 * m_brace.AttachedDepth;
            double compressionCapacity = m_designCode.CompressiveDesignStrength(area, radiusOfGuration, effectiveLengthCompression, GetBraceFy(), m_brace.E);
            return m_designCode.MinimumCompressiveAction(compressionCapacity);
        }
        # endregion

        #region Design Demands
        private double GetAxial()
        {
            return m_loads.Axial();
        }

        /// <summary>
        /// Tension demand never drops below the force tolerance, so tension-only checks always
        /// receive a positive value.
        /// </summary>
        private double GetAxialTension()
        {
            return Math.Max(m_loads.Axial(), DesignTolerances.Force);
        }

        /// <summary>
        /// Compression demand is zero under tension and negative under compression, keeping the
        /// sign of Axial().
        /// </summary>
        private double GetAxialCompression()
        {
            return Math.Min(m_loads.Axial(), 0.0);
        }

        /// <summary>
        /// Stress in each fillet from the tension over weld size and length. Tie rods use two
        /// fillets and hollow braces their connector fillet count. Other braces throw, and the weld
        /// size and length must be set.
        /// </summary>
        private double GetSlottedFilletWeldStressDemand()
        {
            int wNfillets;
            if (IsTieRodConnector())
            {
                wNfillets = 2;
            }
            else if (IsBoltedPlateForHollowSection())
            {
                wNfillets = GetWeldFilletsNumber();
            }
            else
            {
                throw new ArgumentException("Invalid weld for directly bolted connection");
            }
            return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetAxialTension(), m_connectorToBraceWeldSize.Value, m_slottedBraceFilletWeldLength.Value, wNfillets);
        }

        /// <summary>
        /// The tab-to-cap weld runs along the tab width, with the fillet count of the connection
        /// type.
        /// </summary>
        private double GetTeeTabToCapPlateWeldStressDemand()
        {
            return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetAxialTension(), m_teeTabPlateToCapWeldSize.Value, GetTabPlateWidth(), GetWeldFilletsNumber());
        }

        /// <summary>
        /// Cap-to-brace weld length comes from the design code using the full perimeter (two
        /// halves, no reduction), the tab stack thickness, cap thickness and brace width, with all
        /// of it treated as one weld. Without a cap thickness the demand is 0.
        /// </summary>
        private double GetTeeCapPlateToBraceWeldStressDemand()
        {
            if (m_teeCapPlateThickness.HasValue)
            {
                var HSSTeePerimeter = GetHollowSectionPerimeter(0.0, 2);
                var tabPlateOrPlatesThickness = IsForkedPlateConnector() ? 2 * GetTabPlateThickness() + m_gusset.Thickness : GetTabPlateThickness();
                var HSSTeeWeldLength = m_designCode.HSSTeeCapPlateToHSSWeldLength(tabPlateOrPlatesThickness, m_teeCapPlateThickness.Value, m_brace.OutOfPlaneWidth, HSSTeePerimeter);
                return m_designCode.FilletWeldStressDueToIndividualAxialForce(GetAxialTension(), m_connectorToBraceWeldSize.Value, HSSTeeWeldLength, 1);
            }
            return 0.0;
        }

        /// <summary>
        /// Moment from the axial force times the tab-gusset eccentricity. When eccentricity is not
        /// considered the moment is zero.
        /// </summary>
        private double GetBendingDemand()
        {
            var braceEccentricity = ConsiderBraceEccentricity() ? m_designCode.GussetTabEccentricity(m_tabPlateThickness, m_gusset.Thickness) : 0.0;
            return m_designCode.BendingMomentDueToEccentricity(GetAxial(), braceEccentricity);
        }

        /// <summary>
        /// The capacities are recomputed here as inputs, so ReferencesStorage is switched off
        /// during those nested calls and restored in finally even if one throws. Both capacities
        /// carry the same guards as the interaction limit, and the ratio uses absolute values of
        /// force and moment.
        /// </summary>
        private double GetBraceTabAndGussetPlateAxialBendingInteraction()
        {
            var referencesEnabled = ReferencesStorage.Enabled;
            double axialCapacity;
            double bendingCapacity;
            double bendingDemand;
            try
            {
                ReferencesStorage.Enabled = false;
                axialCapacity = GetBraceTabAndGussetPlateCompressionCapacity().Value;
                bendingCapacity = GetBraceTabAndGussetPlateBendingCapacity().Value;
                bendingDemand = GetBendingDemand();
            }
            finally
            {
                ReferencesStorage.Enabled = referencesEnabled;
            }

            return m_designCode.AxialForceAndBendingUniaxialInteraction(Math.Abs(GetAxial()), axialCapacity, Math.Abs(bendingDemand), bendingCapacity);
        }
        #endregion

        #region IDesignReport Members
        /// <summary>
        /// Geometry is reported in three sections: brace or tab side, gusset side, then welds on
        /// the brace.
        /// </summary>
        public void ReportGeometry()
        {

            ReportGeometryBoltedBraceOrTabPlateSide();
            ReportGeometryBoltedGussetSide();
            ReportGeometryWeldedBrace();

        }

        /// <summary>
        /// Each section opens a report paragraph; individual capacities whose getters return null
        /// are still passed to ReportCapacity.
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
        /// The paragraph is always closed in finally, so an exception in a check leaves the report
        /// balanced. Spacing is reported only when there are at least two bolts in that direction.
        /// </summary>
        private void ReportGeometryBoltedBraceOrTabPlateSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceBoltedSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBoltTransverseEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBoltLongitudinalEdgeDistance, DataType.Length);
                if (m_boltsRowsTransversely > 1)
                {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsTransverseSpacing, DataType.Length);
                }
                if (m_boltsRowsLongitudinally > 1)
                {
                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing, DataType.Length);
                }

            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBoltedGussetSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.GussetBoltedSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckGussetLongitudinalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckGussetTransversalEdgeDistance, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The plate width check applies to slotted and tee connectors on hollow braces, and each
        /// connector type adds its own weld size checks. Tie rods report the connector weld size.
        /// </summary>
        private void ReportGeometryWeldedBrace()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceWeldedSide);
            try
            {
                if (IsBoltedPlateForHollowSection())
                {
                    if (IsSlottedConnector() || IsTeeConnector())
                    {
                        m_designer.ReportCheck(LanguageReport.PlateWidthAttachedToBrace, CheckAttachedToHollowBracePlateMinimumWidth, DataType.Length);
                    }
                    if (IsTeeConnector())
                    {
                        m_designer.ReportCheck(LanguageReport.BraceEndTeeWeldSize, CheckBraceToCapPlateWeldSize, DataType.Length);
                    }
                    if (IsTeeBuiltUpConnector() && m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.Fillet)
                    {
                        m_designer.ReportCheck(LanguageReport.EndTeeTabToCapPlateWeldSize, CheckTeeTabPlateToCapPlateWeldSize, DataType.Length);
                    }
                    if (IsSlottedConnector())
                    {
                        m_designer.ReportCheck(LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize, DataType.Length);
                    }
                }
                if (IsTieRodConnector())
                {
                    m_designer.ReportCheck(LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize, DataType.Length);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCommonBoltedCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceBoltedSide);
            try
            {
                ReportBoltCapacity();
                ReportBoltsSlipCapacity();
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureAtBrace();
                ReportTabTensileYielding();
                ReportTabTensileRupture();
                ReportBraceTabAndGussetPlateCompressionCapacity();
                ReportBraceTabAndGussetPlateBendingCapacity();
                ReportBraceTabAndGussetPlateAxialBendingInteraction();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportWeldsCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Welds);
            try
            {
                ReportSlottedPlateWeldDesignStrength();
                ReportTieRodPlateWeldDesignStrength();
                ReportTeeConnectorCapPlateToBraceWeldDesignStrength();
                ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportTeeCapPlateCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndTeeConnection);
            try
            {
                ReportTeeFlangeShearYielding();
                ReportTeeFlangeShearRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGussetCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.GussetBoltedSide);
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

        private void ReportHollowSectionBraceCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceSide);
            try
            {
                ReportSlottedBraceHSSShearYielding();
                ReportSlottedBraceHSSShearRupture();
                ReportHSSBraceWallLocalYielding();
                ReportHSSBraceWallLocalCrippling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCoverPlatesCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CoverPlates);
            try
            {
                ReportBoltBearingAtCoverPlate();
                ReportBlockShearRuptureAtCoverPlate();
                ReportTensileYieldingCapacityAtCoverPlate();
                ReportTensileRuptureCapacityAtCoverPlate();
                ReportCoverPlateCompressionCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Bolt position and gusset containment are errors for every brace. Slotted and rolled
        /// single-plate tee checks run only for hollow braces, and a tie rod in compression is only
        /// a warning. Null codes from the checks mean nothing is reported.
        /// </summary>
        public void CollectWarnings()
        {
            m_designer.AddWarning(this, CheckBoltsValidPositions(), WarningTypes.Error);
            m_designer.AddWarning(this, CheckBoltsInsideGusset(), WarningTypes.Error);
            if (IsBoltedPlateForHollowSection())
            {
                if (IsSlottedConnector())
                {
                    m_designer.AddWarning(this, CheckConnectorSizeAdequateForBrace(), WarningTypes.Error);
                }
                if (m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.BoltedSinglePlate && m_teeConnectorType == EndTeeConnectorType.Rolled)
                {
                    m_designer.AddWarning(this, CheckRolledTeeConnectorAdequateForBrace(), WarningTypes.Error);
                    m_designer.AddWarning(this, CheckRolledTeeConnectorLongitudinalBoltValidPositions(), WarningTypes.Error);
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

        #region IDesign Members

        public int Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// Chooses the optimization path by brace type and then invokes AfterOptimization, which
        /// must be assigned beforehand.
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
        /// Nothing is reported without loads; otherwise the template drives reporting through this
        /// object's IDesignReport members.
        /// </summary>
        public void Report()
        {
            if (m_loads == null)
            {
                return;
            }
            SimpleDesignTemplate dt = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            dt.Report();

        }

        public int BoltsRowsLongitudinally
        {
            get { return m_boltsRowsLongitudinally; }
        }

        public int BoltsRowsTransversely
        {
            get { return m_boltsRowsTransversely; }
        }

        /// <summary>
        /// Exposes the effective tab thickness, which is the flattened end thickness for flattened
        /// round HSS ends.
        /// </summary>
        public double TabPlateThickness
        {
            get { return GetTabPlateThickness(); }
        }

        public double? TeeCapPlateThickness
        {
            get { return m_teeCapPlateThickness; }
        }

        public double? ConnectorToBraceWeldSize
        {
            get { return m_connectorToBraceWeldSize; }
        }

        public double? TeeTabPlateToCapWeldSize
        {
            get { return m_teeTabPlateToCapWeldSize; }
        }

        public double? SlottedBraceFilletWeldLength
        {
            get { return m_slottedBraceFilletWeldLength; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
        #endregion

        #region Optimization Steps
        /// <summary>
        /// Adds the row-count constraint, the edge distance check (except for flattened ends, whose
        /// width is fixed by the brace) and the bolt, bearing, block shear and compression
        /// capacities. The optimizer then changes m_boltsRowsTransversely through the setter while
        /// the validity delegate keeps it within the maximum.
        /// </summary>
        private void OptimizeBoltRowsTransversely()
        {
            CapacityInfo optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheckInteger(CheckBoltRowsNumberTransversely);
            if (m_attachedPlate.ConnectionType != HollowSectionEndConnectionType.BoltedSinglePlateFlattenedHSS)
            {
                optimData.AddCheck(CheckBoltTransverseEdgeDistance);
            }

            optimData.AddCapacity(ReportBoltCapacity);
            optimData.AddCapacity(ReportBoltsSlipCapacity);
            optimData.AddCapacity(ReportBoltBearingAtGusset);
            optimData.AddCapacity(ReportBoltBearingAtBrace);
            optimData.AddCapacity(ReportBlockShearRuptureAtBrace);
            optimData.AddCapacity(ReportBlockShearRuptureAtGusset);
            optimData.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            m_optimizer.OptimizeNRowBolts(null,
                                          delegate ()
                                          {
                                              return m_boltsRowsTransversely;
                                          },
                                          delegate (int value)
                                          {
                                              m_boltsRowsTransversely = value;
                                          },
                                          delegate ()
                                          {
                                              return m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely();
                                          },
                                          optimData);
        }

        /// <summary>
        /// Same capacities as the transverse step; the validity delegate also enforces the minimum
        /// column count.
        /// </summary>
        private void OptimizeBoltRowsLongitudinally()
        {
            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheckInteger(CheckBoltRowsNumberLongitudinally);

            optimData.AddCapacity(ReportBoltCapacity);
            optimData.AddCapacity(ReportBoltsSlipCapacity);
            optimData.AddCapacity(ReportBoltBearingAtGusset);
            optimData.AddCapacity(ReportBoltBearingAtBrace);
            optimData.AddCapacity(ReportBlockShearRuptureAtBrace);
            optimData.AddCapacity(ReportBlockShearRuptureAtGusset);
            optimData.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);

            m_optimizer.OptimizeNRowBolts(null,
                                          delegate ()
                                          {
                                              return m_boltsRowsLongitudinally;
                                          },
                                          delegate (int value)
                                          {
                                              m_boltsRowsLongitudinally = value;
                                          },
                                          delegate ()
                                          {
                                              return m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally()
                                                  && m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally();
                                          },
                                          optimData);
        }

        /// <summary>
        /// Tries the listed plate thicknesses in millimetres, converted to model units by the
        /// global length unit. Each trial writes m_tabPlateThickness, so every registered check
        /// reads the new value.
        /// </summary>
        private void OptimizeTabPlateThickness()
        {
            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheck(CheckBoltTransverseEdgeDistance);
            optimData.AddCheck(CheckBoltLongitudinalEdgeDistance);

            optimData.AddCapacity(ReportBoltBearingAtBrace);
            optimData.AddCapacity(ReportBlockShearRuptureAtBrace);
            optimData.AddCapacity(ReportTabTensileRupture);
            optimData.AddCapacity(ReportTabTensileYielding);
            optimData.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            optimData.AddCapacity(ReportBraceTabAndGussetPlateBendingCapacity);
            optimData.AddCapacity(ReportBraceTabAndGussetPlateAxialBendingInteraction);
            optimData.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);

            double[] availableValues = { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32 };

            m_optimizer.OptimizeEnumerator(null,
                                            delegate (double thickness)
                                            {
                                                m_tabPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                            },
                                            availableValues.GetEnumerator(),
                                            optimData);
        }

        /// <summary>
        /// Searches the cap thickness over the same sizes, checked against flange shear,
        /// cap-to-brace weld and wall yielding.
        /// </summary>
        private void OptimizeCapPlateThickness()
        {

            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCapacity(ReportTeeFlangeShearYielding);
            optimData.AddCapacity(ReportTeeFlangeShearRupture);
            optimData.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            optimData.AddCapacity(ReportHSSBraceWallLocalYielding);

            double[] availableValues = { 5, 6, 8, 10, 12, 16, 20, 25, 28, 32 };

            m_optimizer.OptimizeEnumerator(null,
                                            delegate (double thickness)
                                            {
                                                m_teeCapPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                            },
                                            availableValues.GetEnumerator(),
                                            optimData);
        }

        /// <summary>
        /// Unlike the other steps, this evaluates the report immediately instead of registering it
        /// with the optimizer. It scales the current length by ratio over the allowed ratio,
        /// floored at the brace depth and 100 mm, and rounds up. For example ratio 1.2, allowed 1.0
        /// and length 150 give 180. A tie rod takes the tie-rod report even if the slotted one was
        /// set.
        /// </summary>
        private void OptimizeSlottedBraceWeldLength()
        {
            RCapacity report = null;
            if (IsSlottedConnector())
            {
                report = ReportSlottedPlateWeldDesignStrength();
            }
            if (IsTieRodConnector())
            {
                report = ReportTieRodPlateWeldDesignStrength();
            }
            if (report != null)
            {
                var weldLength = Math.Max(Math.Max(m_brace.AttachedDepth, 100 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm), report.Ratio / DesignCalculator.UserMaxRatio * m_slottedBraceFilletWeldLength.Value);
                m_slottedBraceFilletWeldLength = MathEx.Round(ERoundingType.RoundUp, weldLength, PlateThickessOptimization.DeltaThickness);
            }
        }

        /// <summary>
        /// Weld sizes are tried from the list in millimetres against the size limits, the slotted
        /// weld strength and the minimum plate width.
        /// </summary>
        private void OptimizeSlottedBraceWeldSize()
        {
            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheck(CheckConnectorToBraceWeldSize);
            optimData.AddCapacity(ReportSlottedPlateWeldDesignStrength);
            optimData.AddCheck(CheckAttachedToHollowBracePlateMinimumWidth);
            double[] availableValues = { 3, 4, 5, 6, 8, 10, 12, 15, 18, 20, 22 };
            m_optimizer.OptimizeEnumerator(null,
                                            delegate (double weldSize)
                                            {
                                                m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                            },
                                            availableValues.GetEnumerator(),
                                            optimData);
        }

        private void OptimizeBraceToCapPlateWeldSize()
        {
            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheck(CheckBraceToCapPlateWeldSize);
            optimData.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            double[] availableValues = { 3, 4, 5, 6, 8, 10, 12, 15, 18, 20, 22 };
            m_optimizer.OptimizeEnumerator(null,
                                            delegate (double weldSize)
                                            {
                                                m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                            },
                                            availableValues.GetEnumerator(),
                                            optimData);
        }

        private void OptimizeTabPlateToCapPlateWeldSize()
        {

            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCheck(CheckTeeTabPlateToCapPlateWeldSize);
            optimData.AddCapacity(ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength);
            optimData.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            double[] availableValues = { 3, 4, 5, 6, 8, 10, 12, 15, 18, 20, 22 };
            m_optimizer.OptimizeEnumerator(null,
                                           delegate (double weldSize)
                                           {
                                               m_teeTabPlateToCapWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                           },
                                           availableValues.GetEnumerator(),
                                           optimData);
        }

        private void OptimizeTieRodBraceWeldSize()
        {

            var optimData = new CapacityInfo();
            optimData.Reset();
            optimData.AddCapacity(ReportTieRodPlateWeldDesignStrength);
            optimData.AddCheck(CheckConnectorToBraceWeldSize);
            double[] availableValues = { 3, 4, 5, 6, 8, 10, 12, 15, 18, 20, 22 };
            m_optimizer.OptimizeEnumerator(null,
                                           delegate (double weldSize)
                                           {
                                               m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                                           },
                                           availableValues.GetEnumerator(),
                                           optimData);
        }

        /// <summary>
        /// Bolts and tab thickness are registered and run first; connector welds and plates are
        /// then sized in a second run. Rolled tees skip the cap thickness and the tab-to-cap weld,
        /// since those come from the rolled section.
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
                if (m_teeConnectorType != EndTeeConnectorType.Rolled)
                {
                    OptimizeCapPlateThickness();
                    OptimizeTabPlateToCapPlateWeldSize();
                }
                m_optimizer.Run();
            }
        }

        /// <summary>
        /// Tie rods follow the same two-stage order, sizing the rod weld size and length after the
        /// bolts and tab.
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
        /// Directly connected open-section braces optimize only the bolt rows and columns.
        /// </summary>
        private void OptimizeConnectionForDirectlyConnectedBrace()
        {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            m_optimizer.Run();
        }
        #endregion

        #region Construction
        /// <summary>
        /// Stores the fixed inputs and seeds the mutable values from the optimizable info,
        /// BoltsColumns for the longitudinal count and BoltsRows for the transverse count. Gusset,
        /// tee, weld and cover-plate extras come later through the Assign* methods.
        /// </summary>
        public DirectlyBoltedDesign(AxialDesignLoadsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, DirectlyBoltedAttachedPlateInfo attachedPlateInfo, DirectlyBoltedBraceInfo braceInfo, DirectlyBoltedGussetPlateInfo gussetInfo, BoltGroupDesignInfo boltGroupInfo, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, int location, bool slipResistanceApplicable, BracePosition bracePosition, ISGussetConfiguration configuration)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_attachedPlate = attachedPlateInfo;
            m_brace = braceInfo;
            m_gusset = gussetInfo;
            m_bolts = boltGroupInfo;
            m_location = location;
            m_bracePosition = bracePosition;
            m_configuration = configuration;
            m_slipResistanceApplicable = slipResistanceApplicable;

            m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
            m_boltsRowsTransversely = optimizableInfo.BoltsRows;
            m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;

            m_connectorToBraceWeldSize = weldOptimizableInfo.ConnectorToBraceWeldSize;
            m_teeTabPlateToCapWeldSize = weldOptimizableInfo.TeeStemToCapWeldSize;
            m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
        }

        /// <summary>
        /// Supplies adjacent member data, the extra unbraced length, the bolt-grid reference point
        /// and the beam-connection flag; until it runs, bolt coordinates and Whitmore-based values
        /// rely on default fields.
        /// </summary>
        public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo, double gussetAssemblyUnbracedLength, xyz centerLastPoint, bool connectionToBeamExists)
        {
            m_gussetCleatAssemblySpecialInfoAssigned = true;
            m_adjacentMembersInfo = adjacentMembersInfo;
            m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
            m_centerLastPoint = centerLastPoint;
            m_connectionToBeamExists = connectionToBeamExists;
        }

        /// <summary>
        /// Stores the tee cap and, for rolled tees, the section depth, stem thickness and k, and
        /// marks tee data as available.
        /// </summary>
        public void AssignTeeCapInfo(TeeCapPlateInfo teeCap, double? teeConnectorRolledSectionDepth, double? teeConnectorRolledSectionStemThickness, double? teeConnectorRolledSectionK, EndTeeConnectorType teeConnectorType)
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


        /// <summary>
        /// Stores the cover-plate properties. Fu is kept but GetCoverPlateFu derives the tensile
        /// strength from Fy instead.
        /// </summary>
        public void AssignCoverPlateInfo(double thickness, double materialFy, double materialFu, double materialE,
                                        double gap, HoleTypes holeType, SlotDirection slotDirection)
        {
            m_coverPlateInfoAssigned = true;
            m_coverPlateThickness = thickness;
            m_coverPlateMaterialFy = materialFy;
            m_coverPlateMaterialFu = materialFu;
            m_coverPlateMaterialE = materialE;
            m_coverPlateGap = gap;
            m_coverPlateHoleType = holeType;
            m_coverPlateSlotDirection = slotDirection;
        }
        #endregion
    }
}
