/*
 * Designs one side of a web cover plate splice, checking a single plate against the member it
 * connects. Geometry checks cover plate length, thickness, edge distances, spacings and weld size.
 * Capacity checks cover the plate, its bolts or welds, and the member web; each returns null when
 * it does not apply to the bolted or welded case. The owning splice coordinator must set the bolt
 * counts, thickness, weld size, common plate length and both calculated eccentricities, because
 * the C factor, bearing, weld and flexural checks read them. Optimization hooks register these
 * checks with the shared optimizer, and report methods wrap each group in paired begin and end
 * calls.
 */
using System;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.LanguageStrings;
using CSAConnectionDesign.Loads;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using General.Core;
using MathExtensions;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.WebCoverPlate
{
    /// <summary>
    /// The owner supplies location and joint type: 1 and 2 with BeamSplice, or 3 and 4 with
    /// ColumnSplice. IsColumnSplice picks the member wording used in the report titles.
    /// </summary>
    internal class WebCoverPlateDesign : IDesignReport
    {
        #region Fields

        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;

        private readonly DesignCodeCSA m_designCode;
        private readonly MemberDesignLoadsShearConnectionsCSA m_loads;

        /// <summary>
        /// Input records fixed at construction; during optimization only the public properties
        /// change.
        /// </summary>
        private readonly WebPlateDesignInfo m_webPlate;
        private readonly MemberDesignInfo m_member;
        private readonly HoleInfo m_memberHoles;
        private readonly HoleInfo m_plateHoles;
        private readonly WeldDesignInfo m_welds;
        private readonly int m_location;
        private readonly JointType m_jointType;
        private readonly BoltGroupDesignInfo m_bolts;
        private readonly RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        #endregion

        #region Private Methods

        /// <summary>
        /// ReportBegin is paired with ReportEnd in a finally block, so the paragraph is closed even
        /// when a check throws.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlate);

            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckShearPlateDepth);
                m_designer.ReportCheck(LanguageReport.Thickness, CheckShearPlateThickness);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Checks the plate length against a code minimum based on member depth and a maximum equal
        /// to the usable web depth. Transversal row optimization adds this check, and
        /// GetMaximumNumberOfBoltRows reads its maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateDepth()
        {
            return new SmallDimensionCheckConstrains(PlateCalculatedTransversalDimension(),
                                                     GetMinPlateLength(),
                                                     GetAvailableMemberWebDepth());
        }

        /// <summary>
        /// Welded plates use the common PlateWeldedLength set by the owner. Bolted plates use this
        /// side's own bolt pattern, so edges of 40 and 40 with 4 rows at 75 give 305 whatever the
        /// shared length is.
        /// </summary>
        private double PlateCalculatedTransversalDimension()
        {
            return m_webPlate.IsWelded ? PlateWeldedLength : m_plateHoles.TransversalBottomEdgeDistance + m_plateHoles.TransversalTopEdgeDistance + (BoltsTransversalRows - 1) * m_bolts.TransverseSpacing;
        }

        private double GetMinPlateLength()
        {
            return m_designCode.MinWebConnectorLength(m_member.Depth);
        }

        /// <summary>
        /// Usable web depth from the design code. It takes whether the plate is top-located, the
        /// member depth, the plate's distance from the member's top edge, the k distances and the
        /// flange thicknesses.
        /// </summary>
        public double GetAvailableMemberWebDepth()
        {
            return m_designCode.MaxWebConnectorLength(m_webPlate.ConnectionPosition == ConnectionPosition.TopLocated, 
                                                      m_member.Depth,
                                                      m_webPlate.DistanceBeamTopEdge, 0.0, 0.0, 
                                                      m_member.KTop, m_member.KBottom, 
                                                      m_member.TfTop, m_member.TfBottom);
        }

        /// <summary>
        /// Plate thickness must lie between the code's minimum single-plate thickness and a maximum
        /// that depends on bolt diameter. The owner's joint thickness optimization includes this
        /// check for both sides.
        /// </summary>
        private SmallDimensionCheckConstrains CheckShearPlateThickness()
        {
            return new SmallDimensionCheckConstrains(PlateThickness,
                                                     m_designCode.MinSinglePlateThickness(),
                                                     m_designCode.MaxSinglePlateThickness(m_bolts.Diameter));
        }

        /// <summary>
        /// Bolted plates get edge distance and spacing checks, with the longitudinal spacing check
        /// only when there is more than one column. Welded plates get only the weld size check.
        /// </summary>
        private void ReportGeometryConnectorMemberSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.ShearPlateBeamSide);

            try
            {
                if (m_webPlate.IsWelded == false)
                {
                    m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckPlateLongitudinalEdgeDistance);
                    m_designer.ReportCheck(LanguageReport.TransversalEdgeDistance, CheckPlateTransversalEdgeDistance);
                    m_designer.ReportCheck(LanguageReport.TransversalBoltSpacing, CheckPlateTransversalSpa);

                    if (BoltsLongitudinalRows > 1)
                        m_designer.ReportCheck(LanguageReport.LongitudinalBoltSpacing, CheckPlateLongitudinalSpa);
                }
                else
                {
                    m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #region Geometry Check: Bolts

        private SmallDimensionCheckConstrains CheckPlateLongitudinalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plateHoles.LongitudinalEdgeDistance,
                                                     m_designCode.SinglePlateMinEdgeDistance(m_bolts.Diameter));
        }

        /// <summary>
        /// The transversal check uses the top edge distance, against the same minimum as the
        /// longitudinal edge distance.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateTransversalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_plateHoles.TransversalTopEdgeDistance,
                                                     m_designCode.SinglePlateMinEdgeDistance(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckPlateTransversalSpa()
        {
            return new SmallDimensionCheckConstrains(m_bolts.TransverseSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        private SmallDimensionCheckConstrains CheckPlateLongitudinalSpa()
        {
            return new SmallDimensionCheckConstrains(m_bolts.LongitudinalSpacing,
                                                     m_designCode.MinimumBoltSpacing(m_bolts.Diameter));
        }

        #endregion

        #region Geometry Check: Welds

        /// <summary>
        /// Both weld size bounds depend on plate thickness, so a thickness change can move a chosen
        /// weld size out of range. Weld size optimization also uses this check.
        /// </summary>
        protected SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(WeldSize,
                                                     m_designCode.MinimumWeldSize(PlateThickness),
                                                     m_designCode.MaximumWeldSize(PlateThickness));
        }

        #endregion

        #region Geometry Check: Member

        /// <summary>
        /// Only bolted plates check the member edge distance; the paragraph title switches between
        /// column and beam wording.
        /// </summary>
        private void ReportGeometryMemberSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Member(IsColumnSplice()));

            try
            {
                if (m_webPlate.IsWelded == false)
                    m_designer.ReportCheck(LanguageReport.LongitudinalEdgeDistance, CheckBeamLeH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SmallDimensionCheckConstrains CheckBeamLeH()
        {
            var limit = m_designCode.MinimumEdgeDistance(m_bolts.Diameter);
            return new SmallDimensionCheckConstrains(MemberLongitudinalEdgeDistance(), limit);
        }

        /// <summary>
        /// Distance from the member end to the nearest bolt: InternalDistanceToSpliceCentre minus
        /// half the gap, for example 50 − 10 / 2 = 45.
        /// </summary>
        private double MemberLongitudinalEdgeDistance()
        {
            return (m_bolts.InternalDistanceToSpliceCentre - m_member.Gap / 2);
        }

        #endregion

        #endregion

        #region IDesignReport implementation

        // Properties required by the interface

        public int Location => m_location;

        /// <summary>
        /// Raw eccentricity of this side, which the owner reads to build CalculatedEccentricity.
        /// Welded plates use the weld group eccentricity with an angle argument of 90.0; bolted
        /// plates use the bolt group eccentricity.
        /// </summary>
        public double Eccentricity
        {
            get
            {
                return m_webPlate.IsWelded ? GetBeamWeldEccentricity(90.0) : GetBeamBoltEccentricity();
            }
        }
       
        /// <summary>
        /// Reports the member side first, then the plate, then the plate's bolt or weld details.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryMemberSide();
            ReportGeometryConnector();
            ReportGeometryConnectorMemberSide();
        }

        /// <summary>
        /// Given to the member bearing formulas as the member transverse edge distance.
        /// </summary>
        private double MemberTransverseEdgeDistance()
        {
            return MathEx.INFINITE;
        }

        /// <summary>
        /// Plate count passed to the plate and weld formulas, and used to divide the force for the
        /// weld rupture demand: 2 for a double plate, otherwise 1.
        /// </summary>
        private int PlatesNumber()
        {
            return m_webPlate.DoublePlate ? 2 : 1;
        }

        private double GetMemberDepthAtConnection()
        {
            return m_member.Depth;
        }

        /// <summary>
        /// Plate dimension used by the capacity formulas. A welded plate uses the side weld length
        /// rather than PlateWeldedLength; a bolted plate uses its bolt pattern length.
        /// </summary>
        private double GetPlateTransversalDimension()
        {
            return m_webPlate.IsWelded ? m_welds.SideWeldLength : m_plateHoles.TransversalBottomEdgeDistance + m_plateHoles.TransversalTopEdgeDistance + (BoltsTransversalRows - 1) * m_bolts.TransverseSpacing;
        }

        /// <summary>
        /// Passes true here and false in the longitudinal variant to select which hole dimension is
        /// returned for the plate holes.
        /// </summary>
        private double GetBoltPlateTransversalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plateHoles.HoleType, true, m_plateHoles.SlotDirection);
        }

        private double GetBoltPlateLongitudinalHoleSize()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_plateHoles.HoleType, false, m_plateHoles.SlotDirection);
        }

        /// <summary>
        /// Bolt group eccentricity measured to the splice centre: the inner distance, plus half the
        /// column pattern width, plus half the gap. For example 50 + (3 − 1) × 75 / 2 + 10 / 2 =
        /// 130, while one column gives 50 + 5 = 55.
        /// </summary>
        private double GetBeamBoltEccentricity()
        {
            return (m_bolts.InternalDistanceToSpliceCentre + (BoltsLongitudinalRows - 1) * m_bolts.LongitudinalSpacing / 2 + m_member.Gap / 2);
        }

        #region Member side bolt capacities

        private RCapacity ReportBeamBearingCapacity()
        {
            return
                m_designer.ReportCapacity(GetBeamBearingCapacity,
                                          m_loads.Shear,
                                          EquationId.BNR,
                                          m_location);
        }

        /// <summary>
        /// Returns null for welded plates. Otherwise an eccentricity below MathEx.ZERO selects
        /// plain bearing on the member web over all rows × columns bolts with a count of 1. With
        /// eccentricity and no axial load the vertical-force eccentric formula applies; with axial
        /// load the general eccentric formula applies. Both eccentric forms use the C factor and
        /// the MathEx.INFINITE member edge distance.
        /// </summary>
        private double? GetBeamBearingCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            return CalculatedEccentricity < MathEx.ZERO ?
                m_designCode.BoltBearing(BoltsLongitudinalRows * BoltsTransversalRows, 
                                         m_member.Tw,
                                         m_bolts.Diameter, m_member.Fu,
                                         m_memberHoles.HoleType,
                                         m_memberHoles.SlotDirection,
                                         1) :
                Math.Abs(m_loads.Axial()) < MathEx.ZERO ?
                m_designCode.EccentricBearingVerticalForce(m_bolts.Diameter, m_memberHoles.HoleType, m_memberHoles.SlotDirection,
                                                           BoltsTransversalRows,
                                                           BoltsLongitudinalRows,
                                                           MemberTransverseEdgeDistance(), m_bolts.TransverseSpacing,
                                                           m_member.Tw, m_member.Fu, 1,
                                                           BoltGroupCFactor()) :
                m_designCode.EccentricBearing(m_bolts.Diameter,
                                              m_memberHoles.HoleType, m_memberHoles.SlotDirection,
                                              MemberTransverseEdgeDistance(), m_bolts.TransverseSpacing,
                                              m_member.Tw, m_member.Fu,
                                              BoltsTransversalRows,
                                              BoltsLongitudinalRows,
                                              1, BoltGroupCFactor());
        }

        private RCapacity ReportBeamShearYielding()
        {
            return
                m_designer.ReportCapacity(GetBeamShearYielding,
                                          m_loads.Shear,
                                          EquationId.BSY,
                                          m_location);
        }

        /// <summary>
        /// Uses the member's full depth, web thickness and Fy, with a count of 1.
        /// </summary>
        private double? GetBeamShearYielding()
        {
            return m_designCode.ShearYielding(m_member.Fy, m_member.Tw, GetMemberDepthAtConnection(), 1);
        }

        #endregion

        #region Member side welds capacities

        protected RCapacity ReportBeamRuptureStrengthAtWelds()
        {
            return
                m_designer.ReportCapacity(GetBeamRuptureStrengthAtWelds, 
                                          GetBeamRuptureRequiredStrengthAtWelds,
                                          EquationId.WTR,
                                          m_location);
        }

        /// <summary>
        /// Only welded plates have this check. The member web's rupture strength at the welds comes
        /// from the member's Fu and web thickness.
        /// </summary>
        private double? GetBeamRuptureStrengthAtWelds()
        {
            if (m_webPlate.IsWelded == false)
                return null;

            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWeldsAISC(m_member.Fu, m_member.Tw);
        }

        /// <summary>
        /// Demand for the weld rupture check. The minimum weld size needed for the per-plate force,
        /// which is the force magnitude divided by the plate count, at the load angle and this
        /// side's CalculatedEccentricity is turned into a required rupture strength for the
        /// connected element.
        /// </summary>
        public double GetBeamRuptureRequiredStrengthAtWelds()
        {
            var dMin = m_designCode.GetMinimumRequiredWeldD(m_welds.Weld,
                                                            m_welds.FilletType,
                                                            m_welds.SideWeldLength,
                                                            m_welds.TopWeldLength,
                                                            m_welds.BottomWeldLength,
                                                            m_loads.ForceMagnitude() / PlatesNumber(),
                                                            m_loads.ForceAngle(),
                                                            CalculatedEccentricity);
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_welds.Fexx,
                                                                                dMin,
                                                                                PlatesNumber(), false);
        }

        /// <summary>
        /// Plate width to the splice centre minus the weld group's x centroid, for example 120 − 30
        /// = 90.
        /// </summary>
        private double GetBeamWeldEccentricity(double forceAngle)
        {
            return m_webPlate.WidthToSpliceCentre -
                m_designCode.WeldGroupXGravCenter(m_welds.Fexx, 
                                                  WeldSize, 
                                                  m_welds.SideWeldLength, 
                                                  m_welds.TopWeldLength, 
                                                  m_welds.BottomWeldLength, 
                                                  forceAngle);
        }
        #endregion

        #region Connector Member side capacities

        /// <summary>
        /// Member web checks; those that do not apply to the current bolted or welded type return
        /// null.
        /// </summary>
        private void ReportMemberSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Member(IsColumnSplice()));

            try
            {
                ReportBeamShearYielding();
                ReportBeamBearingCapacity();
                ReportBeamRuptureStrengthAtWelds();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        #endregion

        #region Connector member side results

        /// <summary>
        /// Plate checks for both connector types. Bolt checks return null for welded plates, and
        /// the weld check returns null for bolted ones.
        /// </summary>
        private void ReportConnectorMemberSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.ShearPlate);

            try
            {
                ReportShearPlateShearYielding();
                ReportShearPlateShearFlexuralYielding();
                ReportShearPlateBoltCapacity();
                ReportShearPlateBoltSlipCapacity();
                ReportShearPlateBearingCapacity();
                ReportShearPlateShearRupture();
                ReportShearPlateBlockShearRupture();
                ReportShearPlateShearFlexuralRupture();
                ReportShearPlateBeamWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private RCapacity ReportShearPlateBeamWeldCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBeamWeldCapacity, m_loads.Shear, EquationId.IPUS, m_location);
        }

        /// <summary>
        /// Weld group shear over the side, top and bottom weld lengths, at the load angle and this
        /// side's CalculatedEccentricity, with the plate count.
        /// </summary>
        private double? GetShearPlateBeamWeldCapacity()
        {
            if (m_webPlate.IsWelded == false)
                return null;

            return m_designCode.WeldGroupShear(m_welds.FilletType,
                                               WeldSize,
                                               m_welds.Weld,
                                               m_welds.SideWeldLength, 
                                               m_welds.TopWeldLength, 
                                               m_welds.BottomWeldLength,
                                               m_loads.ForceAngle(), CalculatedEccentricity, 
                                               PlatesNumber());
        }

        private RCapacity ReportShearPlateShearYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearYielding, m_loads.Shear, EquationId.PSY, m_location);
        }

        /// <summary>
        /// Plate shear yielding from plate Fy, thickness and GetPlateTransversalDimension, with the
        /// plate count.
        /// </summary>
        private double? GetShearPlateShearYielding()
        {
            return m_designCode.ShearYielding(m_webPlate.Fy, PlateThickness, GetPlateTransversalDimension(), PlatesNumber());
        }

        private RCapacity ReportShearPlateShearFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralYielding,
                                              m_loads.Shear,
                                              EquationId.PFY,
                                              m_location);
        }

        /// <summary>
        /// Uses CalculatedFlexuralEccentricity, which the owner sets equal on both sides.
        /// </summary>
        private double? GetShearPlateShearFlexuralYielding()
        {
            return m_designCode.ShearFlexuralYielding(PlateThickness, 
                                                      GetPlateTransversalDimension(), 
                                                      m_webPlate.Fy,
                                                      CalculatedFlexuralEccentricity, PlatesNumber());
        }

        /// <summary>
        /// Bolt checks use the resultant force magnitude as demand, not the shear alone.
        /// </summary>
        private RCapacity ReportShearPlateBoltCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBoltCapacity, m_loads.ForceMagnitude, EquationId.IBS, m_location);
        }

        /// <summary>
        /// Nominal bolt strength from grade and diameter gives a group shear value for a count of 1
        /// and the plate count. That value is then combined with the bolt group C factor for the
        /// eccentric pattern.
        /// </summary>
        private double? GetShearPlateBoltCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            var fnt = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);

            var vru = m_designCode.BoltGroupShearCapacity(1, PlatesNumber(), m_bolts.Area, fnt);
            var capacity = m_designCode.BoltGroupShearCapacityConsideringEccentriccity(vru, BoltGroupCFactor(), 1);

            return capacity;
        }

        /// <summary>
        /// C factor for the current rows, columns and spacings at the load angle and this side's
        /// CalculatedEccentricity. It is re-evaluated on every call, so trial bolt counts during
        /// optimization are reflected.
        /// </summary>
        private double BoltGroupCFactor()
        {
            return m_designCode.GetBoltGroupCFactor(BoltsTransversalRows,
                                             BoltsLongitudinalRows,
                                             m_bolts.LongitudinalSpacing, m_bolts.TransverseSpacing,
                                             m_loads.ForceAngle(), CalculatedEccentricity);
        }

        private RCapacity ReportShearPlateBoltSlipCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBoltSlipCapacity, m_loads.ForceMagnitude, EquationId.IBSI, m_location);
        }

        /// <summary>
        /// Returns null for welded plates and when the design code has slip checking turned off.
        /// </summary>
        private double? GetShearPlateBoltSlipCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            if (m_designCode.CheckBoltSlipResistance == false)
                return null;

            var fnt = m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter);

            var vrb = m_designCode.BoltShearSlipCritical(PlatesNumber(), 
                                                         1, //k h Factor 
                                                         m_bolts.Grade, m_bolts.Area, fnt);
            return m_designCode.BoltGroupShearCapacityConsideringEccentriccity(vrb, BoltGroupCFactor(), 1); 
        }

        private RCapacity ReportShearPlateBearingCapacity()
        {
            return m_designer.ReportCapacity(GetShearPlateBearingCapacity, m_loads.Shear, EquationId.PBNR, m_location);
        }

        /// <summary>
        /// The same three-way choice as member bearing, applied to the plate. It uses plate
        /// thickness, plate Fu, plate hole data, the top transversal edge distance, the
        /// longitudinal spacing and the plate count.
        /// </summary>
        private double? GetShearPlateBearingCapacity()
        {
            if (m_webPlate.IsWelded)
                return null;

            return CalculatedEccentricity < MathEx.ZERO ?
                m_designCode.BoltBearing(BoltsLongitudinalRows * BoltsTransversalRows, PlateThickness,
                                         m_bolts.Diameter, m_webPlate.Fu,
                                         m_plateHoles.HoleType, m_plateHoles.SlotDirection,
                                         PlatesNumber()) :
                Math.Abs(m_loads.Axial()) < MathEx.ZERO ?
                m_designCode.EccentricBearingVerticalForce(m_bolts.Diameter,
                                                           m_plateHoles.HoleType, m_plateHoles.SlotDirection,
                                                           BoltsTransversalRows,
                                                           BoltsLongitudinalRows,
                                                           m_plateHoles.TransversalTopEdgeDistance,
                                                           m_bolts.LongitudinalSpacing, 
                                                           PlateThickness, m_webPlate.Fu, 
                                                           PlatesNumber(), BoltGroupCFactor()) :
                m_designCode.EccentricBearing(m_bolts.Diameter,
                                              m_plateHoles.HoleType, m_plateHoles.SlotDirection,
                                              m_plateHoles.TransversalTopEdgeDistance,
                                              m_bolts.LongitudinalSpacing, PlateThickness,
                                              m_webPlate.Fu,
                                              BoltsTransversalRows,
                                              BoltsLongitudinalRows,
                                              PlatesNumber(), BoltGroupCFactor());
        }

        private RCapacity ReportShearPlateShearFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearFlexuralRupture, m_loads.Shear, EquationId.PFR, m_location);
        }

        /// <summary>
        /// Uses the transversal hole size converted to a rupture hole width, the bolt pattern along
        /// the rows, and CalculatedFlexuralEccentricity.
        /// </summary>
        private double? GetShearPlateShearFlexuralRupture()
        {
            if (m_webPlate.IsWelded)
                return null;

            var holeWidth = m_designCode.BoltHoleWidthForRupture(GetBoltPlateTransversalHoleSize());

            return m_designCode.ShearFlexuralRuptureAtPlate(m_webPlate.Fu, m_bolts.Diameter, holeWidth, PlateThickness,
                                                            GetPlateTransversalDimension(),
                                                            m_bolts.TransverseSpacing, BoltsTransversalRows,
                                                            CalculatedFlexuralEccentricity, PlatesNumber());
        }

        private RCapacity ReportShearPlateBlockShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateBlockShearRupture, m_loads.Shear, EquationId.PBX, m_location);
        }

        /// <summary>
        /// The net tension area runs across the columns and the gross shear area along the rows,
        /// each times plate thickness. With t 10, 2 columns at 75, longitudinal edge 40 and hole
        /// width 24, atn = 10 × (75 + 40 − 1.5 × 24) = 790. With 3 rows at 75 and top edge 40, agv
        /// = 10 × (150 + 40) = 1900.
        /// </summary>
        private double? GetShearPlateBlockShearRupture()
        {
            if (m_webPlate.IsWelded)
                return null;

            var holeWidth = m_designCode.BoltHoleWidthForRupture(GetBoltPlateLongitudinalHoleSize());

            double ubs = 0.6;
            var atn = PlateThickness *
                ((BoltsLongitudinalRows - 1) * m_bolts.LongitudinalSpacing + m_plateHoles.LongitudinalEdgeDistance - (BoltsLongitudinalRows - 0.5) * holeWidth);
            var agv = PlateThickness *
                ((BoltsTransversalRows - 1) * m_bolts.TransverseSpacing + m_plateHoles.TransversalTopEdgeDistance);

            return m_designCode.BlockShear(ubs, atn, m_webPlate.Fu, agv, m_webPlate.Fy, PlatesNumber());
        }

        private RCapacity ReportShearPlateShearRupture()
        {
            return m_designer.ReportCapacity(GetShearPlateShearRupture, m_loads.Shear, EquationId.PVR, m_location);
        }

        /// <summary>
        /// Net shear length is the plate dimension less the row hole widths; shear rupture then
        /// uses plate Fu, thickness and the plate count.
        /// </summary>
        private double? GetShearPlateShearRupture()
        {
            if (m_webPlate.IsWelded)
                return null;

            var holeWidth = m_designCode.BoltHoleWidthForRupture(GetBoltPlateTransversalHoleSize());
            var anv = m_designCode.ShearNetLength(GetPlateTransversalDimension(), BoltsTransversalRows, holeWidth);

            return m_designCode.ShearRupture(m_webPlate.Fu, PlateThickness, anv, PlatesNumber());
        }

        #endregion

        /// <summary>
        /// Plate capacities are reported first, then member capacities.
        /// </summary>
        public void ReportCapacities()
        {
            ReportConnectorMemberSideCapacities();
            ReportMemberSideCapacities();
        }

        private bool IsColumnSplice()
        {
            return m_jointType == JointType.ColumnSplice;
        }

        /// <summary>
        /// Rows that fit in the usable web depth after two top edge distances: with 400 available,
        /// edge 40 and spacing 75, Trunc(320 / 75) + 1 = 5. One row is taken off if the current
        /// plate already exceeds the depth check's maximum, and the result is never below 2.
        /// </summary>
        private int GetMaximumNumberOfBoltRows()
        {
            var maxRows = MathEx.Trunc((GetAvailableMemberWebDepth() - 2 * m_plateHoles.TransversalTopEdgeDistance) / m_bolts.TransverseSpacing) + 1;

            if (MathEx.IsGreaterThan(GetPlateTransversalDimension(), CheckShearPlateDepth().MaxValue.Value))
                maxRows--;

            return Math.Max(2, maxRows);
        }

        /// <summary>
        /// The owner calls this with the web thickness difference, which is zero on the thicker
        /// side.
        /// </summary>
        public void AssignPackingThickness(double totalPackingThickness)
        {
            m_packingThickness = totalPackingThickness;
        }

        /// <summary>
        /// The owner passes the other side's plate width to the splice centre and whether that
        /// plate is welded.
        /// </summary>
        public void AssignOppositeSidePlateInfo(double oppositeSidePlateWidth, bool oppositeSideWelded)
        {
            m_oppositeSidePlateWidth = oppositeSidePlateWidth;
            m_oppositeSideWelded = oppositeSideWelded;
        }

        /// <summary>
        /// Both sides of a splice receive the same values, taken from the shallower member.
        /// </summary>
        public void AssignSmallerSectionDepth(double smallerSectionDepth, double smallerSectionKTop, double smallerSectionKBottom, double smallerSectionArea, double smallerSectionThickestElement, double smallerSectionFy)
        {
            m_smallerSectionDepth = smallerSectionDepth;
            m_smallerSectionKTop = smallerSectionKTop;
            m_smallerSectionKBottom = smallerSectionKBottom;
            m_smallerSectionArea = smallerSectionArea;
            m_smallerSectionThickestElement = smallerSectionThickestElement;
            m_smallerSectionFy = smallerSectionFy;
        }

        #endregion

        #region Private Fields
        private double m_packingThickness;
        private double m_smallerSectionDepth;
        private double m_smallerSectionKTop;
        private double m_smallerSectionKBottom;
        private double m_smallerSectionArea;
        private double m_smallerSectionThickestElement;
        private double m_smallerSectionFy;
        private bool m_oppositeSideWelded;
        private double m_oppositeSidePlateWidth;
        #endregion

        #region IDesignReport Methods

        /// <summary>
        /// Columns are tuned against member bearing, bolt shear and bolt slip. No update delegate
        /// is passed, because the owner's common plate length depends on rows only.
        /// </summary>
        public void OptimizeBoltLongitudinalRows()
        {
            var designProcedures = new CapacityInfo();
            designProcedures.Reset();
            designProcedures.AddCapacity(ReportBeamBearingCapacity);
            designProcedures.AddCapacity(ReportShearPlateBoltCapacity);
            designProcedures.AddCapacity(ReportShearPlateBoltSlipCapacity);

            m_optimizer.OptimizeNRowBolts(null,
                                          () => BoltsLongitudinalRows,
                                          value => BoltsLongitudinalRows = value,
                                          () => BoltsLongitudinalRows < 5,
                                          designProcedures);
        }

        /// <summary>
        /// Rows are tuned against the same capacities plus the plate depth check, and the row count
        /// is limited by MaximumTransversalBolts. The owner's update delegate refreshes the common
        /// plate length.
        /// </summary>
        public void OptimizeBoltTransversalRows(UpdateDataDelegate update)
        {
            var designProcedures = new CapacityInfo();
            designProcedures.Reset();
            designProcedures.AddCapacity(ReportBeamBearingCapacity);
            designProcedures.AddCapacity(ReportShearPlateBoltCapacity);
            designProcedures.AddCapacity(ReportShearPlateBoltSlipCapacity);
            designProcedures.AddCheck(CheckShearPlateDepth);
            m_optimizer.OptimizeNRowBolts(update, 
                                          () => BoltsTransversalRows,
                                          value => BoltsTransversalRows = value,
                                          () => BoltsTransversalRows <= MaximumTransversalBolts(),
                                          designProcedures);
        }

        /// <summary>
        /// Rows that fit in the member's clear depth: floor((ClearDepth − 2 × top edge + spacing) /
        /// spacing). For example (400 − 80 + 75) / 75 = 5.27, which gives 5.
        /// </summary>
        private int MaximumTransversalBolts()
        {
            return Convert.ToInt32(Math.Floor((m_member.ClearDepth - 2 * m_plateHoles.TransversalTopEdgeDistance + m_bolts.TransverseSpacing) / m_bolts.TransverseSpacing));
        }


        #region Weld Optimize
        /// <summary>
        /// Weld size is tried from the design code's allowed sizes against the weld group capacity
        /// and the size limits for the current plate thickness.
        /// </summary>
        public void OptimizeWeldSize()
        {
            var designProcedures = new CapacityInfo();
            designProcedures.Reset();
            designProcedures.AddCapacity(ReportShearPlateBeamWeldCapacity);
            designProcedures.AddCheck(CheckWeldSize);
            m_optimizer.OptimizeWeldSize(null, () => WeldSize, value => WeldSize = value, () => true, designProcedures, m_designCode.AllowedWeldSizes());
        }

        public void OptimizeWeldLength(UpdateDataDelegate update)
        {
            var designProcedures = new CapacityInfo();
            designProcedures.Reset();
        }
        #endregion

        /// <summary>
        /// Adds the thickness-dependent plate capacities to a CapacityInfo supplied by the owner,
        /// which collects both sides in one set.
        /// </summary>
        public void AddCapacitiesForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCapacity(ReportShearPlateShearYielding);
            procedures.AddCapacity(ReportShearPlateShearRupture);
            procedures.AddCapacity(ReportShearPlateShearFlexuralRupture);
        }

        /// <summary>
        /// Adds the thickness range check to the owner's shared set.
        /// </summary>
        public void AddChecksForPlateThicknessOptimization(CapacityInfo procedures)
        {
            procedures.AddCheck(CheckShearPlateThickness);
        }

        /// <summary>
        /// Reports this side alone through a DesignTemplate, stopping after the header when no
        /// loads are present.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            var template = new DesignTemplate(m_designer, this, new global::CSAConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void CollectWarnings()
        {
            // The warning builder gets this design, the fit delegate, the geometric limits and the
            // joint type, with null and 0.0 for its other inputs.
            var check = new SupportBeamWarnings(this, m_designer, null, m_connectorFitInBeamCheck, m_limits, m_jointType, 0.0);
            check.AddCompatibilityWarnings();
        }

        /// <summary>
        /// Set by the owning coordinator from the rigidity split. The C factor, the bearing branch
        /// and the weld checks read CalculatedEccentricity; the flexural checks read
        /// CalculatedFlexuralEccentricity.
        /// </summary>
        public double CalculatedEccentricity { get; set; }
        public double CalculatedFlexuralEccentricity { get; set; }
        /// <summary>
        /// Transversal rows set the plate length along the web, and longitudinal rows are the
        /// columns across it. Both are written by the owner and by the bolt optimizers.
        /// </summary>
        public int BoltsTransversalRows { get; set; }
        public int BoltsLongitudinalRows { get; set; }
        public void CollectNotes()
        {

        }
        #endregion


        /// <summary>
        /// Only stores references and values. Bolt counts, thickness, weld size, plate length,
        /// eccentricities and the packing, opposite-side and smaller-section values must be set by
        /// the owner afterwards.
        /// </summary>
        public WebCoverPlateDesign(MemberDesignLoadsShearConnectionsCSA loads,
                                ConnectionDesigner designer,
                                SteelFrameConnectionOptimizer optimizer,
                                DesignCodeCSA designCode,
                                BoltGroupDesignInfo bolts,
                                HoleInfo memberHoles,
                                HoleInfo plateHoles,
                                WeldDesignInfo welds,
                                WebPlateDesignInfo webPlate,
                                MemberDesignInfo member,
                                RGeometricLimits limits,
                                GetBooleanDelegate connectorFitInBeamCheck,
                                int location,
                                JointType positionType)
        {
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;

            m_loads = loads;

            m_location = location;
            m_jointType = positionType;

            m_bolts = bolts;
            m_memberHoles = memberHoles;
            m_plateHoles = plateHoles;
            m_welds = welds;
            m_webPlate = webPlate;
            m_member = member;
            m_limits = limits;
            m_connectorFitInBeamCheck = connectorFitInBeamCheck;
        }
        /// <summary>
        /// Set on both sides together by the owner, in the program's length unit.
        /// </summary>
        public double PlateThickness { get; set; }

        /// <summary>
        /// For welded plates this is the common length from the owner, used by the depth check; the
        /// capacity formulas here use the side weld length instead.
        /// </summary>
        public double PlateWeldedLength { get; set; }

        public double WeldSize { get; set; }
    }
}
