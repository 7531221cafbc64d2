/*
 * Computes and reports the strength checks for one branch member connected to a gusset plate:
 * tension yielding and tension rupture of the member, and Whitmore-section tension yielding,
 * compression buckling and total-axial block shear of the gusset. A caller builds the object with
 * loads, design code, geometry and reporting services. It then calls whichever Assign methods fit
 * the connection: clawed flange or web, directly bolted, directly welded, hollow bolted, or
 * reinforcement plates. Each call sets a flag that later branches read to decide which formulas
 * run. Report drives the work: it collects warnings, writes the load table and a geometry
 * paragraph, then a capacity paragraph in which each Report capacity method hands a Get delegate
 * and its load to the designer. The Get methods dispatch on section shape, and for T shapes on
 * rotation, to net area, shear lag and reinforcement helpers, and return null when a check does
 * not apply.
 */
using System;
using System.Linq;
using AISCConnectionDesign.AISC360.DesignCode;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements.Optimization;
using ConnectionDesignFramework.Reports;
using ConnectionDesignFramework.Framework;
using AISCConnectionDesign.Loads;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches.Branches;
using SteelFrameConnectionElements;
using MathExtensions;
using AISCConnectionDesign.AISC360.Design.TrussGussetChordBranches;
using ConnectionDesignFramework.Joint;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Database;

namespace AISCConnectionDesign.AISC360.Design.Branch
{
    internal partial class BranchDesign : IDesign
    {
        /// <summary>
        /// Source of every demand used here: Axial feeds the flange/web force split and the
        /// yielding gate, AxialTension feeds the yielding report and the block shear gate, and the
        /// amplified tension and compression feed the rupture, Whitmore and block shear checks.
        /// </summary>
        private readonly BraceDesignLoadsAISC m_loads;
        /// <summary>
        /// Report and warning sink; each ReportBegin in this class is closed by a ReportEnd inside
        /// a finally block, so paragraphs stay paired even when a capacity calculation throws.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every code formula; the methods below only gather inputs from the geometry and
        /// info objects and choose which formula to call.
        /// </summary>
        private readonly TDesignCodeAISC m_designCode;
        private readonly DesignParametersAISC m_designParameters;
        private readonly BranchGeometryInfo m_branch;
        private readonly GussetGeometryInfo m_gusset;
        private readonly AdjacentChordDesignInfo m_membersInfo;
        /// <summary>
        /// Identifier passed with every capacity report and returned by the Location property.
        /// </summary>
        private readonly int m_location;
        /// <summary>
        /// Unbraced length of the gusset, used directly in the Whitmore compression buckling check
        /// and as one term of the cleat assembly length.
        /// </summary>
        private readonly double m_gussetUnbracedLength;
        private readonly double m_branchSetback;
        private readonly double m_branchWeldedLength;
        /// <summary>
        /// Chooses between bolted and welded formulas throughout; when true, the hollow-member
        /// paths throw ArgumentException unless hollow bolted info has been assigned.
        /// </summary>
        private readonly bool m_branchIsBoltedToGusset;
        /// <summary>
        /// Selects the effective length factor used for gusset compression buckling.
        /// </summary>
        private readonly GussetConfiguration m_configuration;

        /// <summary>
        /// Each flag is set by its Assign method and never cleared; the matching info field below
        /// is only meaningful while its flag is true, and many helpers test the flag before reading
        /// the field.
        /// </summary>
        private bool m_clawedMemberFlangeAdditionalInfoAssigned = false;
        private bool m_clawedMemberWebAdditionalInfoAssigned = false;
        private bool m_directlyBoltedAdditionalInfoAssigned = false;
        private bool m_hollowBoltedMemberAdditionalInfoAssigned = false;
        private bool m_directlyWeldedAdditionalInfoAssigned = false;
        private bool m_reinforcementAssigned = false;

        /// <summary>
        /// Connection details supplied after construction; they stay null until the matching Assign
        /// method runs.
        /// </summary>
        private ClawedMemberAdditionalFlangeInfo m_clawedMemberFlangeInfo;
        private ClawedMemberAdditionalWebInfo m_clawedMemberWebInfo;
        private DirectlyBoltedMemberAdditionalInfo m_directlyBoltedInfo;
        private DirectlyWeldedMemberAdditionalInfo m_directlyWeldedInfo;
        private HollowBoltedMemberAdditionalInfo m_hollowBoltedMemberInfo;
        private ReinforcementPlateDesignInfo m_reinforcementInfo;

        /// <summary>
        /// Each Report capacity method pairs a capacity getter with the demand it is compared
        /// against and a message key; the getter is passed as a delegate rather than as its result.
        /// </summary>
        protected RCapacity ReportBranchTensionYielding()
        {
            // Yielding is reported against the unamplified AxialTension, while every other check
            // in this group uses an amplified load.
            return m_designer.ReportCapacity(GetBranchTensionYielding, m_loads.AxialTension, (int)EMessageKey.BranchNTensionYieldingII, m_location);
        }

        protected RCapacity ReportBranchTensionRupture()
        {
            return m_designer.ReportCapacity(GetBranchTensionRupture, m_loads.AmplifiedAxialTension, (int)EMessageKey.BranchNRuptureII, m_location);
        }

        protected RCapacity ReportGussetWhitmoreCompressionBuckling()
        {
            return m_designer.ReportCapacity(GetGussetWhitmoreCompressionBuckling, m_loads.AmplifiedAxialCompression, (int)EMessageKey.GussetNCompressionBucklingII, m_location);
        }

        protected RCapacity ReportGussetWhitmoreTensileYielding()
        {
            return m_designer.ReportCapacity(GetGussetWhitmoreTensileYielding, m_loads.AmplifiedAxialTension, (int)EMessageKey.GussetNTensionYieldingWhitmoreII, m_location);
        }

        protected RCapacity ReportGussetBlockShearTotalAxial()
        {
            return m_designer.ReportCapacity(GetGussetBlockShearTotalAxial, m_loads.AmplifiedAxialTension, (int)EMessageKey.GussetBlockShearRuptureForTotalAxialII, m_location);
        }

        private double? GetBeamFy()
        {
            // Unwraps the beam Fy so callers can test HasValue; GetGussetDispersionWidth
            // substitutes 0.0 when no beam value exists.
            return m_membersInfo.BeamMaterialFy.HasValue ? m_membersInfo.BeamMaterialFy.Value : null;
        }

        private double GetIndividualShapeWidth()
        {
            // MC and WT shapes pass half of OutOfPlaneWidth (for example 8.0 becomes 4.0); every
            // other shape passes the full width.
            return m_branch.Shape == SectionShapes.MC || m_branch.Shape == SectionShapes.WT ? 0.5 * m_branch.OutOfPlaneWidth : m_branch.OutOfPlaneWidth;
        }

        private double GetIndividualShapeThickness()
        {
            // Same halving rule as the width: MC and WT pass half the thickness, other shapes the
            // full value.
            return m_branch.Shape == SectionShapes.MC || m_branch.Shape == SectionShapes.WT ? 0.5 * m_branch.Thickness : m_branch.Thickness;
        }

        private double GetGussetDispersionWidth()
        {
            // Tension dispersion width comes from the design code, which receives the three
            // dispersion lengths plus the thickness and Fy of the support, gusset and beam; a
            // missing beam thickness or Fy is sent as 0.0.
            return m_designCode.GussetPlateDispersionLength(m_gusset.DispersionLengths.LengthOverGusset, m_gusset.DispersionLengths.LengthOverColumn, m_gusset.DispersionLengths.LengthOverBeam, m_membersInfo.SupportThickness, m_membersInfo.SupportMaterialFy, m_gusset.Thickness, m_gusset.MaterialFy, m_membersInfo.BeamThickness.HasValue ? m_membersInfo.BeamThickness.Value : 0.0, GetBeamFy().HasValue ? GetBeamFy().Value : 0.0);
        }

