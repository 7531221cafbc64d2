/*
 * Checks a brace-to-gusset connection for axial load under the IS design code. On the brace side
 * it checks gross-section yielding and net-section rupture in tension. On the gusset side it
 * checks Whitmore-section yielding in tension and Whitmore-section buckling in compression.
 * Geometry and material values arrive in BraceSpecialGeometryInfo, with the dispersion lengths in
 * GussetDispersionWidthInfo. Bolt, weld and slotted-plate details are attached after construction
 * through the Assign methods, and the rupture and connected-length calculations read those fields.
 * Report hands the object to a SimpleDesignTemplate. Each check passes a capacity getter and a
 * demand getter to ConnectionDesigner.ReportCapacity, and a getter returns null when its load does
 * not exceed DesignTolerances.Force.
 */
using System;
using System.Collections;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Reports;
using ISConnectionDesign.IS800_07.DesignCode;
using ISConnectionDesign.LanguageStrings;
using ISConnectionDesign.Loads;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Connectors;
using SteelFrameConnectionElements.Optimization;


namespace ISConnectionDesign.IS800_07.Design.Braces
{
    /// <summary>
    /// Holds a snapshot of the brace and gusset values. The constructor reads area and shape from
    /// the section, and Fy and E from the two materials, so later checks never go back to those
    /// objects.
    /// </summary>
    struct BraceSpecialGeometryInfo
    {

        public BraceSpecialGeometryInfo(Section braceSection, Material braceMaterial, Material gussetMaterial, double gussThickness, double braceThickness, double outstandingPortionThickness, double outstandingPortionWidth, double braceInPlaneDepth, double braceOutOfPlaneDepth,
            GussetDispersionWidthInfo disperssionLengths, bool isSupportedOnTwoEdges, SteelFrameConnectionElements.BracePosition position)
        {
            BraceArea = braceSection.Area;
            BraceMaterialFy = braceMaterial.Fy;
            GussetMaterialFy = gussetMaterial.Fy;
            GussetMaterialE = gussetMaterial.E;
            GussetThickness = gussThickness;
            BraceThickness = braceThickness;
            OutstandingPortionThickness = outstandingPortionThickness;
            OutstandingPortionWidth = outstandingPortionWidth;
            BraceInPlaneDepth = braceInPlaneDepth;
            BraceOutOfPlaneDepth = braceOutOfPlaneDepth;
            BraceShape = braceSection.Shape;
            GussetDispersionLengths = disperssionLengths;
            IsSupportedOnTwoEdges = isSupportedOnTwoEdges;
            Position = position;

        }

        public double BraceArea { get; private set; }

        public double BraceMaterialFy { get; private set; }

        public double GussetMaterialFy { get; private set; }

        public double GussetMaterialE { get; private set; }

        public double GussetThickness { get; private set; }

        public GussetDispersionWidthInfo GussetDispersionLengths { get; private set; }

        public bool IsSupportedOnTwoEdges { get; private set; }

        public SectionShapes BraceShape { get; private set; }

        public double BraceThickness { get; private set; }

        public double OutstandingPortionThickness { get; private set; }

        public double OutstandingPortionWidth { get; private set; }

        /// <summary>
        /// Serves as the connected-leg depth for open sections and as the section depth for hollow
        /// rupture. For the angle and channel edge distance it is the depth across which the bolt
        /// lines are laid out.
        /// </summary>
        public double BraceInPlaneDepth { get; private set; }

        public double BraceOutOfPlaneDepth { get; private set; }

        //location of cross section
        public SteelFrameConnectionElements.BracePosition Position { get; private set; }

    }

    /// <summary>
    /// Holds three dispersion lengths, measured over the gusset, the column and the beam.
    /// GussetPlateDispersionLength combines them into the Whitmore width.
    /// </summary>
    internal struct GussetDispersionWidthInfo
    {
        public GussetDispersionWidthInfo(double lGusset, double lColumn, double lBeam)
        {
            LengthOverGusset = lGusset;
            LengthOverColumn = lColumn;
            LengthOverBeam = lBeam;
        }

        public double LengthOverGusset { get; private set; }

        public double LengthOverColumn { get; private set; }

        public double LengthOverBeam { get; private set; }
    }

