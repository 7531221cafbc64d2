/*
 * Computes block shear rupture at the brace of a directly bolted brace connection, deferring to
 * the base method for OCBF bracing systems. For other systems, up to three failure patterns (cases
 * A, B and C) are checked. Each gets its areas from the AISC 360 design code and its strength from
 * the seismic code's SeismicBlockShear, which takes Rt and Ry with Fu and Fy. Each result is
 * capped at a maximum allowed force, and the flags for the cases that apply decide which result,
 * if any, is returned. The constructor copies its inputs into private fields that the override
 * reads.
 */
namespace AISCConnectionDesign.AISC341.Design
{
    using System;
    using AISCConnectionDesign.AISC341.DesignCode;
    using AISCConnectionDesign.AISC360.DesignCode;
    using AISCConnectionDesign.AISC360.Design;
    using AISCConnectionDesign.AISC360.Design.DirectlyBolted;
    using AISCConnectionDesign.Loads;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Joint;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Definitions.Connectors;
    using SteelFrameConnectionElements.Optimization;

    public class DirectlyBoltedDesignAISCSeismic : DirectlyBoltedDesignAISC
    {
        #region Constructors

        public DirectlyBoltedDesignAISCSeismic(AxialDesignLoadsAISC Loads, ConnectionDesigner Designer, SteelFrameConnectionOptimizer Optimizer, TDesignCodeAISC DesignCodeAISC, TDesignCodeAISCSeismic DesignCodeAISCSeismic, DesignParametersAISC DesignParameters, DirectlyBoltedAttachedPlateInfo attachedPlate, DirectlyBoltedBraceInfo brace, DirectlyBoltedGussetPlateInfo gusset, BoltGroupBraceDesignInfo bolts, DirectlyBoltedOptimizableDesignInfo optimizableInfo, HollowBraceOptimizableWeldParameters weldOptimizableInfo, int location, double totalSlopeAngle, GussetConfiguration configuration)
            : base(Loads, Designer, Optimizer, DesignCodeAISC, DesignParameters, attachedPlate, brace, gusset, bolts, optimizableInfo, weldOptimizableInfo, location, totalSlopeAngle, configuration)
        {
            m_loads = Loads;
            m_designCode = DesignCodeAISC;
            m_designCodeSeismic = DesignCodeAISCSeismic;
            m_designParameters = DesignParameters;
            m_attachedPlate = attachedPlate;
            m_brace = brace;
            m_gusset = gusset;
            m_bolts = bolts;
            m_location = location;
        }

        #endregion Constructors

        #region private fields

        private readonly TDesignCodeAISC m_designCode;
        private readonly TDesignCodeAISCSeismic m_designCodeSeismic;
        private readonly DesignParametersAISC m_designParameters;
        private readonly AxialDesignLoadsAISC m_loads;
        private readonly DirectlyBoltedAttachedPlateInfo m_attachedPlate;
        private readonly DirectlyBoltedBraceInfo m_brace;
        private readonly DirectlyBoltedGussetPlateInfo m_gusset;
        private readonly BoltGroupBraceDesignInfo m_bolts;
        private readonly int m_location;

        #endregion private fields

        #region protected methods