        private double GetGussetDispersionWidthForCompression()
        {
            // Compression uses the plain sum of the three dispersion lengths, for example 8.0 +
            // 2.0 + 0.0 = 10.0, with no thickness or strength terms.
            return m_gusset.DispersionLengths.LengthOverGusset + m_gusset.DispersionLengths.LengthOverColumn + m_gusset.DispersionLengths.LengthOverBeam;
        }

        private bool IsHollowMember()
        {
            return m_branch.Shape == SectionShapes.HSS_RECT || m_branch.Shape == SectionShapes.HSS_CIRC;
        }

        private double GetEffectiveLengthFactor()
        {
            // Corner gives 0.65 and Y gives 1.0; K gives 0.65 when the loads report Restrained and
            // 1.20 otherwise. Any other configuration throws ArgumentException.
            switch (m_configuration)
            {
                case GussetConfiguration.Corner:
                    return 0.65;
                case GussetConfiguration.Y:
                    return 1.0;
                case GussetConfiguration.K:
                    return m_loads.Restrained() ? 0.65 : 1.20;
                default:
                    throw new ArgumentException();
            }
        }

        private bool GussetBlockShearForTotalAxialApply()
        {
            // Block shear for total axial load is only evaluated for clawed connections; with
            // neither clawed flange nor clawed web info there is nothing to compute.
            if (!m_clawedMemberFlangeAdditionalInfoAssigned && !m_clawedMemberWebAdditionalInfoAssigned)
                return false;

            // ReferencesStorage is switched off while this applicability test computes lengths,
            // and the finally block restores the earlier setting even if a calculation throws.
            var original = ReferencesStorage.Enabled;
            try
            {
                ReferencesStorage.Enabled = false;

                double clawToGussetConnectedLength, spliceToGussetConnectedLength;
                CalculateConnectedClawedBraceLengths(out clawToGussetConnectedLength, out spliceToGussetConnectedLength);

                // Applies when the splice connected length is not shorter than the claw length
                // beyond tolerance; for example, splice 9.0 against claw 9.0 gives 0.0, which is
                // greater than -DesignTolerances.Length, so the check applies.
                return (spliceToGussetConnectedLength - clawToGussetConnectedLength) > -DesignTolerances.Length;
            }
            finally
            {
                ReferencesStorage.Enabled = original;
            }
        }

        /// <summary>
        /// Both connected lengths come from the code using longitudinal spacing, edge distance and
        /// column count: the claw length from the flange info, the splice length from the web info.
        /// </summary>
        private void CalculateConnectedClawedBraceLengths(out double clawToGussetConnectedLength, out double spliceToGussetConnectedLength)
        {
            clawToGussetConnectedLength = m_designCode.BlockShearGussetConnectedClawLength(
                m_clawedMemberFlangeInfo.LongitudinalSpacing,
                m_clawedMemberFlangeInfo.LongitudinalEdgeDistance,
                m_clawedMemberFlangeInfo.Ncol);

            spliceToGussetConnectedLength = m_designCode.BlockShearGussetConnectedSpliceLength(
                m_clawedMemberWebInfo.LongitudinalSpacing,
                m_clawedMemberWebInfo.LongitudinalEdgeDistance,
                m_clawedMemberWebInfo.Ncol);
        }

        private void CalculateClawedGrossAndNetLengths(
            out double ClawToGussetGrossLength,
            out double SpliceToGussetGrossLength,
            out double ClawToGussetNetLength,
            out double SpliceToGussetNetLength,
            out double GussetTensionNetLength)
        {
            double clawToGussetConnectedLength, spliceToGussetConnectedLength;
            CalculateConnectedClawedBraceLengths(out clawToGussetConnectedLength, out spliceToGussetConnectedLength);

            // The boolean selects a flange or a web deduction; the claw pair is sized from the
            // flange info's bolts and holes and the splice pair from the web info's.
            var clawFlangeDeduction = m_designCode.GetAreaReduction(m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, true, m_clawedMemberFlangeInfo.SlotDirection);
            var clawWebDeduction = m_designCode.GetAreaReduction(m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, false, m_clawedMemberFlangeInfo.SlotDirection);
            var spliceFlangeDeduction = m_designCode.GetAreaReduction(m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, true, m_clawedMemberWebInfo.SlotDirection);
            var spliceWebDeduction = m_designCode.GetAreaReduction(m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, false, m_clawedMemberWebInfo.SlotDirection);

            ClawToGussetGrossLength = clawToGussetConnectedLength;
            SpliceToGussetGrossLength = spliceToGussetConnectedLength;
            // Each net length is built from its gross length, the matching deduction and the
            // number of bolt columns on that side.
            ClawToGussetNetLength = m_designCode.BlockShearGussetNetClawLength(clawToGussetConnectedLength, clawFlangeDeduction, m_clawedMemberFlangeInfo.Ncol);
            SpliceToGussetNetLength = m_designCode.BlockShearGussetNetSpliceLength(spliceToGussetConnectedLength, spliceWebDeduction, m_clawedMemberWebInfo.Ncol);

            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    GussetTensionNetLength = m_designCode.BlockShearGussetNetTensionLengthIBrace(
                        m_branch.InPlaneDepth,
                        m_clawedMemberFlangeInfo.ClawAngleLegOverGusset,
                        m_clawedMemberFlangeInfo.TransversalEdgeDistance,
                        clawWebDeduction,
                        spliceFlangeDeduction,
                        m_clawedMemberWebInfo.Nrow);
                    break;
                // T shapes also need the web transverse spacing on top of the I-shape inputs.
                case SectionShapes.T:
                    GussetTensionNetLength = m_designCode.BlockShearGussetNetTensionLengthTBrace(
                        m_branch.InPlaneDepth,
                        m_clawedMemberWebInfo.TransversalSpacing,
                        m_clawedMemberFlangeInfo.ClawAngleLegOverGusset,
                        m_clawedMemberFlangeInfo.TransversalEdgeDistance,
                        clawWebDeduction,
                        spliceFlangeDeduction,
                        m_clawedMemberWebInfo.Nrow);
                    break;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// All three block shear areas are lengths multiplied through the code by the gusset
        /// thickness, so they describe the gusset and not the branch.
        /// </summary>
        private void CalculateConnectedClawBraceBlockShearAreas(
            out double Agv,
            out double Anv,
            out double Ant)
        {
            double clawToGussetGrossLength, spliceToGussetGrossLength, clawToGussetNetLength, spliceToGussetNetLength, gussetTensionNetLength;
            CalculateClawedGrossAndNetLengths(
                out clawToGussetGrossLength,
                out spliceToGussetGrossLength,
                out clawToGussetNetLength,
                out spliceToGussetNetLength,
                out gussetTensionNetLength);

            // Both shear areas come from the claw lengths, gross and net; the tension area comes
            // from the gusset tension net length.
            Agv = m_designCode.BlockShearGussetTotalAxialAgv(clawToGussetGrossLength, m_gusset.Thickness);
            Anv = m_designCode.BlockShearGussetTotalAxialAnv(clawToGussetNetLength, m_gusset.Thickness);
            Ant = m_designCode.BlockShearGussetTotalAxialAnt(gussetTensionNetLength, m_gusset.Thickness);
        }

        private double GetBoltedConnectorLengthToHollowMember()
        {
            // A welded branch contributes no bolted connector length, so 0.0 is returned instead
            // of reading hollow bolted info.
            return m_branchIsBoltedToGusset ? GetBoltedConnectorLengthToHollowMemberAux() : 0.0;
        }

        private double GetBoltedConnectorLengthToHollowMemberAux()
        {
            // Bolted hollow members require hollow bolted info; without it this throws
            // ArgumentException rather than reading a null field.
            if (!m_hollowBoltedMemberAdditionalInfoAssigned)
                throw new ArgumentException();

            return GetFastenedLength(m_hollowBoltedMemberInfo.Ncol, m_hollowBoltedMemberInfo.LongitudinalSpacing);
        }

        private double GetCleatAssemblyUnbracedLength()
        {
            // Sums three lengths; for example unbraced 10.0, setback 1.0 and welded length 6.0
            // give 17.0.
            return m_gussetUnbracedLength + m_branchSetback + m_branchWeldedLength;
        }

        protected int GetNumberOfReinforcementPlates()
        {
            // I, both HSS shapes, MC and WT take two plates; L, T and C take one; a round bar
            // takes none; any other shape throws ArgumentException.
            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                case SectionShapes.MC:
                case SectionShapes.WT:
                    return 2;
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.C:
                    return 1;
                case SectionShapes.ROUND_BAR:
                    return 0;
                default:
                    throw new ArgumentException();
            }
        }