    /// <summary>
    /// Holds the weld size and the toe and heel weld lengths. Wherever this file uses the welds, it
    /// takes the longer of the two lengths as the connected length.
    /// </summary>
    internal struct WeldedBraceInfo
    {
        public WeldedBraceInfo(double weldSize, double weldLengthToe, double weldLengthHeel)
        {
            WeldSize = weldSize;
            WeldLengthToe = weldLengthToe;
            WeldLengthHeel = weldLengthHeel;
        }

        public double WeldSize { get; private set; }

        public double WeldLengthToe { get; private set; }

        public double WeldLengthHeel { get; private set; }
    }

    internal class BraceDesign : IDesign, IDesignReport
    {

        /// <summary>
        /// May be null. In that case Report returns without producing anything.
        /// </summary>
        readonly AxialDesignLoadsIS m_loads;

        readonly ConnectionDesigner m_designer;

        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignCodeIS m_designCode;

        readonly BraceSpecialGeometryInfo m_geometry;

        readonly AdjacentMembersDesignInfo m_membersInfo;

        /// <summary>
        /// Read only for hollow braces. If the brace is bolted and this is null, the hollow
        /// net-area and rupture paths throw.
        /// </summary>
        readonly HollowSectionEndConnectionType? m_hollowEndConnectionType;

        readonly ISGussetConfiguration m_configuration;

        /// <summary>
        /// Gusset length used with the configuration-dependent factor from GetEffectiveLengthFactor
        /// to get the buckling effective length.
        /// </summary>
        readonly double m_gussetUnbracedLength;

        readonly bool m_braceIsBoltedToGusset;

        /// <summary>
        /// Passed to every ReportCapacity call and exposed through Location.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Set only by AssignBoltedBraceAdditionalInfo and never cleared. Tension rupture returns
        /// null unless this flag or the welded flag is set.
        /// </summary>
        bool m_boltedBraceInfoAssigned;

        BoltedBraceInfo m_boltedBrace;

        //only for welded braces
        bool m_weldedBraceInfoAssigned;

        WeldedBraceInfo m_weldedBrace;

        //only for specific hollow section (slotted) in gusset
        bool m_slottedHollowBraceConnectionInfoAssigned;

        /// <summary>
        /// Plate thickness used for the net area of GussetSplitNotched, GussetPocketed and
        /// GussetPocketedNotched bolted hollow ends.
        /// </summary>
        double m_slottedHollowBraceConnectionPlateThickness;


        RCapacity ReportBraceTensionYielding()
        {
            // Passes the capacity getter and the demand getter as delegates, together with a
            // numeric identifier and the brace location. ConnectionDesigner evaluates and records
            // both.
            return m_designer.ReportCapacity(GetBraceTensionYielding, GetAxialTension, 190, m_location);
        }


        RCapacity ReportBraceTensionRupture()
        {
            return m_designer.ReportCapacity(GetBraceTensionRupture, GetAxialTension, 191, m_location);
        }

        RCapacity ReportGussetCompressionBuckling()
        {
            // Buckling is compared with the compression demand, while the other three checks use
            // the tension demand.
            return m_designer.ReportCapacity(GetWhitmoreBuckling, GetAxialCompression, 192, m_location);
        }

        RCapacity ReportGussetTensileYielding()
        {
            return m_designer.ReportCapacity(GetWhitmoreYielding, GetAxialTension, 193, m_location);
        }


        /// <summary>
        ///  returns brace steel yield strength
        /// </summary>
        double GetBraceFy()
        {
            // The brace plate thickness is passed to the code together with the nominal Fy. The
            // design yield strength can therefore depend on thickness.
            return m_designCode.MinimumYieldStrength(m_geometry.BraceThickness, m_geometry.BraceMaterialFy);
        }

        /// <summary>
        ///  returns brace steel ultimate strength
        /// </summary>
        double GetBraceFu()
        {
            // Ultimate strength is derived from the nominal Fy alone, with no thickness input.
            return m_designCode.MinimumTensileStrength(m_geometry.BraceMaterialFy);
        }
        /// <summary>
        ///  returns gusset steel yield strength
        /// </summary>
        double GetGussetFy()
        {
            return m_designCode.MinimumYieldStrength(m_geometry.GussetThickness, m_geometry.GussetMaterialFy);
        }

        /// <summary>
        ///  returns gusset steel ultimate strength
        /// </summary>
        double GetGussetFu()
        {
            return m_designCode.MinimumTensileStrength(m_geometry.GussetMaterialFy);
        }

