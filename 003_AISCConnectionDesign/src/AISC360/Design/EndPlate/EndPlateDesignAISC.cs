/*
 * Designs and reports a shear end-plate connection between a beam and its support: a girder web, a
 * column web, a column flange or a rectangular HSS wall. The beam side of the plate is welded, and
 * the support side is either bolted or welded. The class holds the joint descriptors plus five
 * mutable values: plate thickness, bolt rows, beam weld D, support weld D and welded plate length.
 * Optimize changes these values through optimizer callbacks, and every capacity and geometry check
 * reads them. Get methods pass geometry to the design code object. Report methods hand each Get,
 * with a demand delegate, to the designer, or return null when the plate type rules the check out.
 */
using System;
using System.Linq;
using AISCConnectionDesign.Design;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Warnings;
using AISCConnectionDesign.AISC360.DesignCode;
using AISCConnectionDesign.Loads;
using General.Core;
using SteelFrameConnectionElements.Optimization;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using AISCConnectionDesign.LanguageStrings;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;

namespace AISCConnectionDesign.AISC360.Design.EndPlate
{
    internal class EndPlateDesignAISC : IDesignReport, IDesign, IOptimizationNotification
    { 
        /// <summary>
        /// Design code object that every capacity, minimum size, limit and spacing query in this
        /// class is delegated to.
        /// </summary>
        readonly TDesignCodeAISC m_designCode;
        /// <summary>
        /// Load source, whose Axial, Rup, ForceMagnitude, AxialTension and AmplifiedAxialTension
        /// are read directly or passed as demand delegates to ReportCapacity.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsAISC m_loads;
        readonly ConnectionDesigner m_designer;
        readonly SteelFrameConnectionOptimizer m_optimizer;

        readonly DesignParametersAISC m_designParameters;
        readonly BeamDesignInfo m_beamInfo;
        readonly EndPlateSupportDesignInfo m_supportInfo;
        readonly EndPlateBoltGroupDesignInfo m_supportBolts;
        readonly EndPlateDesignInfo m_endPlateInfo;
        readonly EndPlateWeldDesignInfo m_beamWeld;
        readonly EndPlateWeldDesignInfo m_supportWeld;
        readonly CopedDesignInfo m_copedInfo;
        /// <summary>
        /// Location index passed to every ReportCapacity call, used for the support-side paragraph
        /// title and exposed as IDesignReport.Location.
        /// </summary>
        readonly int m_location;

        /// <summary>
        /// Joint type decides which support dimensions are used: flange values for
        /// BeamToColumnFlange, web or depth values otherwise.
        /// </summary>
        JointType m_jointType;
        RGeometricLimits m_limits;
        /// <summary>
        /// The two boolean delegates are not evaluated here; they are only forwarded to
        /// SupportBeamWarnings2 in CollectWarnings.
        /// </summary>
        readonly GetBooleanDelegate m_compatibilityMethod;
        readonly GetBooleanDelegate m_fitInBeamMethod;

        /// <summary>
        /// The five values below start from the constructor's optimizable parameters, and the
        /// optimizer rewrites them through setter lambdas. Because every check reads them live,
        /// each optimizer trial sees the trial value.
        /// </summary>
        double m_endPlateThickness;
        /// <summary>
        /// Number of support bolt rows; plate length, connector length and bolt count are all
        /// derived from it.
        /// </summary>
        int m_boltRows;
        /// <summary>
        /// Weld sizes are kept as integer D indices and converted to a physical size with
        /// WeldTools.WeldDToWeldSize where a length is needed.
        /// </summary>
        int m_beamWeldD;
        int m_supportWeldD;
        /// <summary>
        /// Plate length used in place of the bolt-derived length when the support side is welded.
        /// </summary>
        double m_endPlateWeldedLength;

        #region Auxiliar Methods

        /// <summary>
        /// These three predicates gate the Report methods. A plate type that is neither Bolted nor
        /// Welded makes both support predicates false, which suppresses every gated check.
        /// </summary>
        private bool IsSupportSideBolted()
        {
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted;
        }

        private bool IsBeamSideWelded()
        {
            return m_endPlateInfo.BeamPlateType == ConnectionTypes.Welded;
        }

        private bool IsSupportSideWelded()
        {
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Welded;
        }

        #region Transverse Load Auxiliars

        /// <summary>
        /// Width of the loaded zone on the support face: the bolt gauge when bolted, otherwise the
        /// full plate width.
        /// </summary>
        private double CDistanceForTransversalLoad()
        {
            return IsSupportSideBolted() ? m_supportBolts.TransverseSpacing : GetEndPlateWidth();
        }

        /// <summary>
        /// Splits what remains of T after C into two equal halves, then shifts that split by the
        /// beam's horizontal eccentricity. Example: T=10, C=4, eccentricity 0.5 gives A=3.5.
        /// </summary>
        private double ADistanceForTransversalLoad()
        {
            return (TDistanceForTransversalLoad() - CDistanceForTransversalLoad()) / 2 + m_beamInfo.HorizontalEccentricity;
        }

        /// <summary>
        /// Takes the remainder, so A+B+C equals T exactly. With the numbers above, B = 10 − 4 − 3.5
        /// = 2.5.
        /// </summary>
        private double BDistanceForTransversalLoad()
        {
            return TDistanceForTransversalLoad() - CDistanceForTransversalLoad() - ADistanceForTransversalLoad();
        }

        /// <summary>
        /// For a rectangular (HSS) support this returns the face width for flange joints, or the
        /// depth otherwise, less three wall thicknesses; 8 − 3·0.5 = 6.5. For other shapes it
        /// returns the support's T directly.
        /// </summary>
        private double TDistanceForTransversalLoad()
        {
            if (m_supportInfo.Shape == SectionShapes.Rectangular) //HSS
            {
                return m_jointType == JointType.BeamToColumnFlange
                           ? m_supportInfo.Width - 3 * m_supportInfo.T
                           : m_supportInfo.Depth - 3 * m_supportInfo.T;
            }
            else
                return m_supportInfo.T;
        }

        #endregion

        #region Capacities

        /// <summary>
        /// Returns null when the axial force magnitude is below the force tolerance, so the report
        /// row carries no capacity. H is the connector length, meaning the bolt span or the welded
        /// length.
        /// </summary>
        private double? GetSupportWebTransversalLoadCapacity()
        {
            if (Math.Abs(m_loads.Axial()) < TDesignCodeAISC.ToleranceForForces())
                return null;

            double a = ADistanceForTransversalLoad();
            double b = BDistanceForTransversalLoad();
            double t = TDistanceForTransversalLoad();
            double H = GetEndPlateConnectorLength();

            return m_designCode.WebPlateStrengthSubjectedToOutOfPlaneTransverseLoad(GetSupportConnectedThickness(), m_supportInfo.Fy,
                                                                                    a, b, t, H, m_designParameters.PlateStrengthDueToTransvLoad);
        }