        protected double GetReinforcementArea()
        {
            // With no reinforcement assigned the area is 0.0, so the rupture sum and shear lag
            // inputs are unaffected.
            if (!m_reinforcementAssigned)
                return 0.0;

            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.HSS_RECT:
                case SectionShapes.L:
                case SectionShapes.T:
                case SectionShapes.C:
                case SectionShapes.MC:
                case SectionShapes.WT:
                    // Flat plates give count times width times thickness; for example two plates
                    // 6.0 by 0.5 give 6.0.
                    return GetNumberOfReinforcementPlates() * m_reinforcementInfo.Width * m_reinforcementInfo.Thickness;
                case SectionShapes.HSS_CIRC:
                    // For circular HSS each plate contributes pi/4 times (D*t + t^2). For example
                    // D = 6.0 and t = 0.5 gives pi/4 * 3.25 = 2.553 per plate, 5.105 for two. A
                    // round bar falls to the default and throws.
                    return GetNumberOfReinforcementPlates() * Math.PI / 4.0 * (m_branch.InPlaneDepth * m_reinforcementInfo.Thickness + Math.Pow(m_reinforcementInfo.Thickness, 2));
                default:
                    throw new ArgumentException();
            }
        }

        private double GetCalculatedClawAngleTransversalEdgeDistanceAtBraceFlange(
            double widthOverGusset,
            double transversalSpacing,
            double angleLev)
        {
            // Returns 0.0 when no clawed flange info exists, before the claw shape is read.
            if (!m_clawedMemberFlangeAdditionalInfoAssigned)
                return 0.0;

            bool circularHoles;
            // Only L and WT claw shapes are accepted; any other shape throws ArgumentException
            // with a message.
            switch (m_clawedMemberFlangeInfo.ClawAngleShape)
            {
                case SectionShapes.L:
                    circularHoles = false;
                    break;
                case SectionShapes.WT:
                    circularHoles = true;
                    break;
                default:
                    throw new ArgumentException("Angle section shape not allowed");
            }

            if (circularHoles)
                return (2.0 * widthOverGusset + m_gusset.Thickness - transversalSpacing) / 2.0;
            else
                return angleLev;
        }

        private double? GetFlangeConnectionLength()
        {
            // Returns null for zero columns, so the caller never gets the negative length
            // GetFastenedLength would give (for example -3.0 for spacing 3.0).
            return (m_clawedMemberFlangeInfo.Ncol > 0) ? GetFastenedLength(m_clawedMemberFlangeInfo.Ncol, m_clawedMemberFlangeInfo.LongitudinalSpacing) : null;
        }

        private double? GetWebConnectionLength()
        {
            return (m_clawedMemberWebInfo.Ncol > 0) ? GetFastenedLength(m_clawedMemberWebInfo.Ncol, m_clawedMemberWebInfo.LongitudinalSpacing) : null;
        }