        /// <summary>
        ///  returns column steel yield strength
        /// </summary>
        double GetSupportFy()
        {
            return m_designCode.MinimumYieldStrength(m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFy);
        }

        /// <summary>
        ///  returns beam steel yield strength
        /// </summary>
        double GetBeamFy()
        {
            // Goes through the code only when both beam values exist. Otherwise it returns the
            // support's nominal Fy unchanged.
            if (m_membersInfo.BeamThickness.HasValue && m_membersInfo.BeamMaterialFy.HasValue)
                return m_designCode.MinimumYieldStrength(m_membersInfo.BeamThickness.Value, m_membersInfo.BeamMaterialFy.Value);

            return m_membersInfo.SupportMaterialFy;

        }

        /// <summary>
        /// Returns bolted brace hole width in longitudinal direction
        /// </summary>
        double GetBoltedBraceLongitudinalHoleWidth()
        {
            // The boolean selects the hole dimension along the brace (true) or across it (false).
            // The slot direction is passed so slotted holes can differ by direction.
            return m_designCode.BoltHoleDimension(m_boltedBrace.BoltDiameter, m_boltedBrace.HoleType, true, m_boltedBrace.SlotDirection);
        }

        /// <summary>
        /// Returns bolted brace hole width in transversal direction
        /// </summary>
        double GetBoltedBraceTransversalHoleWidth()
        {
            return m_designCode.BoltHoleDimension(m_boltedBrace.BoltDiameter, m_boltedBrace.HoleType, false, m_boltedBrace.SlotDirection);
        }

        bool IsTieRodConnector()
        {
            // A Generic shape is treated as a tie rod, and tension rupture is skipped for it.
            return m_geometry.BraceShape == SectionShapes.Generic;
        }