        /// <summary>
        /// Also returns null when T minus C is below the length tolerance, meaning the connector
        /// takes up the whole flat width and no a or b remains.
        /// </summary>
        private double? GetSupportWallTransversalLoadCapacity()
        {
            if (Math.Abs(m_loads.Axial()) < TDesignCodeAISC.ToleranceForForces())
                return null;

            if (TDistanceForTransversalLoad() - CDistanceForTransversalLoad() < TDesignCodeAISC.ToleranceForLengths())
                return null;

            double a = ADistanceForTransversalLoad();
            double b = BDistanceForTransversalLoad();
            double t = TDistanceForTransversalLoad();
            double H = GetEndPlateConnectorLength();
            // K factor fixed at 1.0 for the HSS wall call.
            double transverseCapacityPlateStrengthOfKFactor = 1.0;

            double? flexuralYieldingTransvLoad = m_designCode.HSSWallPlateStrengthSubjectedToOutOfPlaneTransverseLoad(GetSupportConnectedThickness(), 
                                                                                                                       m_supportInfo.Fy, a, b, t, H, transverseCapacityPlateStrengthOfKFactor);

            // The column-end reduction is applied only when the base capacity has a value and the
            // design parameters mark a column end; otherwise the unreduced value, or null, is
            // returned.
            if (m_designParameters.IsColumnEnd && flexuralYieldingTransvLoad.HasValue)
                return m_designCode.PlateStrengthSubjectedToOutOfPlaneTransverseLoadReducedByColumnEndCondition(flexuralYieldingTransvLoad.Value);

            return flexuralYieldingTransvLoad;
        }

        /// <summary>
        /// Required strength at the beam welds: a minimum weld size is found for half the total
        /// force over the effective weld length. That size is then converted to a required rupture
        /// strength, with 2 passed as the count argument.
        /// </summary>
        protected double GetBeamRuptureRequiredStrengthAtWelds()
        {
            double weldSize = m_designCode.GetMinimumRequiredSimpleWeldSize(m_loads.ForceMagnitude() / 2, m_beamWeld.Fexx, GetEndPlateWeldLength());
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_beamWeld.Fexx, weldSize, 2, false);
        }

        /// <summary>
        /// An opposite connection on the web is considered only for column-web and girder joints;
        /// flange joints keep false. The demand is half of Rup over the full plate length, with 1
        /// as the count argument.
        /// </summary>
        protected double GetSupportRuptureRequiredStrengthAtWelds()
        {
            bool hasOppositeConnection = false;
            if (m_jointType == JointType.BeamToColumnWeb || m_jointType == JointType.BeamToGirder)
                hasOppositeConnection = m_designParameters.HasOppositeConnectionOnWeb;

            double weldSize = m_designCode.GetMinimumRequiredSimpleWeldSize(m_loads.Rup() / 2, m_supportWeld.Fexx, GetEndPlateLength());
            return m_designCode.ConnectingElementRuptureRequiredStrengthAtWelds(m_supportWeld.Fexx, weldSize, 1, hasOppositeConnection);
        }

        /// <summary>
        /// Beam weld capacity uses the effective weld length from GetEndPlateWeldLength, not the
        /// raw plate length, together with the current beam weld D.
        /// </summary>
        protected double? GetEndPlateBeamWeldCapacity()
        {
            return m_designCode.WeldCapacitySimple(GetEndPlateWeldLength(), m_beamWeld.Fexx, 2, m_beamWeldD);
        }

        /// <summary>
        /// Bearing on the plate uses the plate's own hole type, slot direction, LeV, thickness and
        /// Fu. The bearing factor is 1 here, unlike the support-side check.
        /// </summary>
        protected double? GetEndPlateSupportBearingCapacity()
        {
            return m_designCode.Bearing(m_supportBolts.Diameter, m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection, m_endPlateInfo.LeV,
                                        m_supportBolts.LongitudinalSpacing, m_boltRows, m_supportBolts.Columns, m_endPlateThickness,
                                        m_endPlateInfo.Fu, m_designParameters.HoleDeformation, 1, false);
        }

        protected double? GetEndPlateSupportBlockShearRupture()
        {
            // The four block shear areas are computed into out variables first and then passed to
            // BlockShearRupture, along with the plate Fu and Fy.
            double agv, anv, agt, ant;
            m_designCode.CalculateBlockShearRuptureParameters(1, m_boltRows, m_endPlateThickness, m_endPlateInfo.LeH, m_endPlateInfo.LeV,
                                                              m_supportBolts.LongitudinalSpacing, m_supportBolts.TransverseSpacing, m_supportBolts.Diameter,
                                                              m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection, out agv, out anv, out agt, out ant);
            return m_designCode.BlockShearRupture(agv, anv, agt, ant, m_endPlateInfo.Fu, m_endPlateInfo.Fy, 2);
        }

        /// <summary>
        /// Bolt group shear uses both the plate and support hole types, the current rows and
        /// columns, and the amplified axial tension.
        /// </summary>
        protected double? GetEndPlateSupportBoltCapacity()
        {
            return m_designCode.BoltGroupShear(m_supportBolts.Bolt, m_endPlateInfo.HoleType, m_supportInfo.HoleType, m_boltRows, m_supportBolts.Columns,
                                               m_supportBolts.TransverseSpacing, m_supportBolts.LongitudinalSpacing, m_endPlateInfo.SlotDirection, 1,
                                               m_loads.AmplifiedAxialTension(), 90, 0, false);
        }

        protected double? GetEndPlateSupportShearRupture()
        {
            return m_designCode.ShearRupture(m_endPlateInfo.SupportPlateType, m_supportBolts.Diameter, m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection,
                                             GetEndPlateLength(), GetEndPlateWidth(), m_endPlateThickness, m_endPlateInfo.Fu,
                                             m_supportBolts.Columns, m_boltRows, 2);
        }

        protected double? GetEndPlateSupportShearYielding()
        {
            return m_designCode.ShearYielding(m_endPlateInfo.Fy, m_endPlateThickness, GetEndPlateLength(), 2);
        }

        protected double? GetEndPlateSupportWeldCapacity()
        {
            return m_designCode.WeldCapacitySimple(GetEndPlateLength(), m_supportWeld.Fexx, 2, m_supportWeldD);
        }