        /// <summary>
        /// Returns null when block shear does not apply to the brace, or when the set of applicable
        /// cases is not one of the handled combinations.
        /// </summary>
        protected override double? GetBlockShearRuptureAtBrace()
        {
            if (!IsBlockShearCalculationApplicableForBrace()) { return null; }
            if (m_designParameters.BracingSystem == BracedFrameType.OCBF)
            {
                return base.GetBlockShearRuptureAtBrace();
            }
            else
            {
                // Each case result starts at this cap and is clamped to it with Math.Min. A case
                // that does not apply therefore still holds the cap, but its flag keeps it out of
                // the final choice.
                double PMaxForBlockShear = GetMaximimumAllowedForceForBlockShearStrength();
                double tPlate = GetSimpleTabPlateThickness();
                int numConnectors = GetConnectorNumber();
                // For a flattened hollow-section end, the brace's own attached thickness and the
                // flattened portion's connector count replace the tab plate values for all three
                // cases.
                if (IsBoltedPlateForHollowSection() && m_attachedPlate.ConnectionType == HollowSectionEndConnectionType.Flattened)
                {
                    tPlate = m_brace.AttachedThickness;
                    numConnectors = GetFlattenedEndPortionConnectorNumber();
                }

                double Rbs, Rbs1, Rbs2;
                bool case1 = false, case2 = false, case3 = false;
                Rbs = PMaxForBlockShear;
                Rbs1 = PMaxForBlockShear;
                Rbs2 = PMaxForBlockShear;

                if (BlockShearBraceCaseAApply())
                {
                    case1 = true;
                    // Case A computes its areas from GetTabPlateThickness() rather than tPlate, so
                    // the flattened-end thickness override changes only its connector count.
                    m_designCode.CalculateAxialBlockShearRuptureParametersBracingConnections(m_bolts.Bolt.Diameter, m_attachedPlate.HoleType, m_attachedPlate.SlotDirection,
                        m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing, GetTabPlateThickness(),
                        BoltsRowsTransversely, BoltsRowsLongitudinally, out var Ant, out var Agv, out var Anv, out var Ubs);
                    Rbs = m_designCodeSeismic.SeismicBlockShear(Ant, Agv, Anv, Ubs, m_attachedPlate.Fu, m_attachedPlate.Fy, m_attachedPlate.Rt, m_attachedPlate.Ry, numConnectors);
                    Rbs = Math.Min(PMaxForBlockShear, Rbs);
                }
                if (BlockShearBraceCaseBApply())
                {
                    case2 = true;
                    double netTensionArea = m_designCode.GetPlateBlockShearNetTensionAreaOutside(tPlate, GetCalculatedTransversalEdgeDistance(), m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), BoltsRowsTransversely);
                    double grossShearArea = m_designCode.GetPlateBlockShearGrossShearAreaOutside(tPlate, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, BoltsRowsLongitudinally);
                    double netShearArea = m_designCode.GetPlateBlockShearNetShearAreaOutside(tPlate, m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, GetBoltBraceLongitudinalHoleSize(), BoltsRowsLongitudinally);
                    // Case B passes Ubs as 1 instead of taking it from the area routine.
                    Rbs1 = m_designCodeSeismic.SeismicBlockShear(netTensionArea, grossShearArea, netShearArea, 1, m_attachedPlate.Fu, m_attachedPlate.Fy, m_attachedPlate.Rt, m_attachedPlate.Ry, numConnectors);
                    Rbs1 = Math.Min(PMaxForBlockShear, Rbs1);
                }
                if (BlockShearBraceCaseCApply())
                {
                    case3 = true;
                    // An even transverse row count is halved to get the column count, and an odd
                    // count gives 1. For example, 4 rows give 2 columns and 3 rows give 1.
                    int numberOfColumns = (BoltsRowsTransversely % 2 == 0) ? BoltsRowsTransversely / 2 : 1;
                    double netTensionArea = m_designCode.GetPlateBlockShearNetTensionAreaOutside(tPlate, GetCalculatedTransversalEdgeDistance(), m_bolts.TransverseSpacing, GetBoltBraceTransversalHoleSize(), numberOfColumns, 2);
                    double grossShearArea = m_designCode.ShearGrossArea(m_attachedPlate.LongitudinalEdgeDistance, m_bolts.LongitudinalSpacing, tPlate, BoltsRowsLongitudinally, 2);
                    double netShearArea = m_designCode.ShearNetArea(grossShearArea, GetBoltBraceLongitudinalHoleSize(), tPlate, BoltsRowsLongitudinally, 2);
                    Rbs2 = m_designCodeSeismic.SeismicBlockShear(netTensionArea, grossShearArea, netShearArea, 1, m_attachedPlate.Fu, m_attachedPlate.Fy, m_attachedPlate.Rt, m_attachedPlate.Ry, numConnectors);
                    Rbs2 = Math.Min(PMaxForBlockShear, Rbs2);
                }

                // Only four combinations yield a value: A alone, B alone, C alone, or A with B,
                // where MinimumBlockShearRupture combines the two. C together with A or B, or no
                // case at all, returns null.
                if (case1 & !case2 & !case3) { return Rbs; }
                else if (!case1 & case2 & !case3) { return Rbs1; }
                else if (case1 & case2 & !case3) { return m_designCode.MinimumBlockShearRupture(Rbs, Rbs1); }
                else if (!case1 & !case2 & case3) { return Rbs2; }
                else { return null; }
            }            
        }

        #endregion protected methods
    }
}