        int GetOutstandingLegNumber()
        {
            switch (m_geometry.BraceShape)
            {
                case SectionShapes.I:
                    return 4;
                case SectionShapes.C:
                case SectionShapes.T2L:
                    return 2;
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                    return 1;
                case SectionShapes.I2C:
                    return 4;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Legs lying in the gusset plane: 1 for I, L, Rectangular and C, and 2 for I2C and T2L.
        /// Any other shape throws.
        /// </summary>
        int GetInPlaneLegNumber()
        {
            switch (m_geometry.BraceShape)
            {
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.Rectangular:
                case SectionShapes.C:
                    return 1;
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    return 2;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// True for any rectangular or circular hollow brace, whether or not it is bolted.
        /// GetWhitmoreBuckling uses this to skip buckling for those shapes.
        /// </summary>
        bool IsBoltedPlateForHollowSection()
        {
            ArrayList jointBoltedHollowTypes = new ArrayList(new [] { SectionShapes.HSS_CIRC, SectionShapes.HSS_RECT });
            if (jointBoltedHollowTypes.Contains(m_geometry.BraceShape))
                return true;

            return false;
        }


        double GetGussetDispersionWidth()
        {
            // Beam thickness and Fy fall back to 0.0 when absent. If BeamMaterialFy exists but
            // BeamThickness does not, thickness goes in as 0.0 while GetBeamFy returns the
            // support's Fy.
            return m_designCode.GussetPlateDispersionLength(m_geometry.GussetDispersionLengths.LengthOverGusset, 
                m_geometry.GussetDispersionLengths.LengthOverColumn, m_geometry.GussetDispersionLengths.LengthOverBeam,
                m_membersInfo.SupportThickness, GetSupportFy(),
                m_geometry.GussetThickness, GetGussetFy(),
                m_membersInfo.BeamThickness == null? 0.0 : m_membersInfo.BeamThickness.Value,
                m_membersInfo.BeamMaterialFy == null ? 0.0 : GetBeamFy());
        }

        /// <summary>
        /// The result is multiplied into the effective length through EffectiveLengthCompression.
        /// For example, a Corner gusset with an L brace gets 0.50, and any Y or K gusset gets 1.2
        /// regardless of shape.
        /// </summary>
        double GetEffectiveLengthFactor()
        {
            // Factor depends on gusset configuration; Corner also varies by brace shape, and any
            // unlisted configuration or shape throws.
            switch (m_configuration)
            {
                case ISGussetConfiguration.Corner:
                    switch (m_geometry.BraceShape)
                    {
                        case SectionShapes.I:
                        case SectionShapes.HSS_RECT:
                        case SectionShapes.HSS_CIRC:
                        case SectionShapes.Rectangular:
                        case SectionShapes.C:
                        case SectionShapes.I2C:
                        case SectionShapes.Generic:
                            return 0.60;
                        case SectionShapes.L:
                        case SectionShapes.T2L:
                            return 0.50;
                        default:
                            throw new ArgumentException();
                    }

                case ISGussetConfiguration.Y:
                case ISGussetConfiguration.K:
                    return 1.2;

                default:
                    throw new ArgumentException();
            }
        }


        double GetConnectedLength()
        {
            // For welded or slotted connections this is the longer of the heel and toe welds. If
            // only the slotted flag is set, the weld lengths are still default zeros, so the
            // result is 0.
            if (m_slottedHollowBraceConnectionInfoAssigned || m_weldedBraceInfoAssigned)
                return Math.Max(m_weldedBrace.WeldLengthHeel, m_weldedBrace.WeldLengthToe);
            
                // For bolted connections this is the span between the first and last bolt rows
                // along the brace. For example, 4 rows at 75 spacing give 3 × 75 = 225, and a
                // single row gives 0.
                return (m_boltedBrace.BoltsRowsLongitudinally - 1) * m_boltedBrace.Spacing;
            
        }

        double GetAngleAndChannelBoltEdgeDistance()
        {

            switch (m_geometry.BraceShape)
            {
                case SectionShapes.L:
                case SectionShapes.T2L:
                    // For angles, measures the far-edge distance beyond the last bolt line,
                    // clamped at zero. For example, depth 100 with 2 lines at 40 spacing and edge
                    // distance 30 gives 100 − 40 − 30 = 30.
                    return Math.Max(0.0, m_geometry.BraceInPlaneDepth - (m_boltedBrace.BoltsRowsTransversely - 1) * m_boltedBrace.TransverseSpacing - m_boltedBrace.TransversalEdgeDistance);

                case SectionShapes.C:
                case SectionShapes.I2C:
                    // For channels the bolt group is taken as centred, so each side gets half of
                    // the remainder. For example, depth 200 with 3 lines at 60 spacing gives (200
                    // − 120) / 2 = 40.
                    return Math.Max(0.0, 0.5 * (m_geometry.BraceInPlaneDepth - (m_boltedBrace.BoltsRowsTransversely - 1) * m_boltedBrace.TransverseSpacing));

                default:
                    throw new ArgumentException();
            }
        }

        double GetShearLagSectionWidth()
        {
            switch (m_geometry.BraceShape)
            {
                case SectionShapes.I:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.I2C:
                case SectionShapes.T2L:
                    // When bolted, the width is the outstanding width plus the bolt edge distance
                    // minus the outstanding thickness. For example, 75 + 30 − 8 = 97. When welded,
                    // only the outstanding width is used.
                    if (m_braceIsBoltedToGusset)
                        return m_geometry.OutstandingPortionWidth + GetAngleAndChannelBoltEdgeDistance() - m_geometry.OutstandingPortionThickness;
                    
                        return m_geometry.OutstandingPortionWidth;
                    
                case SectionShapes.Rectangular:
                    return m_geometry.OutstandingPortionWidth;


                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Bolted hollow braces choose the net area by end type. Braces that are not bolted are
        /// treated as slotted over the gusset, using the gusset thickness as the slot width on two
        /// edges.
        /// </summary>
        double GetBraceNetAreaForHollowSections()
        {
            if (m_braceIsBoltedToGusset)
            {
                // Defaults to two cut edges. Only GussetPocketedNotched raises it to four.
                var numberOfBoltedConnectionEdges = 2;
                if (m_hollowEndConnectionType != null)
                    switch (m_hollowEndConnectionType.Value)
                    {
                        case HollowSectionEndConnectionType.GussetSplit:
                        case HollowSectionEndConnectionType.SingleRoundPipe:
                        case HollowSectionEndConnectionType.SingleBarThroughSlot:
                            // These end types leave the tube uncut, so the full gross area is
                            // used.
                            return m_geometry.BraceArea;

                        case HollowSectionEndConnectionType.GussetSplitNotched:
                        case HollowSectionEndConnectionType.GussetPocketed:
                            return m_designCode.HollowSlottedBraceNetArea(m_geometry.BraceArea, m_geometry.BraceThickness, m_slottedHollowBraceConnectionPlateThickness, numberOfBoltedConnectionEdges);

                        case HollowSectionEndConnectionType.GussetPocketedNotched:
                            numberOfBoltedConnectionEdges = 4;
                            return m_designCode.HollowSlottedBraceNetArea(m_geometry.BraceArea, m_geometry.BraceThickness, m_slottedHollowBraceConnectionPlateThickness, numberOfBoltedConnectionEdges);

                        case HollowSectionEndConnectionType.DirectBolted:
                            // Holes go through both walls, so the count across is twice the
                            // transverse bolt rows. For example, 2 rows give 4 holes in a single
                            // row.
                            var numberOfColumns = 2 * m_boltedBrace.BoltsRowsTransversely;
                            var numberOfRows = 1;
                            return m_designCode.DirectlyBoltedBraceNetArea(m_geometry.BraceArea, m_geometry.BraceThickness, m_boltedBrace.BoltDiameter, numberOfColumns, numberOfRows,
                                 m_boltedBrace.HoleType, m_boltedBrace.SlotDirection);
                    }
                // Reached when the end type is null, or when it is a value not listed above.
                throw new ArgumentException("Unknown connection type");

            }
            
            var numberOfSlottedConnectionEdges = 2;
            return m_designCode.HollowSlottedBraceNetArea(m_geometry.BraceArea, m_geometry.BraceThickness,
                m_geometry.GussetThickness, numberOfSlottedConnectionEdges);
        }

        double? GetBraceTensionYielding()
        {
            // Returns null when there is no tension above tolerance, meaning the check does not
            // apply.
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            return m_designCode.TensionYieldingGrossSection(m_geometry.BraceArea, GetBraceFy());
        }


        double? GetBraceTensionRupture()
        {
            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            if (IsTieRodConnector())
                return null;

            // Returns null until bolt or weld details have been assigned, because the connected
            // length and net area depend on them.
            if (!m_boltedBraceInfoAssigned && !m_weldedBraceInfoAssigned)
                return null;

            switch (m_geometry.BraceShape)
            {
                case SectionShapes.I:
                case SectionShapes.C:
                case SectionShapes.L:
                case SectionShapes.T2L:
                case SectionShapes.I2C:
                case SectionShapes.Rectangular:
                    double Ang, Ast, beta;
                    if (m_braceIsBoltedToGusset)
                    {
                        // Bolted connected leg: net area over the leg depth less half the
                        // outstanding thickness, with transverse holes removed. For example, depth
                        // 100 and thickness 8 give a 96 leg length.
                        Ang = m_designCode.NetEffectiveAreaTension(m_geometry.BraceInPlaneDepth - m_geometry.OutstandingPortionThickness / 2.0,
                            m_boltedBrace.BoltsRowsTransversely, GetBoltedBraceTransversalHoleWidth(), m_geometry.BraceThickness);
                    }
                    else
                    {
                        // Welded connected leg: the gross area over the same reduced depth, with
                        // no holes deducted.
                        Ang = m_designCode.LegGrossArea(m_geometry.BraceInPlaneDepth - m_geometry.OutstandingPortionThickness / 2.0,
                            m_geometry.BraceThickness);
                    }

                    // Outstanding leg area: the outstanding width less half the brace thickness,
                    // times the outstanding thickness.
                    Ast = m_designCode.LegGrossArea(m_geometry.OutstandingPortionWidth - m_geometry.BraceThickness / 2.0,
                        m_geometry.OutstandingPortionThickness);
                    // The shear-lag factor draws on the outstanding leg proportions, both
                    // strengths, the shear-lag width and the connected length. All of these depend
                    // on the bolt or weld details assigned earlier.
                    beta = m_designCode.BetaFactorForTensionShearLag(m_geometry.OutstandingPortionWidth, 
                        m_geometry.OutstandingPortionThickness, GetBraceFy(), GetBraceFu(), GetShearLagSectionWidth(), GetConnectedLength());

                    return m_designCode.TensionRuptureStrengthSingleAnglesAndOtherSections(Ang, Ast, beta, GetBraceFy(), GetBraceFu(), GetOutstandingLegNumber(), GetInPlaneLegNumber());

                case SectionShapes.HSS_RECT:

                    if (m_braceIsBoltedToGusset)
                    {

                        // A switch on the nullable type. Null matches no case and falls through to
                        // the throw, and so does DirectBolted for rectangular tubes.
                        switch (m_hollowEndConnectionType)
                        {
                            case HollowSectionEndConnectionType.GussetSplit:
                            case HollowSectionEndConnectionType.SingleRoundPipe:
                            case HollowSectionEndConnectionType.SingleBarThroughSlot:
                                return m_designCode.TensionRuptureStrengthHollowSectionsWithEndTee(GetBraceNetAreaForHollowSections(), GetBraceFu());

                            case HollowSectionEndConnectionType.GussetSplitNotched:
                            case HollowSectionEndConnectionType.GussetPocketed:
                            case HollowSectionEndConnectionType.GussetPocketedNotched:
                                // The connection length here comes from m_weldedBrace. If no
                                // welded info was assigned, both lengths are zero.
                                return m_designCode.TensionRuptureStrengthRectangularHollowSections(GetBraceNetAreaForHollowSections(),
                                    m_geometry.BraceOutOfPlaneDepth, m_geometry.BraceInPlaneDepth, GetBraceFu(), Math.Max(m_weldedBrace.WeldLengthHeel, m_weldedBrace.WeldLengthToe));
                        }
                        throw new ArgumentException("Unknown connection type");
                    }

                    // Braces that are not bolted use the slotted net area and the longer weld
                    // length.
                    return m_designCode.TensionRuptureStrengthRectangularHollowSections(GetBraceNetAreaForHollowSections(),
                        m_geometry.BraceOutOfPlaneDepth, m_geometry.BraceInPlaneDepth, GetBraceFu(), Math.Max(m_weldedBrace.WeldLengthHeel, m_weldedBrace.WeldLengthToe));
                    

                case SectionShapes.HSS_CIRC:
                    if (m_braceIsBoltedToGusset)
                    {
                        switch (m_hollowEndConnectionType)
                        {
                            case HollowSectionEndConnectionType.GussetSplit:
                            case HollowSectionEndConnectionType.SingleRoundPipe:
                            case HollowSectionEndConnectionType.SingleBarThroughSlot:
                                return m_designCode.TensionRuptureStrengthHollowSectionsWithEndTee(GetBraceNetAreaForHollowSections(), GetBraceFu());

                            case HollowSectionEndConnectionType.GussetSplitNotched:
                            case HollowSectionEndConnectionType.GussetPocketed:
                            case HollowSectionEndConnectionType.GussetPocketedNotched:
                                return m_designCode.TensionRuptureStrengthCircularHollowSections(GetBraceNetAreaForHollowSections(),
                                    m_geometry.BraceInPlaneDepth, GetBraceFu(), Math.Max(m_weldedBrace.WeldLengthHeel, m_weldedBrace.WeldLengthToe));

                            case HollowSectionEndConnectionType.DirectBolted:
                                // A directly bolted round tube uses the general shear-lag
                                // approach, with the wall thickness and the bolt-row span as the
                                // connected length.
                                var To = m_geometry.BraceThickness;
                                return m_designCode.TensionRuptureStrengthShearLagGeneralApproach(GetBraceNetAreaForHollowSections(),
                                    To, GetConnectedLength(), GetBraceFu());
                        }
                        throw new ArgumentException("Unknown connection type");
                    }

                    return m_designCode.TensionRuptureStrengthCircularHollowSections(GetBraceNetAreaForHollowSections(),
                        m_geometry.BraceInPlaneDepth, GetBraceFu(), Math.Max(m_weldedBrace.WeldLengthHeel, m_weldedBrace.WeldLengthToe));


                default:
                    throw new ArgumentException();
            }
        }

        double? GetWhitmoreBuckling()
        {
            // Returns null without compression above tolerance. Hollow braces are skipped as well.
            if (!GetAxialCompression().IsGreaterThan(DesignTolerances.Force))
                return null;

            if (IsBoltedPlateForHollowSection())
                return null;

            // Whitmore area is the gusset thickness times the dispersion width. For example, 12 ×
            // 250 = 3000.
            var effectiveArea = m_geometry.GussetThickness * GetGussetDispersionWidth();
            // Radius of gyration depends only on gusset thickness, which treats the gusset as a
            // plate strip.
            var rGyration = m_designCode.PlateRadiusOfGyration(m_geometry.GussetThickness);
            var effectiveLength = m_designCode.EffectiveLengthCompression(GetEffectiveLengthFactor(), m_gussetUnbracedLength);

            return m_designCode.CompressiveDesignStrength(effectiveArea, rGyration, effectiveLength, GetGussetFy(), m_geometry.GussetMaterialE);
        }

        double? GetWhitmoreYielding()
        {

            if (!GetAxialTension().IsGreaterThan(DesignTolerances.Force))
                return null;

            // Uses the same Whitmore area as the buckling check, checked for gross yielding in
            // tension.
            var grossArea = m_geometry.GussetThickness * GetGussetDispersionWidth();
            return m_designCode.TensionYieldingGrossSection(grossArea, GetGussetFy());
        }

        double GetAxialTension()
        {
            // Positive axial load counts as tension, floored at the tolerance. For example, an
            // axial load of −50 gives the tolerance, so the tension checks then return null.
            return Math.Max(m_loads.Axial(), DesignTolerances.Force);
        }

        double GetAxialCompression()
        {
            // Negative axial load counts as compression, made positive. For example, −50 gives 50,
            // while a positive load gives the magnitude of the tolerance, so buckling returns
            // null.
            return Math.Abs(Math.Min(m_loads.Axial(), DesignTolerances.Force));
        }

        void ReportBraceCapacities()
        {
            // Begin and End are paired in try/finally, so the paragraph is closed even when a
            // check throws for an unsupported shape or end type.
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BraceSide);
            try
            {
                // The returned RCapacity values are not kept, because ReportCapacity has already
                // recorded them with the designer.
                ReportBraceTensionYielding();
                ReportBraceTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
            
        }

        void ReportGussetCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.GussetSide);
            try
            {
                ReportGussetTensileYielding();
                ReportGussetCompressionBuckling();

            }
            finally
            {
                m_designer.ReportEnd();
            }
            
        }

        /// <summary>
        /// Bolt, weld and slotted-plate details are not passed here. They must be attached through
        /// the Assign methods before reporting, or rupture returns null or uses zero lengths.
        /// </summary>
        public BraceDesign(AxialDesignLoadsIS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeIS designCode, BraceSpecialGeometryInfo braceInfo, AdjacentMembersDesignInfo membersInfo, 
            HollowSectionEndConnectionType? hollowEndConnectionType, ISGussetConfiguration configuration, double gussetUnbracedLength, 
            bool braceIsBoltedToGusset, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_geometry = braceInfo;
            m_membersInfo = membersInfo;
            m_hollowEndConnectionType = hollowEndConnectionType;
            m_gussetUnbracedLength = gussetUnbracedLength;
            m_braceIsBoltedToGusset = braceIsBoltedToGusset;
            m_configuration = configuration;
            m_location = location;
        }

        /// <summary>
        /// Can be called again, and the last call wins. The flag stays set once it is true.
        /// </summary>
        public void AssignBoltedBraceAdditionalInfo(BoltedBraceInfo boltedBraceInfo)
        {
            m_boltedBraceInfoAssigned = true;
            m_boltedBrace = boltedBraceInfo;
        }

        public void AssignWeldedBraceAdditionalInfo(WeldedBraceInfo weldedBraceInfo)
        {
            m_weldedBraceInfoAssigned = true;
            m_weldedBrace = weldedBraceInfo;
        }

        public void AssignSlottedHollowBraceConnectionInfo(double slottedHollowBraceConnectionPlateThickness)
        {
            m_slottedHollowBraceConnectionInfoAssigned = true;
            m_slottedHollowBraceConnectionPlateThickness = slottedHollowBraceConnectionPlateThickness;
        }

        public void ReportGeometry()
        {
            
        }

        public void ReportCapacities()
        {
            // Brace checks are reported before gusset checks, each in its own paragraph.
            ReportBraceCapacities();
            ReportGussetCapacities();
        }

        public void CollectWarnings()
        {
            
        }

        public void CollectNotes()
        {
            
        }

        public int Location => m_location;

        public void Optimize()
        {

        }

        public void Report()
        {
            // With no loads, nothing is reported at all.
            if (m_loads == null)
                return;

            // The template receives the designer, this object and the loads' data table.
            var iReport = new SteelFrameConnectionElements.Design.SimpleDesignTemplate(m_designer, this, m_loads.DataTable);
            iReport.Report();
        }
    }
}
