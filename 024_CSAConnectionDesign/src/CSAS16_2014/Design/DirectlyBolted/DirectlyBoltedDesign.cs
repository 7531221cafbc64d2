/*
 * Checks and sizes a brace end connection in which the brace, or a tab, tee, slotted or forked
 * plate attached to it, is bolted to a gusset plate under one axial load. Geometry, materials and
 * loads arrive through the constructor. Bolt row counts, tab and cap thicknesses and weld sizes
 * start from the optimizable info and are later rewritten by optimizer setters. Optional Assign*
 * methods add gusset, tee cap, weld, cover plate and Whitmore-index data, and each one raises a
 * flag that many checks test before running. Every check and capacity recomputes from the current
 * field values, so the same Report* delegates serve the optimizer's trials, the final report and
 * the warnings gathered through m_designer. Optimize chooses a staged sequence by brace shape,
 * runs the optimizer between stages and then raises AfterOptimization.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Bentley.Structural.Units;
using System.Linq.Expressions;
using ConnectionDesignFramework;
using MathExtensions;
using MathExtensions.XYZ;
using General.Core;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Calculators;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.Braces;
using CSAConnectionDesign.Loads;
using IDesignReport = SteelFrameConnectionElements.Design.IDesignReport;
using SimpleDesignTemplate = SteelFrameConnectionElements.Design.SimpleDesignTemplate;


namespace CSAConnectionDesign.CSAS16_2014.Design.DirectlyBolted
    {
    /// <summary>
    /// Implements the design, report and optimization-notification interfaces. Location and
    /// AfterOptimization are the only members of the notification interface in this class, and the
    /// rest of the public surface is the Assign* setters, Optimize, Report and the result
    /// properties.
    /// </summary>
    class DirectlyBoltedDesign : IDesign, IDesignReport, IOptimizationNotification
        {
        /// <summary>
        /// Axial() is signed: a positive value is tension and a negative value is compression,
        /// which is how GetAxialTension and GetAxialCompression split it.
        /// </summary>
        private readonly AxialDesignLoadsCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly DirectlyBoltedAttachedPlateInfo m_attachedPlate;
        private readonly DirectlyBoltedBraceInfo m_brace;
        private readonly DirectlyBoltedGussetPlateInfo m_gusset;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call and returned by Location, so all capacity
        /// rows from this instance are filed under one connection location.
        /// </summary>
        private readonly int m_location;
        private readonly CSAGussetConfiguration m_configuration;
        /// <summary>
        /// Slope of the brace in degrees, because it is fed to CosDeg/SinDeg and RotateAboutZ. It
        /// rotates the bolt grid between the brace-aligned frame and the gusset frame.
        /// </summary>
        private readonly double m_totalSlopeAngle;

        /// <summary>
        /// Set only by AssignGussetCleatAssemblySpecialInfo. While it is false, the effective
        /// gusset width falls back to the tab width and the unbraced length gets no gusset
        /// contribution.
        /// </summary>
        private bool m_gussetCleatAssemblySpecialInfoAssigned = false;
        private AdjacentMembersDesignInfo m_adjacentMembersInfo;
        private double m_gussetAssemblyUnbracedLength;
        /// <summary>
        /// Reference point at the brace end from which the bolt grid is laid out. It is read
        /// through GetCenterLastPoint.
        /// </summary>
        private xyz m_centerLastPoint;
        private bool m_connectionToBeamExists;
        /// <summary>
        /// This value and m_centroidPositionFactor move the bolt-grid origin only for
        /// NonSlenderRectangular and Angle braces (see GetCenterLastPoint).
        /// </summary>
        private double m_sectionMidPointToCentroidDistance;
        private double m_centroidPositionFactor;

        /// <summary>
        /// Set by AssignTeeCapInfo. While it is false, the tee-related capacities and warnings
        /// return null.
        /// </summary>
        private bool m_teeConnectorAdditionalInfoAssigned = false;
        private TeeCapPlateInfo m_teeCap;
        /// <summary>
        /// The nullable rolled-section dimensions let
        /// CheckRolledTeeConnectorLongitudinalBoltValidPositions skip its test when the depth or K
        /// is absent.
        /// </summary>
        private double? m_teeConnectorRolledSectionDepth;
        private double? m_teeConnectorRolledSectionStemThickness;
        private double? m_teeConnectorRolledSectionK;
        private EndTeeConnectorType m_teeConnectorType;

        /// <summary>
        /// Guards every read of m_welds. GetTabPlateWidth also uses it to decide whether the
        /// end-plate weld clearance is added.
        /// </summary>
        private bool m_weldsInfoAssigned = false;
        private DirectlyBoltedWeldsInfo m_welds;

        /// <summary>
        /// The cover plate values below mean something only after AssignCoverPlateInfo has set this
        /// flag. The cover plate capacities return null until then.
        /// </summary>
        private bool m_coverPlateInfoAssigned = false;
        private double m_coverPlateThickness;
        private double m_coverPlateMaterialFy;
        private double m_coverPlateMaterialFu;
        private double m_coverPlateMaterialE;
        private double m_coverPlateGap;

        /// <summary>
        /// When true, the Whitmore calculations pass these four index arrays to
        /// WhitmoreSectionLengths instead of using its default vertex handling.
        /// </summary>
        private bool m_specialGeometryWhitmoreGussetIndexesAssigned = false;
        private int[] m_columnSideWhitmoreIndexes;
        private int[] m_beamSideWhitmoreIndexes;
        private int[] m_gussetColumnSideWhitmoreIndexes;
        private int[] m_gussetBeamSideWhitmoreIndexes;
        private HoleTypes m_coverPlateHoleType;
        private SlotDirection m_coverPlateSlotDirection;
        
        /// <summary>
        /// Length of each fillet along the slotted or tie-rod connection. Several getters read
        /// .Value directly, so these paths need it to be non-null.
        /// </summary>
        private double? m_slottedBraceFilletWeldLength;
        private double? m_connectorToBraceWeldSize;
        private double? m_teeTabPlateToCapWeldSize;
        
        /// <summary>
        /// These four values are the optimization variables. They are seeded in the constructor and
        /// overwritten by the setter lambdas registered with m_optimizer, so every getter sees the
        /// trial value currently being tested.
        /// </summary>
        private int m_boltsRowsLongitudinally;
        private int m_boltsRowsTransversely;
        private double m_tabPlateThickness;
        private double? m_teeCapPlateThickness;

        #region Report

        /// <summary>
        /// Every Report* method below passes lambdas, not values, to ReportCapacity. Capacity and
        /// demand are therefore evaluated when the designer calls them, using the field values
        /// current at that moment, which is what lets the optimizer reuse these same methods as its
        /// capacity checks.
        /// </summary>
        private RCapacity ReportBoltCapacity()
            {
            return m_designer.ReportCapacity(() => GetBoltCapacity(), () => m_loads.Axial(), (int)CapacityCasesCSA.BoltGroupToShear, m_location);
            }

        private RCapacity ReportBoltBearingAtBrace()
            {
            return m_designer.ReportCapacity(() => GetBoltBearingAtBrace(), () => m_loads.Axial(), (int) CapacityCasesCSA.BoltBearingAtConnectedBracing, m_location);
            }

        private RCapacity ReportBoltBearingAtGusset()
            {
            return m_designer.ReportCapacity(() => GetBoltBearingAtGusset(), () => m_loads.Axial(), (int) CapacityCasesCSA.BoltBearingAtGusset, m_location);
            }

        private RCapacity ReportBlockShearRuptureAtBrace()
            {
            // Tension-only limit states use GetAxialTension as demand. That value never falls
            // below DesignTolerances.Force, so a compressive load case reports the tolerance force
            // instead of a negative demand.
            return m_designer.ReportCapacity(() => GetBlockShearRuptureAtBrace(), () => GetAxialTension(), (int) CapacityCasesCSA.BlockShearRuptureAtTabPlate, m_location);
            }

        private RCapacity ReportBlockShearRuptureAtGusset()
            {
            return m_designer.ReportCapacity(() => GetBlockShearRuptureAtGusset(), () => GetAxialTension(), (int) CapacityCasesCSA.BlockShearRuptureAtGusset, m_location);
            }

        private RCapacity ReportTabTensileYielding()
            {
            return m_designer.ReportCapacity(() => GetTabTensileYielding(), () => GetAxialTension(), (int) CapacityCasesCSA.TensionYieldingTabPlate, m_location);
            }

        private RCapacity ReportTabTensileRupture()
            {
            return m_designer.ReportCapacity(() => GetTabTensileRupture(), () => GetAxialTension(), (int) CapacityCasesCSA.TensionRuptureTabPlate, m_location);
            }

        private RCapacity ReportSlottedPlateWeldDesignStrength()
            {
            return m_designer.ReportCapacity(() => GetSlottedPlateFilletWeldDesignStrength(), () => m_loads.Axial(), (int) CapacityCasesCSA.SlottedPlateTotalWeldsOfConnectionToBracing, m_location);
            }

        private RCapacity ReportHSSBraceWallLocalYielding()
            {
            return m_designer.ReportCapacity(() => GetHSSBraceWallLocalYielding(), () => m_loads.Axial(), (int) CapacityCasesCSA.LocalYieldingOnHollowSectionAtBoltedConnection, m_location);  
            }

        private RCapacity ReportHSSBraceWallLocalCrippling()
            {
            // Local crippling is a compression limit state, so the demand is GetAxialCompression,
            // which is zero or negative.
            return m_designer.ReportCapacity(() => GetHSSBraceWallLocalCrippling(), () =>  GetAxialCompression(), (int) CapacityCasesCSA.LocalCripplingOnHollowSectionCompressionAtBoltedConnection, m_location);  
            }

        private RCapacity ReportSlottedBraceHSSShearYielding()
            {
            return m_designer.ReportCapacity(() => GetSlottedBraceHSSShearYielding(), () => m_loads.Axial(), (int) CapacityCasesCSA.ShearYieldingOfBracingMemberAtSlottedConnection, m_location);  
            }

        private RCapacity ReportSlottedBraceHSSShearRupture()
            {
            return m_designer.ReportCapacity(() => GetSlottedBraceHSSShearRupture(), () => m_loads.Axial(), (int) CapacityCasesCSA.ShearRuptureOfBracingMemberAtSlottedConnection, m_location);
            }

        private RCapacity ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength()
            {
            return m_designer.ReportCapacity(() => GetTeeConnectorTabToCapPlateFilletWeldDesignStrength(), () => GetAxialTension(), (int) CapacityCasesCSA.WeldShearRuptureOfTheTabToCapPlateConnection, m_location);
            }

        private RCapacity ReportTeeConnectorCapPlateToBraceWeldDesignStrength()
            {
            return m_designer.ReportCapacity(() => GetTeeConnectorCapPlateToBraceWeldDesignStrength(), () => m_loads.Axial(), (int) CapacityCasesCSA.ShearRuptureOfCapPlateToBracingMemberWeld, m_location);
            }

        private RCapacity ReportTeeFlangeShearYielding()
            {
            return m_designer.ReportCapacity(() => GetTeeFlangeShearYielding(), () => m_loads.Axial(), (int) CapacityCasesCSA.ShearRuptureOfCapPlateYielding, m_location);
            }

        private RCapacity ReportTeeFlangeShearRupture()
            {
            return m_designer.ReportCapacity(() => GetTeeFlangeShearRupture(), () => m_loads.Axial(), (int) CapacityCasesCSA.ShearRuptureOfCapPlateRupture, m_location);
            }

        private RCapacity ReportBraceTabAndGussetPlateCompressionCapacity()
            {
            // Buckling of the tab and gusset assembly is compared against the compression part of
            // the load only.
            return m_designer.ReportCapacity(() => GetBraceTabAndGussetPlateCompressionCapacity(),  () => GetAxialCompression() , (int) CapacityCasesCSA.BraceCleatCompressionCapacity, m_location);
            }

        private RCapacity ReportTieRodPlateWeldDesignStrength()
            {
            return m_designer.ReportCapacity(() => GetTieRodPlateWeldDesignStrength(), () => m_loads.Axial(), (int) CapacityCasesCSA.WeldShearRuptureTieRodConnection, m_location);
            }

        private RCapacity ReportBoltBearingAtCoverPlate()
            {
            return m_designer.ReportCapacity(() => GetBoltBearingAtCoverPlate(), () => m_loads.Axial(), (int) CapacityCasesCSA.BoltBearingAtCoverPlate, m_location);
            }

        private RCapacity ReportBlockShearRuptureAtCoverPlate()
            {
            return m_designer.ReportCapacity(() => GetBlockShearRuptureAtCoverPlate(), () => GetAxialTension(), (int) CapacityCasesCSA.BlockShearRuptureAtCoverPlate, m_location);
            }

        private RCapacity ReportTensileYieldingCapacityAtCoverPlate()
            {
            return m_designer.ReportCapacity(() => GetTensileYieldingCapacityAtCoverPlate(), () => GetAxialTension(), (int) CapacityCasesCSA.TensionYieldingOfCoverPlate, m_location);
            }

        private RCapacity ReportTensileRuptureCapacityAtCoverPlate()
            {
            return m_designer.ReportCapacity(() => GetTensileRuptureCapacityAtCoverPlate(), () => GetAxialTension(), (int) CapacityCasesCSA.TensionRuptureOfCoverPlate, m_location);
            }

        private RCapacity ReportCoverPlateCompressionCapacity()
            {
            return m_designer.ReportCapacity(() => GetCoverPlateCompressionCapacity(), () => GetAxialCompression(), (int) CapacityCasesCSA.CoverPlateEccentricCompressionCapacity, m_location);
            }

        #endregion

        #region Conditional Checkers

        /// <summary>
        /// A round bar brace is treated as a tie rod, and that selects its own optimization path,
        /// welds and tension-only warning.
        /// </summary>
        private bool IsTieRodConnector()
            {
            return m_brace.Shape == SectionShapes.ROUND_BAR;
            }

        private bool IsTeeConnector()
            {
            // Groups the three connection types that carry a cap plate welded to the brace end.
            // They enable the cap-plate weld, flange shear and HSS wall checks.
            var typeIndex = m_attachedPlate.ConnectionType;
            switch (typeIndex)
                {
                case HollowSectionEndConnectionType.TeeWeldedBuiltUpTab: //Tee_plate_welded_to_gusset_neighbour
                case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab: //Two_plates_welded_to_gusset_both_neighbour
                case HollowSectionEndConnectionType.TeeBoltedToTwoFlatCoverPlates: //Tee_plate_with_two_plates_bolted_to_gusset_both_neighbour
                    return true;
                }
            return false;
            }

        private bool IsSlottedConnector()
            {
            var typeIndex = m_attachedPlate.ConnectionType;
            switch (typeIndex)
                {
                case HollowSectionEndConnectionType.SlottedTab:// Plate_slotted_and_welded_to_brace_transversely
                case HollowSectionEndConnectionType.TwoForkedSlottedPlatesWeldedToTab:// Two_plates_slotted_and_welded_to_brace_and_gusset_both_neighbour
                case HollowSectionEndConnectionType.TwoForkedSlottedPlates:// Two_plates_slotted_and_bolted_to_brace_and_gusset_both_neighbour
                    return true;
                }
            return false;
            }

        /// <summary>
        /// TeeWeldedBuiltUpTab counts as built-up only when the tee type set by AssignTeeCapInfo is
        /// Built_Up_Plates. If that method was never called, m_teeConnectorType holds the enum's
        /// default value.
        /// </summary>
        private bool IsTeeBuiltUpConnector()
            {
            var typeIndex = m_attachedPlate.ConnectionType;
            switch (typeIndex)
                {
                case HollowSectionEndConnectionType.TeeWeldedBuiltUpTab: //Tee_plate_welded_to_gusset_neighbour
                    return m_teeConnectorType == EndTeeConnectorType.Built_Up_Plates;
                case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab: //Two_plates_welded_to_gusset_both_neighbour
                case HollowSectionEndConnectionType.TeeBoltedToTwoFlatCoverPlates: //Tee_plate_with_two_plates_bolted_to_gusset_both_neighbour
                    return true;
                }
            return false;
            }

        /// <summary>
        /// Forked types use two plates on either side of the gusset. That changes the plate count,
        /// the gap thickness in the HSS wall checks and the compression effective length factor.
        /// </summary>
        private bool IsForkedPlateConnector()
            {
            var typeIndex = m_attachedPlate.ConnectionType;
            switch (typeIndex)
                {
                case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab://Two_plates_welded_to_gusset_both_neighbour
                case HollowSectionEndConnectionType.TwoForkedSlottedPlates: //Two_plates_slotted_and_bolted_to_brace_and_gusset_both_neighbour
                    return true;
                }
            return false;
            }

        /// <summary>
        /// These two types add a pair of cover plates. The cover plates get their own bearing,
        /// block shear, tension and compression checks, and the bolt shear uses two shear planes.
        /// </summary>
        private bool IsConnectorWithcoverPlates()
            {
            var typeIndex = m_attachedPlate.ConnectionType;
            switch (typeIndex)
                {
                case HollowSectionEndConnectionType.TeeBoltedToTwoFlatCoverPlates: //Tee_plate_with_two_plates_bolted_to_gusset_both_neighbour
                case HollowSectionEndConnectionType.TwoForkedSlottedPlatesWeldedToTab:// Two_plates_slotted_and_welded_to_brace_and_gusset_both_neighbour
                    return true;
                }
            return false;
            }

        private bool IsRoundHollowBrace()
            {
            // A brace that is not a bolted hollow section is reported as non-round instead of
            // throwing. After this guard, the only shapes left are HSS_CIRC and Rectangular.
            if (!IsBoltedPlateForHollowSection())
                {
                return false;
                }
            var sectionShape = m_brace.Shape;
            switch (sectionShape)
                {
                case SectionShapes.Rectangular:
                    return false;
                case SectionShapes.HSS_CIRC:
                    return true;
                }
            throw new ArgumentException("Invalid section shape");
            }

        /// <summary>
        /// Block shear case A for the brace applies to the listed shapes only when there is more
        /// than one transverse bolt row. L never uses it, and any shape not listed, including
        /// Undefined, throws.
        /// </summary>
        private bool BlockShearBraceCaseAApply()
            {
            switch (m_brace.Shape)
                {
                case SectionShapes.Rectangular:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.NonSlenderRectangular:
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.Angle:
                case SectionShapes.ROUND_BAR:
                    return m_boltsRowsTransversely > 1;
                case SectionShapes.L:
                    return false;
                default:
                    throw new ArgumentException();
                }
            }

        private bool BlockShearBraceCaseBApply()
            {
            switch (m_brace.Shape)
                {
                case SectionShapes.Rectangular:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.NonSlenderRectangular:
                case SectionShapes.Angle:
                case SectionShapes.ROUND_BAR:
                    return true;
                case SectionShapes.L:
                case SectionShapes.I:
                case SectionShapes.C:
                    return false;
                default:
                    throw new ArgumentException();
                }
            }

        private bool BlockShearBraceCaseCApply()
            {
            switch (m_brace.Shape)
                {
                case SectionShapes.Rectangular:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.ROUND_BAR:
                    // The hollow, round and rod shapes need exactly two transverse rows for case
                    // C. For L the count must be even: 4 rows gives true and 3 gives false.
                    return m_boltsRowsTransversely == 2;
                case SectionShapes.NonSlenderRectangular:
                    return false;
                case SectionShapes.L:
                    return m_boltsRowsTransversely%2 == 0;
                case SectionShapes.I:
                case SectionShapes.Angle:
                case SectionShapes.C:
                    return false;
                default:
                    throw new ArgumentException();
                }
            }

        /// <summary>
        /// The gusset block shear cases depend only on the row count and the gusset configuration,
        /// not on the brace shape.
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
            // Gusset case C applies only to a Y configuration with exactly two transverse rows.
            return m_boltsRowsTransversely == 2 && m_configuration == CSAGussetConfiguration.Y;
            }

        private bool BlockShearGussetCaseDApply()
            {
            // Case D applies only to a Corner configuration with at least two transverse rows.
            return m_boltsRowsTransversely > 1 && m_configuration == CSAGussetConfiguration.Corner;
            }

        /// <summary>
        /// The cover plate cases follow the gusset rules without the configuration tests: A when
        /// there are several rows, B always, and C with exactly two rows.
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

        #region Dimension Calculators

        /// <summary>
        /// Width of the plate that the bolts pass through. It is taken from the brace depth or
        /// out-of-plane width, built from bolt spacing for rods, or governed by the larger of bolt
        /// layout and brace size for hollow sections.
        /// </summary>
        private double GetTabPlateWidth()
            {
            var shapeIndex = m_brace.Shape;
            switch (shapeIndex)
                {
                case SectionShapes.Undefined: // DirectlyConnectedWideFlangeOrRectangularTabPlate
                case SectionShapes.NonSlenderRectangular: // NonSlenderRectangularTabPlate
                case SectionShapes.C: // ChannelTabPlate
                case SectionShapes.I: // WideFlangeTabPlate
                case SectionShapes.Angle:// AngleTabPlate
                    return m_brace.AttachedDepth;
                case SectionShapes.ROUND_BAR: //RodTabPlate
                    // Two edge distances plus the spread of the transverse rows. For example, an
                    // edge distance of 40 with 3 rows at 75 gives 80 + 150 = 230.
                    return 2.0*(m_attachedPlate.TransversalEdgeDistance) + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                case SectionShapes.Rectangular: // BoltedHollowRectangularSectionWithEndTabPlate
                case SectionShapes.HSS_CIRC: // BoltedHollowCircularSectionWithEndTabPlate
                    {
                    var connectionType = m_attachedPlate.ConnectionType;
                        if (connectionType != null && connectionType == HollowSectionEndConnectionType.Flattened)
                            {
                            // A flattened hollow end has no separate plate, so the width comes
                            // from the design code's flattened-end formula using the brace area
                            // and wall thickness.
                            return GetFlattenedHSSEndWidth();
                            }
                    // The weld clearance is counted only once weld data has been assigned, and it
                    // is 0 before that.
                    var eccentricity = m_weldsInfoAssigned ? m_welds.EndPlateBraceWeldClearance : 0.0;
                    // The plate must fit both the bolts and the brace plus its welds. For example,
                    // edge 35 with 2 rows at 80 gives 150, and a depth of 127 with 6 mm welds and
                    // 5 mm clearance gives 149, so the width is 150. m_connectorToBraceWeldSize
                    // must have a value on this path.
                    return Math.Max(2.0*m_attachedPlate.TransversalEdgeDistance + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing,
                        m_brace.AttachedDepth + 2.0*m_connectorToBraceWeldSize.Value + 2.0*eccentricity);
                    }
                case SectionShapes.L: // BoltedHollowAngleSectionWithEndTabPlate
                    return m_brace.OutOfPlaneWidth;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
                }
            }

        /// <summary>
        /// Width used for the tension checks. With more than one longitudinal row, the Whitmore
        /// length can govern when it is narrower than the plate.
        /// </summary>
        private double GetTabPlateWidthForTension()
            {
            var tabPlateWidth = GetTabPlateWidth();
            if (m_boltsRowsLongitudinally == 1)
                {
                return tabPlateWidth;
                }
            double lgus, lcol, lbeam;
            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);
            var whitmore = lgus + lcol + lbeam;

            // The Whitmore total replaces the plate width only when it is smaller than the width
            // plus the tolerance. For example, with a width of 150, a Whitmore length of 130 gives
            // 130 and 200 gives 150.
            if (whitmore < tabPlateWidth + DesignTolerances.Length)
                {
                return whitmore;
                }
            return tabPlateWidth;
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
        /// Distance from the first to the last longitudinal bolt. For example, 3 rows at 75 give
        /// 150, and a single row gives 0.
        /// </summary>
        private double GetFastenedLength()
            //Lc
            {
            return (m_boltsRowsLongitudinally - 1)*m_bolts.LongitudinalSpacing;
            }

        /// <summary>
        /// Starts from DesignTolerances.Length, so a shape other than circular or rectangular HSS
        /// gets a tiny nonzero perimeter instead of zero. numberOfHalfs and reductionWidth are
        /// passed through to the design code formulas.
        /// </summary>
        private double GetHollowSectionPerimeter(double reductionWidth, int numberOfHalfs)
            {
            var dimension = DesignTolerances.Length;
            if (m_brace.Shape == SectionShapes.HSS_CIRC)
                {
                dimension = m_designCode.HSSMemberHalfPerimeterRound(m_brace.AttachedDepth, reductionWidth, numberOfHalfs);
                }
            if (m_brace.Shape == SectionShapes.Rectangular)
                {
                dimension = m_designCode.HSSMemberHalfPerimeterRect(m_brace.OutOfPlaneWidth, m_brace.AttachedDepth, m_brace.AttachedThickness, reductionWidth,
                    numberOfHalfs);
                }
            return dimension;
            }

        /// <summary>
        /// Effective gusset width from the Whitmore section. The gusset, column-side and beam-side
        /// lengths are passed to the design code's dispersion formula together with the adjacent
        /// support and beam plates. A missing beam thickness or yield strength is sent as 0.
        /// </summary>
        private double GetGussePlateEffectiveWidth()
            {
            double lgus, lcol, lbeam;
            CalculateWhitmoreLength(out lgus, out lcol, out lbeam);
            if (m_gussetCleatAssemblySpecialInfoAssigned)
                {
                return m_designCode.GussetPlateDispersionLength(
                    lgus, lcol, lbeam,
                    m_adjacentMembersInfo.SupportThickness, m_adjacentMembersInfo.SupportMaterialFyn,
                    m_gusset.Thickness, m_gusset.Fy,
                    m_adjacentMembersInfo.BeamThickness.HasValue ? m_adjacentMembersInfo.BeamThickness.Value : 0.0,
                    m_adjacentMembersInfo.BeamMaterialFyn.HasValue ? m_adjacentMembersInfo.BeamMaterialFyn.Value : 0.0);
                }
            // Without the adjacent-member data, the dispersion formula cannot be evaluated, so the
            // tab width is used instead.
            return GetTabPlateWidth();
            }

        /// <summary>
        /// Chooses which plate governs compression buckling of the assembly. gussetUsed tells the
        /// caller whether to count one plate or multiply by the number of connectors.
        /// </summary>
        private void CalculateCleatAssemblyEffectiveWidthAndThickness(out double width, out double thickness, out bool gussetUsed)
            {
            if (IsForkedPlateConnector())
                {
                // Forked plates straddle the gusset, so the gusset thickness is used with the
                // narrower of the dispersion width and the tab width.
                width = Math.Min(GetGussePlateEffectiveWidth(), GetTabPlateWidth());
                thickness = m_gusset.Thickness;
                gussetUsed = true;
                return;
                }
            // For other hollow-section tabs, the tab governs when its bending stiffness is lower
            // than the gusset's. In every other case the gusset governs.
            if (IsBoltedPlateForHollowSection() && IsCleatPlateWeakerThanGusset())
                {
                width = GetTabPlateWidth();
                thickness = GetTabPlateThickness();
                gussetUsed = false;
                return;
                }
            width = GetGussePlateEffectiveWidth();
            thickness = m_gusset.Thickness;
            gussetUsed = true;
            }

        /// <summary>
        /// Decides whether GussetTabEccentricity is applied in the compression check. The two-plate
        /// and cover-plate hollow types and the C, Angle and Undefined shapes are treated as loaded
        /// without eccentricity.
        /// </summary>
        private bool ConsiderBraceEccentricity()
            {
            var shapeIndex = m_brace.Shape;
            switch (shapeIndex)
                {
                case SectionShapes.Rectangular: // BoltedHollowRectangularSectionWithEndTabPlate
                case SectionShapes.HSS_CIRC: // BoltedHollowCircularSectionWithEndTabPlate
                    {
                    var typeIndex = m_attachedPlate.ConnectionType;
                        switch (typeIndex)
                        {
                        case HollowSectionEndConnectionType.TwoForkedSlottedPlatesWeldedToTab: //Two_plates_slotted_and_welded_to_brace_and_gusset_both_neighbour
                        case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab: //Two_plates_welded_to_gusset_both_neighbour
                        case HollowSectionEndConnectionType.TwoForkedSlottedPlates: //Two_plates_slotted_and_bolted_to_brace_and_gusset_both_neighbour
                        case HollowSectionEndConnectionType.TeeBoltedToTwoFlatCoverPlates: //Tee_plate_with_two_plates_bolted_to_gusset_both_neighbour
                            return false;
                        }
                    return true;
                    }
                case SectionShapes.NonSlenderRectangular: // NonSlenderRectangularTabPlate
                case SectionShapes.I: // WideFlangeTabPlate
                case SectionShapes.L: // BoltedHollowAngleSectionWithEndTabPlate
                case SectionShapes.ROUND_BAR: //RodTabPlate
                    return true;
                case SectionShapes.Undefined: // DirectlyConnectedWideFlangeOrRectangularTabPlate
                case SectionShapes.C: // ChannelTabPlate
                case SectionShapes.Angle: // AngleTabPlate
                    return false;
                default:
                    throw new ArgumentException();
                }
            }

        /// <summary>
        /// GetBoltsCoordinates lists the bolts column by column: index = column × rows + row. This
        /// index is the first transverse bolt of the last longitudinal column. For example, with 3
        /// columns and 2 rows it is 6 − 2 = 4.
        /// </summary>
        private xyz GetFirstRightBoltCoordinateEdge()
            {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally*m_boltsRowsTransversely - m_boltsRowsTransversely];
            }

        /// <summary>
        /// Last bolt of the grid, which is the last transverse bolt of the last longitudinal
        /// column. With 3 columns and 2 rows it is index 5.
        /// </summary>
        private xyz GetFirstLeftBoltCoordinateEdge()
            {
            return GetBraceBoltsCoordinates()[m_boltsRowsLongitudinally*m_boltsRowsTransversely - 1];
            }

        /// <summary>
        /// First bolt of the first longitudinal column.
        /// </summary>
        private xyz GetFirstRightBoltCoordinateWidth()
            {
            return GetBraceBoltsCoordinates()[0];
            }

        /// <summary>
        /// Last transverse bolt of the first longitudinal column. With a single transverse row,
        /// this is the same bolt as index 0.
        /// </summary>
        private xyz GetFirstLeftBoltCoordinateWidth()
            {
            return GetBraceBoltsCoordinates()[m_boltsRowsTransversely - 1];
            }

        /// <summary>
        /// The bolt coordinates are rotated by +slope in GetBoltsCoordinates, so rotating by −slope
        /// brings them back into a frame where x runs along the brace.
        /// </summary>
        private xyz GetRightPointEdge()
            {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateEdge());
            }

        private xyz GetLeftPointEdge()
            {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateEdge());
            }

        /// <summary>
        /// Rotating the brace-frame point by +slope returns it to gusset coordinates.
        /// WhitmoreSectionLengths receives both the brace-frame and the gusset-frame versions of
        /// each extreme bolt.
        /// </summary>
        private xyz GetWhitmoreRightPointEdge()
            {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointEdge());
            }

        private xyz GetWhitmoreLeftPointEdge()
            {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointEdge());
            }

        private xyz GetRightPointWidth()
            {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstRightBoltCoordinateWidth());
            }

        private xyz GetLeftPointWidth()
            {
            return MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetFirstLeftBoltCoordinateWidth());
            }

        private xyz GetWhitmoreRightPointWidth()
            {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetRightPointWidth());
            }

        private xyz GetWhitmoreLeftPointWidth()
            {
            return MathXYZ.RotateAboutZ(m_totalSlopeAngle, GetLeftPointWidth());
            }

        /// <summary>
        /// Unit vector along the brace in gusset coordinates. The angle is in degrees.
        /// </summary>
        private xyz GetBraceUnitaryDirection()
            {
            return new xyz(MathEx.CosDeg(m_totalSlopeAngle), MathEx.SinDeg(m_totalSlopeAngle));
            }

        /// <summary>
        /// The along-brace direction turned 90° counter-clockwise, which is the transverse
        /// direction of the bolt rows.
        /// </summary>
        private xyz GetBraceUnitaryDirectionPerpendicular()
            {
            return new xyz(-MathEx.SinDeg(m_totalSlopeAngle), MathEx.CosDeg(m_totalSlopeAngle));
            }

        private xyz GetNextPointEdge()
            { 
            // When the two extreme bolts coincide, a single point cannot define the Whitmore line.
            // This happens with one transverse row, where both indices equal columns × 1 − 1. The
            // point is then moved one unit across the brace to give a second, distinct point.
            if (Equals(GetWhitmoreRightPointEdge(), GetWhitmoreLeftPointEdge()))
                {
                return GetWhitmoreRightPointEdge() + GetBraceUnitaryDirectionPerpendicular();
                }
            return GetWhitmoreRightPointEdge();
            }

        private xyz GetNextPointWidth()
            {
            // Same fallback for the first column. With one transverse row, index 0 and index rows
            // − 1 are the same bolt.
            if (Equals(GetWhitmoreRightPointWidth(), GetWhitmoreLeftPointWidth()))
                {
                return GetWhitmoreRightPointWidth() + GetBraceUnitaryDirectionPerpendicular();
                }
            return GetWhitmoreRightPointWidth();
            }

        /// <summary>
        /// Returns the Whitmore lengths that fall on the gusset, column and beam sides. Their sum
        /// is the Whitmore width used for tension and dispersion. The fastened length is given for
        /// both length arguments, and the first-column bolts define the section.
        /// </summary>
        private void CalculateWhitmoreLength(out double lgus, out double lcol, out double lbeam)
            {
            var lc = GetFastenedLength();
            var whitmore = new WhitmoreSectionLengths(lc, lc, m_gusset.Vertexes,
                GetLeftPointWidth(), GetRightPointWidth(), GetWhitmoreRightPointWidth(), GetWhitmoreLeftPointWidth(),
                GetNextPointWidth(), BracePosition.WidthPlatePosition, m_connectionToBeamExists, true);
            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
                {
                whitmore.Calculate(m_columnSideWhitmoreIndexes, m_beamSideWhitmoreIndexes, m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes,
                    out lgus, out lcol, out lbeam);
                }
            else
                {
                whitmore.Calculate(out lgus, out lcol, out lbeam);
                }
            }

        /// <summary>
        /// Returns √(distance² − gauge²). A result below the tolerance squared, and any negative
        /// difference, is replaced by its absolute value so that Sqrt never receives a negative
        /// number. For example, 5 and 3 give 4, and 3 and 5 also give 4.
        /// </summary>
        private double GetPitchDistance(double distance, double gauge)
            {
            var area = Math.Pow(distance, 2.0) - Math.Pow(gauge, 2.0);
            if (area < Math.Pow(DesignTolerances.Length, 2.0))
                {
                area = Math.Abs(area);
                }
            return Math.Sqrt(area);
            }

        /// <summary>
        /// Produces a rectangular grid starting at (Xstart, Ystart), with longitudinal spacing
        /// along x and transverse spacing along y, and rotates each point about the origin by the
        /// angle. The outer loop is over columns, so 2 columns × 3 rows are ordered (0,0), (0,1),
        /// (0,2), (1,0) and so on. The index arithmetic in the GetFirst* methods depends on this
        /// order.
        /// </summary>
        private xyz[] GetBoltsCoordinates(int Ncols, int Nrows, double Xstart, double Ystart, double longitudinalSpacing, double transversalSpacing, double angle)
            //angle -> degrees
            {
            var coordinates = new List<xyz>();
            for (var i = 0; i < Ncols; i++)
                {
                for (var j = 0; j < Nrows; j++)
                    {
                    coordinates.Add(MathXYZ.RotateAboutZ(angle,
                        new xyz(Xstart + i*longitudinalSpacing, Ystart + j*transversalSpacing)));
                    }
                }
            return coordinates.ToArray();
            }

        private xyz GetCenterLastPoint()
            {
            // For these two shapes, the bolt group origin is moved across the brace so that the
            // bolts line up with the section centroid. The sign and scale come from
            // m_centroidPositionFactor.
            if (m_brace.Shape == SectionShapes.NonSlenderRectangular ||
                m_brace.Shape == SectionShapes.Angle)
                {
                // Offset of the bolt group's centre from the middle of the attached depth. For
                // example, a depth of 100, edge 30 and 2 rows at 40 give 50 − 30 − 20 = 0.
                var diff = m_brace.AttachedDepth/2.0 - m_attachedPlate.TransversalEdgeDistance -
                            (0.5)*(m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                var directionApproach = (m_sectionMidPointToCentroidDistance + diff)*m_centroidPositionFactor*GetBraceUnitaryDirectionPerpendicular().Unitary();
                return m_centerLastPoint + directionApproach;
                }
            return m_centerLastPoint;
            }

        /// <summary>
        /// Bolt positions in gusset coordinates. The reference point is taken into the brace frame,
        /// the first column is placed one edge distance beyond it, the rows are centred on it
        /// transversely, and the grid is rotated back by the slope.
        /// </summary>
        private xyz[] GetBraceBoltsCoordinates()
            {
            var center = MathXYZ.RotateAboutZ(-m_totalSlopeAngle, GetCenterLastPoint());
            return GetBoltsCoordinates(m_boltsRowsLongitudinally, m_boltsRowsTransversely,
                center.x + m_attachedPlate.LongitudinalEdgeDistance,
                center.y - ((m_boltsRowsTransversely - 1)/2.0)*m_bolts.TransverseSpacing,
                m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, m_totalSlopeAngle);
            }

        /// <summary>
        /// Compares the weak-axis second moments b·t³/12. For example, a 150 × 10 tab gives 12,500
        /// and a 300 × 12 gusset gives 43,200, so the tab is weaker and governs.
        /// </summary>
        private bool IsCleatPlateWeakerThanGusset()
            {
            var cleatPlateInertia = GetTabPlateWidth()*Math.Pow(GetTabPlateThickness(), 3.0)/12.0;
            var gussetPlateInertia = GetGussePlateEffectiveWidth()*Math.Pow(m_gusset.Thickness, 3.0)/12.0;
            return cleatPlateInertia < gussetPlateInertia;
            }

        /// <summary>
        /// Same tab-or-gusset choice as CalculateCleatAssemblyEffectiveWidthAndThickness, but
        /// without the forked-plate branch.
        /// </summary>
        private double GetCleatAssemblyThickness()
            {
            if (IsBoltedPlateForHollowSection())
                {
                return IsCleatPlateWeakerThanGusset() ? GetTabPlateThickness() : m_gusset.Thickness;
                }
            return m_gusset.Thickness;
            }

        private double GetCleatAssemblyEffectiveWidth()
            {
            if (IsBoltedPlateForHollowSection())
                {
                return IsCleatPlateWeakerThanGusset() ? GetTabPlateWidth() : GetGussePlateEffectiveWidth();
                }
            return GetGussePlateEffectiveWidth();
            }

        /// <summary>
        /// Buckling length of the assembly: gusset unbraced length, brace setback, one edge
        /// distance and the fastened length. Cover plates add their gap, a second fastened length
        /// and two edge distances. For example, 100 + 25 + 35 + 150 = 310, and with a 20 gap this
        /// grows by 20 + 150 + 70 to 550.
        /// </summary>
        private double GetCleatAssemblyUnbracedLength()
            {
            var lunb = m_gussetCleatAssemblySpecialInfoAssigned ? m_gussetAssemblyUnbracedLength : 0.0;
            var addLength = 0.0;
            if (IsConnectorWithcoverPlates() && m_coverPlateInfoAssigned)
                {
                addLength = m_coverPlateGap + GetFastenedLength() + 2.0*m_attachedPlate.LongitudinalEdgeDistance;
                }
            return lunb + m_brace.Setback + m_attachedPlate.LongitudinalEdgeDistance + GetFastenedLength() + addLength;
            }

        /// <summary>
        /// The weaker of tab and gusset yield strength is used for the whole assembly, whichever
        /// plate's geometry governs.
        /// </summary>
        private double GetCleatAssemblyFy()
            {
            return Math.Min(m_attachedPlate.Fy, m_gusset.Fy);
            }

        #endregion

        #region Calculated Dependant Properties

        private bool IsBoltedPlateForHollowSection()
            {
            // The boxed enum values compare by value in ArrayList.Contains, so this is true only
            // for HSS_CIRC and Rectangular braces.
            var array = new ArrayList { SectionShapes.HSS_CIRC, SectionShapes.Rectangular };
            return array.Contains(m_brace.Shape);
            }

        /// <summary>
        /// Transverse edge distance derived from the layout instead of read from input: half of the
        /// plate or brace width left over after the row spread, with DesignTolerances.Length as the
        /// floor. For example, a width of 150 with 2 rows at 80 gives 35.
        /// </summary>
        private double GetCalculatedTransversalEdgeDistance()
            {
            if (IsBoltedPlateForHollowSection() || IsTieRodConnector())
                {
                return Math.Max(0.5*(GetTabPlateWidth() - (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing), DesignTolerances.Length);
                }
            return Math.Max(0.5*(m_brace.AttachedDepth - (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing), DesignTolerances.Length);
            }

        /// <summary>
        /// The gusset edge distance is the smaller of the two distances from the extreme bolts to
        /// the gusset edges. It uses the last-column bolt points, while CalculateWhitmoreLength
        /// uses the first column.
        /// </summary>
        private double GetCalculatedGussetTransversalEdgeDistance()
            {
            var lc = GetFastenedLength();
            double lgus, lbeam;
            var whitmore = new WhitmoreSectionLengths(lc, lc, m_gusset.Vertexes,
                GetLeftPointEdge(), GetRightPointEdge(), GetWhitmoreRightPointEdge(), GetWhitmoreLeftPointEdge(),
                GetNextPointEdge(), BracePosition.WidthPlatePosition, m_connectionToBeamExists, true);
            if (m_specialGeometryWhitmoreGussetIndexesAssigned)
                {
                whitmore.CalculateExtremeBoltEdgeDistances(m_gussetColumnSideWhitmoreIndexes, m_gussetBeamSideWhitmoreIndexes, out lgus, out lbeam);
                }
            else
                {
                whitmore.CalculateExtremeBoltEdgeDistances(out lgus, out lbeam);
                }
            return Math.Min(lgus, lbeam);
            }

        /// <summary>
        /// Bolt room inside the attached leg or depth, after giving up one bolt diameter for angles
        /// and two for channels and tees.
        /// </summary>
        private double GetAvailableConnectingTransverseSpaceInAngles()
            {
            return m_brace.AttachedDepth - m_bolts.Diameter;
            }

        private double GetAvailableConnectingTransverseSpaceInChannelsAndTees()
            {
            return m_brace.AttachedDepth - 2.0*m_bolts.Diameter;
            }

        private double GetAvailableConnectingTransverseSpaceInChannels()
            {
            return m_brace.AttachedDepth - 2.0*m_bolts.Diameter;
            }

        private double GetAvailableConnectingTransverseSpaceInPlates()
            {
            return GetTabPlateWidth();
            }

        /// <summary>
        /// L braces need at least two transverse rows. A single-bolt layout (1 × 1) raises the
        /// minimum to 2 in both directions, so one bolt alone fails the row-count check.
        /// </summary>
        private int GetMinimumNumberOfBoltRowsTransversely()
            {
            if (m_brace.Shape == SectionShapes.L)
                {
                return 2;
                }
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
                {
                return 2;
                }
            return 1;
            }

        private int GetMinimumNumberOfBoltRowsLongitudinally()
            {
            if (m_boltsRowsLongitudinally == 1 && m_boltsRowsTransversely == 1)
                {
                return 2;
                }
            return 1;
            }

        private int GetMaximumNumberOfBoltRowsTransversely()
            {
            return m_attachedPlate.MaxRows;
            }

        /// <summary>
        /// Fixed upper bound on longitudinal rows, checked by CheckBoltRowsNumberLongitudinally and
        /// by the optimizer's validity predicate.
        /// </summary>
        private int GetMaximumNumberOfBoltRowsLongitudinally()
            {
            return 10;
            }

        private int GetTotalBoltNumber()
            {
            return m_boltsRowsTransversely*m_boltsRowsLongitudinally;
            }

        private double GetLengthBetweenFirstAndLastBolt()
            {
            return (m_boltsRowsLongitudinally - 1)*m_bolts.LongitudinalSpacing;
            }

        private double GetBoltBraceTransversalHoleSize()
            {
            // Transverse hole dimension for the brace-side plate's hole type and slot direction.
            // The cover plate and gusset versions differ only in which hole type and slot
            // direction they pass.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_attachedPlate.HoleType, true, m_attachedPlate.SlotDirection);
            }

        private double GetBoltCoverPlateTransversalHoleSize()
            {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_coverPlateHoleType, true, m_coverPlateSlotDirection);
            }

        /// <summary>
        /// The net-section hole width is derived from the transverse hole size by the design code's
        /// rupture rule.
        /// </summary>
        private double GetBoltBraceTransversalHoleWidthRupture()
            {
            return m_designCode.BoltHoleWidthForRupture(GetBoltBraceTransversalHoleSize());
            }

        private double GetBoltBraceLongitudinalHoleSize()
            {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_attachedPlate.HoleType, false, m_attachedPlate.SlotDirection);
            }

        private double GetBoltCoverPlateTransversalHoleWidthRupture()
            {
            return m_designCode.BoltHoleWidthForRupture(GetBoltCoverPlateTransversalHoleSize());
            }

        private double GetBoltGussetTransversalHoleSize()
            {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_gusset.HoleType, true, m_gusset.SlotDirection);
            }

        private double GetBoltGussetTransversalHoleWidthRupture()
            {
            return m_designCode.BoltHoleWidthForRupture(GetBoltGussetTransversalHoleSize());
            }

        /// <summary>
        /// Number of plates that share the load. It multiplies bearing, tension and block shear
        /// capacities, sets the bolt shear planes and scales the weld fillet count. Any shape not
        /// listed throws.
        /// </summary>
        private int GetConnectorNumber()
            {
            var shapeIndex = m_brace.Shape;
            switch (shapeIndex)
                {
                case SectionShapes.NonSlenderRectangular:
                case SectionShapes.L:
                case SectionShapes.I:
                case SectionShapes.ROUND_BAR: // RodTabPlate: a single plate transversely to the brace plane
                    return 1;
                case SectionShapes.Rectangular: // BoltedHollowRectangularSectionWithEndTabPlate
                case SectionShapes.HSS_CIRC: // BoltedHollowCircularSectionWithEndTabPlate
                    {
                    var typeIndex = m_attachedPlate.ConnectionType;
                        switch (typeIndex)
                        {
                        case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab: //Two_plates_welded_to_gusset_both_neighbour
                        case HollowSectionEndConnectionType.TwoForkedSlottedPlates: //Two_plates_slotted_and_bolted_to_brace_and_gusset_both_neighbour
                            //Two plates are present for the two later cases
                            return 2;
                        }
                    return 1;
                    }
                case SectionShapes.C:
                case SectionShapes.Angle:
                    // C and Angle return two plates.
                    return 2;
                default:
                    throw new ArgumentException("Brace section shape not allowed");
                }
            }

        /// <summary>
        /// Only a circular brace with a Flattened end uses the computed flattened thickness. Every
        /// other case uses the optimizable tab thickness.
        /// </summary>
        private double GetTabPlateThickness()
            {
            if (m_brace.Shape == SectionShapes.HSS_CIRC)
                {
                var connectionType = m_attachedPlate.ConnectionType;
                    if (connectionType == HollowSectionEndConnectionType.Flattened)
                        {
                        return GetFlattenedHSSEndThickness();
                        }
                    return m_tabPlateThickness;
                }
            return m_tabPlateThickness;
            }

        /// <summary>
        /// The net area across the tension width, with one rupture hole width removed per
        /// transverse row, as computed by TensionNetArea.
        /// </summary>
        private double GetTabPlateTensionNetArea()
            {
            var holeWidthForRupture = m_designCode.BoltHoleWidthForRupture(GetBoltBraceTransversalHoleSize());
            return m_designCode.TensionNetArea(GetTabPlateWidthForTension(), m_boltsRowsTransversely, holeWidthForRupture, GetTabPlateThickness());
            }

        /// <summary>
        /// Cover plates use the same tension width as the tab, with their own thickness and hole
        /// size.
        /// </summary>
        private double GetCoverPlateTensionNetArea()
            {
            return m_designCode.TensionNetArea(GetTabPlateWidthForTension(), m_boltsRowsTransversely, GetBoltCoverPlateTransversalHoleWidthRupture(), m_coverPlateThickness);
            }

        /// <summary>
        /// Total number of fillet welds, used as a multiplier in weld and HSS shear capacities. For
        /// example, a slotted tab on a hollow brace has 1 connector × 4 = 4, and two forked slotted
        /// plates have 2 × 2 = 4. A null or Flattened type throws.
        /// </summary>
        private int GetWeldFilletsNumber()
            {
            var configuration = m_attachedPlate.ConnectionType;
            if (configuration != null)
                {
                switch (configuration)
                    {
                    case HollowSectionEndConnectionType.SlottedTab: // Plate_slotted_and_welded_to_brace_transversely:
                    case HollowSectionEndConnectionType.TwoForkedSlottedPlatesWeldedToTab: // Two_plates_slotted_and_welded_to_brace_and_gusset_both_neighbour:
                        return GetConnectorNumber()*4; //A slotted tab has 4 welds
                    case HollowSectionEndConnectionType.TwoForkedSlottedPlates: // Two_plates_slotted_and_bolted_to_brace_and_gusset_both_neighbour:
                        return GetConnectorNumber()*2;
                    case HollowSectionEndConnectionType.TeeWeldedBuiltUpTab: // Tee_plate_welded_to_gusset_neighbour:
                    case HollowSectionEndConnectionType.TeeBoltedToTwoFlatCoverPlates: // Tee_plate_with_two_plates_bolted_to_gusset_both_neighbour:
                        return GetConnectorNumber()*2;
                    case HollowSectionEndConnectionType.TwoForkedPlatesWeldedToTab: // Two_plates_welded_to_gusset_both_neighbour:
                        return GetConnectorNumber();
                    }
                }
            throw new ArgumentException();
            }

        private bool IsBlockShearCalculationApplicableForBrace()
            {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
                {
                return false;
                }
            if (!new ArrayList
                {
                SectionShapes.I,
                SectionShapes.C
                }.Contains(m_brace.Shape))
                {
                return true;
                }
            return m_boltsRowsTransversely > 1;
            }

        private bool IsBlockShearCalculationApplicableForGusset()
            {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
                {
                return false;
                }
            return m_boltsRowsTransversely > 1;
            }

        /// <summary>
        /// Cover plate block shear needs cover plates and a tension load above
        /// DesignCodeCSA.ToleranceForForces.
        /// </summary>
        private bool IsBlockShearCalculationApplicableForCoverPlates()
            {
            if (!IsConnectorWithcoverPlates())
                {
                return false;
                }
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignCodeCSA.ToleranceForForces()))
                {
                return false;
                }
            return m_boltsRowsTransversely >= 1;
            }

        /// <summary>
        /// Starting cap for the gusset and cover plate block shear minimum: twice the brace's
        /// gross-area yield force, or twenty times for tie rods. A case that does not apply leaves
        /// this cap as the reported capacity.
        /// </summary>
        private double GetMaximimumAllowedForceForBlockShearStrength()
            {
            if (IsTieRodConnector())
                {
                return 20.0*DesignCodeCSA.MaximumAllowedCapacityForce(m_brace.AttachedDepth*m_brace.OutOfPlaneWidth, m_brace.Fy);
                }
            return 2.0*DesignCodeCSA.MaximumAllowedCapacityForce(m_brace.AttachedDepth*m_brace.OutOfPlaneWidth, m_brace.Fy);
            }

        /// <summary>
        /// Applies only to slotted connectors. It warns unless both brace dimensions exceed three
        /// tab thicknesses, so a 10 mm tab needs more than 30 mm in each direction.
        /// </summary>
        private int? CheckConnectorSizeAdequateForBrace()
            {
            if (!IsSlottedConnector())
                {
                return null;
                }
            if (MathEx.IsGreaterThan(m_brace.AttachedDepth, 3.0*GetTabPlateThickness()))
                {
                if (MathEx.IsGreaterThan(m_brace.OutOfPlaneWidth, 3.0*GetTabPlateThickness()))
                    {
                    return null;
                    }
                }
            return (int) ReportsLanguageStringsCSA.Warning_43;
            }

        /// <summary>
        /// Warns when the transverse bolt spread does not fit inside the available part of the
        /// section. An odd number of transverse rows on an L brace always warns, and any shape not
        /// listed throws.
        /// </summary>
        private int? CheckBoltsValidPositions()
            {
            var shapeIndex = m_brace.Shape;
            switch (shapeIndex)
                {
                case SectionShapes.Angle: // AngleTabPlate
                case SectionShapes.NonSlenderRectangular: // NonSlenderRectangularTabPlate
                    {
                    // Angles and non-slender rectangles also count one edge distance, so the
                    // spread is measured from the plate edge.
                    var dimension = m_attachedPlate.TransversalEdgeDistance + (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                        if (dimension > GetAvailableConnectingTransverseSpaceInAngles())
                        {
                        return (int)ReportsLanguageStringsCSA.Warning_6;
                        }
                    return null;
                        }
                case SectionShapes.C: // ChannelTabPlate
                case SectionShapes.I: // WideFlangeTabPlate
                    {
                    var dimension = (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                    if (dimension > GetAvailableConnectingTransverseSpaceInChannels())
                        {
                        return (int) ReportsLanguageStringsCSA.Warning_6;
                        }
                    return null;
                    }
                case SectionShapes.L: // BoltedHollowAngleSectionWithEndTabPlate
                    {
                    if (m_boltsRowsTransversely%2 == 0)
                        {
                        var dimension = (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                        if (dimension > GetAvailableConnectingTransverseSpaceInChannelsAndTees())
                            {
                            return (int) ReportsLanguageStringsCSA.Warning_6;
                            }
                        return null;
                        }
                    return (int) ReportsLanguageStringsCSA.Warning_6;
                    }
                case SectionShapes.Rectangular: // BoltedHollowRectangularSectionWithEndTabPlate
                case SectionShapes.HSS_CIRC: // BoltedHollowCircularSectionWithEndTabPlate
                case SectionShapes.ROUND_BAR: //RodTabPlate
                    {
                    var dimension = (m_boltsRowsTransversely - 1)*m_bolts.TransverseSpacing;
                        if (dimension > GetAvailableConnectingTransverseSpaceInPlates())
                        {
                        return (int)ReportsLanguageStringsCSA.Warning_6;
                        }
                    return null;
                        }
                }
            throw new ArgumentException("Brace section not allowed");
            }

        /// <summary>
        /// Every bolt position must lie inside the gusset outline, within the length tolerance. A
        /// single bolt outside is enough to give false.
        /// </summary>
        private bool AllBoltsInsidePlate()
            {
            var coordinates = GetBraceBoltsCoordinates();
            foreach (var point in coordinates)
                {
                if (!MathXYZ.IsPointInPolygonXY(point, m_gusset.Vertexes, DesignTolerances.Length))
                    {
                    return false;
                    }
                }
            return true;
            }

        private bool TieRodInCompression()
            {
            var inCompression = false;
            // The predicate is handed to the designer, and the captured flag keeps the result of
            // the last call, so the method returns whatever the designer last evaluated.
            m_designer.ExecuteUntilTrueMethod(() =>
                {
                inCompression = MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeCSA.ToleranceForForces());
                return inCompression;
                });
            return inCompression;
            }

        /// <summary>
        /// Skips the check when tee, weld or weld-size data is missing. Otherwise it warns when the
        /// cap is narrower than the brace width plus four welds, or the tab is narrower than the
        /// brace depth plus two welds and two clearances.
        /// </summary>
        private int? CheckRolledTeeConnectorAdequateForBrace()
            //These are not brace size validacions, but tab size adequacy to the brace size
            {
            if (!m_teeConnectorAdditionalInfoAssigned || !m_weldsInfoAssigned || !m_connectorToBraceWeldSize.HasValue)
                {
                return null;
                //the test in this case can not be done.
                }
                //Report warning if tab plate is not long enough for brace width
                if (MathEx.IsLessThan(m_teeCap.Width, m_brace.OutOfPlaneWidth + 4.0*m_connectorToBraceWeldSize.Value) ||
                    MathEx.IsLessThan(GetTabPlateWidth(), m_brace.AttachedDepth + 2.0*m_connectorToBraceWeldSize.Value + 2.0*m_welds.EndPlateBraceWeldClearance))
                {
                    return (int)ReportsLanguageStringsCSA.Warning_44;
                }
            return null;
            }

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
            // Stem length left below the K dimension. For example, a depth of 200 and K of 30
            // leave 170, so a fastened length of 180 raises the warning.
            var availableLength = m_teeConnectorRolledSectionDepth.Value - m_teeConnectorRolledSectionK.Value;
            var lc = GetFastenedLength();
            if (MathEx.IsLessThan(availableLength, lc))
                {
                return (int) ReportsLanguageStringsCSA.Warning_42;
                }
            return null;
            }

        private int? CheckBoltsInsideGusset()
            {
            if (AllBoltsInsidePlate())
                {
                return null;
                }
            return (int) ReportsLanguageStringsCSA.Warning_21;
            }

        private int? CheckTieRodConnectionIsTensionOnly()
            {
            if (TieRodInCompression())
                {
                return (int) ReportsLanguageStringsCSA.Warning_50;
                }
            return null;
            }

        #endregion

        #region Warnings and recommendations checkers
        
        /// <summary>
        /// Builds a minimum-dimension check from the given edge distance and the design code's
        /// minimum for the bolt diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEdgeDistance(HoleTypes holeType, bool hasVerticalStress,
            SlotDirection slotDirection, double centerEdgeDistance, double thickness)
            {
            return new SmallDimensionCheckConstrains(centerEdgeDistance,
                m_designCode.MinimumEdgeDistance(m_bolts.Diameter));
            }

        private SmallDimensionCheckConstrains CheckBoltTransverseEdgeDistance()
            {
            // The transverse edge distance checked here is the derived one from
            // GetCalculatedTransversalEdgeDistance, so changing the row count changes this check.
            return CheckEdgeDistance(m_attachedPlate.HoleType, false, m_attachedPlate.SlotDirection,
                GetCalculatedTransversalEdgeDistance(), GetTabPlateThickness());
            }

        private SmallDimensionCheckConstrains CheckBoltLongitudinalEdgeDistance()
            {
            return CheckEdgeDistance(m_attachedPlate.HoleType, true, m_attachedPlate.SlotDirection,
                m_attachedPlate.LongitudinalEdgeDistance, GetTabPlateThickness());
            }

        private SmallDimensionCheckConstrains CheckGussetLongitudinalEdgeDistance()
            {
            return CheckEdgeDistance(m_gusset.HoleType, true, m_gusset.SlotDirection, m_gusset.LongitudinalEdgeDistance,
                m_gusset.Thickness);
            }

        private SmallDimensionCheckConstrains CheckGussetTransversalEdgeDistance()
            {
            return CheckEdgeDistance(m_gusset.HoleType, false, m_gusset.SlotDirection,
                GetCalculatedGussetTransversalEdgeDistance(), m_gusset.Thickness);
            }

        private SmallDimensionCheckConstrains CheckBoltsLongitudinalSpacing()
            {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
            }

        private SmallDimensionCheckConstrains CheckBoltsTransverseSpacing()
            {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing, m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
            }

        /// <summary>
        /// Integer check holding the current value with the lower and upper row limits, so both too
        /// few and too many rows are reported.
        /// </summary>
        private IntegerCheckConstrains CheckBoltRowsNumberTransversely()
            {
            return new IntegerCheckConstrains(m_boltsRowsTransversely, GetMinimumNumberOfBoltRowsTransversely(), GetMaximumNumberOfBoltRowsTransversely());
            }

        private IntegerCheckConstrains CheckBoltRowsNumberLongitudinally()
            {
            return new IntegerCheckConstrains(m_boltsRowsLongitudinally, GetMinimumNumberOfBoltRowsLongitudinally(), GetMaximumNumberOfBoltRowsLongitudinally());
            }

        private SmallDimensionCheckConstrains CheckAttachedToHollowBracePlateMinimumWidth()
            {
            return new SmallDimensionCheckConstrains(GetTabPlateWidth(), m_designCode.AttachedToHollowBracePlateMinimumWidth(m_brace.AttachedDepth));
            }

        /// <summary>
        /// Returns null when no weld size is set. The size is compared only with the general
        /// bracing minimum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBraceToCapPlateWeldSize()
            {
            if (m_connectorToBraceWeldSize.HasValue)
                {
                return new SmallDimensionCheckConstrains(m_connectorToBraceWeldSize.Value, m_designCode.BracingComponentsMinimumWeldSize());
                }
            return null;
            }

        private SmallDimensionCheckConstrains CheckTeeTabPlateToCapPlateWeldSize()
            {
            if (m_teeTabPlateToCapWeldSize.HasValue)
                {
                return new SmallDimensionCheckConstrains(m_teeTabPlateToCapWeldSize.Value, m_designCode.BracingComponentsMinimumWeldSize());
                }
            return null;
            }

        /// <summary>
        /// The weld is bounded by minimum and maximum sizes for the thinner connected part. That is
        /// the cap plate for tees when its thickness is known, and the tab otherwise.
        /// m_connectorToBraceWeldSize must have a value here.
        /// </summary>
        private SmallDimensionCheckConstrains CheckConnectorToBraceWeldSize()
            {
            var plateThickness = IsTeeConnector() && m_teeCapPlateThickness.HasValue
                ? m_teeCapPlateThickness.Value
                : GetTabPlateThickness();
            return new SmallDimensionCheckConstrains(m_connectorToBraceWeldSize.Value,
                m_designCode.MinimumWeldSize(plateThickness), m_designCode.MaximumWeldSize(plateThickness));
            }

        #endregion

        #region Capacity Values

        /// <summary>
        /// Group shear capacity uses one shear plane per connector. Hollow braces with cover plates
        /// are forced to two planes. The total bolt count, bolt area, grade strength and the
        /// distance between the end bolts go to the reduced-capacity formula.
        /// </summary>
        private double? GetBoltCapacity()
            {
            var tensileStrength = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);
            var numberOfPlains = GetConnectorNumber();
            if (IsBoltedPlateForHollowSection() && IsConnectorWithcoverPlates())
                {
                numberOfPlains = 2;
                }
            return m_designCode.BoltGroupShearReducedCapacity(GetTotalBoltNumber(), numberOfPlains, m_bolts.Area, tensileStrength, 
                GetLengthBetweenFirstAndLastBolt(), m_bolts.Diameter);
            }

        private double? GetBoltBearingAtBrace()
            {
            // Bearing on the brace-side plate is multiplied by the connector count. The gusset
            // version below always uses a single plate.
            return m_designCode.BoltBearing(GetTotalBoltNumber(), GetTabPlateThickness(), m_bolts.Diameter, m_attachedPlate.Fu, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection, GetConnectorNumber());
            }

        private double? GetBoltBearingAtGusset()
            {
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_gusset.Thickness, m_bolts.Diameter, m_gusset.Fu, m_gusset.HoleType, m_gusset.SlotDirection, 1);
            }

        /// <summary>
        /// Returns null when block shear does not apply. Otherwise it starts from the brace's gross
        /// yield force and lowers it to each applicable case's block shear, so the result is the
        /// minimum. When no case applies, that cap is returned unchanged.
        /// </summary>
        private double? GetBlockShearRuptureAtBrace()
            {
            if (!IsBlockShearCalculationApplicableForBrace())
                {
                return null;
                }
            var cap = DesignCodeCSA.MaximumAllowedCapacityForce(m_brace.AttachedDepth*m_brace.OutOfPlaneWidth, m_brace.Fy);
            if (BlockShearBraceCaseAApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, GetTabPlateThickness()
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, GetTabPlateThickness(),
                    GetBoltBraceTransversalHoleWidthRupture(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_attachedPlate.Fu, agv, m_attachedPlate.Fy, GetConnectorNumber());
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearBraceCaseBApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, GetTabPlateThickness()
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, GetTabPlateThickness(),
                    GetBoltBraceTransversalHoleWidthRupture(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_attachedPlate.Fu, agv, m_attachedPlate.Fy, GetConnectorNumber());
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearBraceCaseCApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, GetTabPlateThickness()
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseC(GetTabPlateThickness(),
                    GetBoltBraceTransversalHoleWidthRupture(), GetCalculatedTransversalEdgeDistance());
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_attachedPlate.Fu, agv, m_attachedPlate.Fy, GetConnectorNumber());
                cap = Math.Min(cap, bloackShear);
                }
            return cap;
            }

        /// <summary>
        /// The gusset follows the same minimum-of-cases pattern, starting from
        /// GetMaximimumAllowedForceForBlockShearStrength. BlockShear is called without a plate
        /// count here.
        /// </summary>
        private double? GetBlockShearRuptureAtGusset()
            {
            if (!IsBlockShearCalculationApplicableForGusset())
                {
                return null;
                }
            var cap = GetMaximimumAllowedForceForBlockShearStrength();
            if (BlockShearGussetCaseAApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_gusset.Thickness
                    , m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_gusset.Thickness,
                   GetBoltGussetTransversalHoleWidthRupture(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_gusset.Fu, agv, m_gusset.Fy);
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearGussetCaseBApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_gusset.Thickness
                    , m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_gusset.Thickness,
                    GetBoltGussetTransversalHoleWidthRupture(), GetCalculatedGussetTransversalEdgeDistance(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_gusset.Fu, agv, m_gusset.Fy);
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearGussetCaseCApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_gusset.Thickness
                    , m_gusset.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseC(m_gusset.Thickness,
                    GetBoltGussetTransversalHoleWidthRupture(), GetCalculatedGussetTransversalEdgeDistance());
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_gusset.Fu, agv, m_gusset.Fy);
                cap = Math.Min(cap, bloackShear);
                }
            return cap;
            }

        /// <summary>
        /// Returns null unless the load is tension above the tolerance and the brace is
        /// hollow-with-tab or a tie rod. Directly bolted sections get no tab tension checks. The
        /// gross area uses the Whitmore-limited width.
        /// </summary>
        private double? GetTabTensileYielding()
            {
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
                {
                return null;
                }
            if (!IsBoltedPlateForHollowSection() && !IsTieRodConnector())
                {
                return null;
                }
            var gross = GetTabPlateWidthForTension()*GetTabPlateThickness();
            return m_designCode.TensileYieldingResistance(gross, m_attachedPlate.Fy, GetConnectorNumber());
            }

        private double? GetTabTensileRupture()
            {
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
                {
                return null;
                }
            if (!IsBoltedPlateForHollowSection() && !IsTieRodConnector())
                {
                return null;
                }
            return m_designCode.TensionRupture(GetTabPlateTensionNetArea(), m_attachedPlate.Fu, GetConnectorNumber());
            }

        /// <summary>
        /// Compression capacity of the governing tab or gusset plate. It combines column buckling
        /// (Pn) with weak-axis bending (Mrx) and the eccentricity e, scaled by the plate count n.
        /// </summary>
        private double? GetBraceTabAndGussetPlateCompressionCapacity()
            {
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignTolerances.Force))
                {
                return null;
                }
            if (!IsBoltedPlateForHollowSection())
                {
                return null;
                }
            double effectiveWidth, thickness;
            bool gussetUsed;
            CalculateCleatAssemblyEffectiveWidthAndThickness(out effectiveWidth, out thickness, out gussetUsed);
            var T = thickness;
            var bp = effectiveWidth;
            var A = T*bp;
            var r = m_designCode.PlateRadiusOfGyration(T);
            // K = 1.0 for forked and cover-plate types. Other types take K from the design code
            // for the gusset configuration and brace shape.
            var K = IsForkedPlateConnector() || IsConnectorWithcoverPlates() ? 1.0 : m_designCode.EffectiveLengthFactor(m_configuration, m_brace.Shape);
            // When the gusset governs, only one plate buckles. Otherwise each connector plate
            // counts.
            var n = gussetUsed ? 1 : GetConnectorNumber();
            var Fe = m_designCode.PlateEulerBucklingStress(m_brace.E, K, GetCleatAssemblyUnbracedLength(), r);
            var lambda = m_designCode.PlateSlenderness(GetCleatAssemblyFy(), Fe);
            var Pn = m_designCode.PlateCompressiveResitance(A, GetCleatAssemblyFy(), lambda, m_designCode.CompressionNFactor());
            var Mrx = m_designCode.BraceTabPlateMinorAxisBendingCapacity(GetCleatAssemblyFy(), bp, T);
            var e = ConsiderBraceEccentricity() ? m_designCode.GussetTabEccentricity(T, m_gusset.Thickness) : 0.0;
            var Mcnt = m_designCode.BraceTabPlateEccentricCompressionCapacity1(Pn, Mrx, e, n);
            // The ratio selects between two capacity formulas. For example, Pn 500 with Mcnt 150
            // gives 0.3, and Mcnt is returned. Mcnt 80 gives 0.16, and the second formula is used
            // instead.
            var q = Mcnt/Pn;
            if (q >= 0.2)
                {
                return Mcnt;
                }
            return m_designCode.BraceTabPlateEccentricCompressionCapacity2(Pn, Mrx, e, n);
            }

        /// <summary>
        /// Applies only to slotted hollow connections in tension with weld data present. It also
        /// needs both the weld size and the length, and returns null otherwise.
        /// </summary>
        private double? GetSlottedPlateFilletWeldDesignStrength()
            {
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignTolerances.Force))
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
                //Commentary 5.14.3.2.3.3
                var alphaIncrease = m_designCode.WeldStrengthReductionFactor(0.0, 0.0);
                return m_designCode.WeldCapacityForFillets(m_connectorToBraceWeldSize.Value, m_slottedBraceFilletWeldLength.Value,
                    m_welds.Fexx, 0.0, alphaIncrease, GetWeldFilletsNumber());
                }
            return null;
            }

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
            // Forked types leave a gap of two tabs plus the gusset between the cap plate sides.
            // For example, 10 mm tabs with a 12 mm gusset give 32 mm, and a single tab gives just
            // its thickness.
            var gapPlatesThickness = IsForkedPlateConnector() ? 2*GetTabPlateThickness() + m_gusset.Thickness : GetTabPlateThickness();
            if (IsRoundHollowBrace())
                {
                // m_teeCapPlateThickness must have a value on both branches.
                return m_designCode.TeeBraceCapPlateCircularSidewallsLocalYielding(m_brace.Fy, m_brace.AttachedThickness,
                    m_brace.Area, m_teeCapPlateThickness.Value, gapPlatesThickness);
                }
            return m_designCode.TeeBraceCapPlateRectangularSidewallsLocalYielding(m_brace.Fy, m_brace.AttachedThickness, m_brace.OutOfPlaneWidth,
                m_brace.Area, m_teeCapPlateThickness.Value, gapPlatesThickness);
            }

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
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeCSA.ToleranceForForces()))
                {
                return null;
                }
            if (!m_teeConnectorAdditionalInfoAssigned || !m_teeCapPlateThickness.HasValue)
                {
                return null;
                }
            // For one connector type the cap thickness comes from the tee cap data. Other types
            // use the optimizable cap thickness.
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Bacton_HSP ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            var gapPlatesThickness = IsForkedPlateConnector() ? 2*GetTabPlateThickness() + m_gusset.Thickness : GetTabPlateThickness();
            // Adds the two tab-to-cap welds to the loaded width unless the weld type is None. In
            // that case m_teeTabPlateToCapWeldSize is not read.
            var weldSize = m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.None ? 0 : 2.0*m_teeTabPlateToCapWeldSize.Value;
            // Crippling is evaluated only when the bearing width fits within the brace width. For
            // example, a 10 mm cap with a 10 mm gap needs 60 mm, so a 50 mm wide brace returns
            // null.
            if (5.0*capPlateThickness + gapPlatesThickness > m_brace.OutOfPlaneWidth + DesignCodeCSA.ToleranceForLengths())
                {
                return null;
                }
            return m_designCode.HSSCapPlateWallLocalCrippling(m_brace.Fy, m_brace.E, m_brace.AttachedThickness, m_brace.OutOfPlaneWidth, capPlateThickness, gapPlatesThickness + weldSize, 2.0);
            }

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
            // Shear yielding of the brace wall along the slot welds, multiplied by the number of
            // fillets. The weld length must have a value.
            return m_designCode.ShearYielding(m_brace.Fy, m_brace.AttachedThickness, m_slottedBraceFilletWeldLength.Value, GetWeldFilletsNumber());
            }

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
            return m_designCode.ShearRupture(m_brace.Fu, m_brace.AttachedThickness, m_slottedBraceFilletWeldLength.Value, GetWeldFilletsNumber());
            }

        /// <summary>
        /// Applies only to built-up tees in a hollow brace under tension, with a drawn
        /// stem-to-flange weld and a weld size set. The weld length is taken as the tab width.
        /// </summary>
        private double? GetTeeConnectorTabToCapPlateFilletWeldDesignStrength()
            {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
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
            if (m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.None)
                {
                return null;
                }
            if (!m_teeTabPlateToCapWeldSize.HasValue || !m_weldsInfoAssigned)
                {
                return null;
                }
            if (m_teeTabPlateToCapWeldSize.HasValue && m_teeCapPlateThickness.HasValue)
                {
                var alphaIncrease = m_designCode.WeldStrengthReductionFactor(0.0, 0.0);
                return m_designCode.WeldCapacityForFillets(m_teeTabPlateToCapWeldSize.Value, GetTabPlateWidth(),
                    m_welds.Fexx, 0.0, alphaIncrease, GetWeldFilletsNumber());
                }
            return null;
            }

        private double? GetTeeConnectorCapPlateToBraceWeldDesignStrength()
            {
            if (!MathEx.IsGreaterThan(m_loads.Axial(), DesignTolerances.Force))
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
            // Cap-to-brace weld length comes from the full section perimeter (two halves, no
            // reduction) through HSSTeeCapPlateToHSSWeldLength. This path needs the tab-to-cap
            // weld size, cap thickness and connector weld size to all have values.
            var perimeter = GetHollowSectionPerimeter(0, 2);
            var Lweld = m_designCode.HSSTeeCapPlateToHSSWeldLength(GetTabPlateThickness(), m_teeTabPlateToCapWeldSize.Value, m_teeCapPlateThickness.Value, perimeter);
            var alphaIncrease = m_designCode.WeldStrengthReductionFactor(0.0, 90.0);
            return m_designCode.WeldCapacityForFillets(m_connectorToBraceWeldSize.Value, Lweld, m_welds.Fexx, 0.0, alphaIncrease, GetWeldFilletsNumber());
            }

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
            // Cap plate shear along two planes, each as long as the tab width. The rupture version
            // below uses Fu instead of Fy.
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Bacton_HSP ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            return m_designCode.ShearYielding(m_teeCap.Fy,capPlateThickness , GetTabPlateWidth(), 2.0);
            }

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
            var capPlateThickness = m_teeConnectorType == EndTeeConnectorType.Bacton_HSP ? m_teeCap.Thickness : m_teeCapPlateThickness.Value;
            return m_designCode.ShearRupture(m_teeCap.Fu, capPlateThickness, GetTabPlateWidth(), 2.0);
            }

        /// <summary>
        /// Tie rods are welded with two fillets of the slot weld length. Returns null until both
        /// size and length are set.
        /// </summary>
        private double? GetTieRodPlateWeldDesignStrength()
            {
            if (!IsTieRodConnector())
                {
                return null;
                }
            if (m_connectorToBraceWeldSize.HasValue && m_slottedBraceFilletWeldLength.HasValue)
                {
                //Commentary 5.14.3.2.3.3
                var alphaIncrease = m_designCode.WeldStrengthReductionFactor(0.0, 0.0);
                return m_designCode.WeldCapacityForFillets(m_connectorToBraceWeldSize.Value, m_slottedBraceFilletWeldLength.Value,
                    m_welds.Fexx, 0.0, alphaIncrease, 2);
                }
            return null;
            }

        /// <summary>
        /// Cover plates come in pairs, so bearing and the other cover plate capacities use a plate
        /// count of 2.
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
            return m_designCode.BoltBearing(GetTotalBoltNumber(), m_coverPlateThickness, m_bolts.Diameter, m_coverPlateMaterialFu, m_coverPlateHoleType, m_coverPlateSlotDirection, 2);
            }

        /// <summary>
        /// Cover plate block shear takes the minimum over cases A–C, like the gusset. It uses the
        /// attached plate's longitudinal edge distance and the tab's derived transverse edge
        /// distance.
        /// </summary>
        private double? GetBlockShearRuptureAtCoverPlate()
            {
            if (!IsBlockShearCalculationApplicableForCoverPlates())
                {
                return null;
                }
            var cap = GetMaximimumAllowedForceForBlockShearStrength();
            if (BlockShearCoverPlateCaseAApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseA(m_bolts.LongitudinalSpacing, m_coverPlateThickness
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseA(m_bolts.TransverseSpacing, m_coverPlateThickness, 
                    GetBoltCoverPlateTransversalHoleWidthRupture(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_coverPlateMaterialFu, agv, m_coverPlateMaterialFy, 2);
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearCoverPlateCaseBApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseB(m_bolts.LongitudinalSpacing, m_coverPlateThickness
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseB(m_bolts.TransverseSpacing, m_coverPlateThickness,
                    GetBoltCoverPlateTransversalHoleWidthRupture(), GetCalculatedTransversalEdgeDistance(), m_boltsRowsTransversely);
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_coverPlateMaterialFu, agv, m_coverPlateMaterialFy, 2);
                cap = Math.Min(cap, bloackShear);
                }
            if (BlockShearCoverPlateCaseCApply())
                {
                var agv = m_designCode.BlockShearAgvTensionCaseC(m_bolts.LongitudinalSpacing, m_coverPlateThickness
                    , m_attachedPlate.LongitudinalEdgeDistance, m_boltsRowsLongitudinally);
                var ant = m_designCode.BlockShearAntTensionCaseC(m_coverPlateThickness,
                    GetBoltCoverPlateTransversalHoleWidthRupture(), GetCalculatedTransversalEdgeDistance());
                var bloackShear = m_designCode.BlockShear(1.0,
                    ant, m_coverPlateMaterialFu, agv, m_coverPlateMaterialFy, 2);
                cap = Math.Min(cap, bloackShear);
                }
            return cap;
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
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignCodeCSA.ToleranceForForces()))
                {
                return null;
                }
            var gross = GetTabPlateWidthForTension() * m_coverPlateThickness;
            return m_designCode.TensileYieldingResistance(gross, m_coverPlateMaterialFy, 2);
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
            if (!MathEx.IsGreaterThan(GetAxialTension(), DesignCodeCSA.ToleranceForForces()))
                {
                return null;
                }
            return m_designCode.TensionRupture(GetCoverPlateTensionNetArea(), m_coverPlateMaterialFu, 2);
            }

        /// <summary>
        /// Buckling of the pair of cover plates. The area is both plates, K is fixed at 0.7 and the
        /// length is the gap plus two edge distances (20 + 2·35 = 90). Eccentricity is zero, and
        /// the same 0.2 ratio switch as the tab check applies.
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
            if (!MathEx.IsGreaterThan(Math.Abs(GetAxialCompression()), DesignCodeCSA.ToleranceForForces()))
                {
                return null;
                }
            var T = m_coverPlateThickness;
            var bp = GetTabPlateWidthForTension();
            var A = 2.0*T*bp;
            var r = m_designCode.PlateRadiusOfGyration(T);
            var K = 0.7;
            var lc = m_coverPlateGap + 2.0*m_attachedPlate.LongitudinalEdgeDistance;
            var Fe = m_designCode.PlateEulerBucklingStress(m_coverPlateMaterialE, K, lc, r);
            var lambda = m_designCode.PlateSlenderness(m_coverPlateMaterialFy, Fe);
            var Pn = m_designCode.PlateCompressiveResitance(A, m_coverPlateMaterialFy, lambda, m_designCode.CompressionNFactor());
            var Mrx = m_designCode.BraceTabPlateMinorAxisBendingCapacity(m_coverPlateMaterialFy, bp, T);
            //Eccentricity is considered null for the cover plates
            var e = 0.0;
            var Mcnt = m_designCode.BraceTabPlateEccentricCompressionCapacity1(Pn, Mrx, e, 2);
            var q = Mcnt/Pn;
            if (q >= 0.2)
                {
                return Mcnt;
                }
            return m_designCode.BraceTabPlateEccentricCompressionCapacity2(Pn, Mrx, e, 2);
            }

        /// <summary>
        /// Tension demand is never below the force tolerance, and compression demand is never above
        /// zero. For example, an axial value of −200 gives tension = tolerance and compression =
        /// −200.
        /// </summary>
        private double GetAxialTension()
            {
            return Math.Max(m_loads.Axial(), DesignTolerances.Force);
            }

        private double GetAxialCompression()
            {
            return Math.Min(m_loads.Axial(), 0.0);
            }

        #endregion

        #region Class Functions

        /// <summary>
        /// Stores the fixed inputs and seeds the optimization variables from the optimizable plate
        /// and weld info. Everything supplied later through Assign* starts out unassigned.
        /// </summary>
        public DirectlyBoltedDesign(AxialDesignLoadsCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeCSA designCode, DirectlyBoltedAttachedPlateInfo attachedPlateInfo,
            DirectlyBoltedBraceInfo braceInfo, DirectlyBoltedGussetPlateInfo gussetInfo, BoltGroupDesignInfo boltGroupInfo,
            DirectlyBoltedOptimizableDesignInfo optimizableInfo,
            HollowBraceOptimizableWeldParameters weldOptimizableInfo,
            int location, double totalSlopeAngle, CSAGussetConfiguration configuration)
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
            m_totalSlopeAngle = totalSlopeAngle;
            m_configuration = configuration;

            m_boltsRowsLongitudinally = optimizableInfo.BoltsColumns;
            m_boltsRowsTransversely = optimizableInfo.BoltsRows;
            m_tabPlateThickness = optimizableInfo.TabPlateThickness;
            m_teeCapPlateThickness = optimizableInfo.TeeCapPlateThickness;

            m_connectorToBraceWeldSize = weldOptimizableInfo.ConnectorToBraceWeldSize;
            m_teeTabPlateToCapWeldSize = weldOptimizableInfo.TeeStemToCapWeldSize;
            m_slottedBraceFilletWeldLength = weldOptimizableInfo.SlottedWeldLength;
            }

        /// <summary>
        /// Provides adjacent support and beam data for the dispersion width, the extra unbraced
        /// length and the bolt-grid reference point. This must be called before any bolt
        /// coordinates are needed.
        /// </summary>
        public void AssignGussetCleatAssemblySpecialInfo(AdjacentMembersDesignInfo adjacentMembersInfo, 
            double gussetAssemblyUnbracedLength, xyz centerLastPoint, bool connectionToBeamExists, double sectionCentroid, double centroidPositionFactor)
            {
            m_gussetCleatAssemblySpecialInfoAssigned = true;
            m_adjacentMembersInfo = adjacentMembersInfo;
            m_gussetAssemblyUnbracedLength = gussetAssemblyUnbracedLength;
            m_centerLastPoint = centerLastPoint;
            m_connectionToBeamExists = connectionToBeamExists;
            m_sectionMidPointToCentroidDistance = sectionCentroid;
            m_centroidPositionFactor = centroidPositionFactor;

            }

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

        /// <summary>
        /// plateType is accepted but not stored.
        /// </summary>
        public void AssignCoverPlateInfo(double thickness, 
            double materialFy, double materialFu, double materialE,
            double gap, PlateComponentType plateType, HoleTypes holeType, SlotDirection slotDirection)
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

        /// <summary>
        /// Switches both Whitmore calculations to the given vertex index arrays.
        /// </summary>
        public void AssignSpecialGeometryWhitmoreGussetIndexes(int[] columnSideWhitmoreIndexes, int[] beamSideWhitmoreIndexes,
            int[] gussetColumnSideWhitmoreIndexes, int[] gussetBeamSideWhitmoreIndexes)
            {
            m_specialGeometryWhitmoreGussetIndexesAssigned = true;
            m_columnSideWhitmoreIndexes = columnSideWhitmoreIndexes;
            m_beamSideWhitmoreIndexes = beamSideWhitmoreIndexes;
            m_gussetColumnSideWhitmoreIndexes = gussetColumnSideWhitmoreIndexes;
            m_gussetBeamSideWhitmoreIndexes = gussetBeamSideWhitmoreIndexes;
            }

        #endregion

        #region Interface IDesign

        /// <summary>
        /// Writes the three geometry paragraphs in a fixed order: brace bolted side, gusset bolted
        /// side, welded side.
        /// </summary>
        public void ReportGeometry()
            {
            ReportGeometryBoltedBraceOrTabPlateSide();
            ReportGeometryBoltedGussetSide();
            ReportGeometryWeldedBrace();
            }

        /// <summary>
        /// Writes the capacity paragraphs in a fixed order. Getters that do not apply to this
        /// connection type return null.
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

        #endregion

        #region Geometry reporting

        private void ReportGeometryBoltedBraceOrTabPlateSide()
            {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceBoltedSide);
            // The try/finally closes the report paragraph even if a check throws, so the
            // designer's Begin/End pairs stay balanced.
            try
                {
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckBoltTransverseEdgeDistance);
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBoltLongitudinalEdgeDistance);
                // Spacing checks appear only when there is more than one row in that direction.
                if (m_boltsRowsTransversely > 1)
                    {
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckBoltsTransverseSpacing);
                    }
                if (m_boltsRowsLongitudinally > 1)
                    {
                    m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckBoltsLongitudinalSpacing);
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
                m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckGussetLongitudinalEdgeDistance);
                m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckGussetTransversalEdgeDistance);
                }
            finally
                {
                m_designer.ReportEnd();
                }
            }

        private void ReportGeometryWeldedBrace()
            {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BraceWeldedSide);
            try
                {
                if (IsBoltedPlateForHollowSection())
                    {
                    if (IsSlottedConnector() || IsTeeConnector())
                        {
                        m_designer.ReportCheck(LanguageReport.PlateWidthAttachedToBrace, CheckAttachedToHollowBracePlateMinimumWidth);
                        }
                    if (IsTeeConnector())
                        {
                        m_designer.ReportCheck(LanguageReport.BraceEndTeeWeldSize, CheckBraceToCapPlateWeldSize);
                        }
                    // The tab-to-cap weld size is reported only for built-up tees with a fixed
                    // weld drawn. This reads m_welds, so weld info must be assigned for tee
                    // connectors.
                    if (IsTeeBuiltUpConnector() && m_welds.TeeStemToFlangeWeldType == WeldTypeDraw.FixedWeld)
                        {
                        m_designer.ReportCheck(LanguageReport.EndTeeTabToCapPlateWeldSize, CheckTeeTabPlateToCapPlateWeldSize);
                        }
                    if (IsSlottedConnector())
                        {
                        m_designer.ReportCheck(LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize);
                        }
                    }
                if (IsTieRodConnector())
                    {
                    m_designer.ReportCheck(LanguageReport.SlottedBraceWeldSize, CheckConnectorToBraceWeldSize);
                    }
                }
            finally
                {
                m_designer.ReportEnd();
                }
            }

        #endregion

        #region Capacity Reporting

        private void ReportCommonBoltedCapacities()
            {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceBoltedSide);
            try
                {
                ReportBoltCapacity();
                ReportBoltBearingAtBrace();
                ReportBlockShearRuptureAtBrace();
                ReportTabTensileYielding();
                ReportTabTensileRupture();
                ReportBraceTabAndGussetPlateCompressionCapacity();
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

        #endregion

        #region Warnings and notifications

        /// <summary>
        /// Each check returns a warning id or null. Null means the check passed or could not run.
        /// Tie-rod compression is added as an important recommendation, not an ordinary warning.
        /// </summary>
        public void CollectWarnings()
            {
            m_designer.AddWarning(this, CheckBoltsValidPositions());
            m_designer.AddWarning(this, CheckBoltsInsideGusset());
            if (IsBoltedPlateForHollowSection())
                {
                if (IsSlottedConnector())
                    {
                    //Determine if slotted types connector size are adequate for brace section size
                    m_designer.AddWarning(this, CheckConnectorSizeAdequateForBrace());
                    }
                var configuration = m_attachedPlate.ConnectionType;
                if (configuration != null && configuration == HollowSectionEndConnectionType.TeeWeldedBuiltUpTab &&
                    m_teeConnectorType == EndTeeConnectorType.Bacton_HSP)
                    {
                    m_designer.AddWarning(this, CheckRolledTeeConnectorAdequateForBrace());
                    m_designer.AddWarning(this, CheckRolledTeeConnectorLongitudinalBoltValidPositions());
                    }
                }
            if (IsTieRodConnector())
                {
                m_designer.AddWarning(this, CheckTieRodConnectionIsTensionOnly(), WarningTypes.ImportantRecommendation);
                }
            }

        public void CollectNotes()
            {
            }

        #endregion

        #region Implementation of IOptimization

        public int Location
            {
            get { return m_location; }
            }

        /// <summary>
        /// Invoked at the end of Optimize without a null test, so it must be assigned before
        /// Optimize is called.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization
            {
            get; set;
            }

        #endregion
        #region Optimizable Functions

        /// <summary>
        /// Registers an integer search over the transverse rows. The getter and setter lambdas let
        /// the optimizer try counts up to the maximum while rechecking the listed geometry and
        /// capacities.
        /// </summary>
        private void OptimizeBoltRowsTransversely()
            {
            //Parameters for the optimization of bolt number transversely
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCheckInteger(CheckBoltRowsNumberTransversely);
            var type = m_attachedPlate.ConnectionType;
            // For non-flattened ends the transverse edge distance is rechecked, because adding
            // rows shrinks it and widens the Whitmore section.
            if (type != HollowSectionEndConnectionType.Flattened)
                {
                //Transverse sides have to be checked, because they are changing boths: transverse distance and transverse Whitmore width.
                parameters.AddCheck(CheckBoltTransverseEdgeDistance);
                }

            parameters.AddCapacity(ReportBoltCapacity);
            parameters.AddCapacity(ReportBoltBearingAtGusset);
            parameters.AddCapacity(ReportBoltBearingAtBrace);
            parameters.AddCapacity(ReportBlockShearRuptureAtBrace);
            parameters.AddCapacity(ReportBlockShearRuptureAtGusset);
            parameters.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            m_optimizer.OptimizeNRowBolts(
                null
                , () => m_boltsRowsTransversely
                , value => m_boltsRowsTransversely = value
                , () => m_boltsRowsTransversely <= GetMaximumNumberOfBoltRowsTransversely()
                , parameters);
            }

        private void OptimizeBoltRowsLongitudinally()
            {
            //Parameters for the optimization of bolt number longitudinally
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCheckInteger(CheckBoltRowsNumberLongitudinally);
            parameters.AddCapacity(ReportBoltCapacity);
            parameters.AddCapacity(ReportBoltBearingAtGusset);
            parameters.AddCapacity(ReportBoltBearingAtBrace);
            parameters.AddCapacity(ReportBlockShearRuptureAtBrace);
            parameters.AddCapacity(ReportBlockShearRuptureAtGusset);
            parameters.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            // The validity predicate bounds the longitudinal rows on both sides, using the minimum
            // that depends on the current transverse count.
            m_optimizer.OptimizeNRowBolts(
                null
                , () => m_boltsRowsLongitudinally
                , value => m_boltsRowsLongitudinally = value
                , () => m_boltsRowsLongitudinally <= GetMaximumNumberOfBoltRowsLongitudinally() &&
                       m_boltsRowsLongitudinally >= GetMinimumNumberOfBoltRowsLongitudinally()
                , parameters);
            }

        private void OptimizeTabPlateThickness()
            {
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCheck(CheckBoltsLongitudinalSpacing);
            parameters.AddCheck(CheckBoltsTransverseSpacing);
            parameters.AddCapacity(ReportBoltBearingAtBrace);
            parameters.AddCapacity(ReportBlockShearRuptureAtBrace);
            parameters.AddCapacity(ReportTabTensileRupture);
            parameters.AddCapacity(ReportTabTensileYielding);
            parameters.AddCapacity(ReportBraceTabAndGussetPlateCompressionCapacity);
            var thicknessesList = m_designCode.OptimizationThicknessList();
            // Candidate thicknesses from the design code are taken as millimetres and converted
            // through the global length unit before being stored.
            m_optimizer.OptimizeEnumerator<double>(null
                , thickness => { m_tabPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, thicknessesList.GetEnumerator()
                , parameters);
            }

        private void OptimizeCapPlateThickness()
            {
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCapacity(ReportTeeFlangeShearYielding);
            parameters.AddCapacity(ReportTeeFlangeShearRupture);
            parameters.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            // Fixed cap plate thickness candidates, in millimetres, tried in ascending order
            // against flange shear and the cap-to-brace weld.
            double[] possibleThicks = { 5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0 };
            m_optimizer.OptimizeEnumerator<double>(null 
                , thickness => { m_teeCapPlateThickness = thickness * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, possibleThicks.GetEnumerator()
                , parameters);
            }

        /// <summary>
        /// Not an optimizer task: computes a new weld length directly from the current utilization
        /// of the slotted or tie-rod weld. The tie-rod report replaces the slotted one if both
        /// apply.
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
                // Takes the largest of the brace depth, 100 mm, and the current length scaled by
                // ratio / UserMaxRatio. For example, a 120 mm length at ratio 1.2 with a limit of
                // 1.0 needs 144 mm, which is then rounded up to the thickness step.
                var requiredSize = Math.Max(Math.Max(m_brace.AttachedDepth, 100.0 * GlobalUnitSystem.Length.mm),
                                            report.Ratio/DesignCalculator.UserMaxRatio*m_slottedBraceFilletWeldLength.Value);

                m_slottedBraceFilletWeldLength = MathEx.Round(ERoundingType.RoundUp, requiredSize, SteelFrameConnectionElements.Optimization.PlateThickessOptimization.DeltaThickness);
                }
            }

        private void OptimizeSlottedBraceWeldSize()
            {
            //Used only for connections for hollos sections
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCapacity(ReportSlottedPlateWeldDesignStrength);
            parameters.AddCheck(CheckConnectorToBraceWeldSize);
            parameters.AddCheck(CheckAttachedToHollowBracePlateMinimumWidth);
            // Candidate weld sizes in millimetres. The same list is used by every weld-size search
            // below.
            var weldSizelist = new double[]
                {
                3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 18.0, 20.0, 22.0
                };
            m_optimizer.OptimizeEnumerator<double>(null
                , weldSize => { m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, weldSizelist.GetEnumerator()
                , parameters);
            }

        private void OptimizeBraceToCapPlateWeldSize()
            {
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCapacity(ReportTeeConnectorCapPlateToBraceWeldDesignStrength);
            parameters.AddCheck(CheckBraceToCapPlateWeldSize);
            var weldSizelist = new double[]
                {
                3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 18.0, 20.0, 22.0
                };
            m_optimizer.OptimizeEnumerator<double>(null
                , weldSize => { m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, weldSizelist.GetEnumerator()
                , parameters);
            }

        private void OptimizeTabPlateToCapPlateWeldSize()
            {
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCapacity(ReportTeeConnectorTabToCapPlateFilletWeldDesignStrength);
            parameters.AddCheck(CheckTeeTabPlateToCapPlateWeldSize);
            var weldSizelist = new double[]
                {
                3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 18.0, 20.0, 22.0
                };
            m_optimizer.OptimizeEnumerator<double>(null
                , weldSize => { m_teeTabPlateToCapWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, weldSizelist.GetEnumerator()
                , parameters);
            }

        private void OptimizeTieRodBraceWeldSize()
            {
            var parameters = new CapacityInfo();
            parameters.Reset();
            parameters.AddCapacity(ReportTieRodPlateWeldDesignStrength);
            parameters.AddCheck(CheckConnectorToBraceWeldSize);
            var weldSizelist = new double[]
                {
                3.0, 4.0, 5.0, 6.0, 8.0, 10.0, 12.0, 15.0, 18.0, 20.0, 22.0
                };
            m_optimizer.OptimizeEnumerator<double>(null
                , weldSize => { m_connectorToBraceWeldSize = weldSize * Bentley.Structural.Units.GlobalUnitSystem.Length.mm; }, weldSizelist.GetEnumerator()
                , parameters);
            }
        #endregion

        #region Optimization

        /// <summary>
        /// Runs in stages: bolts and tab thickness are optimized and run first, then the weld sizes
        /// and lengths are run against that layout. For one tee type, only the cap-to-brace weld is
        /// optimized and the cap thickness and tab-to-cap weld are left as given.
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
                if (m_teeConnectorType != EndTeeConnectorType.Bacton_HSP)
                    {
                    OptimizeCapPlateThickness();
                    OptimizeTabPlateToCapPlateWeldSize();
                    }
                m_optimizer.Run();
                }
            }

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
        /// Directly bolted sections have no tab or weld to size, so only the bolt rows are
        /// optimized.
        /// </summary>
        private void OptimizeConnectionForDirectlyConnectedBrace()
            {
            OptimizeBoltRowsLongitudinally();
            OptimizeBoltRowsTransversely();
            m_optimizer.Run();
            }

        /// <summary>
        /// Hollow sections are tested before tie rods. Since a round bar is never hollow, at most
        /// one of the first two branches applies.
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
        #endregion

        #region Final Results Reporting

        public void Report()
            {
            // With no loads there is nothing to check, so no report is produced.
            if (m_loads == null)
                {
                return;
                }
            var templateReporter = new SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            templateReporter.Report();
            }

        #endregion

        #region Auxiliary Results

        public int BoltsRowsLongitudinally
            {
            get { return m_boltsRowsLongitudinally; }
            }

        public int BoltsRowsTransversely
            {
            get { return m_boltsRowsTransversely; }
            }

        /// <summary>
        /// Returns the effective thickness, so a flattened circular end reports its computed
        /// thickness instead of the stored tab value.
        /// </summary>
        public double TabPlateThickness
            {
            get { return GetTabPlateThickness(); }
            }

        public double? TeeCapPlateThickness
            {
            get { return m_teeCapPlateThickness; }
            }

        public double? HollowBraceToCapWeldSize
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

        #endregion
        }
    }