        protected double? GetBeamRuptureStrengthAtWelds()
        {
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_beamInfo.Fu, m_beamInfo.tw);
        }

        /// <summary>
        /// Cope length is taken as the larger of the top and bottom cope lengths plus the plate
        /// thickness. With cb=4, ct=0 and a 0.5 plate, the length is 4.5.
        /// </summary>
        protected double? GetBeamFlexuralYielding()
        {
            return m_designCode.BeamFlexuralYielding(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom,
                                                     m_beamInfo.tw, m_beamInfo.Fy, m_copedInfo.dc1, m_copedInfo.dc2,
                                                     Math.Max(m_copedInfo.cb, m_copedInfo.ct) + m_endPlateThickness, m_beamInfo.Shape);
        }

        protected double? GetBeamLocalWebBuckling()
        {
            return m_designCode.FlexuralLocalBuckling(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom,
                                                      m_beamInfo.tw, m_copedInfo.dc1, m_copedInfo.dc2, m_copedInfo.ct, m_copedInfo.cb,
                                                      m_beamInfo.Fy, m_beamInfo.E, GetEndPlateEccentricity(), m_beamInfo.Shape);
        }

        protected double? GetBeamFlexuralRupture()
        {
            return m_designCode.ShearFlexuralRuptureAtBeamI(m_beamInfo.Depth, m_beamInfo.tfTop, m_beamInfo.tfBottom, m_beamInfo.bfTop, m_beamInfo.bfBottom,
                                                            m_beamInfo.tw, m_copedInfo.dc1, m_copedInfo.dc2, m_copedInfo.ct, m_copedInfo.cb,
                                                            m_beamInfo.Fu, GetEndPlateEccentricity(), 1, m_beamInfo.Shape);
        }

        protected double? GetBeamShearYielding()
        {
            // Web shear yielding is evaluated over the web height left after both cope depths,
            // computed by GetBeamConnectedLength.
            return m_designCode.ShearYielding(m_beamInfo.Fy, m_beamInfo.tw, GetBeamConnectedLength());
        }

        private double GetBeamConnectedLength()
        {
            // Example: an 18 deep beam with a 2 top cope and no bottom cope gives 16.
            return m_beamInfo.Depth - m_copedInfo.dc1 - m_copedInfo.dc2;
        }

        protected double? GetSupportRuptureStrengthAtWelds()
        {
            return m_designCode.ConnectingElementRuptureAvailableStrengthAtWelds(m_supportInfo.Fu, GetSupportConnectedThickness());
        }

        /// <summary>
        /// Bearing on the support part uses the support's thickness and edge distance. The factor
        /// is halved when a non-flange joint has an opposite connection sharing the web.
        /// </summary>
        protected double? GetSupportBearingCapacity()
        {
            double bearingFactor = 1.0;
            if (m_jointType != JointType.BeamToColumnFlange && m_designParameters.HasOppositeConnectionOnWeb)
                bearingFactor = 0.5;

            return m_designCode.Bearing(m_supportBolts.Diameter, m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportInfo.LeV,
                                        m_supportBolts.LongitudinalSpacing, m_boltRows, m_supportBolts.Columns, GetSupportConnectedThickness(),
                                        m_supportInfo.Fu, m_designParameters.HoleDeformation, bearingFactor, false);
        }

        /// <summary>
        /// Tension capacity of the whole group, from rows × columns and the per-bolt available
        /// tension from GetTensionPerBolt.
        /// </summary>
        protected double GetBoltTensionCapacity()
        {
            return m_designCode.BoltsTensionCapacity(m_boltRows, m_supportBolts.Columns, GetTensionPerBolt(), 1);
        }

        /// <summary>
        /// Plate-side prying uses the plate's Fu, thickness and LeH, with b derived from the bolt
        /// gauge and the beam web thickness.
        /// </summary>
        protected double GetPryingCoefficient()
        {
            double b = m_designCode.EndPlatePryingB(m_supportBolts.TransverseSpacing, m_beamInfo.tw);
            return m_designCode.BoltsPryingCoefficient(m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection, m_endPlateInfo.Fu, m_endPlateThickness,
                                                       m_supportBolts.Diameter, m_endPlateInfo.LeH, m_boltRows, m_supportBolts.LongitudinalSpacing,
                                                       m_endPlateInfo.LeV, GetTensionPerBolt(), b);
        }

        /// <summary>
        /// Support-side prying uses the support's Fu, thickness and edge distance, with b from the
        /// support tw. LeV still comes from the end plate.
        /// </summary>
        protected double GetPryingCoefficientSupport()
        {
            double b = m_designCode.EndPlatePryingB(m_supportBolts.TransverseSpacing, m_supportInfo.tw);
            return m_designCode.BoltsPryingCoefficient(m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportInfo.Fu, GetSupportConnectedThickness(),
                                                       m_supportBolts.Diameter, GetSupportHorizontalEdgeDistance(), m_boltRows, m_supportBolts.LongitudinalSpacing,
                                                       m_endPlateInfo.LeV, GetTensionPerBolt(), b);
        }

        /// <summary>
        /// Skipped, returning null, when AxialTension is below MathEx.ZERO.
        /// </summary>
        protected double? GetEndPlateTensionCapacityPoltryingAction()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;

            return m_designCode.BoltsTensionCapacityPryingAction(GetBoltTensionCapacity(), GetPryingCoefficient(), 1);
        }

        /// <summary>
        /// Skipped when there is no tension or when the joint is not a column-flange joint, so only
        /// flange joints get this check.
        /// </summary>
        private double? GetSupportFlangeTensionCapacityPryingAction()
        {
            if (m_loads.AxialTension() < MathEx.ZERO)
                return null;

            if (m_jointType != JointType.BeamToColumnFlange)
                return null;

            return m_designCode.BoltsTensionCapacityPryingAction(GetBoltTensionCapacity(), GetPryingCoefficientSupport(), 1);
        }

        /// <summary>
        /// Report pattern used by the methods below: return null when the plate type rules the
        /// check out, otherwise call ReportCapacity with a capacity delegate, a demand delegate, a
        /// label and the location. The beam weld is checked against ForceMagnitude.
        /// </summary>
        protected RCapacity ReportEndPlateBeamWeldCapacity()
        {
            return !IsBeamSideWelded()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateBeamWeldCapacity, m_loads.ForceMagnitude,
                 LanguageReport.EndPlateBeamWeldCapacity, m_location);
        }

        /// <summary>
        /// Most support-side checks use Rup as the demand.
        /// </summary>
        protected RCapacity ReportEndPlateSupportBearingCapacity()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateSupportBearingCapacity, m_loads.Rup,
                            LanguageReport.EndPlateSupportBearingCapacity, m_location);
        }

        protected RCapacity ReportEndPlateSupportBlockShearRupture()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateSupportBlockShearRupture, m_loads.Rup,
                 LanguageReport.EndPlateSupportBlockShearRupture, m_location);
        }

        protected RCapacity ReportEndPlateSupportBoltCapacity()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateSupportBoltCapacity, m_loads.Rup, LanguageReport.EndPlateSupportBoltCapacity, m_location);
        }

        protected RCapacity ReportEndPlateSupportShearRupture()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateSupportShearRupture, m_loads.Rup, LanguageReport.EndPlateSupportShearRupture, m_location);
        }

        /// <summary>
        /// Not gated, because shear yielding of the plate is listed for both bolted and welded
        /// support sides.
        /// </summary>
        protected RCapacity ReportEndPlateSupportShearYielding()
        {
            return m_designer.ReportCapacity(GetEndPlateSupportShearYielding, m_loads.Rup, LanguageReport.EndPlateSupportShearYielding, m_location);
        }

        protected RCapacity ReportEndPlateSupportWeldCapacity()
        {
            return !IsSupportSideWelded()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateSupportWeldCapacity, m_loads.Rup, LanguageReport.EndPlateSupportWeldCapacity, m_location);
        }

        protected RCapacity ReportBeamFlexuralYielding()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralYielding, m_loads.Rup, LanguageReport.BeamFlexuralYielding, m_location);
        }

        protected RCapacity ReportBeamLocalWebBuckling()
        {
            return m_designer.ReportCapacity(GetBeamLocalWebBuckling, m_loads.Rup, LanguageReport.BeamLocalWebBuckling, m_location);
        }

        /// <summary>
        /// Gated on a welded beam side and checked against ForceMagnitude, not Rup.
        /// </summary>
        protected RCapacity ReportBeamShearYielding()
        {
            return !IsBeamSideWelded()
                       ? null
                       : m_designer.ReportCapacity(GetBeamShearYielding, m_loads.ForceMagnitude, LanguageReport.BeamShearYielding, m_location);
        }

        protected RCapacity ReportBeamFlexuralRupture()
        {
            return m_designer.ReportCapacity(GetBeamFlexuralRupture, m_loads.Rup, LanguageReport.BeamFlexuralRupture, m_location);
        }

        protected RCapacity ReportSupportBearingCapacity()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetSupportBearingCapacity, m_loads.Rup, LanguageReport.SupportBearingCapacity, m_location);
        }

        /// <summary>
        /// Demand is AxialTension; the capacity delegate itself returns null when there is no
        /// tension.
        /// </summary>
        protected RCapacity ReportEndPlateTensionCapacityPryingAction()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetEndPlateTensionCapacityPoltryingAction, m_loads.AxialTension,
                 LanguageReport.EndPlateTensionCapacityPryingAction, m_location);
        }

        private RCapacity ReportSupportFlangeTensionCapacityPryingAction()
        {
            return !IsSupportSideBolted()
                       ? null
                       : m_designer.ReportCapacity(GetSupportFlangeTensionCapacityPryingAction, m_loads.AxialTension,
                                                   LanguageReport.SupportFlangeTensionCapacityPryingAction, m_location);
        }

        /// <summary>
        /// The demand here is a computed required rupture strength from
        /// GetBeamRuptureRequiredStrengthAtWelds, not a load from m_loads.
        /// </summary>
        protected RCapacity ReportBeamRuptureStrengthAtWelds()
        {
            return !IsBeamSideWelded()
                       ? null
                       : m_designer.ReportCapacity(GetBeamRuptureStrengthAtWelds, GetBeamRuptureRequiredStrengthAtWelds,
                                                   LanguageReport.BeamRuptureStrengthAtWelds, m_location);
        }

        protected RCapacity ReportSupportRuptureStrengthAtWelds()
        {
            return !IsSupportSideWelded()
                       ? null
                       : m_designer.ReportCapacity(GetSupportRuptureStrengthAtWelds, GetSupportRuptureRequiredStrengthAtWelds,
                                                   LanguageReport.SupportRuptureStrengthAtWelds, m_location);
        }

        /// <summary>
        /// Not gated here; the choice between web and wall checks is made in
        /// ReportSupportSideCapacities, and the capacity delegate returns null when axial force is
        /// negligible.
        /// </summary>
        private RCapacity ReportSupportWebTransversalLoadCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWebTransversalLoadCapacity, m_loads.Axial, LanguageReport.WebTransversalLoadCapacity, m_location);
        }

        private RCapacity ReportSupportWallTransversalLoadCapacity()
        {
            return m_designer.ReportCapacity(GetSupportWallTransversalLoadCapacity, m_loads.Axial, LanguageReport.WallTransversalLoadCapacity, m_location);
        }

        #endregion

        #region Checks

        /// <summary>
        /// Effective beam weld length derived by the design code from the current plate length and
        /// beam weld D.
        /// </summary>
        private double GetEndPlateWeldLength()
        {
            return m_designCode.GetEndPlateWeldLength(GetEndPlateLength(), m_beamWeldD);
        }

        /// <summary>
        /// Minimum plate length depends only on the beam's T.
        /// </summary>
        private double GetEndPlateMinLength()
        {
            return m_designCode.GetEndPlateMinimumLength(m_beamInfo.T);
        }

        /// <summary>
        /// Maximum plate length depends on beam depth, both k distances and both cope depths.
        /// </summary>
        private double GetEndPlateMaxLength()
        {
            return m_designCode.GetEndPlateMaximumLength(m_beamInfo.Depth, m_beamInfo.Ktop, m_beamInfo.Kbottom, m_copedInfo.dc1, m_copedInfo.dc2);
        }

        /// <summary>
        /// Ft is looked up by bolt grade, and Fv by grade and thread condition. Both are combined
        /// with the bolt area, |Rup| and the bolt count to get the available tension per bolt.
        /// </summary>
        private double GetTensionPerBolt()
        {
            double phiFt = m_designCode.GetBoltFt(m_supportBolts.Grade);
            double Fv = m_designCode.GetBoltFv(m_supportBolts.Grade, m_supportBolts.Threads);
            return m_designCode.GetAvailableTensionPerBolt(m_supportBolts.Area, Math.Abs(m_loads.Rup()), Fv, phiFt, 1, GetBoltsNumber());
        }

        private int GetBoltsNumber()
        {
            // Example: 2 columns × 3 rows gives 6 bolts.
            return m_supportBolts.Columns * m_boltRows;
        }

        private double GetEndPlateEccentricity()
        {
            // Eccentricity derives from the larger cope length and the current plate thickness, so
            // it changes during thickness optimization.
            return m_designCode.EndPlateEccentricity(Math.Max(m_copedInfo.cb, m_copedInfo.ct), m_endPlateThickness);
        }

        #endregion

        private bool GetIsCoped()
        {
            return m_copedInfo.HasCoped;
        }

        /// <summary>
        /// The wall T is used for rectangular supports, web tw for girder and column-web joints,
        /// and top flange thickness for column-flange joints. Any other joint type throws
        /// ArgumentException, and this propagates through every capacity and check that calls this
        /// method.
        /// </summary>
        private double GetSupportConnectedThickness()
        {
            if (m_supportInfo.Shape == SectionShapes.Rectangular)
                return m_supportInfo.T;

            return m_jointType switch
            {
                JointType.BeamToGirder or JointType.BeamToColumnWeb => m_supportInfo.tw,
                JointType.BeamToColumnFlange => m_supportInfo.tfTop,
                _ => throw new ArgumentException("Wrong joint type for this connection"),
            };
        }

        private double GetSupportSideWidth()
        {
            // Support dimension along which the plate sits: flange width for flange joints,
            // section depth otherwise.
            return m_jointType == JointType.BeamToColumnFlange ? m_supportInfo.Width : m_supportInfo.Depth;
        }

        private double GetEndPlateLength()
        {
            // Bolted: (rows − 1) × spacing + 2 × LeV. Example: 3 rows at 3 with LeV 1.25 gives 6 +
            // 2.5 = 8.5. Welded: the stored welded length.
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted
                       ? (m_boltRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_endPlateInfo.LeV
                       : m_endPlateWeldedLength;
        }

        private double GetEndPlateConnectorLength()
        {
            // Same as the plate length without the two end distances; 6 in the example above. Used
            // as H in the transverse-load checks.
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted
                       ? (m_boltRows - 1) * m_supportBolts.LongitudinalSpacing
                       : m_endPlateWeldedLength;
        }

        private double GetEndPlateWidth()
        {
            // Bolted: 2 × LeH + gauge, e.g. 2 × 1.5 + 5.5 = 8.5. Welded: the width given for a
            // welded connector.
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted
                       ? 2 * m_endPlateInfo.LeH + m_supportBolts.TransverseSpacing
                       : m_endPlateInfo.WidthForWeldedConnector;
        }

        #region Checks

        /// <summary>
        /// Checks plate length against both the minimum and the maximum. GetMaximumNumberOfBoltRows
        /// reads MaxValue from this result, so it must carry a maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateLength()
        {
            return new SmallDimensionCheckConstrains(GetEndPlateLength(), GetEndPlateMinLength(), GetEndPlateMaxLength());
        }

        private SmallDimensionCheckConstrains CheckEndPlateSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_endPlateInfo.LeH, m_designCode.GetMinLeH(m_supportBolts.Diameter, m_designParameters.ShearedEdges,
                                                                                                m_supportInfo.SlotDirection, m_supportInfo.HoleType));
        }

        private SmallDimensionCheckConstrains CheckEndPlateSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_endPlateInfo.LeV, m_designCode.GetMinLeH(m_supportBolts.Diameter, m_designParameters.ShearedEdges,
                                                                                                m_endPlateInfo.SlotDirection, m_endPlateInfo.HoleType));
        }

        /// <summary>
        /// Bolt spacing must be at least the recommended spacing for the diameter and no more than
        /// a maximum set by corrosion exposure and by the thinner of the support part and the
        /// plate.
        /// </summary>
        private SmallDimensionCheckConstrains CheckSupportSpaH()
        {
            return new SmallDimensionCheckConstrains(m_supportBolts.TransverseSpacing, m_designCode.GetRecommendedSpacing(m_supportBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(GetSupportConnectedThickness(), m_endPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            return new SmallDimensionCheckConstrains(m_supportBolts.LongitudinalSpacing, m_designCode.GetRecommendedSpacing(m_supportBolts.Diameter),
                                                     m_designCode.GetMaximumBoltSpacing(m_designParameters.IsCorrosionExposed, Math.Min(GetSupportConnectedThickness(), m_endPlateThickness)));
        }

        private SmallDimensionCheckConstrains CheckSupportLeV()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.LeV, m_designCode.GetMinLeV(m_supportBolts.Diameter, m_designParameters.ShearedEdges,
                                                                                                m_supportInfo.SlotDirection, m_supportInfo.HoleType));
        }

        private SmallDimensionCheckConstrains CheckSupportLeH()
        {
            return new SmallDimensionCheckConstrains(m_supportInfo.LeH, m_designCode.GetMinLeH(m_supportBolts.Diameter, m_designParameters.ShearedEdges,
                                                                                                m_supportInfo.SlotDirection, m_supportInfo.HoleType));
        }

        /// <summary>
        /// Cope checks have no minimum, only a maximum. The top cope depth limit depends on beam
        /// depth, the plate's top-edge distance and the beam weld size.
        /// </summary>
        private SmallDimensionCheckConstrains CheckTopCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.dc1, null,
                m_designCode.GetMaxBeamTOPcopeDepth(m_beamInfo.Depth, m_endPlateInfo.DistTopEdge, GetBeamWeldSize()));
        }

        private double GetBeamWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_beamWeldD);
        }

        private SmallDimensionCheckConstrains CheckTopCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.ct, null, m_designCode.GetMaxBeamCopeLength(m_beamInfo.Depth));
        }

        /// <summary>
        /// The bottom cope limit also depends on plate length, so changing the bolt rows or the
        /// welded length moves this limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBottomCopeDepth()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.dc2, null,
                                                     m_designCode.GetMaxBeamBottomcopeDepth(m_beamInfo.Depth, GetEndPlateLength(),
                                                                                            m_endPlateInfo.DistTopEdge, GetBeamWeldSize()));
        }

        private SmallDimensionCheckConstrains CheckBottomCopeLength()
        {
            return new SmallDimensionCheckConstrains(m_copedInfo.cb, null, m_designCode.GetMaxBeamCopeLength(m_beamInfo.Depth));
        }

        /// <summary>
        /// Minimum beam weld D is set by plate thickness; no maximum is checked.
        /// </summary>
        private IntegerCheckConstrains CheckBeamWeldSize()
        {
            return new IntegerCheckConstrains(m_beamWeldD, m_designCode.MinimumSizeOfFilletWelds(m_endPlateThickness), null);
        }

        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtBeam()
        {
            // Only half of the recorded beam weld length is compared with the minimum fillet
            // length.
            return new SmallDimensionCheckConstrains(m_beamWeld.Length / 2, m_designCode.MinimumLengthForFilletWelds(GetBeamWeldSize()), null);
        }

        /// <summary>
        /// Minimum support weld D is set by the thinner of the plate and the support part; the
        /// maximum is set by plate thickness. Example: plate 0.5, support 0.375 gives a minimum
        /// based on 0.375.
        /// </summary>
        private IntegerCheckConstrains CheckSupportWeldSize()
        {
            return new IntegerCheckConstrains
                (m_supportWeldD,
                 m_endPlateThickness > GetSupportConnectedThickness() 
                 ? m_designCode.MinimumSizeOfFilletWelds(GetSupportConnectedThickness())
                 : m_designCode.MinimumSizeOfFilletWelds(m_endPlateThickness), 
                 m_designCode.MaximumDofFilletWelds(m_endPlateThickness));
        }

        private SmallDimensionCheckConstrains CheckFilletWeldLengthAtSupport()
        {
            return new SmallDimensionCheckConstrains(m_supportWeld.Length, m_designCode.MinimumLengthForFilletWelds(GetSupportWeldSize()), null);
        }

        private double GetSupportWeldSize()
        {
            return WeldTools.WeldDToWeldSize(m_supportWeldD);
        }
        
        /// <summary>
        /// Edge distance on the support for each bolt line. Flange joints use (bf − gauge)/2, so 10
        /// and 5.5 give 2.25; other joints use D instead of bf.
        /// </summary>
        private double GetSupportHorizontalEdgeDistance()
        {
            return m_jointType == JointType.BeamToColumnFlange
                       ? (m_supportInfo.bfTop - m_supportBolts.TransverseSpacing) / 2
                       : (m_supportInfo.D - m_supportBolts.TransverseSpacing) / 2;
        }

        #endregion

        /// <summary>
        /// Returns a warning id only when the support side is not welded and the bolt gauge is not
        /// less than the connected support width; otherwise null, which means no note.
        /// </summary>
        private int? CheckBoltSpaHOnSupport()
        {
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Welded
                       ? null
                       : m_supportBolts.TransverseSpacing < GetSupportConnectedWitdh()
                             ? null
                             : LanguageReport.BoltSpacingWarning;
        }

        private double GetSupportConnectedWitdh()
        {
            // Bolted: the support's flange width or D, chosen by joint type. Otherwise the plate
            // width is used, which makes the comparison in CheckBoltSpaHOnSupport irrelevant.
            return m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted
                       ? (m_jointType == JointType.BeamToColumnFlange ? m_supportInfo.bfTop : m_supportInfo.D)
                       : GetEndPlateWidth();
        }

        /// <summary>
        /// For a welded support side, the welded length is reset to half the beam T before
        /// optimizing, overwriting the constructor value; bolted plates are untouched.
        /// </summary>
        private void SetEndPlateMinLength()
        {
            if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Welded)
                m_endPlateWeldedLength = m_beamInfo.T / 2;
        }

        #region Optimization

        /// <summary>
        /// Bolt rows are bounded below by 2 and above by what fits on the web and within the
        /// maximum plate length.
        /// </summary>
        private IntegerCheckConstrains CheckBeamBoltRows()
        {
            return new IntegerCheckConstrains(m_boltRows, GetMinimumNumberOfBoltRows(), GetMaximumNumberOfBoltRows());
        }

        private int GetMinimumNumberOfBoltRows()
        {
            return 2;
        }

        /// <summary>
        /// Web height left for the plate. Above: from the top-edge offset down to the larger of the
        /// bottom cope and Kbottom. Otherwise: between the larger cope or K distance at each flange.
        /// </summary>
        private double GetAvailableBeamWebHeight()
        {
            // Example, Above position: depth 18, DistTopEdge 3, dc2 0 and Kbottom 1 leave 14.
            double availableHeight = m_endPlateInfo.ConnectionPosition == ConnectionPosition.Above
                                         ? m_beamInfo.Depth - m_endPlateInfo.DistTopEdge - Math.Max(m_copedInfo.dc2, m_beamInfo.Kbottom)
                                         : m_beamInfo.Depth - Math.Max(m_copedInfo.dc1, m_beamInfo.Ktop) - Math.Max(m_copedInfo.dc2, m_beamInfo.Kbottom);

            return availableHeight;
        }

        /// <summary>
        /// Fits as many rows as the available height allows after two end distances, then removes
        /// one row if the resulting plate exceeds the maximum length. The result is never below 2.
        /// </summary>
        protected int GetMaximumNumberOfBoltRows()
        {
            double availableHeight = GetAvailableBeamWebHeight();

            // Example: height 14, LeV 1.25, spacing 3 gives (14 − 2.5)/3 = 3.83, truncated to 3,
            // so n = 4.
            int n = MathEx.Trunc((availableHeight - 2 * m_endPlateInfo.LeV) / m_supportBolts.LongitudinalSpacing) + 1;
            // With n = 4 the plate is 2.5 + 9 = 11.5; if the maximum length were 11, n would drop
            // to 3.
            if (MathEx.IsGreaterThan(2 * m_endPlateInfo.LeV + (n - 1) * m_supportBolts.LongitudinalSpacing, CheckEndPlateLength().MaxValue.Value))
                n--;

            return Math.Max(2, n);
        }

        /// <summary>
        /// Applies only to bolted support sides. The bolt shear capacity, the plate length check
        /// and the row bounds are registered, and the lambdas let the optimizer read and write
        /// m_boltRows directly.
        /// </summary>
        private void OptimizeEndPlateSupportBoltsNumber()
        {
            var capacities = new CapacityInfo();

            if (m_endPlateInfo.SupportPlateType != ConnectionTypes.Bolted)
                return;

            capacities.Reset();
            capacities.AddCapacity(ReportEndPlateSupportBoltCapacity);
            capacities.AddCheck(CheckEndPlateLength);
            capacities.AddCheckInteger(CheckBeamBoltRows);

            // The extra condition keeps rows within the current maximum, which itself depends on
            // copes and LeV.
            m_optimizer.OptimizeNRowBolts(null,
                                          () => m_boltRows,
                                          value => m_boltRows = value,
                                          () => m_boltRows <= GetMaximumNumberOfBoltRows(),
                                          capacities);
        }

        /// <summary>
        /// Applies only to a welded beam side; the beam weld D is sized against the beam weld
        /// capacity and bounded by CheckBeamWeldSize.
        /// </summary>
        private void OptimizeEndPlateBeamWeldSize()
        {
            var capacities = new CapacityInfo();

            if (m_endPlateInfo.BeamPlateType != ConnectionTypes.Welded)
                return;

            capacities.Reset();
            capacities.AddCapacity(ReportEndPlateBeamWeldCapacity);

            m_optimizer.OptimizeWeldedPlate(null,
                                            () => m_beamWeldD,
                                            value => m_beamWeldD = value,
                                            CheckBeamWeldSize,
                                            capacities);
        }

        /// <summary>
        /// Applies only to a welded support side; the support weld D is sized against its capacity
        /// and bounded by both limits in CheckSupportWeldSize.
        /// </summary>
        private void OptimizeEndPlateSupportWeldSize()
        {
            var capacities = new CapacityInfo();

            if (m_endPlateInfo.SupportPlateType != ConnectionTypes.Welded)
                return;

            capacities.Reset();
            capacities.AddCapacity(ReportEndPlateSupportWeldCapacity);

            m_optimizer.OptimizeWeldedPlate(null,
                                            () => m_supportWeldD,
                                            value => m_supportWeldD = value,
                                            CheckSupportWeldSize, 
                                            capacities);
        }

        /// <summary>
        /// Shear yielding of the plate is always registered. Bolted support sides add bearing,
        /// shear rupture, prying tension, block shear and bolt shear, so a welded plate is
        /// thickened only for shear yielding.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var capacities = new CapacityInfo();

            capacities.Reset();
            capacities.AddCapacity(ReportEndPlateSupportShearYielding);
            if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted)
            {
                capacities.AddCapacity(ReportEndPlateSupportBearingCapacity);
                capacities.AddCapacity(ReportEndPlateSupportShearRupture);
                capacities.AddCapacity(ReportEndPlateTensionCapacityPryingAction);
                capacities.AddCapacity(ReportEndPlateSupportBlockShearRupture);
                capacities.AddCapacity(ReportEndPlateSupportBoltCapacity);
            }

            m_optimizer.OptimizePlateThickness(null, () => m_endPlateThickness, value => m_endPlateThickness = value, capacities);
        }

        private void InitializeOptimization()
        {
            SetEndPlateMinLength();
        }

        #endregion

        #region Report

        /// <summary>
        /// Each report paragraph is opened with ReportBegin and closed in finally, so ReportEnd
        /// runs even if a check throws, for example the ArgumentException from
        /// GetSupportConnectedThickness.
        /// </summary>
        private void ReportGeometryConnector()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);
            try
            {
                m_designer.ReportCheck(LanguageReport.Length, CheckEndPlateLength);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorBeamSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateBeamSide);
            try
            {
                m_designer.ReportCheck(LanguageReport.WeldSize, CheckBeamWeldSize, IntDataType.WeldD);
                // The weld length row is written only when the design code supplies a minimum
                // length.
                if (CheckFilletWeldLengthAtBeam().MinValue.HasValue)
                    m_designer.ReportCheck(LanguageReport.WeldLength, CheckFilletWeldLengthAtBeam);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryConnectorSupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlateSupportSide);
            try
            {
                if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedConnectorSupportSide();

                if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Welded)
                    ReportGeometryWeldedConnectorSupportSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The beam geometry paragraph appears only for coped beams; otherwise nothing is written.
        /// </summary>
        private void ReportGeometryBeamSide()
        {
            if (!GetIsCoped())
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Beam);
            try
            {
                m_designer.ReportCheck(LanguageReport.TopCopeLength, CheckTopCopeLength);
                m_designer.ReportCheck(LanguageReport.TopCopeDepth, CheckTopCopeDepth);
                m_designer.ReportCheck(LanguageReport.BottomCopeLength, CheckBottomCopeLength);
                m_designer.ReportCheck(LanguageReport.BottomCopeDepth, CheckBottomCopeDepth);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The paragraph is opened for welded supports too, but then contains no checks.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Support);
            try
            {
                if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted)
                    ReportGeometryBoltedSupportSide();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryBoltedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckEndPlateSupportLeV);
            m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckEndPlateSupportLeH);
            m_designer.ReportCheck(LanguageReport.VerticalBoltSpacing, CheckSupportSpaV);
            m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckSupportSpaH);
        }

        private void ReportGeometryWeldedConnectorSupportSide()
        {
            m_designer.ReportCheck(LanguageReport.WeldSize, CheckSupportWeldSize, IntDataType.WeldD);
            if (CheckFilletWeldLengthAtSupport().MinValue.HasValue)
                m_designer.ReportCheck(LanguageReport.WeldLength, CheckFilletWeldLengthAtSupport);
        }

        private void ReportGeometryBoltedSupportSide()
        {
            // Only column-flange joints get a support edge-distance check.
            if (m_jointType == JointType.BeamToColumnFlange)
                m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckSupportLeH);
        }

        private void ReportConnectorBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateBeamSide);
            try
            {
                // Returns null and writes nothing when the beam side is not welded, leaving the
                // paragraph empty.
                ReportEndPlateBeamWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlateSupportSide);
            try
            {
                if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Bolted)
                    ReportConnectorBoltedSupportSideCapacities();

                if (m_endPlateInfo.SupportPlateType == ConnectionTypes.Welded)
                    ReportConnectorWeldedSupportSideCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportConnectorBoltedSupportSideCapacities()
        {
            ReportEndPlateSupportBoltCapacity();
            ReportEndPlateTensionCapacityPryingAction();
            ReportEndPlateSupportBearingCapacity();
            ReportEndPlateSupportShearYielding();
            ReportEndPlateSupportShearRupture();
            ReportEndPlateSupportBlockShearRupture();
        }

        private void ReportConnectorWeldedSupportSideCapacities()
        {
            ReportEndPlateSupportWeldCapacity();
            ReportEndPlateSupportShearYielding();
        }

        private void ReportBeamSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                if (m_endPlateInfo.BeamPlateType == ConnectionTypes.Welded)
                    ReportWeldedBeamSideCapacities();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Beam-side rupture and shear yielding are always reported here; the three cope-related
        /// checks follow only when the beam is coped.
        /// </summary>
        private void ReportWeldedBeamSideCapacities()
        {
            ReportBeamRuptureStrengthAtWelds();
            ReportBeamShearYielding();
            if (GetIsCoped())
            {
                RCapacity flexuralBucklingCapacity = ReportBeamLocalWebBuckling();
                // Flexural yielding is reported only when the local buckling row exists with a
                // value above MathEx.ZERO. Flexural rupture is reported for any coped beam.
                if (flexuralBucklingCapacity is not null && flexuralBucklingCapacity.Value > MathEx.ZERO)
                    ReportBeamFlexuralYielding();

                ReportBeamFlexuralRupture();
            }
        }

        private void ReportSupportSideCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SupportSide(m_location));
            try
            {
                switch (m_endPlateInfo.SupportPlateType)
                {
                    case ConnectionTypes.Bolted:
                        ReportBoltedSupportSideCapacities();
                        break;
                    case ConnectionTypes.Welded:
                        ReportWeldedSupportSideCapacities();
                        break;
                }

                // The web transverse check is limited to column-web joints on non-rectangular
                // supports. The wall check applies to any rectangular support whatever the joint
                // type, so both checks are never reported together.
                if ((m_jointType == JointType.BeamToColumnWeb) && (m_supportInfo.Shape != SectionShapes.Rectangular))
                    ReportSupportWebTransversalLoadCapacity();

                if (m_supportInfo.Shape == SectionShapes.Rectangular) //HSS
                    ReportSupportWallTransversalLoadCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportBoltedSupportSideCapacities()
        {
            ReportSupportBearingCapacity();
            ReportSupportFlangeTensionCapacityPryingAction();
        }

        private void ReportWeldedSupportSideCapacities()
        {
            ReportSupportRuptureStrengthAtWelds();
        }

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Stores the shared descriptors by reference and copies the five starting optimizable
        /// values into fields. Location defaults to 0.
        /// </summary>
        public EndPlateDesignAISC(SupportBeamDesignLoadsShearConnectionsAISC loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
                                  TDesignCodeAISC designCodeAISC, DesignParametersAISC designParameters,
                                  BeamDesignInfo beam, EndPlateSupportDesignInfo support, EndPlateDesignInfo endPlate,
                                  CopedDesignInfo copedInfo, EndPlateBoltGroupDesignInfo supportBolts,
                                  EndPlateWeldDesignInfo beamWelds, EndPlateWeldDesignInfo supportWelds,
                                  JointType jointType, RGeometricLimits limits, GetBooleanDelegate compatibilityCheck,
                                  GetBooleanDelegate connectorFitInBeamCheck, EndPlateOptimizableParametersInfo optimizableParameters,
                                  int location = 0)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designParameters = designParameters;

            m_beamInfo = beam;
            m_supportInfo = support;
            m_designCode = designCodeAISC;
            m_location = location;
            m_endPlateInfo = endPlate;
            m_copedInfo = copedInfo;
            m_supportBolts = supportBolts;
            m_beamWeld = beamWelds;
            m_supportWeld = supportWelds;

            m_jointType = jointType;
            m_limits = limits;
            m_compatibilityMethod = compatibilityCheck;
            m_fitInBeamMethod = connectorFitInBeamCheck;

            m_endPlateThickness = optimizableParameters.EndPlateThickness;
            m_boltRows = optimizableParameters.BoltRows;
            m_supportWeldD = optimizableParameters.SupportWeldD;
            m_beamWeldD = optimizableParameters.BeamWeldD;
            m_endPlateWeldedLength = optimizableParameters.EndPlateBeamWeldedLength;
        }

        #endregion

        #region IDesignReport

        /// <summary>
        /// Geometry paragraphs follow this order: plate, plate beam side, plate support side, beam,
        /// support.
        /// </summary>
        void IDesignReport.ReportGeometry()
        {
            ReportGeometryConnector();
            ReportGeometryConnectorBeamSide();
            ReportGeometryConnectorSupportSide();
            ReportGeometryBeamSide();
            ReportGeometrySupportSide();
        }

        /// <summary>
        /// Capacity paragraphs follow the same side order as the geometry report.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            ReportConnectorBeamSideCapacities();
            ReportConnectorSupportSideCapacities();
            ReportBeamSideCapacities();
            ReportSupportSideCapacities();
        }

        void IDesignReport.CollectWarnings()
        {
            // The warning helper receives this object, the designer, the loads, both boolean
            // delegates, the limits and the support width. GetSlotsAdequateHoleType is passed as a
            // method group.
            var endPlateWarnings = new SupportBeamWarnings2(this, m_designer, m_loads, m_compatibilityMethod, m_fitInBeamMethod, m_limits,
                                                            m_jointType, GetSupportSideWidth(), m_designCode.GetSlotsAdequateHoleType, m_endPlateInfo.SupportPlateType);
            endPlateWarnings.AddInfoForSlotsHoleAdequacy(m_endPlateInfo.SupportPlateType, m_endPlateInfo.HoleType, m_endPlateInfo.SlotDirection,
                                                         m_supportBolts.Bolt.IsPreStressed, PositionType.Connector);

            endPlateWarnings.AddCompatibilityWarnings();
            endPlateWarnings.AddConnectionSupportsMomentWarning();
            endPlateWarnings.AddHoleSlotsAdecuacyWarnings();
            endPlateWarnings.AddTorsionAddedToSupportIsNotIncludedWarnings();
            endPlateWarnings.AddBendingToConnectorIsNotIncludedWarnings();

            // Adds the bolt-spacing note; CheckBoltSpaHOnSupport returns null when no note
            // applies.
            m_designer.AddWarning(this, CheckBoltSpaHOnSupport(), WarningTypes.Note);
        }

        void IDesignReport.CollectNotes()
        {
            // Nothing to do here
        }

        int IDesignReport.Location => m_location;

        #endregion

        #region IDesign

        public void Report()
        {
            // The design code line and a blank line are written even when no loads exist; the full
            // template report is skipped when m_loads is null.
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads is null)
                return;

            new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable).Report();
        }

        public void Optimize()
        {
            // InitializeOptimization runs first so that a welded plate's length is already reset
            // when the following calls set up their capacity lists; m_optimizer.Run is called
            // last.
            InitializeOptimization();
            OptimizeEndPlateThickness();
            OptimizeEndPlateSupportBoltsNumber();
            OptimizeEndPlateBeamWeldSize();
            OptimizeEndPlateSupportWeldSize();

            m_optimizer.Run();
        }

        #endregion

        #region IOptimizationNotification

        /// <summary>
        /// Settable event property required by IOptimizationNotification.
        /// </summary>
        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region Outputs
    
        /// <summary>
        /// Outputs read the live fields, so after Optimize they return the optimized values, and
        /// before it the constructor's starting values.
        /// </summary>
        public double EndPlateWeldedLength => m_endPlateWeldedLength;

        public double EndPlateThickness => m_endPlateThickness;

        public int SupportBoltRows => m_boltRows;

        public int SupportWeldD => m_supportWeldD;

        public int BeamWeldD => m_beamWeldD;

        #endregion

    }
}