        protected double GetBranchNetArea()
        {
            // Net area dispatch by shape; each shape group has its own helper below, and an
            // unlisted shape throws ArgumentException.
            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    return GetBranchNetAreaII();
                case SectionShapes.T:
                    return GetBranchNetAreaTT();
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return GetBranchNetAreaHSSRectCirc();
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.MC:
                case SectionShapes.WT:
                    return GetBranchNetAreaCandMC2C();
                case SectionShapes.ROUND_BAR:
                    return GetBranchNetAreaRoundBar();
                default:
                    throw new ArgumentException();
            }
        }

        private double GetBranchNetAreaII()
        {
            // The holed areas start at 0.0 and are only computed for the sides that have clawed
            // info, so an unconnected flange or web removes no holes.
            double netAreaClawedMemberFlange = 0.0;
            double netAreaClawedMemberWeb = 0.0;

            if (m_clawedMemberFlangeAdditionalInfoAssigned)
                netAreaClawedMemberFlange = m_designCode.ClawedMemberFlangeHoledArea(m_clawedMemberFlangeInfo.Nrow, m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, m_clawedMemberFlangeInfo.SlotDirection, m_branch.Shape, m_clawedMemberFlangeInfo.ClawAngleShape);

            if (m_clawedMemberWebAdditionalInfoAssigned)
                netAreaClawedMemberWeb = m_designCode.ClawedMemberWebHoledArea(m_clawedMemberWebInfo.Nrow, m_clawedMemberWebInfo.WebThickness, m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, m_clawedMemberWebInfo.SlotDirection);

            // The code computes the staggered net area from the flange and web share of the axial
            // load, the section dimensions and both holed areas. The flange thickness fills
            // several positional slots, and WT stands in for the claw shape when no flange info
            // exists.
            var staggeredNetArea = m_designCode.StaggeredClawedMemberNetArea(
                m_branch.MaterialFu,
                GetFlangeAxial(),
                GetWebAxial(),
                m_branch.SectionArea,
                m_branch.InPlaneDepth,
                m_branch.FlangeThickness.Value,
                m_branch.FlangeThickness.Value,
                m_branch.WebThickness.Value,
                m_branch.FlangeThickness.Value,
                GetTotalBoltedLength(m_clawedMemberWebInfo.Nrow, m_clawedMemberWebInfo.TransversalSpacing, m_clawedMemberWebInfo.TransversalEdgeDistance),
                m_clawedMemberWebInfo.TransversalEdgeDistance,
                m_clawedMemberFlangeInfo.ClawAngleLegOverBrace,
                GetCalculatedClawAngleTransversalEdgeDistanceAtBraceFlange(m_clawedMemberFlangeInfo.ClawAngleLegOverBrace, m_clawedMemberFlangeInfo.TransversalGroupSpacing, m_clawedMemberFlangeInfo.TransversalEdgeDistance),
                netAreaClawedMemberFlange,
                netAreaClawedMemberWeb,
                GetFlangeConnectionLength(),
                GetWebConnectionLength(),
                m_gusset.Thickness,
                m_clawedMemberFlangeInfo.Ncol,
                m_clawedMemberWebInfo.Ncol,
                m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                m_branch.Shape,
                m_clawedMemberFlangeAdditionalInfoAssigned ? m_clawedMemberFlangeInfo.ClawAngleShape : SectionShapes.WT
                );

            return staggeredNetArea;
        }

        private double GetBranchNetAreaTT()
        {
            if (m_branch.Rotation == BraceRotationAngle.Angle0 || m_branch.Rotation == BraceRotationAngle.Angle270)
            {
                double netAreaClawedMemberFlange = 0.0;
                double netAreaClawedMemberWeb = 0.0;

                if (m_clawedMemberFlangeAdditionalInfoAssigned)
                    netAreaClawedMemberFlange = m_designCode.ClawedMemberFlangeHoledArea(m_clawedMemberFlangeInfo.Nrow, m_clawedMemberFlangeInfo.FlangeThickness, m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, m_clawedMemberFlangeInfo.SlotDirection, m_branch.Shape, m_clawedMemberFlangeInfo.ClawAngleShape);

                if (m_clawedMemberWebAdditionalInfoAssigned)
                    netAreaClawedMemberWeb = m_designCode.ClawedMemberWebHoledArea(m_clawedMemberWebInfo.Nrow, m_clawedMemberWebInfo.WebThickness, m_clawedMemberWebInfo.BoltDiameter, m_clawedMemberWebInfo.HoleType, m_clawedMemberWebInfo.SlotDirection);

                var staggeredNetArea = m_designCode.StaggeredClawedMemberNetArea(
                    m_branch.MaterialFu,
                    GetFlangeAxial(),
                    GetWebAxial(),
                    m_branch.SectionArea,
                    m_branch.InPlaneDepth,
                    m_branch.FlangeThickness.Value,
                    m_branch.FlangeThickness.Value,
                    m_branch.WebThickness.Value,
                    m_branch.FlangeThickness.Value,
                    GetTotalBoltedLength(m_clawedMemberWebInfo.Nrow, m_clawedMemberWebInfo.TransversalSpacing, m_clawedMemberWebInfo.TransversalEdgeDistance),
                    m_clawedMemberWebInfo.TransversalEdgeDistance,
                    m_clawedMemberFlangeInfo.ClawAngleLegOverBrace,
                    GetCalculatedClawAngleTransversalEdgeDistanceAtBraceFlange(m_clawedMemberFlangeInfo.ClawAngleLegOverBrace, m_clawedMemberFlangeInfo.TransversalGroupSpacing, m_clawedMemberFlangeInfo.TransversalEdgeDistance),
                    netAreaClawedMemberFlange,
                    netAreaClawedMemberWeb,
                    GetFlangeConnectionLength(),
                    GetWebConnectionLength(),
                    m_gusset.Thickness,
                    m_clawedMemberFlangeInfo.Ncol,
                    m_clawedMemberWebInfo.Ncol,
                    m_designParameters.ConsiderStaggeredBoltsBraceFlangeAndWeb,
                    m_branch.Shape,
                    m_clawedMemberFlangeAdditionalInfoAssigned ? m_clawedMemberFlangeInfo.ClawAngleShape : SectionShapes.WT
                    );

                return staggeredNetArea;
            }

            // At other rotations a T uses the directly bolted net area when that info is assigned,
            // and otherwise the directly welded net area.
            if (m_directlyBoltedAdditionalInfoAssigned)
            {
                return m_designCode.DirectlyBoltedMemberNetArea(m_branch.SectionArea, m_directlyBoltedInfo.BoltDiameter, m_directlyBoltedInfo.Nrow, m_directlyBoltedInfo.OutOfPlaneThickness, m_branch.Shape, m_directlyBoltedInfo.HoleType, m_directlyBoltedInfo.SlotDirection);
            }

            return m_designCode.DirectlyWeldedMemberNetArea(m_branch.SectionArea);
        }

        private double GetBranchNetAreaHSSRectCirc()
        {
            // A bolted HSS needs hollow bolted info and throws ArgumentException without it; the
            // net area then depends on the connection type, slotted plate thickness and holes.
            if (m_branchIsBoltedToGusset)
            {
                if (!m_hollowBoltedMemberAdditionalInfoAssigned)
                    throw new ArgumentException();

                return m_designCode.GetNetAreaForBoltedHollowSections(m_hollowBoltedMemberInfo.ConnectionType, m_branch.SectionArea, GetIndividualShapeThickness(), m_hollowBoltedMemberInfo.SlottedPlateThickness, m_hollowBoltedMemberInfo.BoltDiameter, m_hollowBoltedMemberInfo.HoleType, m_hollowBoltedMemberInfo.SlotDirection, m_hollowBoltedMemberInfo.Nrow);
            }

            // A welded HSS net area takes the gusset thickness and the branch wall thickness,
            // halved for MC/WT as in GetIndividualShapeThickness.
            return m_designCode.DirectlyWeldedHSSMemberNetArea(m_branch.SectionArea, m_gusset.Thickness, GetIndividualShapeThickness());
        }

        private double GetBranchNetAreaCandMC2C()
        {
            if (m_branchIsBoltedToGusset)
            {
                // When bolted, holes are deducted through the connected thickness; this reads
                // directly bolted info without checking its flag.
                return m_designCode.DirectlyBoltedMemberNetArea(m_branch.SectionArea, m_directlyBoltedInfo.BoltDiameter, m_directlyBoltedInfo.Nrow, m_directlyBoltedInfo.ConnectedThickness, m_branch.Shape, m_directlyBoltedInfo.HoleType, m_directlyBoltedInfo.SlotDirection);
            }

            return m_designCode.DirectlyWeldedMemberNetArea(m_branch.SectionArea);
        }

        private double GetBranchNetAreaRoundBar()
        {
            return m_designCode.RoundBarNetArea(m_branch.SectionArea);
        }

        /// <summary>
        /// Fastened length is the distance between the end bolts: (n - 1) times spacing, for
        /// example 4 bolts at 3.0 give 9.0. One bolt gives 0.0.
        /// </summary>
        private double GetFastenedLength(int numberBolts, double spacing)
        {
            return (numberBolts - 1) * spacing;
        }

        private double GetTotalBoltedLength(int numberBolts, double spacing, double edgeDistance)
        {
            // Adds an edge distance at each end; 4 bolts at 3.0 with edge 1.5 give 9.0 + 3.0 =
            // 12.0.
            return GetFastenedLength(numberBolts, spacing) + 2.0 * edgeDistance;
        }

        protected double GetShearLagFactor(double netArea)
        {
            // Shear lag groups differ from the net area groups: WT and L go to the claw method,
            // while C and MC have their own; the round bar always uses the general case.
            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    return GetBranchShearLagFactorII(netArea);
                case SectionShapes.T:
                    return GetBranchShearLagFactorTT(netArea);
                case SectionShapes.WT:
                case SectionShapes.L:
                    return GetBranchShearLagFactorClaw(netArea);
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return GetShearLagFactorHSSRectCirc(netArea);
                case SectionShapes.C:
                case SectionShapes.MC:
                    return GetShearLagFactorC2CandMC2C(netArea);
                case SectionShapes.ROUND_BAR:
                    return GetBranchShearLagFactorRoundBar();
                default:
                    throw new ArgumentException();
            }
        }

        private double GetBranchShearLagFactorII(double netArea)
        {
            // With both flange and web clawed, the general-case factor is used; otherwise the I/T
            // formula receives both flags, both fastened lengths and the section dimensions.
            if (m_clawedMemberFlangeAdditionalInfoAssigned && m_clawedMemberWebAdditionalInfoAssigned)
                return m_designCode.GetShearLagFactorGeneralCase();
            else
                return m_designCode.GetShearLagFactorForIandT(m_clawedMemberFlangeAdditionalInfoAssigned,
                                                              m_clawedMemberWebAdditionalInfoAssigned,
                                                              m_branch.Shape,
                                                              GetFastenedLength(m_clawedMemberFlangeInfo.Ncol, m_clawedMemberFlangeInfo.LongitudinalSpacing),
                                                              GetFastenedLength(m_clawedMemberWebInfo.Ncol, m_clawedMemberWebInfo.LongitudinalSpacing),
                                                              m_branch.InPlaneDepth, m_branch.OutOfPlaneWidth, m_branch.OutOfPlaneWidth, m_branch.WebThickness.Value, m_branch.FlangeThickness.Value, m_branch.FlangeThickness.Value,
                                                              m_clawedMemberFlangeInfo.Ncol, m_clawedMemberWebInfo.Ncol, m_branch.SectionArea, netArea, GetReinforcementNetArea(), GetReinforcementAreaXbar());
        }

        private double GetBranchShearLagFactorTT(double netArea)
        {
            // Three cases: both sides clawed gives the general factor; one side clawed uses the
            // I/T formula with the clawed flags; no clawed info means a direct connection.
            if (m_clawedMemberFlangeAdditionalInfoAssigned && m_clawedMemberWebAdditionalInfoAssigned)
                return m_designCode.GetShearLagFactorGeneralCase();
            else if (m_clawedMemberFlangeAdditionalInfoAssigned || m_clawedMemberWebAdditionalInfoAssigned)
                return m_designCode.GetShearLagFactorForIandT(m_clawedMemberFlangeAdditionalInfoAssigned,
                                                              m_clawedMemberWebAdditionalInfoAssigned,
                                                              m_branch.Shape,
                                                              GetFastenedLength(m_clawedMemberFlangeInfo.Ncol, m_clawedMemberFlangeInfo.LongitudinalSpacing),
                                                              GetFastenedLength(m_clawedMemberWebInfo.Ncol, m_clawedMemberWebInfo.LongitudinalSpacing),
                                                              m_branch.InPlaneDepth, m_branch.OutOfPlaneWidth, m_branch.OutOfPlaneWidth, m_branch.WebThickness.Value, m_branch.FlangeThickness.Value, m_branch.FlangeThickness.Value,
                                                              m_clawedMemberFlangeInfo.Ncol, m_clawedMemberWebInfo.Ncol, m_branch.SectionArea, netArea, GetReinforcementNetArea(), GetReinforcementAreaXbar());
            else
                return m_designCode.GetShearLagFactorForIandT(true, //flange
                                                              false, // web
                                                              m_branch.Shape,
                                                              m_branchIsBoltedToGusset ? GetFastenedLength(m_directlyBoltedInfo.Ncol, m_directlyBoltedInfo.LongitudinalSpacing) : Math.Max(m_directlyWeldedInfo.HeelLength, m_directlyWeldedInfo.ToeLength),
                                                              0.0, m_branch.OutOfPlaneWidth, m_branch.InPlaneDepth, 0.0, m_branchIsBoltedToGusset ? m_directlyBoltedInfo.OutOfPlaneThickness : m_directlyWeldedInfo.OutstandingThickness, m_branchIsBoltedToGusset ? m_directlyBoltedInfo.ConnectedThickness : m_branch.Thickness, 0.0,
                                                              m_directlyBoltedInfo.Ncol, 0, m_branch.SectionArea, netArea, GetReinforcementNetArea(), GetReinforcementAreaXbar());
        }

        private double GetBranchShearLagFactorClaw(double netArea)
        {
            // The first argument is true when either a direct bolted or direct welded info is
            // assigned. The welded connection length is the longer weld, and width and thickness
            // are halved for WT.
            return m_designCode.GetShearLagFactorForLandT2L(m_directlyBoltedAdditionalInfoAssigned || m_directlyWeldedAdditionalInfoAssigned,
                                                            m_branchIsBoltedToGusset ? GetFastenedLength(m_directlyBoltedInfo.Ncol, m_directlyBoltedInfo.LongitudinalSpacing) : Math.Max(m_directlyWeldedInfo.HeelLength, m_directlyWeldedInfo.ToeLength),
                                                            m_branch.Shape,
                                                            m_branchIsBoltedToGusset ? ConnectionTypes.regular : ConnectionTypes.Welded,
                                                            m_directlyBoltedInfo.Ncol,
                                                            m_branch.InPlaneDepth,
                                                            GetIndividualShapeWidth(), GetIndividualShapeThickness(), GetReinforcementNetArea(), GetReinforcementAreaXbar(), netArea,
                                                            m_directlyWeldedInfo.HeelLength, m_directlyWeldedInfo.ToeLength);
        }

        private double GetShearLagFactorHSSRectCirc(double netArea)
        {
            if (m_branchIsBoltedToGusset)
            {
                // A bolted HSS throws ArgumentException without hollow bolted info; otherwise the
                // bolted hollow section formula takes the connection type, welded length and
                // fastened length.
                if (!m_hollowBoltedMemberAdditionalInfoAssigned)
                    throw new ArgumentException();

                return m_designCode.GetShearLagFactorForBoltedHollowSections(m_branch.Shape, m_hollowBoltedMemberInfo.ConnectionType, m_branch.InPlaneDepth, GetIndividualShapeWidth(), GetIndividualShapeThickness(), m_hollowBoltedMemberInfo.WeldedLength, GetFastenedLength(m_hollowBoltedMemberInfo.Ncol, m_hollowBoltedMemberInfo.LongitudinalSpacing), netArea, GetReinforcementNetArea(), GetReinforcementAreaXbar(), m_hollowBoltedMemberInfo.SlottedPlateThickness);
            }

            // Welded rectangular and circular HSS use separate formulas; both take the longer of
            // heel and toe welds as connection length and include reinforcement net area and
            // centroid distance.
            if (m_branch.Shape == SectionShapes.HSS_RECT)
                return m_designCode.GetShearLagFactorForHSS_RECT(true, GetIndividualShapeWidth(), m_branch.InPlaneDepth, Math.Max(m_directlyWeldedInfo.HeelLength, m_directlyWeldedInfo.ToeLength), netArea, GetReinforcementAreaXbar(), GetReinforcementNetArea(), GetIndividualShapeWidth(), m_gusset.Thickness);
            else
                return m_designCode.GetShearLagFactorForHSS_CIRC(true, m_branch.InPlaneDepth, Math.Max(m_directlyWeldedInfo.HeelLength, m_directlyWeldedInfo.ToeLength), netArea, GetReinforcementAreaXbar(), GetReinforcementNetArea(), m_gusset.Thickness);
        }

        private double GetShearLagFactorC2CandMC2C(double netArea)
        {
            // C and MC differ from the other shapes in using the mean weld length when welded:
            // heel 6.0 and toe 4.0 give 5.0 here, where the other shapes would use 6.0. A missing
            // flange thickness is passed as 0.0.
            return m_designCode.GetShearLagFactorForCandI2C(m_directlyBoltedAdditionalInfoAssigned || m_directlyWeldedAdditionalInfoAssigned,
                                                            m_branchIsBoltedToGusset ? ConnectionTypes.Bolted : ConnectionTypes.Welded,
                                                            m_branch.InPlaneDepth,
                                                            m_branch.FlangeThickness.HasValue ? m_branch.FlangeThickness.Value : 0.0,
                                                            GetIndividualShapeThickness(),
                                                            GetIndividualShapeWidth(),
                                                            m_branchIsBoltedToGusset ? GetFastenedLength(m_directlyBoltedInfo.Ncol, m_directlyBoltedInfo.LongitudinalSpacing) : 0.5 * (m_directlyWeldedInfo.HeelLength + m_directlyWeldedInfo.ToeLength),
                                                            netArea, GetReinforcementAreaXbar(), GetReinforcementNetArea(),
                                                            m_directlyWeldedInfo.HeelLength,
                                                            m_directlyWeldedInfo.ToeLength);
        }

        private double GetBranchShearLagFactorRoundBar()
        {
            return m_designCode.GetShearLagFactorGeneralCase();
        }

        protected double GetReinforcementNetArea()
        {
            // Reinforcement net area is 0.0 without reinforcement; otherwise it is chosen by shape
            // like the branch net area.
            if (!m_reinforcementAssigned)
                return 0.0;

            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    return GetReinforcementNetAreaII();
                case SectionShapes.T:
                    return GetReinforcementNetAreaTT();
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    return GetReinforcementNetAreaHSSRectCirc();
                case SectionShapes.WT:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.MC:
                    return GetReinforcementNetAreaCandMC2C();
                case SectionShapes.ROUND_BAR:
                    return GetReinforcementNetAreaRoundBar();
                default:
                    throw new ArgumentException();
            }
        }

        private double GetReinforcementNetAreaII()
        {
            double netAreaClawedMemberFlange = 0.0;
            // The flange holes are deducted through the plate thickness instead of the branch
            // flange thickness, and only when clawed flange info exists; for example plate area
            // 6.0 less holed area 0.8 gives 5.2.
            if (m_clawedMemberFlangeAdditionalInfoAssigned)
                netAreaClawedMemberFlange = m_designCode.ClawedMemberFlangeHoledArea(m_clawedMemberFlangeInfo.Nrow, m_reinforcementInfo.Thickness, m_clawedMemberFlangeInfo.BoltDiameter, m_clawedMemberFlangeInfo.HoleType, m_clawedMemberFlangeInfo.SlotDirection, m_branch.Shape, m_clawedMemberFlangeInfo.ClawAngleShape);

            return GetReinforcementArea() - netAreaClawedMemberFlange;
        }

        private double GetReinforcementNetAreaTT()
        {
            if (m_branch.Rotation == BraceRotationAngle.Angle0 || m_branch.Rotation == BraceRotationAngle.Angle270)
                return GetReinforcementNetAreaII();
            else
                return m_designCode.DirectlyBoltedMemberNetArea(GetReinforcementArea(), m_directlyBoltedInfo.BoltDiameter, m_directlyBoltedAdditionalInfoAssigned ? m_directlyBoltedInfo.Nrow : 0, m_reinforcementInfo.Thickness, m_branch.Shape, m_directlyBoltedInfo.HoleType, m_directlyBoltedInfo.SlotDirection);
        }

        private double GetReinforcementNetAreaHSSRectCirc()
        {
            // A bolted HSS counts no reinforcement net area; a welded one counts the full plate
            // area.
            if (m_branchIsBoltedToGusset)
            {
                return 0.0;
            }
            else
            {
                return GetReinforcementArea();
            }
        }

        private double GetReinforcementNetAreaCandMC2C()
        {
            // Bolted C-type, L and WT members deduct holes through the plate thickness; welded
            // ones keep the full plate area.
            return m_branchIsBoltedToGusset ? m_designCode.DirectlyBoltedMemberNetArea(GetReinforcementArea(), m_directlyBoltedInfo.BoltDiameter, m_directlyBoltedInfo.Nrow, m_reinforcementInfo.Thickness, m_branch.Shape, m_directlyBoltedInfo.HoleType, m_directlyBoltedInfo.SlotDirection) : GetReinforcementArea(); 
        }

        private double GetReinforcementNetAreaRoundBar()
        {
            return 0.0;
        }

        protected double GetReinforcementAreaXbar()
        {
            // Centroid distance of the reinforcement, passed into the shear lag formulas; 0.0 when
            // no plates exist. A round bar reaches the default and throws, although its shear lag
            // path never calls this.
            if (!m_reinforcementAssigned)
                return 0.0;

            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    return GetReinforcementAreaXbarII();
                case SectionShapes.T:
                    return GetReinforcementAreaXbarTT();
                case SectionShapes.WT:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.MC:
                    return GetReinforcementAreaXbarCBraceFlange();
                case SectionShapes.HSS_RECT:
                    return GetReinforcementAreaXbarTUBE();
                case SectionShapes.HSS_CIRC:
                    return GetReinforcementAreaXbarPIPE();
                default:
                    throw new ArgumentException();
            }
        }

        private double GetReinforcementAreaXbarII()
        {
            // Defaults to half the plate thickness; when only the web is clawed it becomes a
            // quarter of the plate width, for example width 8.0 gives 2.0.
            double bc = m_reinforcementInfo.Thickness / 2.0;
            if (!m_clawedMemberFlangeAdditionalInfoAssigned && m_clawedMemberWebAdditionalInfoAssigned)
                bc = m_reinforcementInfo.Width / 4.0;

            return bc;
        }

        private double GetReinforcementAreaXbarTT()
        {
            if (m_branch.Rotation == BraceRotationAngle.Angle0 || m_branch.Rotation == BraceRotationAngle.Angle270)
                return GetReinforcementAreaXbarII();

            return GetReinforcementAreaXbarCBraceFlange();
        }

        private double GetReinforcementAreaXbarCBraceFlange()
        {
            return m_reinforcementInfo.Thickness / 2.0;
        }

        private double GetReinforcementAreaXbarTUBE()
        {
            // Half of the outer width plus plate thickness; for example (8.0 + 0.5) / 2 = 4.25.
            return (m_branch.OutOfPlaneWidth + m_reinforcementInfo.Thickness) / 2.0;
        }

        private double GetReinforcementAreaXbarPIPE()
        {
            // Computes (D + t) times the square root of 2 over pi; for example (6.0 + 0.5) *
            // 1.4142 / 3.1416 = 2.926.
            return (m_branch.InPlaneDepth + m_reinforcementInfo.Thickness) * Math.Pow(2, 0.5) / Math.PI;
        }

        protected double GetLongitudinalLength()
        {
            double L;

            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                case SectionShapes.T:
                    L = 0.0;
                    if (m_clawedMemberFlangeAdditionalInfoAssigned)
                        L = GetTotalBoltedLength(m_clawedMemberFlangeInfo.Ncol, m_clawedMemberFlangeInfo.LongitudinalSpacing, m_clawedMemberFlangeInfo.LongitudinalEdgeDistance);

                    if (m_clawedMemberWebAdditionalInfoAssigned)
                        L = Math.Max(L, GetTotalBoltedLength(m_clawedMemberWebInfo.Ncol, m_clawedMemberWebInfo.LongitudinalSpacing, m_clawedMemberWebInfo.LongitudinalEdgeDistance));
                    return L;
                case SectionShapes.HSS_RECT:
                case SectionShapes.HSS_CIRC:
                    if (m_branchIsBoltedToGusset)
                    {
                        if (!m_hollowBoltedMemberAdditionalInfoAssigned)
                            throw new ArgumentException();

                        return GetTotalBoltedLength(m_hollowBoltedMemberInfo.Ncol, m_hollowBoltedMemberInfo.LongitudinalSpacing, m_hollowBoltedMemberInfo.LongitudinalEdgeDistance);
                    }
                    return m_directlyWeldedInfo.WeldSetback + Math.Max(m_directlyWeldedInfo.ToeLength, m_directlyWeldedInfo.HeelLength);
                case SectionShapes.WT:
                case SectionShapes.L:
                case SectionShapes.C:
                case SectionShapes.MC:
                    return GetTotalBoltedLength(m_directlyBoltedInfo.Ncol, m_directlyBoltedInfo.LongitudinalSpacing, m_directlyBoltedInfo.LongitudinalEdgeDistance);
                default:
                    throw new ArgumentException();
            }
        }

        private double? GetGussetWhitmoreTensileYielding()
        {
            // GetAmplifiedAxialTension never returns less than the force tolerance, so this
            // returns null unless the amplified tension is above the tolerance.
            if (!GetAmplifiedAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            // A dispersion width at or below the length tolerance also skips the check, so no area
            // of zero width reaches the formula.
            if (!GetGussetDispersionWidth().IsGreaterThan(TDesignCodeAISC.ToleranceForLengths()))
                return null;

            // Gross area of the Whitmore section: the code-derived dispersion width times the
            // gusset thickness, yielding at the gusset Fy.
            double Ag = m_designCode.GetGrossArea(GetGussetDispersionWidth(), m_gusset.Thickness);
            return m_designCode.TensileYielding(m_gusset.MaterialFy, Ag, 1.0);
        }

        private double? GetBranchTensionYielding()
        {
            // The branch check is gated on the plain axial value and on the gusset dispersion
            // width; the capacity itself uses only the branch Fy and gross section area.
            if (!GetAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            if (!GetGussetDispersionWidth().IsGreaterThan(TDesignCodeAISC.ToleranceForLengths()))
                return null;

            return m_designCode.TensileYielding(m_branch.MaterialFy, m_branch.SectionArea, 1.0);
        }

        protected virtual double? GetBranchTensionRupture()
        {
            if (!GetAmplifiedAxialTension().IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            // The rupture path computes the net area first because the shear lag factor depends on
            // it. Reinforcement net area is added before the factor is applied, and the result is
            // multiplied by the branch Fu.
            var netArea = GetBranchNetArea();
            var shearLagFactor = GetShearLagFactor(netArea);
            var effectiveArea = m_designCode.GetEffectiveArea(netArea + GetReinforcementNetArea(), shearLagFactor);

            return m_designCode.TensileRupture(m_branch.MaterialFu, effectiveArea, 1.0);
        }

        private double? GetGussetWhitmoreCompressionBuckling()
        {
            // GetAmplifiedAxialCompression clamps to at most the tolerance, so compression must be
            // negative to pass: -50 gives 50, which exceeds the tolerance, while +50 is clamped to
            // the tolerance and returns null.
            if (!Math.Abs(GetAmplifiedAxialCompression()).IsGreaterThan(TDesignCodeAISC.ToleranceForForces()))
                return null;

            // Radius of gyration of a rectangular plate about its thin axis, thickness over the
            // square root of 12; for example a 0.5 plate gives 0.1443.
            var r = m_gusset.Thickness / Math.Sqrt(12);
            double Ag = m_designCode.GetGrossArea(GetGussetDispersionWidthForCompression(), m_gusset.Thickness);

            // Buckling uses the gusset's own unbraced length with the configuration's effective
            // length factor over the summed compression dispersion width.
            return m_designCode.FlexuralBuckling(m_gusset.MaterialFy, m_gusset.MaterialE, GetEffectiveLengthFactor(), m_gussetUnbracedLength, r, Ag, 1.0, 1.0);
        }

        private double? GetGussetBlockShearTotalAxial()
        {
            // Skipped when AxialTension is below zero, and skipped again unless the clawed length
            // comparison says block shear applies.
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;

            if (!GussetBlockShearForTotalAxialApply())
                return null;

            double Agv, Anv, Ant;
            double Ubs = 1.0; // Infinite plane with major axis of connection transverse to to line of force and component area subject to shear including connected line of fasteners parallel to direction of shear.

            CalculateConnectedClawBraceBlockShearAreas(out Agv, out Anv, out Ant);

            return m_designCode.BlockShearRupture(Ant, Agv, Anv, Ubs, m_gusset.MaterialFu, m_gusset.MaterialFy);
        }

        private double GetAxialTension()
        {
            // Clamped from below at the force tolerance, so a compressive or zero axial load reads
            // as exactly the tolerance and fails the strict greater-than gates above.
            return Math.Max(m_loads.Axial(), TDesignCodeAISC.ToleranceForForces());
        }

        private double GetAmplifiedAxialTension()
        {
            return Math.Max(m_loads.AmplifiedAxialTension(), TDesignCodeAISC.ToleranceForForces());
        }

        private double GetAxialCompression()
        {
            // Clamped from above at the force tolerance, so compression stays negative and any
            // tension reads as the tolerance.
            return Math.Min(m_loads.Axial(), TDesignCodeAISC.ToleranceForForces());
        }

        private double GetAmplifiedAxialCompression()
        {
            return Math.Min(m_loads.AmplifiedAxialCompression(), TDesignCodeAISC.ToleranceForForces());
        }

        private double GetFlangeArea()
        {
            // Splits the section for the flange/web load share. Without any clawed info the flange
            // area is 0.0; with web info it is width times flange thickness (0.0 if thickness is
            // missing); with only flange info it is half the section area.
            if (!m_clawedMemberFlangeAdditionalInfoAssigned && !m_clawedMemberWebAdditionalInfoAssigned)
                return 0.0;

            if (m_clawedMemberWebAdditionalInfoAssigned)
                return !m_branch.FlangeThickness.HasValue ? 0.0 : m_branch.OutOfPlaneWidth * m_branch.FlangeThickness.Value;

            return m_branch.SectionArea / 2.0;
        }

        private double GetWebArea()
        {
            if (!m_clawedMemberFlangeAdditionalInfoAssigned && !m_clawedMemberWebAdditionalInfoAssigned)
                return 0.0;

            double factor = 0.0;
            // Only I (two flanges) and T (one flange) are valid here; any other shape throws
            // ArgumentException once clawed info exists.
            switch (m_branch.Shape)
            {
                case SectionShapes.I:
                    factor = 2.0;
                    break;
                case SectionShapes.T:
                    factor = 1.0;
                    break;
                default:
                    throw new ArgumentException();
            }

            if (m_clawedMemberWebAdditionalInfoAssigned)
                return m_branch.SectionArea - factor * GetFlangeArea();

            return m_branch.SectionArea / 2.0;
        }

        private double GetFlangeAxial()
        {
            // Shares the unamplified axial load in proportion to area; with the example above the
            // flange carries 4.0/10.0 = 40 percent and the web 20 percent.
            return GetFlangeArea() / m_branch.SectionArea * m_loads.Axial();
        }

        private double GetWebAxial()
        {
            return GetWebArea() / m_branch.SectionArea * m_loads.Axial();
        }

        /// <summary>
        /// Branch yielding and rupture go in their own capacity paragraph; derived classes may
        /// override this to report more checks.
        /// </summary>
        protected virtual void ReportBranchCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Brace);
            try
            { ReportBranchTensionYielding();
              ReportBranchTensionRupture();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The three gusset checks go in one paragraph; any that return null are passed to the
        /// designer as not applicable.
        /// </summary>
        private void ReportGussetCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Gusset);
            try
            {
                ReportGussetWhitmoreTensileYielding();
                ReportGussetWhitmoreCompressionBuckling();
                ReportGussetBlockShearTotalAxial();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private int? CheckGussetGeometryCoordinates()
        {
            // No warning when the geometry callback is unset or returns true; only a false result
            // yields the inconsistent-coordinates key.
            if (CheckGussetCoordinatesGeometry == null || CheckGussetCoordinatesGeometry())
                return null;

            return (int)EMessageKey.GussetCoordinatesGeometryInconsistent;
        }

        private int? CheckBranchCollidesWithChord()
        {
            // Same rule for chord collision: only a callback that is set and returns false
            // produces the warning key.
            if (CheckBranchCollisionWithChord == null || CheckBranchCollisionWithChord())
                return null;

            return (int)EMessageKey.BranchChordCollision;
        }

        private int? CheckBoltedConnectionLengthToHollowBrace()
        {
            // Only bolted hollow members with hollow bolted info are checked; the last argument is
            // true when the branch is rotated 90 or 270 degrees.
            if (!IsHollowMember())
                return null;

            if (!m_branchIsBoltedToGusset)
                return null;

            if (!m_hollowBoltedMemberAdditionalInfoAssigned)
                return null;

            if (m_designCode.IsConnectionLengthPermissible(m_branch.Shape, m_branch.InPlaneDepth, m_branch.OutOfPlaneWidth, m_hollowBoltedMemberInfo.WeldedLength, m_branch.Rotation == BraceRotationAngle.Angle90 || m_branch.Rotation == BraceRotationAngle.Angle270))
                return null;

            return (int)EMessageKey.BranchConnectionLengthMayProduceDistortion;
        }

        protected virtual IDataTable GetRequiredStrengthDatatable()
        {
            // The load table shown under required strength; overridable so a derived design can
            // report a different table.
            return m_loads.DataTable;
        }

        protected bool GetClawedMemberFlangeAdditionalInfoAssigned()
        {
            // These protected accessors give derived classes read access to the flags and info
            // objects without letting them reassign the fields.
            return m_clawedMemberFlangeAdditionalInfoAssigned;
        }

        protected bool GetClawedMemberWebAdditionalInfoAssigned()
        {
            return m_clawedMemberWebAdditionalInfoAssigned;
        }

        protected bool GetDirectlyBoltedAdditionalInfoAssigned()
        {
            return m_directlyBoltedAdditionalInfoAssigned;
        }

        protected bool GetHollowBoltedMemberAdditionalInfoAssigned()
        {
            return m_hollowBoltedMemberAdditionalInfoAssigned;
        }

        protected bool GetDirectlyWeldedAdditionalInfoAssigned()
        {
            return m_directlyWeldedAdditionalInfoAssigned;
        }

        protected bool GetReinforcementAssigned()
        {
            return m_reinforcementAssigned;
        }

        protected ClawedMemberAdditionalFlangeInfo GetClawedMemberFlangeInfo()
        {
            return m_clawedMemberFlangeInfo;
        }

        protected ClawedMemberAdditionalWebInfo GetClawedMemberWebInfo()
        {
            return m_clawedMemberWebInfo;
        }

        protected DirectlyBoltedMemberAdditionalInfo GetDirectlyBoltedInfo()
        {
            return m_directlyBoltedInfo;
        }

        protected DirectlyWeldedMemberAdditionalInfo GetDirectlyWeldedInfo()
        {
            return m_directlyWeldedInfo;
        }

        protected HollowBoltedMemberAdditionalInfo GetHollowBoltedMemberInfo()
        {
            return m_hollowBoltedMemberInfo;
        }

        protected ReinforcementPlateDesignInfo GetReinforcementInfo()
        {
            return m_reinforcementInfo;
        }

        protected virtual void ReportRequiredStrength()
        {
            // Writes the required strength data table under the loads heading.
            m_designer.ReportDataTable(SteelFrameConnectionElements.LanguageStrings.LanguageReport.Loads, GetRequiredStrengthDatatable());
        }

        /// <summary>
        /// Empty geometry hooks, called in order within the geometry paragraph of Report; derived
        /// classes fill them in.
        /// </summary>
        protected virtual void ReportGeometryBraceSide()
        {
        }

        protected virtual void ReportGeometryGussetSide()
        {
        }

        protected virtual void ReportGeometryReinforcementPlate()
        {
        }

        public BranchDesign(BraceDesignLoadsAISC loads,
                            ConnectionDesigner designer,
                            SteelFrameConnectionOptimizer optimizer,
                            TDesignCodeAISC designCode,
                            DesignParametersAISC designParameters,
                            BranchGeometryInfo braceInfo,
                            GussetGeometryInfo gussetInfo,
                            AdjacentChordDesignInfo membersInfo,
                            double gussetUnbracedLength,
                            double braceSetback,
                            double braceWeldedLength,
                            bool braceIsBoltedToGusset,
                            GussetConfiguration configuration,
                            int location)
        {
            // The constructor only stores its arguments; connection details come later through the
            // Assign methods, so flags start false and every info field starts null.
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_branch = braceInfo;
            m_gusset = gussetInfo;
            m_membersInfo = membersInfo;
            m_location = location;

            m_gussetUnbracedLength = gussetUnbracedLength;
            m_branchSetback = braceSetback;
            m_branchWeldedLength = braceWeldedLength;
            m_branchIsBoltedToGusset = braceIsBoltedToGusset;
            m_configuration = configuration;
        }

        public void AssignClawedMemberFlangeAdditionalInfo(ClawedMemberAdditionalFlangeInfo flangeInfo)
        {
            // Setting the flag marks the stored info as valid for every helper that checks it;
            // calling this again replaces the info and leaves the flag true.
            m_clawedMemberFlangeAdditionalInfoAssigned = true;
            m_clawedMemberFlangeInfo = flangeInfo;
        }

        public void AssignClawedMemberWebAdditionalInfo(ClawedMemberAdditionalWebInfo webInfo)
        {
            m_clawedMemberWebAdditionalInfoAssigned = true;
            m_clawedMemberWebInfo = webInfo;
        }

        public void AssignDirectlyBoltedAdditionalInfo(DirectlyBoltedMemberAdditionalInfo directlyBoltedInfo)
        {
            m_directlyBoltedAdditionalInfoAssigned = true;
            m_directlyBoltedInfo = directlyBoltedInfo;
        }

        public void AssignHollowBoltedMemberAdditionalInfo(HollowBoltedMemberAdditionalInfo hollowBoltedInfo)
        {
            m_hollowBoltedMemberAdditionalInfoAssigned = true;
            m_hollowBoltedMemberInfo = hollowBoltedInfo;
        }

        public void AssignDirectlyWeldedAdditionalInfo(DirectlyWeldedMemberAdditionalInfo directlyWeldedInfo)
        {
            m_directlyWeldedAdditionalInfoAssigned = true;
            m_directlyWeldedInfo = directlyWeldedInfo;
        }

        public void AssignReinforcement(ReinforcementPlateDesignInfo reinforcementInfo)
        {
            m_reinforcementAssigned = true;
            m_reinforcementInfo = reinforcementInfo;
        }

        public virtual void CollectWarnings()
        {
            // Warnings are queued here, geometry and design separately, so Report can print each
            // group in its own paragraph.
            m_designer.AddWarning(this, CheckGussetGeometryCoordinates(), WarningTypes.Geometry);
            m_designer.AddWarning(this, CheckBranchCollidesWithChord(), WarningTypes.Geometry);
            m_designer.AddWarning(this, CheckBoltedConnectionLengthToHollowBrace(), WarningTypes.Design);
        }

        public void CollectNotes()
        {
        }

        public int Location
        {
            get { return m_location; }
        }

        public virtual void Optimize()
        {
        }

        public void Report()
        {
            // Warnings must be collected before the paragraphs are written, because the geometry
            // and capacity paragraphs each print their group of warnings at the end.
            CollectWarnings();

            ReportRequiredStrength();

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Dimensions);
            try
            {
                ReportGeometryBraceSide();
                ReportGeometryGussetSide();
                // Round bars take no reinforcement plates (see GetNumberOfReinforcementPlates), so
                // the reinforcement geometry hook is skipped for them.
                if (m_branch.Shape != SectionShapes.ROUND_BAR)
                    ReportGeometryReinforcementPlate();

                m_designer.ReportWarnings(this, WarningTypes.Geometry);
            }
            finally
            {
                m_designer.ReportEnd();
            }

            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Capacities);
            // The critical capacity scope is pushed before the capacity checks and popped in
            // finally, so the strength ratio printed at the end covers only this branch's checks.
            m_designer.PushCriticalCapacity();
            try
            {
                ReportBranchCapacities();
                ReportGussetCapacities();
                m_designer.ReportWarnings(this, WarningTypes.Design);
                m_designer.ReportRatio(ConnectionDesignFramework.LanguageStrings.LanguageReport.StrengthRatioHeading);
            }
            finally
            {
                m_designer.PopCriticalCapacity();
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Optional geometry callbacks set by the owner; while left null the matching warning check
        /// reports nothing.
        /// </summary>
        public GetBooleanDelegate CheckGussetCoordinatesGeometry { get; set; } = null;

        public GetBooleanDelegate CheckBranchCollisionWithChord { get; set; } = null;
    }
}
