/*
 * Computes and reports the geometric and strength checks for the web of a coped I-shaped member on
 * one side of a shear connection. Every formula comes from DesignCodeCSA and every report line
 * goes through ConnectionDesigner. The constructor fixes the member, loads and connector
 * footprint. AddBoltInfo or AddWeldInfo then selects the bolted or welded path, and the later of
 * the two calls wins because each overwrites m_isBolted. AddGussetInfo makes the thickness, depth
 * and area getters use the gusset plate instead of the beam web. ReportGeometricChecks and
 * ReportBeamCapacities each open a report paragraph, run their checks and close it in a finally
 * block.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.CSAS16_2014.Design.DirectlyWeldedPlate;
using CSAConnectionDesign.Loads;
using SteelFrameConnectionElements;
using LanguageReport = CSAConnectionDesign.LanguageStrings.LanguageReport;

namespace CSAConnectionDesign.CSAS16_2014.Design
{
    /// <summary>
    /// Instances of this class designate the connected
    /// W shape (or any I shaped steel member) beam or column that
    /// receives the connection forces and has a cope on the flange.
    /// </summary>
    public class CopedBeamDesign
    {
        #region Attributes

        private readonly DesignCodeCSA m_designCode;
        private readonly IDesignLoadsShearConnectionsCSA m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly CopedBeamDesignInfo m_beam;

        /// <summary>
        /// Side index passed to every ReportBegin and ReportCapacity call so the paragraph and each
        /// capacity line are tagged with this beam side.
        /// </summary>
        private readonly int m_location;
        private readonly double m_connectorWidthOnBeam;
        private readonly double m_connectorDepthOnBeam;
        /// <summary>
        /// Divides the resultant force in the weld demand and is passed to both eccentric bearing
        /// formulas.
        /// </summary>
        private readonly int m_connectorNumber;

        /// <summary>
        /// Set only by AddBoltInfo or AddWeldInfo. m_isBolted stays false until AddBoltInfo runs,
        /// so an instance given neither is handled as welded.
        /// </summary>
        private double m_weldSize;
        private int m_boltRows;
        private int m_boltCols;
        private bool m_isBolted;

        /// <summary>
        /// Bolt geometry read by the edge distance, rupture, bearing and block shear checks and by
        /// the coped flange area, so AddBoltInfo must run before any of them.
        /// </summary>
        private CopedBeamBoltsInfo m_bolts;
        private HoleTypes m_connectorHoleType;
        private SlotDirection m_connectorSlotDirection;
        private double m_connectorDistanceToTopEdge;
        private bool m_considerEccentrictyOnBeamBearing;
        /// <summary>
        /// Moment arm fed into the bolt group C factor when eccentric bearing is enabled.
        /// </summary>
        private double m_boltEccentricity;
        private DesignWeldInfo m_welds;

        /// <summary>
        /// When true, GetSupportedMemberThickness, GetSupportedMemberDepth and
        /// GetSupportedMemberArea read m_gussetInfo instead of the beam.
        /// </summary>
        private bool m_isConnectedToGusset;
        private GussetDWPlateDesignInfo m_gussetInfo;

        #endregion

        #region Constructors

        /// <summary>
        /// Stores the member, the loads and the connector footprint only. Fastener data arrives
        /// later through AddBoltInfo or AddWeldInfo, which must precede either report method.
        /// </summary>
        public CopedBeamDesign(IDesignLoadsShearConnectionsCSA loads, ConnectionDesigner designer, DesignCodeCSA designCode, CopedBeamDesignInfo beam,
                               double connectorDistanceToTopEdge,
                               double connectorWidthOnBeam, double connectorDepthOnBeam, int connectorNumber, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_designCode = designCode;
            m_beam = beam;
            m_location = location;
            m_connectorWidthOnBeam = connectorWidthOnBeam;
            m_connectorDepthOnBeam = connectorDepthOnBeam;
            m_connectorDistanceToTopEdge = connectorDistanceToTopEdge;
            m_connectorNumber = connectorNumber;
        }

        /// <summary>
        /// Turns on the bolted path and stores the bolt pattern. rows times cols gives the bolt
        /// count used by the bearing checks.
        /// </summary>
        public void AddBoltInfo(CopedBeamBoltsInfo boltsInfo, int boltRows, int boltCols, HoleTypes connectorHoleType, SlotDirection connectorSlotDirection, bool considerEccentricityOnBoltBearing, double boltEccentricity)
        {
            m_isBolted = true;
            m_boltRows = boltRows;
            m_boltCols = boltCols;
            m_bolts = boltsInfo;
            m_connectorHoleType = connectorHoleType;
            m_connectorSlotDirection = connectorSlotDirection;
            m_considerEccentrictyOnBeamBearing = considerEccentricityOnBoltBearing;
            m_boltEccentricity = boltEccentricity;
        }

        /// <summary>
        /// Turns on the welded path. Bolt fields left by an earlier AddBoltInfo remain, but the
        /// checks that test m_isBolted no longer reach them.
        /// </summary>
        public void AddWeldInfo(DesignWeldInfo welds, double weldSize)
        {
            m_isBolted = false;
            m_welds = welds;
            m_weldSize = weldSize;
        }

        /// <summary>
        /// Optional. It can be called in any order relative to the fastener setup, because only the
        /// member getters read the flag.
        /// </summary>
        public void AddGussetInfo(GussetDWPlateDesignInfo gussetInfo)
        {
            m_isConnectedToGusset = true;
            m_gussetInfo = gussetInfo;
        }

        #endregion

        #region Geometry and Capacity Checks

        #region Report Geometric Checks

        /// <summary>
        /// Cope length and depth are checked only for a cope that really exists, meaning both its
        /// depth and its length exceed the length tolerance. Edge distances are checked only on the
        /// bolted path.
        /// </summary>
        public void ReportGeometricChecks()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.BeamSide(m_location));
            try
            {
                if (BeamHasTopCope())
                {
                    m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckBeamTOPcopeLength);
                    m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckBeamTOPcopeDepth);
                }

                if (BeamHasBottomCope())
                {
                    m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBeamBOTTOMcopeLength);
                    m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBeamBOTTOMcopeDepth);
                }

                if (m_isBolted)
                {
                    ReportGeometryBoltedBeamSide();
                }
            }
            finally
            {
                // Inside finally so the paragraph is closed even when a check throws.
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Top cope depth has only an upper bound. It depends on beam depth, the connector offset
        /// from the top edge and the weld size, which BeamWeldSize reports as zero for bolts.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTOPcopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_beam.TopCopeDepth, null, m_designCode.MaxBeamTopCopeDepth(m_beam.Depth, m_connectorDistanceToTopEdge, BeamWeldSize()));
        }

        /// <summary>
        /// The bottom limit also needs the connector depth, since the bottom cope must stay clear
        /// of the connector's lower end.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamBOTTOMcopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_beam.BottomCopeDepth, null, m_designCode.MaxBeamBottomCopeDepth(m_beam.Depth, m_connectorDepthOnBeam, m_connectorDistanceToTopEdge, BeamWeldSize()));
        }

        /// <summary>
        /// Both cope lengths share one upper bound, which depends only on beam depth.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamTOPcopeLength()
        {
            return new SmallDimensionCheckConstrains(m_beam.TopCopeLength, null, MaxCopedLength());
        }

        private SmallDimensionCheckConstrains CheckBeamBOTTOMcopeLength()
        {
            return new SmallDimensionCheckConstrains(m_beam.BottomCopeLength, null, MaxCopedLength());
        }

        private void ReportGeometryBoltedBeamSide()
        {
            // Vertical edge distance is checked only with a top cope. Horizontal edge distance is
            // checked on every bolted beam.
            if (BeamHasTopCope())
                m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBeamLeV);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBeamLeH);
        }

        private SmallDimensionCheckConstrains CheckBeamLeV()
        {
            // Lower bound only, taken from the bolt diameter.
            return new SmallDimensionCheckConstrains(m_bolts.LeV, m_designCode.MinimumEdgeDistance(m_bolts.Diameter), null);
        }

        /// <summary>
        /// Public because AddOptimizationChecks also registers it. It reads m_bolts, so bolt info
        /// must be set first.
        /// </summary>
        public SmallDimensionCheckConstrains CheckBeamLeH()
        {
            double minimumLeHDistance = m_designCode.MinimumEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(m_bolts.LeH, minimumLeHDistance, null);
        }

        #endregion
        #region Capacity Checks

        /// <summary>
        /// Each check is requested in this fixed sequence. Checks that do not apply to the current
        /// configuration return null from their getter rather than being skipped here.
        /// </summary>
        public void ReportBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BeamSide(m_location));
            try
            {
                ReportBeamWebShear();
                ReportBeamAxialBlockShear();
                ReportBeamTensileYielding();
                ReportBeamBearingCapacity();
                ReportBeamAxialBearingCapacity();
                ReportBeamTensileRupture();
                ReportBeamRuptureStrengthAtWelds();
                ReportBeamShearRupture();
                ReportBeamBlockShear();
                ReportBeamFlexuralYielding();
                ReportBeamFlexuralRupture();
                ReportBeamLocalWebBuckling();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportBeamTensileYielding()
        {
            return m_designer.ReportCapacity(GetBeamTensileYielding, m_loads.AxialTension, 169, m_location);
        }

        private double? GetBeamTensileYielding()
        {
            // Null under compression, meaning axial below MathEx.ZERO. Otherwise the yield
            // resistance of the full member area is used, which for a gusset is length times
            // thickness.
            if (m_loads.Axial() < MathEx.ZERO) return null;

            return m_designCode.TensileYieldingResistance(GetSupportedMemberArea(), m_beam.Fy);
        }

        private RCapacity ReportBeamTensileRupture()
        {
            return m_designer.ReportCapacity(GetBeamTensileRupture, m_loads.AxialTension, 168, m_location);
        }

        /// <summary>
        /// Applies only to bolts in tension. A coped beam uses the net gross area and centroid
        /// built from the half-section sums. An uncoped beam uses the full area, with the centre
        /// line taken from the gusset thickness or from the section centroid formula.
        /// </summary>
        private double? GetBeamTensileRupture()
        {
            if (!m_isBolted) return null;
            if (m_loads.Axial() < MathEx.ZERO) return null;
            // The vertical hole length is used, because holes in a column of bolts reduce the web
            // across the tension plane.
            double boltHoleWidth = m_designCode.BoltHoleWidthForRupture(VerticalHoleLength());

            double centroidOnX;
            double grossArea;
            if (IsBeamCoped())
            {
                centroidOnX = GetCopedBeamCentroidOnX();
                grossArea = GetCopedBeamGrossArea();
                return m_designCode.MemberIWebTensileRupture(grossArea, centroidOnX, boltHoleWidth, m_bolts.VerticalSpacing, m_beam.tw, m_beam.Fu, m_boltRows, m_boltCols);
            }

            double centerLinePosition = m_isConnectedToGusset ? GetSupportedMemberThickness() : m_designCode.SectionCentroidX(m_beam.tfTop, m_beam.tfBottom, m_beam.bfTop, m_beam.bfBottom, GetSupportedMemberThickness(), GetSupportedMemberDepth());
            return m_designCode.MemberIWebTensileRupture(GetSupportedMemberArea(), centerLinePosition, boltHoleWidth, m_bolts.VerticalSpacing, GetSupportedMemberThickness(), m_beam.Fu, m_boltRows, m_boltCols);
        }

        /// <summary>
        /// Sums the remaining flange outstand area for one half of the section, on one side of the
        /// web centre line. A cope counts only when its length exceeds LeH, so that the outer bolt
        /// line lies within the coped zone.
        /// </summary>
        private double GetCopedBeamFlangeHalfGrossArea()
        {
            // Half flange outstand beyond half the web, using each flange's own width.
            // Example: bfBottom 200, tw 10 gives 95.
            double halfBottomFlangeWidth = m_beam.bfBottom / 2 - m_beam.tw / 2;
            double halfTopFlangeWidth = m_beam.bfTop / 2 - m_beam.tw / 2;
            double halfTopFlangeGrossArea = m_beam.tfTop * halfTopFlangeWidth;
            // IsBeamDoubleCoped tests only the depths, so a double-coped beam also enters here
            // even if BeamHasTopCope is false.
            if (BeamHasTopCope() || IsBeamDoubleCoped())
                if (m_beam.TopCopeLength > m_bolts.LeH)
                {
                    //If top bolt does not go through cope then don't remove top cope area
                    if (m_beam.TopCopeDepth > m_beam.tfTop)
                    {
                        // A cope deeper than the flange cuts the whole outstand away.
                        halfTopFlangeGrossArea = 0;
                    }
                    else
                    {
                        // A shallower cope trims cope depth times outstand. For example, tfTop 12,
                        // outstand 95 and cope depth 8 give 1140 - 760 = 380.
                        halfTopFlangeGrossArea -= m_beam.TopCopeDepth * halfTopFlangeWidth;
                    }
                }

            double halfBottomFlangeGrossArea = m_beam.tfBottom * halfBottomFlangeWidth;
            if (BeamHasBottomCope() || IsBeamDoubleCoped())
                if (m_beam.BottomCopeLength > m_bolts.LeH)
                {
                    //If bottom bolt does not go through cope then don't remove bottom cope area
                    if (m_beam.BottomCopeDepth > m_beam.tfBottom)
                    {
                        halfBottomFlangeGrossArea = 0;
                    }
                    else
                    {
                        halfBottomFlangeGrossArea -= m_beam.BottomCopeDepth * halfBottomFlangeWidth;
                    }
                }

            return halfTopFlangeGrossArea + halfBottomFlangeGrossArea;
        }

        /// <summary>
        /// Half of the web area, reduced by half of each cope strip whose length exceeds LeH. For
        /// example, tw 10 and depth 400 give 2000, and a top cope 30 deep then leaves 2000 - 150 =
        /// 1850.
        /// </summary>
        private double GetCopedBeamWebHalfGrossArea()
        {
            double halfWebGrossArea = m_beam.tw / 2 * m_beam.Depth;
            if (BeamHasTopCope())
                if (m_beam.TopCopeLength > m_bolts.LeH)
                    halfWebGrossArea -= m_beam.TopCopeDepth * m_beam.tw / 2;

            if (BeamHasBottomCope())
                if (m_beam.BottomCopeLength > m_bolts.LeH)
                    halfWebGrossArea -= m_beam.BottomCopeDepth * m_beam.tw / 2;

            return halfWebGrossArea;
        }



        private RCapacity ReportBeamShearRupture()
        {
            return m_designer.ReportCapacity(GetBeamShearRupture, m_loads.Shear, 170, m_location);
        }

        /// <summary>
        /// Only coped beams with bolts get a value. The web depth left at the connection is reduced
        /// by one hole width per bolt row inside ShearNetLength.
        /// </summary>
        private double? GetBeamShearRupture()
        {
            if (!IsBeamCoped()) return null;
            if (!m_isBolted) return null;

            double boltHoleWidth = m_designCode.BoltHoleWidthForRupture(VerticalHoleLength());
            double netBeamWebLength = m_designCode.ShearNetLength(GetBeamDepthAtConnection(), m_boltRows, boltHoleWidth);

            return m_designCode.ShearRupture(m_beam.Fu, m_beam.tw, netBeamWebLength, 1);
        }

        private RCapacity ReportBeamBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamBearingCapacity, m_loads.Shear, 41, m_location);
        }

        /// <summary>
        /// Uses one of three paths. Without eccentricity, it is plain bearing of all bolts. With
        /// eccentricity and no axial load, it is the vertical-force formula. With eccentricity and
        /// axial load, it is the general eccentric formula. The last two both take the C factor.
        /// </summary>
        private double? GetBeamBearingCapacity()
        {
            if (!m_isBolted) return null;

            if (!m_considerEccentrictyOnBeamBearing) return m_designCode.BoltBearing(TotalBolts(), GetSupportedMemberThickness(), m_bolts.Diameter, m_beam.Fu, m_bolts.HoleType, m_bolts.SlotDirection);

            // An axial force below DesignTolerances.Force in magnitude is treated as zero, so the
            // pure vertical formula is chosen.
            if (Math.Abs(m_loads.Axial()) < DesignTolerances.Force)
                return m_designCode.EccentricBearingVerticalForce(m_bolts.Diameter, m_bolts.HoleType, m_bolts.SlotDirection,
                    m_boltRows, m_boltCols, m_bolts.LeV, m_bolts.VerticalSpacing, GetSupportedMemberThickness(), m_beam.Fu,
                    m_connectorNumber, GetBoltCFactor());

            return m_designCode.EccentricBearing(m_bolts.Diameter, m_bolts.HoleType,
                m_bolts.SlotDirection, m_bolts.LeV, m_bolts.VerticalSpacing, GetSupportedMemberThickness(), m_beam.Fu,
                m_boltRows, m_boltCols, m_connectorNumber, GetBoltCFactor());
        }

        /// <summary>
        /// The C factor comes from the bolt pattern spacing, the load angle from the loads and the
        /// stored bolt eccentricity.
        /// </summary>
        private double GetBoltCFactor()
        {
            return  m_designCode.GetBoltGroupCFactor(m_boltRows, m_boltCols, m_bolts.HorizontalSpacing,
                m_bolts.VerticalSpacing, m_loads.ForceAngle(), m_boltEccentricity);
        }

        private RCapacity ReportBeamRuptureStrengthAtWelds()
        {
            return m_designer.ReportCapacity(GetBeamRuptureStrengthAtWelds, BeamRuptureRequiredStrengthAtWelds, 46, m_location);
        }

        private double? GetBeamRuptureStrengthAtWelds()
        {
            // Welded connections only. The available strength depends on Fu and the supported
            // member thickness.
            if (m_isBolted) return null;

            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWeldsAISC(m_beam.Fu, GetSupportedMemberThickness());
        }

        /// <summary>
        /// Finds the minimum weld size the group needs for one connector's share of the resultant,
        /// which is the force magnitude divided by m_connectorNumber, at the load angle and
        /// eccentricity. It then converts that size into a demand on the connecting element. It
        /// reads m_welds, so AddWeldInfo must have run.
        /// </summary>
        public double BeamRuptureRequiredStrengthAtWelds()
        {
            double weldToForceEccentricity = m_designCode.GetMinimumRequiredWeldD(m_welds.Weld, m_welds.FilletType, m_welds.SideWeldLength, m_welds.TopWeldLength,
                                m_welds.BottomWeldLength, m_loads.ForceMagnitude() / m_connectorNumber, m_loads.ForceAngle(), GetBeamWeldEccentricity());
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_welds.Fexx, weldToForceEccentricity, m_connectorNumber, false);
        }

        private double GetBeamWeldEccentricity()
        {
            // The arm runs from the weld group's centre of gravity to the connector's far edge.
            // For example, width 100 and centre 20 give 80.
            double weldEccentricity = m_connectorWidthOnBeam - m_designCode.WeldGroupXGravCenter(m_welds.Fexx, m_weldSize, m_welds.SideWeldLength,
                m_welds.TopWeldLength, m_welds.BottomWeldLength, m_loads.ForceAngle());

            return weldEccentricity;
        }

        private RCapacity ReportBeamAxialBearingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamAxialBearingCapacity, m_loads.Axial, 39, m_location);
        }

        /// <summary>
        /// Bolts only, and tension only. It reuses the bearing formula for all bolts without any
        /// eccentricity.
        /// </summary>
        private double? GetBeamAxialBearingCapacity()
        {
            if (!m_isBolted) return null;

            if (m_loads.Axial() < MathEx.ZERO) return null;
            return m_designCode.BoltBearing(TotalBolts(), GetSupportedMemberThickness(), m_bolts.Diameter, m_beam.Fu, m_bolts.HoleType, m_bolts.SlotDirection);
        }

        private RCapacity ReportBeamAxialBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamAxialBlockShear, m_loads.MaxAxialTension, 40, m_location);
        }

        private double? GetBeamAxialBlockShear()
        {
            // Null under compression or when the connector has no width on the beam.
            if (m_loads.Axial() < MathEx.ZERO || m_connectorWidthOnBeam <= 0) return null;
            double netTensionWidth;
            double boltHoleDiameter;
            double netShearArea;
            double netTensionArea;
            if (m_isBolted)
            {
                boltHoleDiameter = m_designCode.BoltHoleWidthForRupture(VerticalHoleLength());
                netTensionWidth = (m_bolts.LeH + m_bolts.HorizontalSpacing * (m_boltCols - 1)) * GetSupportedMemberThickness();
                // The holes are counted as rows minus one half. For example, LeV 40, spacing 75, 3
                // rows and hole width 22 give 40 + 150 - 55 = 135, which is then multiplied by the
                // thickness.
                netTensionArea = (m_bolts.LeV + m_bolts.VerticalSpacing * (m_boltRows - 1) - (m_boltRows - 0.5) * boltHoleDiameter) * GetSupportedMemberThickness();

                const double tensionEfficiencyFactor = 1.0;
                return m_designCode.BlockShear(tensionEfficiencyFactor, netTensionArea, m_beam.Fu,
                    netTensionWidth, m_beam.Fy);
            }

            // On the welded path, the width is the connector width less the beam gap. The height
            // runs from the beam top to the connector's lower end, less the top cope.
            netTensionWidth = (m_connectorWidthOnBeam - m_beam.Gap) * GetSupportedMemberThickness();
            // For example, an offset of 60, a connector depth of 200 and a top cope of 30 give 230
            // before multiplying by the thickness.
            netShearArea = (m_connectorDistanceToTopEdge + m_connectorDepthOnBeam - m_beam.TopCopeDepth) * GetSupportedMemberThickness();

            const double tensionFactor = 1.0;
            return m_designCode.BlockShear(tensionFactor, netShearArea, m_beam.Fu, netTensionWidth, m_beam.Fy);
        }

        private RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralYielding, m_loads.Shear, 44, m_location);
        }

        private double? GetBeamFlexuralYielding()
        {
            // Coped beams only. The cope length plus gap serves as the lever arm.
            if (!IsBeamCoped()) return null;

            return m_designCode.BeamFlexuralYielding(m_beam.Depth, m_beam.tfTop, m_beam.tfBottom, m_beam.bfTop,
                m_beam.bfBottom, m_beam.tw, m_beam.Fy, m_beam.TopCopeDepth, m_beam.BottomCopeDepth, GetBeamEccentricityForFlexuralYielding(), m_beam.Shape);
        }

        private RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralRupture, m_loads.Shear, 43, m_location);
        }

        private double? GetBeamFlexuralRupture()
        {
            if (!IsBeamCoped()) return null;

            return m_designCode.ShearFlexuralRuptureAtBeamI(m_beam.Depth, m_beam.tfTop, m_beam.tfBottom, m_beam.bfTop,
                m_beam.bfBottom, m_beam.tw, m_beam.TopCopeDepth, m_beam.BottomCopeDepth, m_beam.Fu, GetBeamEccentricityForFlexuralYielding(),1, m_beam.Shape);
        }

        /// <summary>
        /// Uses the longer cope when the beam is double coped, otherwise the one cope present, and
        /// adds the gap. For example, top 100, bottom 80 and gap 12 give 112. An uncoped beam gets
        /// just the gap.
        /// </summary>
        private double GetBeamEccentricityForFlexuralYielding()
        {
            double eccentricity;
            if (IsBeamDoubleCoped())
                eccentricity = Math.Max(m_beam.TopCopeLength, m_beam.BottomCopeLength);
            else if (BeamHasTopCope())
                eccentricity = m_beam.TopCopeLength;
            else if (BeamHasBottomCope())
                eccentricity = m_beam.BottomCopeLength;
            else
                eccentricity = 0;

            return eccentricity + m_beam.Gap;
        }

        private RCapacity ReportBeamLocalWebBuckling()
        {
            return m_designer.ReportCapacity(GetBeamLocalWebBuckling, m_loads.Shear, 45, m_location);
        }

        private double? GetBeamLocalWebBuckling()
        {
            // Coped beams only. Both cope lengths go to the buckling formula alongside the
            // eccentricity.
            if (!IsBeamCoped()) return null;

            return m_designCode.SectionIFlexuralLocalBuckling(m_beam.Depth, m_beam.tfTop, m_beam.tfBottom,
                m_beam.bfTop, m_beam.bfBottom, m_beam.tw, m_beam.TopCopeDepth, m_beam.BottomCopeDepth, m_beam.TopCopeLength, m_beam.BottomCopeLength,
                m_beam.Fy, m_beam.E, GetBeamEccentricityForFlexuralYielding(), m_beam.Shape);
        }

        private RCapacity ReportBeamBlockShear()
        {
            return m_designer.ReportCapacity(GetBeamBlockShear, m_loads.Shear, 42, m_location);
        }

        /// <summary>
        /// One bolt column gives 0.9 and two give 0.3. Any other count, including three or more,
        /// gives 0.
        /// </summary>
        private double BlockShearEfficiencyFactor(int boltsPerpendicular)
        {
            if (boltsPerpendicular == 1)
                return 0.9;
            if (boltsPerpendicular == 2)
                return 0.3;
            return 0;
        }

        private double? GetBeamBlockShear()
        {
            // Coped beams with a positive connector width only.
            if (!IsBeamCoped() || m_connectorWidthOnBeam <= 0) return null;
            double netShearWidth;
            double netShearHeight;
            double boltHoleDiameter;
            if (m_isBolted)
            {
                boltHoleDiameter = m_designCode.BoltHoleWidthForRupture(HorizontalHoleLength());
                // Holes across the bolt columns are counted as cols minus one half. For example,
                // LeH 35, spacing 75, 2 columns and hole width 22 give 35 + 75 - 33 = 77, which is
                // multiplied by tw.
                netShearWidth = (m_bolts.LeH + m_bolts.HorizontalSpacing * (m_boltCols - 1) - (m_boltCols - .5) * boltHoleDiameter) * m_beam.tw;
                netShearHeight = (m_bolts.LeV + m_bolts.VerticalSpacing * (m_boltRows - 1)) * m_beam.tw;
                // The efficiency factor depends on the column count, so a third column drives it
                // to 0.
                return m_designCode.BlockShear(BlockShearEfficiencyFactor(m_boltCols), netShearWidth, m_beam.Fu, netShearHeight, m_beam.Fy);
            }

            // The welded path uses a fixed factor of 1.0 and the same footprint as the axial block
            // shear, but with tw in place of the member thickness.
            netShearWidth = (m_connectorWidthOnBeam - m_beam.Gap) * m_beam.tw;
            netShearHeight = (m_connectorDistanceToTopEdge + m_connectorDepthOnBeam - m_beam.TopCopeDepth) * m_beam.tw;

            const double tensionEfficiencyFactor = 1.0;
            return m_designCode.BlockShear(tensionEfficiencyFactor, netShearWidth, m_beam.Fu, netShearHeight, m_beam.Fy);
        }

        private RCapacity ReportBeamWebShear()
        {
            return m_designer.ReportCapacity(GetBeamWebShear, m_loads.Shear, 115, m_location);
        }

        /// <summary>
        /// This calculation checks for shear strength of beam connection region, which is calculated using the gross cross-sectional area resisting shear at the critical connector location.
        /// </summary>
        /// <returns></returns>
        private double? GetBeamWebShear()
        {
            // Depth is net of the copes, while the thickness becomes the gusset's when one is
            // attached. There is no null case, so this line is always computed.
            return m_designCode.BeamWebShear(m_beam.Fy, GetSupportedMemberThickness(), GetBeamDepthAtConnection());
        }
        


        #endregion

        private double MaxCopedLength()
        {
            return m_designCode.MaxBeamCopeLength(m_beam.Depth);
        }

        private double BeamWeldSize()
        {
            // Bolted connections add no weld size to the cope depth limits.
            if (m_isBolted) return 0;
            return m_weldSize;
        }

        /// <summary>
        /// The double cope is tested first, so both depths are taken off. For example, depth 400,
        /// top cope 30 and bottom cope 40 give 330. An uncoped member returns the gusset length
        /// when a gusset is attached.
        /// </summary>
        private double GetBeamDepthAtConnection()
        {
            if (IsBeamDoubleCoped()) return m_beam.Depth - m_beam.TopCopeDepth - m_beam.BottomCopeDepth;
            if (BeamHasTopCope()) return m_beam.Depth - m_beam.TopCopeDepth;
            if (BeamHasBottomCope()) return m_beam.Depth - m_beam.BottomCopeDepth;
            return GetSupportedMemberDepth();
        }

        private int TotalBolts()
        {
            // For example, 3 rows by 2 columns give 6 bolts.
            return m_boltCols * m_boltRows;
        }

        /// <summary>
        /// Differs from HorizontalHoleLength only in the boolean passed to BoltHoleDimension. It
        /// feeds the tensile, shear and axial block shear rupture widths.
        /// </summary>
        private double VerticalHoleLength()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_bolts.HoleType, true, m_bolts.SlotDirection);
        }


        /// <summary>
        /// Feeds only the shear block shear net width.
        /// </summary>
        private double HorizontalHoleLength()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_bolts.HoleType, false, m_bolts.SlotDirection);
        }

        #endregion

        private double GetCopedBeamGrossArea()
        {
            // The half-section sums are doubled because the section is split at the web centre
            // line.
            return (GetCopedBeamFlangeHalfGrossArea() + GetCopedBeamWebHalfGrossArea()) * 2;
        }

        /// <summary>
        /// Area-weighted distance from the web centre line. The flange half acts at half its
        /// outstand plus tw/2, and the web half at tw/4. For example, bfTop 200 and tw 10 give 52.5
        /// and 2.5. The top flange width is used for both flanges.
        /// </summary>
        private double GetCopedBeamCentroidOnX()
        {
            double flangeHalfGrossAreaCentroid = (m_beam.bfTop / 2 - m_beam.tw / 2) / 2 + m_beam.tw / 2;
            double webHalfAreaCentroid = m_beam.tw / 4;
            return (GetCopedBeamFlangeHalfGrossArea() * flangeHalfGrossAreaCentroid + GetCopedBeamWebHalfGrossArea() * webHalfAreaCentroid) / (GetCopedBeamFlangeHalfGrossArea() + GetCopedBeamWebHalfGrossArea());
        }

        public bool IsBeamCoped()
        {
            // True if either end has a cope whose depth and length both exceed the tolerance.
            if (BeamHasTopCope() || BeamHasBottomCope())
                return true;

            return false;
        }

        public bool IsBeamDoubleCoped()
        {
            // Checks depths only, so it can hold while BeamHasTopCope or BeamHasBottomCope is
            // false.
            if ((m_beam.TopCopeDepth > DesignCodeCSA.ToleranceForLengths()) && (m_beam.BottomCopeDepth > DesignCodeCSA.ToleranceForLengths())) return true;
            return false;
        }

        private bool BeamHasTopCope()
        {
            // A cope needs both its depth and its length above the tolerance.
            if (m_beam.TopCopeDepth > DesignCodeCSA.ToleranceForLengths())
                if (m_beam.TopCopeLength > DesignCodeCSA.ToleranceForLengths())
                    return true;
            return false;
        }

        private bool BeamHasBottomCope()
        {

            if (m_beam.BottomCopeDepth > DesignCodeCSA.ToleranceForLengths())
                if (m_beam.BottomCopeLength > DesignCodeCSA.ToleranceForLengths())
                    return true;

            return false;
        }

        /// <summary>
        /// These three getters switch every thickness, depth and area read between the gusset plate
        /// and the beam.
        /// </summary>
        private double GetSupportedMemberThickness() => m_isConnectedToGusset ? m_gussetInfo.Thickness : m_beam.tw;

        private double GetSupportedMemberDepth() => m_isConnectedToGusset ? m_gussetInfo.Length : m_beam.Depth;

        private double GetSupportedMemberArea() => m_isConnectedToGusset ? m_gussetInfo.Length * m_gussetInfo.Thickness : m_beam.Area;

        public double TopCopeDepth => m_beam.TopCopeDepth;

        public double BottomCopeDepth => m_beam.BottomCopeDepth;

        public double BeamDepthAtConnection => GetBeamDepthAtConnection();

        public double WeldEccentricity => GetBeamWeldEccentricity();

        public double GetAvailableBeamWebHeight(ConnectionPosition connectionPosition, double distanceBeamTopEdge)
        {
            // With a gusset, the fillet k values and flange thicknesses are passed as 0, and the
            // gusset length is used as the depth.
            return m_designCode.MaxWebConnectorLength(connectionPosition == ConnectionPosition.Left, GetSupportedMemberDepth(), distanceBeamTopEdge, TopCopeDepth, BottomCopeDepth, m_isConnectedToGusset ? 0 : m_beam.Ktop, m_isConnectedToGusset ? 0 : m_beam.Kbottom, m_isConnectedToGusset ? 0 : m_beam.tfTop,
                                                           m_isConnectedToGusset ? 0 : m_beam.tfBottom);
        }

        /// <summary>
        /// Registers only the horizontal edge distance check, which reads m_bolts.
        /// </summary>
        public void AddOptimizationChecks(CapacityInfo procedures)
        {
            procedures.AddCheck(CheckBeamLeH);
        }
    }
}
