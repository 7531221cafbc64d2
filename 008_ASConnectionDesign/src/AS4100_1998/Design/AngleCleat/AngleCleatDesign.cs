/*
 * Checks an angle-cleat shear connection between a supported beam (or a gusset plate) and its
 * support, using the DesignCodeAS object for every formula. It reports capacities and detailing
 * checks, and it can optimize the cleat. A caller builds the object and fixes each side as bolted
 * or welded with the Assign methods. Before reporting, it sets CopedBeamDesign, and the gusset
 * properties when a gusset is used. Optimize hands the optimizer getter/setter closures over the
 * angle section, bolt rows and weld sizes, along with capacity and check delegates, then runs it;
 * ReportGeometry, ReportCapacities, CollectNotes and CollectWarnings then read that same mutable
 * state. Each capacity is a Get method that returns null when it does not apply, wrapped by a
 * Report method that gives the ConnectionDesigner the capacity delegate, a load delegate, a
 * numeric identifier and the location.
 */
namespace ASConnectionDesign.AS4100_1998.Design.AngleCleat {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Bentley.Structural.Units;
    using ASConnectionDesign.AS4100_1998.DesignCode;
    using ASConnectionDesign.LanguageStrings;
    using ASConnectionDesign.Loads;
    using ConnectionDesignFramework;
    using ConnectionDesignFramework.Design;
    using ConnectionDesignFramework.Framework;
    using ConnectionDesignFramework.Reports;
    using ConnectionDesignFramework.Database;
    using General.Core;
    using MathExtensions;
    using SteelFrameConnectionElements;
    using SteelFrameConnectionElements.Design;
    using SteelFrameConnectionElements.Optimization;
    using SteelFrameConnectionElements.Calculators;
    using SteelFrameConnectionElements.Plates;
    using SteelFrameConnectionElements.Definitions.Elements;
    using Force = SteelFrameConnectionElements.Calculators.Force;

    /// <summary>
    /// Holds one connection at m_location. All geometry is derived on demand from the info objects,
    /// the current angle section, the row and column counts and the weld sizes. Any change the
    /// optimizer makes to those fields is therefore seen by the next capacity or check call without
    /// any recalculation step.
    /// </summary>
    public class AngleCleatDesign : IDesign, IDesignReport, IOptimizationNotification {

        /// <summary>
        /// The designer receives every report, check and warning call, the optimizer changes the
        /// section, row and weld fields through closures, and m_designCode supplies every code
        /// formula used here.
        /// </summary>
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly SupportBeamDesignLoadsShearConnectionsAS m_loads;

        /// <summary>
        /// Selects which support dimension is used as connected thickness, width or clear length;
        /// joint types not listed in GetSupportConnectedThickness or GetHollowSupportWidth make
        /// those methods throw.
        /// </summary>
        private readonly JointType m_jointType;
        private readonly BeamDesignInfo m_beamInfo;
        private readonly SupportDesignInfo m_supportInfo;
        private readonly AngleCleatDesignInfo m_angleInfo;
        /// <summary>
        /// Cope depths and lengths; a cope counts only when both its depth and its length exceed
        /// MathEx.ZERO, as tested in HasTopCope and HasBottomCope.
        /// </summary>
        private readonly CopeInfo m_copedInfo;
        /// <summary>
        /// Bolt group data for each side; only read when the matching bolted flag is true, apart
        /// from the recommended-detailing notes guarded the same way.
        /// </summary>
        private BoltGroupDesignInfo m_beamBolts;
        private BoltGroupDesignInfo m_supportBolts;
        private WeldDesignInfo m_beamWeldInfo;
        private WeldDesignInfo m_supportWeldInfo;
        /// <summary>
        /// Passed unchanged to SupportBeamWarnings in CollectWarnings, together with the two check
        /// delegates below.
        /// </summary>
        private RGeometricLimits m_limits;
        private readonly GetBooleanDelegate m_compatibilityCheck;
        private readonly GetBooleanDelegate m_connectorFitInBeamCheck;
        /// <summary>
        /// Both flags start false and are set true by AssignBoltBeam or AssignBoltSupport, and set
        /// false by the weld Assign methods, so the last Assign call for a side decides whether
        /// every later check treats that side as bolted or welded.
        /// </summary>
        private Boolean m_beamBolted;
        private Boolean m_supportBolted;
        /// <summary>
        /// When true, ReportGeometryConnector skips the angle length check.
        /// </summary>
        private readonly Boolean m_isContinuous;

        /// <summary>
        /// Passed to every ReportCapacity call so the designer can attribute results to this
        /// connection.
        /// </summary>
        private readonly Int32 m_location;
        /// <summary>
        /// Set through the CopedBeamDesign property; ReportBeamBlockShearCapacity, ReportDC5,
        /// ReportDC7, ReportDC9 and ReportGeometryBeamSide dereference it without a null test, so
        /// it must be assigned before reporting.
        /// </summary>
        private CopedBeamDesign m_copedBeamDesign;
        /// <summary>
        /// Read by GetAngleLength only when both sides are welded; OptimizeAngleLength overwrites
        /// it with the code minimum length.
        /// </summary>
        private Double m_weldedAngleLength;
        private Section m_angleSection;
        /// <summary>
        /// The row counts are the values OptimizeAngleBeamBoltsNumber and
        /// OptimizeAngleSupportBoltsNumber vary; the column counts stay as assigned.
        /// </summary>
        private Int32 m_beamBoltsRows;
        private Int32 m_beamBoltsColumns;
        private Int32 m_supportBoltsRows;
        private Int32 m_supportBoltsColumns;
        /// <summary>
        /// Weld leg sizes in the global length unit, set by the weld Assign methods or by the
        /// weld-size optimizers, and converted through WeldTools.WeldSizeToWeldD before any weld
        /// formula uses them.
        /// </summary>
        private Double m_beamWeldSize;
        private Double m_supportWeldSize;
        /// <summary>
        /// Thickness of the supported element: the beam web tw, or GussetThickness when the cleat
        /// connects to a gusset plate. Every beam-side bearing, edge, weld eccentricity and block
        /// shear term reads the thickness through this switch.
        /// </summary>
        private Double GetSupportedMemberThickness() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_beamInfo.tw;
            } else {
                return GussetThickness;
            }
        }
        /// <summary>
        /// Depth of the supported element; for a gusset plate the angle length is returned instead
        /// of a member depth, which feeds Ae5 in the beam bolt capacity.
        /// </summary>
        private Double GetSupportedMemberDepth() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_beamInfo.Depth;
            } else {
                return GetAngleLength();

            }
        }
        
        /// <summary>
        /// The four hole-size helpers pass one side's bolt diameter plus one ply's hole type and
        /// slot direction to BoltHoleDimension. The flag selects the vertical or the horizontal
        /// hole dimension, which differ for slotted holes. The Support/Beam helpers use the
        /// member's hole data and the Angle helpers use the cleat's.
        /// </summary>
        private Double GetBoltSupportHoleSize(Boolean verticalHoleSize) {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_supportInfo.HoleType,
                verticalHoleSize, m_supportInfo.SlotDirection);
        }
        private Double GetBoltBeamHoleSize(Boolean verticalHoleSize) {
            return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_beamInfo.HoleType, verticalHoleSize, m_beamInfo.SlotDirection);
        }
        private Double GetBoltAngleSupportHoleSize(Boolean verticalHoleSize) {
            return m_designCode.BoltHoleDimension(m_supportBolts.Diameter, m_angleInfo.SupportSideHoleType,
                verticalHoleSize, m_angleInfo.SupportSideSlotDirection);
        }
        private Double GetBoltAngleBeamHoleSize(Boolean verticalHoleSize) {
            return m_designCode.BoltHoleDimension(m_beamBolts.Diameter, m_angleInfo.BeamSideHoleType,
                verticalHoleSize, m_angleInfo.BeamSideSlotDirection);
        }
        /// <summary>
        /// Number of angles, 2 for a double cleat and 1 otherwise, used as a multiplier in shear,
        /// bending, block shear and local support capacities; GetConnectorNumber returns the same
        /// value.
        /// </summary>
        private Int32 ConnectorNumber() {
            return (m_angleInfo.IsDoubleConnector) ? 2 : 1;
        }
        /// <summary>
        /// Axial force counts only above the force tolerance. This switch moves the beam-bolt check
        /// from a group capacity against total shear to a single-bolt capacity against the largest
        /// individual bolt force.
        /// </summary>
        private Boolean HasAxial() {
            return Math.Abs(m_loads.Axial()) > DesignCodeAS.ToleranceForForces();
        }
        /// <summary>
        /// A single bolt line on the beam side selects the single-line branches of the Zb, Aeyb,
        /// Aexb, Aexi, Ibp, Zev and Zeh code formulas.
        /// </summary>
        private Boolean HasSingleLineOfBolts() {
            return m_beamBoltsColumns == 1;
        }
        private Boolean IsBeamCoped() {
            return HasTopCope() || HasBottomCope();
        }
        /// <summary>
        /// Support bolts are compared with total shear; this and the other Report wrappers pair a
        /// Get capacity delegate with a load delegate, a numeric identifier and m_location for the
        /// designer.
        /// </summary>
        private RCapacity ReportBoltsToSupportCapacity() {
            return m_designer.ReportCapacity(GetBoltToSupportCapacity, m_loads.Shear, 189, m_location);
        }
        /// <summary>
        /// Uses GetBoltShearLoad rather than total shear so that, when axial force is present, the
        /// single-bolt capacity returned by GetBoltToBeamCapacity is compared with the largest
        /// single-bolt force.
        /// </summary>
        private RCapacity ReportBoltsToBeamCapacity() {
            return m_designer.ReportCapacity(GetBoltToBeamCapacity, GetBoltShearLoad, 188, m_location);
        }
        /// <summary>
        /// Null when the support side is welded, so no bolt capacity is produced for that case;
        /// double and single cleats use different code formulas.
        /// </summary>
        private Double? GetBoltToSupportCapacity() {
            if (m_supportBolted == false) return null;
            if (m_angleInfo.IsDoubleConnector) {
                return GetBoltToSupportDoubleAngleCapacity();
            }
            return GetBoltToSupportSingleAngleCapacity();
        }
        /// <summary>
        /// Single-angle support bolt capacity. Ae3 and Aeyi come from the spacing, the vertical
        /// hole size and SupportSideLeV. Zb and Ze come from the row count, the spacing and Sg3.
        /// PhiVdf, PhiVba, PhiVbc and PhiVsh combine the angle and support thicknesses and
        /// strengths. The code then combines all of these with the row count.
        /// </summary>
        private Double? GetBoltToSupportSingleAngleCapacity() {
            Double sBolt = m_supportBolts.LongitudinalSpacing;
            Int32 nRow = m_supportBoltsRows;
            Double sg3 = AngleSupportSg3();
            Double ae3 = m_designCode.CleatAngleAe3(m_supportBolts.LongitudinalSpacing, GetBoltAngleSupportHoleSize(true));
            Double leV = m_angleInfo.SupportSideLeV;
            // Zb is evaluated on the single-line branch with zero pitch and zero spg, using Sg3 as
            // the eccentricity input.
            Double zb = m_designCode.CleatAngleZb(true, nRow, sg3, sBolt, 0.0, 0.0);
            Double phi = m_designCode.BoltShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.PitchOfThread);
            Double phiVdf = m_designCode.CleatAnglePhiVdf(phi, m_angleSection.T, m_supportBolts.Diameter, GetAngleFu(), GetSupportConnectedThickness(), GetSupportFu());
            Double aeyi = m_designCode.CleatAngleAeyi(ae3, leV);
            Double phiVba = m_designCode.CleatAnglePhiVba(aeyi, m_angleSection.T, GetAngleFu());
            Double phiVbc = m_designCode.CleatAnglePhiVbc(ae3, GetSupportConnectedThickness(), GetSupportFu());
            Double leH = m_angleInfo.SupportSideLeH;
            Double phiVsh = m_designCode.CleatAngleSupportVeh(m_angleSection.T, GetAngleFu(), leH);
            Double ze = m_designCode.CleatAngleZe(sBolt, nRow, sg3);
            return m_designCode.CleatAngleBoltShearToColumnSingleAngle(zb, phiVdf, phiVba, phiVbc, ze, phiVsh, nRow);
        }
        /// <summary>
        /// The double-angle case needs only the vertical edge terms, the support ply properties and
        /// PhiVdf; no Zb or Ze factor is passed.
        /// </summary>
        private Double? GetBoltToSupportDoubleAngleCapacity() {
            Double ae3 = m_designCode.CleatAngleAe3(m_supportBolts.LongitudinalSpacing, GetBoltAngleSupportHoleSize(true));
            Double leV = m_angleInfo.SupportSideLeV;
            Double aeyi = m_designCode.CleatAngleAeyi(ae3, leV);
            Double phi = m_designCode.BoltShearCapacity(m_supportBolts.Grade, m_supportBolts.Diameter, m_supportBolts.PitchOfThread);
            Double phiVdf = m_designCode.CleatAnglePhiVdf(phi, m_angleSection.T, m_supportBolts.Diameter, GetAngleFu(), GetSupportConnectedThickness(), GetSupportFu());
            return m_designCode.CleatAngleBoltShearToColumnDoubleAngle(m_supportBoltsRows, aeyi, m_angleSection.T, GetAngleFu(), ae3, GetSupportConnectedThickness(), GetSupportFu(), phiVdf);
        }
        /// <summary>
        /// Sg1 is the leg width on the beam less BeamSideLeH and the span of the bolt columns.
        /// Example: width 90, leH 30 and two columns at 25 give 90 - 30 - 25 = 35.
        /// </summary>
        private Double AngleBeamSg1() {
            return GetAngleWidthOnBeam() - m_angleInfo.BeamSideLeH - (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing;
        }
        /// <summary>
        /// Sg3 is the support-leg width less SupportSideLeH, for example 90 - 30 = 60; it takes no
        /// account of the support bolt columns.
        /// </summary>
        private Double AngleSupportSg3() {
            return GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH;
        }
        /// <summary>
        /// E is Sg1 for one bolt line, otherwise Sg1 plus half the transverse spacing. With Sg1 35
        /// and spacing 25, E = 35 + 12.5 = 47.5; bending and the Zb, Zev and Zeh factors use it.
        /// </summary>
        private Double AngleBeamE() {
            return HasSingleLineOfBolts() ? AngleBeamSg1() : AngleBeamSg1() + m_beamBolts.TransverseSpacing / 2;
        }
        /// <summary>
        /// Without axial force this builds a group capacity. Spg from pitch, rows and spacing feeds
        /// Zb with E. The edge distances Ae1 to Ae5 and the derived Aeyb, Aeyi, Aexb and Aexi feed
        /// the vertical and horizontal edge terms, and Ibp, Ze, Zev and Zeh supply the factors.
        /// With axial force it returns the single-bolt capacity instead, to match GetBoltShearLoad.
        /// </summary>
        private Double? GetBoltToBeamCapacity() {
            if (m_beamBolted == false) return null;
            if (HasAxial()) return GetBoltToBeamIndividualCapacityInShear();
            
            Double sBolt = m_beamBolts.LongitudinalSpacing;
            Double pBolt = m_beamBolts.TransverseSpacing;
            Double nRow = m_beamBoltsRows;

            Double spg = m_designCode.CleatAngleSpg(pBolt, nRow, sBolt);            
            Double zb = m_designCode.CleatAngleZb(HasSingleLineOfBolts(), nRow, AngleBeamE(), sBolt, pBolt, spg);
            Double phi = m_designCode.BoltShearCapacity(m_beamBolts.Grade, m_beamBolts.Diameter, m_beamBolts.PitchOfThread);
            Double phiVdf = m_designCode.CleatAnglePhiVdf(phi, m_angleSection.T, m_beamBolts.Diameter, GetAngleFu(),
                GetSupportedMemberThickness(), GetBeamFu());

            // BOLT GROUP PLATE GENERAL CASE BEGIN
            var dCl = m_angleInfo.DistTopEdge + m_angleInfo.BeamSideLeV;
            // Ae2 and Ae3 come from pitch and spacing with the horizontal and vertical hole sizes.
            // dCl, declared above, is DistTopEdge plus BeamSideLeV (40 + 35 = 75, say). Ae4 takes
            // dCl with the top cope depth, and Ae5 takes the member depth, dCl, rows, spacing and
            // bottom cope depth.
            Double ae2 = m_designCode.CleatAngleAe2(pBolt, GetBoltAngleBeamHoleSize(false));
            Double ae3 = m_designCode.CleatAngleAe3(sBolt, GetBoltAngleBeamHoleSize(true));

            Double ae4 = m_designCode.BGP_ae4(dCl, m_copedInfo.TopCopeDepth);

            Double ae5 = m_designCode.BGP_ae5(GetSupportedMemberDepth(), dCl,
                m_beamBoltsRows, sBolt, m_copedInfo.BottomCopeDepth);

            var leV = m_angleInfo.BeamSideLeV;
            var leH = m_angleInfo.BeamSideLeH;
            // The single-line flag chooses between Ae3 alone and its combination with Ae4 and Ae5,
            // and likewise between Ae1 and Ae2 for Aexb. The values ending in b are later paired
            // with the supported member's thickness and strength, and those ending in i with the
            // angle's.
            Double aeyb = m_designCode.CleatAngleAeyb(HasSingleLineOfBolts(), ae3, ae4, ae5);
            Double aeyi = m_designCode.CleatAngleAeyi(ae3, leV);
            Double aexb = m_designCode.CleatAngleAexb(HasSingleLineOfBolts(), AngleBeamAe1(), ae2);
            Double aexi = m_designCode.CleatAngleAexi(HasSingleLineOfBolts(), ae2, leH);
            Double ibp = m_designCode.CleatAngleIbp(HasSingleLineOfBolts(), m_beamBoltsRows, pBolt, sBolt);
            // Ze receives Sg1 while Zev and Zeh receive E, so with several columns their
            // eccentricities differ by half the transverse spacing.
            Double ze = m_designCode.CleatAngleZe(sBolt, m_beamBoltsRows, AngleBeamSg1());
            Double zev = m_designCode.CleatAngleZev(HasSingleLineOfBolts(), m_beamBoltsRows, AngleBeamE(), pBolt, ibp);
            Double zeh = m_designCode.CleatAngleZeh(HasSingleLineOfBolts(), ibp, AngleBeamE(), m_beamBoltsRows, sBolt);
            // BOLT GROUP PLATE GENERAL CASE END

            return m_designCode.CleatAngleBoltShearToBeam(HasSingleLineOfBolts(), zb, phiVdf, nRow,
                CleatAngleBeamOPhiVev(aeyb, aeyi), zev, ze, CleatAngleBeamOPhiVeh(aexb, aexi), zeh, ConnectorNumber());
        }
        /// <summary>
        /// Vertical edge term: Aeyb is paired with the supported-member thickness and Fu, and Aeyi
        /// with the angle thickness and Fu; the double-connector flag is passed through to the
        /// code.
        /// </summary>
        private Double CleatAngleBeamOPhiVev(Double aeyb, Double aeyi) {
            return m_designCode.CleatAnglePhiVeVBeam(m_angleInfo.IsDoubleConnector, aeyb, GetSupportedMemberThickness(),
                GetBeamFu(), aeyi, AngleThickness(), GetAngleFu());
        }
        /// <summary>
        /// Horizontal counterpart of the vertical term, built from Aexb and Aexi with the same
        /// thickness and strength pairing.
        /// </summary>
        private Double CleatAngleBeamOPhiVeh(Double aexb, Double aexi) {
            return m_designCode.CleatAnglePhiVeHBeam(m_angleInfo.IsDoubleConnector, aexb, GetSupportedMemberThickness(),
                GetBeamFu(), aexi, AngleThickness(), GetAngleFu());
        }
        /// <summary>
        /// Ae1 on the beam side comes from Sg1 and the beam gap, so it changes whenever the angle
        /// section or bolt columns change.
        /// </summary>
        private Double AngleBeamAe1() {
            return m_designCode.CleatAngleAe1(AngleBeamSg1(), m_beamInfo.Gap);
        }
        private RCapacity ReportAngleShearCapacity() {
            return m_designer.ReportCapacity(GetAngleShearCapacity, m_loads.Shear, 192, m_location);

        }
        /// <summary>
        /// Gross shear of the cleats from angle yield strength, angle length, thickness and number
        /// of angles; it applies to bolted and welded cleats alike.
        /// </summary>
        private Double? GetAngleShearCapacity() {
            return m_designCode.ConnectorShearCapacity(GetAngleFy(), GetAngleLength(), m_angleSection.T, ConnectorNumber());
        }
        private RCapacity ReportAngleBendingCapacity() {
            return m_designer.ReportCapacity(GetAngleBendingCapacity, m_loads.Shear, 193, m_location);
        }
        /// <summary>
        /// Bending of the cleat at eccentricity E, only for a bolted beam side; it returns null
        /// when that side is welded.
        /// </summary>
        private Double? GetAngleBendingCapacity() {
            if (!m_beamBolted) return null;
            return m_designCode.AngleBendingCapacity(ConnectorNumber(), GetAngleFy(),
                AngleThickness(), GetAngleLength(), AngleBeamE());
        }
        private RCapacity ReportAngleBeamBlockShearCapacity() {
            return m_designer.ReportCapacity(GetAngleBeamBlockShearCapacity, m_loads.Shear,
                194, m_location);
        }
        /// <summary>
        /// Block shear of the beam-side leg. Agv uses BeamSideLeV, the spacing, the thickness and
        /// the rows. Ant uses BeamSideLeH, the horizontal hole size, the columns and the pitch.
        /// Both feed the capacity with the angle strengths and the connector count.
        /// </summary>
        private Double? GetAngleBeamBlockShearCapacity() {
            if (!m_beamBolted) return null;
            Double agv = m_designCode.AngleBlockShearAgv(m_angleInfo.BeamSideLeV, m_beamBolts.LongitudinalSpacing,
                AngleThickness(), m_beamBoltsRows);
            Double ant = m_designCode.AngleBlockShearAnt(m_angleInfo.BeamSideLeH, GetBoltAngleBeamHoleSize(false),
                AngleThickness(), m_beamBoltsColumns, m_beamBolts.TransverseSpacing);
            return m_designCode.AngleBlockShearCapacity(GetAngleFu(), GetAngleFy(), ant, agv, ConnectorNumber());
        }
        private RCapacity ReportAngleSupportBlockShearCapacity() {
            return m_designer.ReportCapacity(GetAngleSupportBlockShearCapacity, m_loads.Shear,
                195, m_location);
        }
        /// <summary>
        /// Load counterpart of GetBoltToBeamCapacity: the largest single-bolt force when axial is
        /// present, otherwise total shear.
        /// </summary>
        private Double GetBoltShearLoad() {
            if (HasAxial()) return GetMaximumIndividualBoltShearLoad();
            return m_loads.Shear();
        }
        /// <summary>
        /// Same block shear as on the beam leg, built from the support-side edge distances, hole
        /// size, rows, columns and spacings; null when the support side is welded.
        /// </summary>
        private Double? GetAngleSupportBlockShearCapacity() {
            if (!m_supportBolted) return null;
            Double agv = m_designCode.AngleBlockShearAgv(m_angleInfo.SupportSideLeV, m_supportBolts.LongitudinalSpacing,
                AngleThickness(), m_supportBoltsRows);
            Double ant = m_designCode.AngleBlockShearAnt(m_angleInfo.SupportSideLeH, GetBoltAngleSupportHoleSize(false),
                AngleThickness(), m_supportBoltsColumns, m_supportBolts.TransverseSpacing);
            return m_designCode.AngleBlockShearCapacity(GetAngleFu(), GetAngleFy(), ant, agv, ConnectorNumber());
        }
        /// <summary>
        /// Single-bolt capacity used only with axial force. It is the lesser of the bolt shear
        /// capacity, for the number of angles, and the bearing in the angle at BeamSideLeV. With a
        /// top cope, bearing in the supported member is included too.
        /// </summary>
        private Double? GetBoltToBeamIndividualCapacityInShear() {
            if (!HasAxial()) return null;

            // SINGLE BOLT CASE BEGIN
            Double phi = m_designCode.BoltShearCapacity(m_beamBolts.Grade, m_beamBolts.Diameter,
                m_beamBolts.PitchOfThread, GetConnectorNumber());
            Double phiVbc1 = m_designCode.SingleBoltBearingCapacity(m_beamBolts.Diameter, AngleThickness(),
                GetAngleFu(), m_angleInfo.BeamSideLeV);
            double phiVbc2 = 0.0, phiVbc;
            if (HasTopCope()) {
                // With a top cope the member edge distance is the beam HorizontalEdgeDistance less
                // 1 mm in the global unit system, e.g. 40 mm becomes 39 mm.
                Double systemOffset = 1 * GlobalUnitSystem.Length.mm;
                var l = m_beamInfo.HorizontalEdgeDistance - systemOffset;
                phiVbc2 = m_designCode.SingleBoltBearingCapacity(m_beamBolts.Diameter, GetSupportedMemberThickness(),
                    GetBeamFu(), l);
                phiVbc = Math.Min(phiVbc1, phiVbc2);
                return Math.Min(phi, phiVbc);
            } else {
                return Math.Min(phi, phiVbc1);
            }
            // SINGLE BOLT CASE END
        }
        /// <summary>
        /// Elastic bolt-group analysis. The bolts sit on the grid from CreateBoltsMatrix, and one
        /// force of the resultant magnitude acts at x = -Sg1, opposite the other columns, and at y
        /// halfway up the rows. With 3 rows at 70 the force acts at y = 70. The result is the
        /// engine's largest bolt force.
        /// </summary>
        private Double GetMaximumIndividualBoltShearLoad() {
            // BOLT GROUP BEGIN
            RBolt[] boltsMatrix = CreateBoltsMatrix(m_beamBoltsColumns, m_beamBoltsRows,
                m_beamBolts.LongitudinalSpacing, m_beamBolts.TransverseSpacing);
            Double xMin = AngleBeamSg1();
            Double yMin = (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing / 2;
            // ForceAngle is supplied in degrees and converted to radians for the force definition.
            Force[] forces = { new Force(-xMin, yMin, m_loads.ForceMagnitude(),
                MathEx.DegToRad(m_loads.ForceAngle())) };
            var bg = new BoltGroupEngineElasticMethod(boltsMatrix, forces);
            // BOLT GROUP END
            return bg.MaxBoltForce;
        }
        /// <summary>
        /// Builds a row-major grid with the first bolt at the origin, x = column × pitch and y =
        /// row × spacing. Example: 2 columns, 3 rows, spacing 70 and pitch 60 give (0,0), (60,0),
        /// (0,70), (60,70), (0,140) and (60,140). Zero rows or columns give an empty array.
        /// </summary>
        private RBolt[] CreateBoltsMatrix(Int32 ncol, Int32 nrow, Double spacing, Double pitch) {
            var setBolts = new List<RBolt>();
            for (Int32 i = 0; i < nrow; i++) {
                for (Int32 j = 0; j < ncol; j++) {
                    setBolts.Add(new RBolt(j * pitch, i * spacing));
                }
            }
            return setBolts.ToArray();
        }
        private RCapacity ReportUncopedBeamShearCapacity() {
            return m_designer.ReportCapacity(GetUncopedBeamShearCapacity, m_loads.Shear, 7, m_location);
        }
        /// <summary>
        /// Shear on the full web, returning null for a coped beam; coped shear is reported through
        /// m_copedBeamDesign in ReportDC5.
        /// </summary>
        private Double? GetUncopedBeamShearCapacity() {
            if (IsBeamCoped()) return null;
            Double webArea = GetWebArea();
            return m_designCode.UncopedBeamShearCapacity(GetBeamFy(), webArea);
        }
        /// <summary>
        /// Built-up sections exclude both flange thicknesses, rolled sections use depth × tw, and a
        /// gusset uses angle length × GussetThickness. Example: a built-up section 400 deep with 12
        /// mm flanges and tw 8 gives (400 - 24) × 8 = 3008.
        /// </summary>
        private Double GetWebArea() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_beamInfo.IsBuiltUp
                    ? (m_beamInfo.Depth - m_beamInfo.tfTop - m_beamInfo.tfBottom) * m_beamInfo.tw
                    : m_beamInfo.Depth * m_beamInfo.tw;
            } else {
                return GetAngleLength() * GussetThickness;
            }
        }

        /// <summary>
        /// The areas are computed from the current bolt layout and assigned to the coped-beam
        /// design before it reports, since the report uses the assigned values.
        /// </summary>
        private RCapacity ReportBeamBlockShearCapacity() {
            Double ant, agv, anv;
            CalculateCopedWebBlockShearAreas(out ant, out agv, out anv);
            m_copedBeamDesign.AssignWebBlockShearAreas(ant, agv, anv);
            return m_copedBeamDesign.ReportBeamBlockShearCapacity();
        }
        /// <summary>
        /// All three areas stay zero for an uncoped beam or a welded beam side. Otherwise dCl is
        /// DistTopEdge plus BGP_ae6 of angle length, rows and spacing. Ae4 takes dCl with the top
        /// cope depth. Ant uses Ae1 and the horizontal holes, Agv uses Ae4 and the row span, and
        /// Anv removes the vertical holes from Agv.
        /// </summary>
        private void CalculateCopedWebBlockShearAreas(out Double Ant, out Double Agv, out Double Anv) {
            Ant = 0.0;
            Agv = 0.0;
            Anv = 0.0;
            if (IsBeamCoped() == false) return;
            if (m_beamBolted == false) return;
            Double tw = GetSupportedMemberThickness();
            var lUniformSpacing = m_beamBolts.LongitudinalSpacing;
            var pUniformSpacing = m_beamBolts.TransverseSpacing;
            var firstRowToTopMostHoleDistance = m_copedInfo.TopCopeDepth;
            var lAngleSpacing = GetAngleLength();

            // BOLT GROUP PLATE GENERAL CASE BEGIN
            var spaceBetweenExtremeRows = m_designCode.BGP_ae6(lAngleSpacing, m_beamBoltsRows, lUniformSpacing);
            var dCl = m_angleInfo.DistTopEdge + spaceBetweenExtremeRows;
            Double ae4 = m_designCode.BGP_ae4(dCl, firstRowToTopMostHoleDistance);
            Ant = m_designCode.WSPBeamBlockShearAnt(AngleBeamAe1(), GetBoltBeamHoleSize(false), tw, m_beamBoltsColumns, pUniformSpacing);
            Agv = m_designCode.WSPBeamBlockShearAgv(ae4, m_beamBoltsRows, lUniformSpacing, tw);
            Anv = m_designCode.WSPBeamBlockShearAnv(Agv, m_beamBoltsRows, GetBoltBeamHoleSize(true), tw);
            // BOLT GROUP PLATE GENERAL CASE END            
        }
        private RCapacity ReportBeamWebNetAreaTensionCapacity() {
            return m_designer.ReportCapacity(GetBeamWebNetAreaTensionCapacity, m_loads.Axial, 46, m_location);
        }
        /// <summary>
        /// Net-section tension rupture of the web or gusset across the bolt line, from angle
        /// length, rows, vertical hole size and thickness; null when the beam side is welded.
        /// </summary>
        private Double? GetBeamWebNetAreaTensionCapacity() {
            if (m_beamBolted == false) return null;

            Double tw = m_angleInfo.IsConnectedToGussetPlate == false ? m_beamInfo.tw : GetSupportedMemberThickness();

            Double ant = m_designCode.NetAreaTension(GetAngleLength(), m_beamBoltsRows, GetBoltBeamHoleSize(true), tw);
            return m_designCode.TensionRuptureNetSection(1, ant, GetBeamFu());
        }
        private RCapacity ReportBeamWebBlockTearingTensionCapacity() {
            return m_designer.ReportCapacity(GetBeamWebBlockTearingTensionCapacity, m_loads.Axial,
                47, m_location);
        }
        private Double? GetBeamWebBlockTearingTensionCapacity() {
            if (m_beamBolted == false) return null;

            Double tw = (m_angleInfo.IsConnectedToGussetPlate == false) ? m_beamInfo.tw : GetSupportedMemberThickness();

            // MAIN CASE BEGIN
            Double antTensionCaseI = m_designCode.PlateBlockShearAntTensionCaseI(tw, m_beamBoltsRows, m_beamBolts.LongitudinalSpacing,
                GetBoltBeamHoleSize(true));

            Double anvTensionCaseI = m_designCode.PlateBlockShearAnvTensionCaseI(tw, AngleBeamAe1(), m_beamBolts.TransverseSpacing,
                GetBoltBeamHoleSize(false), m_beamBoltsColumns);

            Double agvTensionCaseI = m_designCode.PlateBlockShearAgvTensionCaseI(tw, AngleBeamAe1(), m_beamBolts.TransverseSpacing,
                m_beamBoltsColumns);

            Double agTension = m_designCode.PlateAgTension(tw, 0.0, m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);

            Double mainCase = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), antTensionCaseI, agvTensionCaseI);
            // MAIN CASE END

            // SPECIAL CASE BEGIN
            if (IsBeamCoped()) {
                Double antTensionCaseII = m_designCode.PlateBlockShearAntTensionCaseII(tw, m_beamBoltsRows,
                    m_beamBolts.LongitudinalSpacing, GetBoltBeamHoleSize(true), m_angleInfo.BeamSideLeV);
                m_designCode.PlateBlockShearAnvTensionCaseII(tw, AngleBeamAe1(), m_beamBolts.TransverseSpacing,
                    GetBoltBeamHoleSize(false), m_beamBoltsColumns);
                Double agvTensionCaseII = m_designCode.PlateBlockShearAgvTensionCaseII(tw, AngleBeamAe1(),
                    m_beamBolts.TransverseSpacing, m_beamBoltsColumns);
                m_designCode.PlateAgTension(tw, m_angleInfo.BeamSideLeV, m_beamBolts.LongitudinalSpacing, m_beamBoltsRows);
                Double specialCase = m_designCode.PlateBlockShearCapacity(GetBeamFu(), GetBeamFy(), antTensionCaseII,
                    agvTensionCaseII);
                return Math.Min(mainCase, specialCase);
            }
            // SPECIAL CASE END

            return mainCase;
        }
        /// <summary>
        /// Support local capacities are compared with GetDesignShearSupportLocalCapacities, which
        /// can include the shear of a connection on the other side of the web.
        /// </summary>
        protected RCapacity ReportSupportLocalShearCapacity() {
            return m_designer.ReportCapacity(GetSupportLocalShearCapacity, GetDesignShearSupportLocalCapacities, 13, m_location);
        }
        /// <summary>
        /// Local shear of the support over depth Db1 from SupportDb1, with the connected thickness,
        /// the support yield strength and the number of angles.
        /// </summary>
        private Double? GetSupportLocalShearCapacity() {
            return m_designCode.CleatAngleSupportLocalShearCapacity(ConnectorNumber(), GetSupportFy(), SupportDb1(), GetSupportConnectedThickness());
        }
        protected RCapacity ReportSupportLocalBearingCapacity() {
            return m_designer.ReportCapacity(GetSupportLocalBearingCapacity, GetDesignShearSupportLocalCapacities, 54, m_location);
        }
        /// <summary>
        /// For a flange joint, or when the code reports no opposite connection on the web, the load
        /// is this connection's shear alone. Otherwise this shear and LeftShear are combined by the
        /// code, with the same support row count passed for both sides.
        /// </summary>
        private Double GetDesignShearSupportLocalCapacities() {
            if (m_jointType == JointType.BeamToColumnFlange || !m_designCode.HasOppositeConnectionOnWeb) return m_loads.Shear();
            Int32 nrows = m_supportBoltsRows;
            return m_designCode.EndPlateSupportingTotalShearBothSides(m_loads.Shear(),
                m_supportBoltsRows, m_loads.LeftShear(), nrows);
        }
        /// <summary>
        /// Top term for the support shear depth: 5 × bolt diameter, limited for beam-to-girder
        /// joints by DistTopEdge plus SupportSideLeV. Example: d 20 gives 100, and a girder with 40
        /// + 30 = 70 gives 70.
        /// </summary>
        private Double SupportEt() {
            if (m_jointType != JointType.BeamToGirder)
                return 5 * m_supportBolts.Diameter;
            var vEdgeDA = m_angleInfo.DistTopEdge + m_angleInfo.SupportSideLeV;
            return Math.Min(5 * m_supportBolts.Diameter, vEdgeDA);
        }
        /// <summary>
        /// Bottom term: the lesser of half the double-angle gage and 5d. For a girder it is also
        /// limited by D less DistTopEdge and the angle length, plus SupportSideLeV. Example: gage
        /// 128 and d 20 give min(64, 100) = 64; D 400, 40, 210 and 30 give 180, so 64 remains.
        /// </summary>
        private Double SupportEb() {
            var b = Math.Min(GageForDoubleAngles() / 2, 5 * m_supportBolts.Diameter);
            if (m_jointType != JointType.BeamToGirder) return b;
            var endLEdgeDA = m_supportInfo.D - m_angleInfo.DistTopEdge - GetAngleLength()
                + m_angleInfo.SupportSideLeV;
            return Math.Min(b, endLEdgeDA);
        }
        private Double SupportDb1() {
            return m_designCode.CleatAngleSupportShearTransferDepth(SupportEt(), m_supportBoltsRows,
                m_supportBolts.LongitudinalSpacing, SupportEb());
        }
        /// <summary>
        /// Bearing of the support bolts on the support ply from the number of angles, rows,
        /// diameter, connected thickness, Fu and an Ae2 from spacing and the vertical hole size.
        /// </summary>
        private Double? GetSupportLocalBearingCapacity() {
            if (!m_supportBolted) return null;
            Double ae2 = m_designCode.CleatAngleSupportLocalBearingAe2(m_supportBolts.LongitudinalSpacing,
                GetBoltAngleSupportHoleSize(true));
            return m_designCode.CleatAngleSupportLocalBearingCapacity(ConnectorNumber(),
                m_supportBoltsRows, m_supportBolts.Diameter, GetSupportConnectedThickness(), GetSupportFu(), ae2);
        }
        /// <summary>
        /// No weld check is reported for a prying-action support connection; otherwise the weld is
        /// compared with the resultant force magnitude rather than shear alone.
        /// </summary>
        private RCapacity ReportAngleSupportWeldCapacity() {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.PryingActionConnection) return null;
            return m_designer.ReportCapacity(GetAngleSupportWeldCapacity, m_loads.ForceMagnitude,
                244, m_location);
        }
        /// <summary>
        /// Double angles use a dedicated weld strength from weld size, angle length and support-leg
        /// width. A single angle uses the general weld-group formula with the eccentricity from
        /// GetSupportWeldEccentricity and one connector.
        /// </summary>
        private Double? GetAngleSupportWeldCapacity() {
            if (m_angleInfo.IsDoubleConnector) {
                return m_designCode.DoubleAngleSupportWeldStrength(m_supportWeldInfo.Fexx,
                    SupportWeldD(), GetAngleLength(), GetAngleWidthOnSupport());
            } else {
                return m_designCode.WeldGroupShear(m_supportWeldInfo.FilletType, SupportWeldD(),
                    m_supportWeldInfo.Weld, m_supportWeldInfo.SideWeldLength, m_supportWeldInfo.TopWeldLength,
                    m_supportWeldInfo.BottomWeldLength, m_loads.ForceAngle(), GetSupportWeldEccentricity(), 1);
            }
        }
        private Int32 SupportWeldD() {
            return WeldTools.WeldSizeToWeldD(m_supportWeldSize);
        }
        /// <summary>
        /// Zero for double angles. For a single angle it is the leg width plus half the supported
        /// thickness, less the x value from WeldGroupXGravCenter for the weld lengths. Example: 90
        /// + 4 - 20 = 74.
        /// </summary>
        private Double GetSupportWeldEccentricity() {
            return m_angleInfo.IsDoubleConnector ? 0
                : GetAngleWidthOnSupport() + GetSupportedMemberThickness() / 2
                - m_designCode.WeldGroupXGravCenter(m_supportWeldInfo.Fexx, SupportWeldD(), m_supportWeldInfo.SideWeldLength,
                    m_supportWeldInfo.TopWeldLength, m_supportWeldInfo.BottomWeldLength, m_loads.ForceAngle());
        }
        private RCapacity ReportAngleBeamWeldCapacity() {
            if (m_angleInfo.BeamSideConnectionType == ConnectionTypes.PryingActionConnection) return null;
            return m_designer.ReportCapacity(GetAngleBeamWeldCapacity, m_loads.ForceMagnitude,
                243, m_location);
        }
        private Int32 BeamWeldD() {
            return WeldTools.WeldSizeToWeldD(m_beamWeldSize);
        }
        /// <summary>
        /// Beam-side weld group checked with the weld lengths, force angle, eccentricity from
        /// GetBeamWeldEccentricity and the number of angles.
        /// </summary>
        private Double? GetAngleBeamWeldCapacity() {
            return m_designCode.WeldGroupShear(m_beamWeldInfo.FilletType, BeamWeldD(), m_beamWeldInfo.Weld,
                m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength,
                m_loads.ForceAngle(), GetBeamWeldEccentricity(), GetConnectorNumber());
        }
        /// <summary>
        /// Beam-side eccentricity is the beam leg width less the x value from WeldGroupXGravCenter,
        /// e.g. 90 - 20 = 70.
        /// </summary>
        private Double GetBeamWeldEccentricity() {
            return GetAngleWidthOnBeam() - m_designCode.WeldGroupXGravCenter(m_beamWeldInfo.Fexx, BeamWeldD(),
                    m_beamWeldInfo.SideWeldLength, m_beamWeldInfo.TopWeldLength, m_beamWeldInfo.BottomWeldLength,
                    m_loads.ForceAngle());
        }
        private RCapacity ReportBoltsToSupportPryingActionCapacity() {
            return m_designer.ReportCapacity(GetAngleSupportTensionCapacityPryingAction, m_loads.Axial,
                245, m_location);
        }
        /// <summary>
        /// Applies only to tension: it returns null when Axial is at or below MathEx.ZERO, so
        /// compressive axial skips this check. The bolt count passed is connectors × support rows ×
        /// columns.
        /// </summary>
        private Double? GetAngleSupportTensionCapacityPryingAction() {
            if (m_loads.Axial() <= MathEx.ZERO) return null;
            return m_designCode.BoltsTensionCapacityPryingAction(GetTensionPerBolt(), GetPryingCoefficient(),
                GetConnectorNumber() * GetSupportTotalBoltNumber());
        }
        /// <summary>
        /// Tension left per bolt after the shear share, from bolt area, absolute shear, the grade's
        /// Fv and Ft, the connector count and the support bolt count.
        /// </summary>
        private Double GetTensionPerBolt() {
            Double phiVn = m_designCode.GetBoltFv(m_supportBolts.Grade);
            Double phiTn = m_designCode.GetBoltFt(m_supportBolts.Grade);
            return m_designCode.GetAvailableTensionPerBolt(m_supportBolts.Area, Math.Abs(m_loads.Shear()), phiVn, phiTn,
                GetConnectorNumber(), m_supportBoltsColumns * m_supportBoltsRows);
        }
        /// <summary>
        /// af is the support-leg width less the effective horizontal edge distance and half the
        /// angle thickness, e.g. 90 - 30 - 5 = 55. It feeds the prying coefficient together with
        /// the hole, edge, spacing and per-bolt tension data.
        /// </summary>
        private Double GetPryingCoefficient() {
            Double af = GetAngleWidthOnSupport() - GetAngleSupporSideLeH() - AngleThickness() / 2.0;
            return m_designCode.BoltsPryingCoefficient(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_angleInfo.Fu,
                AngleThickness(), m_supportBolts.Diameter, GetAngleSupporSideLeH(), m_supportBoltsRows, m_supportBolts.LongitudinalSpacing,
                m_angleInfo.SupportSideLeV, GetTensionPerBolt(), af);
        }
        /// <summary>
        /// For double angles with a positive gage, the edge distance is derived back from the gage
        /// as (2 × width + thickness - gage) / 2. For example, (180 + 8 - 128) / 2 = 30. Otherwise
        /// SupportSideLeH is used.
        /// </summary>
        private Double GetAngleSupporSideLeH() {
            if (m_angleInfo.IsDoubleConnector && m_supportBolts.Gage > MathEx.ZERO) {
                var mt = !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : GetSupportedMemberThickness();
                return (2 * GetAngleWidthOnSupport() + mt - m_supportBolts.Gage) / 2;
            } else {
                return m_angleInfo.SupportSideLeH;
            }
        }
        /// <summary>
        /// Each ReportDC section opens a paragraph and closes it in finally, so a failing capacity
        /// still ends the paragraph. This one covers support bolt shear and prying only when the
        /// support side is bolted.
        /// </summary>
        private void ReportDC2() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC2_DesignCapacitiyOfBolts);
            try {
                if (m_supportBolted) {
                    ReportBoltsToSupportCapacity();
                    ReportBoltsToSupportPryingActionCapacity();
                }               
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Beam-side bolt capacity, reported only when the beam side is bolted.
        /// </summary>
        private void ReportDC3() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC3_DesignCapacitiyOfBolts);
            try {
                if (m_beamBolted) {
                    ReportBoltsToBeamCapacity();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Angle shear is always reported. Bending and block shear follow for each bolted side, and
        /// the weld checks for each welded side.
        /// </summary>
        private void ReportDC4() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC4_DesignCapacityOfAngles);
            try {                
                ReportAngleShearCapacity();
                if (m_beamBolted) {
                    ReportAngleBendingCapacity();
                    ReportAngleBeamBlockShearCapacity();
                }
                if (m_supportBolted) {
                    ReportAngleSupportBlockShearCapacity();
                }
                if (m_beamBolted == false) {
                    ReportAngleBeamWeldCapacity();
                }
                if (m_supportBolted == false) {
                    ReportAngleSupportWeldCapacity();
                }
            } finally {
                m_designer.ReportEnd();
            }

        }

        /// <summary>
        /// Coped-beam rupture and shear apply only to a real beam, not a gusset. The hole size and
        /// row count are assigned before the rupture report uses them. The uncoped shear and the
        /// two tension checks follow in either case.
        /// </summary>
        private void ReportDC5() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC5_DesignCapacityOfSupportedMemberShear);
            try {
                if (m_angleInfo.IsConnectedToGussetPlate == false) {
                    if (m_beamBolted) {
                        m_copedBeamDesign.AssignBeamShearNetAreaReductionData(BeamBoltsRows,
                            GetBoltBeamHoleSize(true));
                        m_copedBeamDesign.ReportBeamShearRuptureCapacity();
                    }
                    m_copedBeamDesign.ReportCopedBeamShearCapacity();
                }
                
                
                ReportUncopedBeamShearCapacity();
                if (m_beamBolted) {
                    ReportBeamWebNetAreaTensionCapacity();
                    ReportBeamWebBlockTearingTensionCapacity();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Block shear of the coped web, computed and reported only for a bolted beam side.
        /// </summary>
        private void ReportDC6() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC6_DesignCapacityOfSupportedMemberBlockShear);
            try {
                if (m_beamBolted) {
                    ReportBeamBlockShearCapacity();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// CopeEccentricity is recomputed from the cope bending length, Sg1 and Ae1 before each
        /// report, because Sg1 and Ae1 depend on the current angle section and bolt columns.
        /// </summary>
        private void ReportDC7() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC7_DesignCapacityOfSupportedMemberBending);
            try {
                if (m_angleInfo.IsConnectedToGussetPlate == false) {
                    m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, AngleBeamSg1(), AngleBeamAe1());
                    m_copedBeamDesign.ReportCopedBeamBendingCapacity();
                }
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Sets the same cope eccentricity as DC7 and reports both buckling checks, with no
        /// gusset-plate test here.
        /// </summary>
        private void ReportDC9() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC9_LocalStabilityOfCopedSupportedMember);
            try {
                m_copedBeamDesign.CopeEccentricity = m_designCode.CopedBeam_ev(m_copedBeamDesign.CopeLengthForBending, AngleBeamSg1(), AngleBeamAe1());
                m_copedBeamDesign.ReportSingleWebCopedBeamBucklingCapacity();
                m_copedBeamDesign.ReportDoubleWebCopedBeamBucklingCapacity();
            } finally {
                m_designer.ReportEnd();
            }
            
        }
        /// <summary>
        /// Support local shear and bearing only when the support is bolted; web tying is reported
        /// in all cases and returns null itself when it does not apply.
        /// </summary>
        private void ReportDC10() {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.CA_DC10_LocalCapacityOfSupportingMember);
            try {                
                if (m_supportBolted) {
                    ReportSupportLocalShearCapacity();
                    ReportSupportLocalBearingCapacity();
                }
                ReportSupportWebTying();
            } finally {
                m_designer.ReportEnd();
            }
        }
        private RCapacity ReportSupportWebTying() {
            return m_designer.ReportCapacity(GetSupportWebTying, m_loads.Axial, 248, m_location);
        }
        /// <summary>
        /// Clear width inside a hollow support: the width less three wall thicknesses, e.g. 150 - 3
        /// × 6 = 132.
        /// </summary>
        private Double GetHollowSupportFreeWidth() {
            return GetHollowSupportWidth() - 3 * GetSupportConnectedThickness();
        }
        /// <summary>
        /// Hollow support width is Depth for a column-web joint and Width for a column-flange
        /// joint; any other joint type throws.
        /// </summary>
        private Double GetHollowSupportWidth() {
            switch (m_jointType) {
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.Depth;
                case JointType.BeamToColumnFlange:
                    return m_supportInfo.Width;
                default:
                    throw new ArgumentException("Invalid section");
            }
        }
        /// <summary>
        /// Width of the angle group on the support: one leg for a single angle, or two legs plus
        /// the supported thickness for a pair, e.g. 2 × 90 + 8 = 188. IsShorSideConnectedToBeam
        /// selects leg a or b.
        /// </summary>
        private System.Double GetAnglesToSupportWidth() {
            if (m_angleInfo.IsShorSideConnectedToBeam) {                
                return (m_angleInfo.IsDoubleConnector)
                    ? 2 * m_angleSection.a + GetSupportedMemberThickness() : m_angleSection.a;
            } else {                
                return (m_angleInfo.IsDoubleConnector) ?
                    2 * m_angleSection.b + GetSupportedMemberThickness() : m_angleSection.b;
            }
        }
        /// <summary>
        /// Null when axial is within tolerance. Open sections are checked only at column-web joints
        /// and return null otherwise. Hollow sections use the free width instead of the depth
        /// between fillets. Bolted cases use the code's Eta1, Beta1 and Gamma1; welded cases use
        /// length and group-width ratios with Gamma1 zero. Other shapes throw.
        /// </summary>
        private Double? GetSupportWebTying() {
            if (Math.Abs(m_loads.Axial()) < DesignCodeAS.ToleranceForForces()) return null;
            double eta1 = 0.0, beta1 = 0.0, gamma1 = 0.0;
            switch (m_supportInfo.Shape) {
                case SectionShapes.SteelSection:
                    if (m_jointType == JointType.BeamToColumnWeb) {
                        if (m_supportBolted) return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(),
                            GetColumnWebEta1Factor(), GetColumWebBeta1Factor(), GetColumnWebGamma1Factor());
                        // Welded angles use the angle length and the group width against the free
                        // depth between fillets, with no hole term.
                        eta1 = GetAngleLength() / m_supportInfo.FreeDepthBetweenFillets;
                        beta1 = GetAnglesToSupportWidth() / m_supportInfo.FreeDepthBetweenFillets;
                        return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), eta1, beta1, gamma1);
                    }
                    return null;
                case SectionShapes.HollowSection:
                    if (m_supportBolted) {
                        eta1 = m_designCode.SupportingColumnWebTyingEta1(SupportBoltsRows, m_supportBolts.LongitudinalSpacing,
                            GetHollowSupportFreeWidth(), GetBoltAngleSupportHoleSize(true));
                        beta1 = m_designCode.SupportingColumnWebTyingBeta1(GetSupportBoltsHorizontalSpacing(), GetHollowSupportFreeWidth());
                        gamma1 = m_designCode.SupportingColumnWebTyingGamma1(GetBoltAngleSupportHoleSize(true), GetHollowSupportFreeWidth());
                        return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), eta1, beta1, gamma1);
                    } else {
                        eta1 = GetAngleLength() / GetHollowSupportFreeWidth();
                        beta1 = GetAnglesToSupportWidth() / GetHollowSupportFreeWidth();
                        gamma1 = 0.0;
                        return m_designCode.SupportingColumnTyingResistance(GetColumnMplrd(), eta1, beta1, gamma1);
                    }
                default:
                    throw new ArgumentException("Invalid section");
            }
        }
        /// <summary>
        /// Plastic moment term from the support's connected thickness and tensile strength, shared
        /// by every tying case.
        /// </summary>
        private Double GetColumnMplrd() {
            return m_designCode.SupportingColumnTyingMpl(GetSupportConnectedThickness(), GetSupportFu());
        }
        private Double GetColumnWebEta1Factor() {
            return m_designCode.SupportingColumnWebTyingEta1(SupportBoltsRows, m_supportBolts.LongitudinalSpacing,
                m_supportInfo.FreeDepthBetweenFillets, GetBoltAngleSupportHoleSize(true));
        }
        private Double GetColumWebBeta1Factor() {
            return m_designCode.SupportingColumnWebTyingBeta1(GetSupportBoltsHorizontalSpacing(), m_supportInfo.FreeDepthBetweenFillets);
        }
        /// <summary>
        /// Horizontal spacing of the support bolts. For a pair it is twice (leg width + half
        /// supported thickness - SupportSideLeH), e.g. 2 × (90 + 4 - 30) = 128. For one angle it is
        /// the leg width less leH.
        /// </summary>
        private Double GetSupportBoltsHorizontalSpacing() {
            if (m_angleInfo.IsDoubleConnector) {
                return 2 * (GetAngleWidthOnSupport() + GetSupportedMemberThickness() / 2 - m_angleInfo.SupportSideLeH);
            } else {
                return GetAngleWidthOnSupport() - m_angleInfo.SupportSideLeH;
            }
        }
        private Double GetColumnWebGamma1Factor() {
            return m_designCode.SupportingColumnWebTyingGamma1(GetBoltAngleSupportHoleSize(true), m_supportInfo.FreeDepthBetweenFillets);
        }
        /// <summary>
        /// Writes the capacity sections in a fixed order; each reads the current section, rows and
        /// weld sizes, so it reflects any optimization already run.
        /// </summary>
        public void ReportCapacities() {
            ReportDC2();
            ReportDC3();
            ReportDC4();
            ReportDC5();
            ReportDC6();
            ReportDC7();
            ReportDC9();
            ReportDC10();
        }
        private Double AngleThickness() {
            return m_angleSection.T;
        }
        /// <summary>
        /// Beam yield strength comes from web thickness, nominal Fyn and the built-up flag. For a
        /// gusset it comes from GussetThickness and GussetMaterial.Fy as a plate, so both
        /// properties must be set first.
        /// </summary>
        private Double GetBeamFy() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_designCode.MinimumYieldStressMembers(m_beamInfo.tw, m_beamInfo.Fyn, m_beamInfo.IsBuiltUp);
            } else {
                return m_designCode.MinimumYieldStressConnectors(GussetThickness, GussetMaterial.Fy, PlateComponentType.Plate);
            }
        }
        /// <summary>
        /// Tensile strength with the same beam or gusset inputs as GetBeamFy.
        /// </summary>
        private Double GetBeamFu() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_designCode.TensileStrengthMembers(m_beamInfo.tw, m_beamInfo.Fyn, m_beamInfo.IsBuiltUp);
            } else {
                return m_designCode.TensileStrengthConnectors(GussetThickness, GussetMaterial.Fy, PlateComponentType.Plate);
            }
        }
        /// <summary>
        /// Support strengths use the connected thickness chosen by joint type and shape.
        /// </summary>
        private Double GetSupportFy() {
            return m_designCode.MinimumYieldStressMembers(GetSupportConnectedThickness(), m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }
        private Double GetSupportFu() {
            return m_designCode.TensileStrengthMembers(GetSupportConnectedThickness(), m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }
        /// <summary>
        /// Angle strengths use the angle thickness and m_angleInfo.Fy with the built-up flag false.
        /// </summary>
        private Double GetAngleFu() {
            return m_designCode.TensileStrengthMembers(AngleThickness(), m_angleInfo.Fy, false);
        }
        private Double GetAngleFy() {
            return m_designCode.MinimumYieldStressMembers(AngleThickness(), m_angleInfo.Fy, false);
        }
        /// <summary>
        /// Gage between the two support legs: 2 × leg width + thickness - 2 × SupportSideLeH, e.g.
        /// 180 + 8 - 60 = 128. For a gusset the thickness is taken from SupportingMemberThickness.
        /// </summary>
        private Double GageForDoubleAngles() {
            var mt = !m_angleInfo.IsConnectedToGussetPlate ? m_beamInfo.tw : m_beamInfo.SupportingMemberThickness;
            return 2 * GetAngleWidthOnSupport() + mt - 2 * m_angleInfo.SupportSideLeH;
        }
        /// <summary>
        /// The beam leg is b when IsShorSideConnectedToBeam is set, else a; GetAngleWidthOnSupport
        /// returns the other leg.
        /// </summary>
        private Double GetAngleWidthOnBeam() {
            return m_angleInfo.IsShorSideConnectedToBeam ? m_angleSection.b : m_angleSection.a;
        }
        private Double GetAngleWidthOnSupport() {
            return m_angleInfo.IsShorSideConnectedToBeam ? m_angleSection.a : m_angleSection.b;
        }
        /// <summary>
        /// Connected thickness is T for hollow supports, tw for girder and column-web joints, and
        /// tfTop for flange and weak-member joints. Any other joint type throws.
        /// </summary>
        private Double GetSupportConnectedThickness() {
            var supportInfo = m_supportInfo;
            if (supportInfo.Shape == SectionShapes.HollowSection)
                return m_supportInfo.T;
            switch (m_jointType) {
                case JointType.BeamToGirder:
                case JointType.BeamToColumnWeb:
                    return m_supportInfo.tw;
                case JointType.BeamToColumnFlange:
                case JointType.MemberWeak:
                    return m_supportInfo.tfTop;
                default:
                    throw new ArgumentException("Wrong joint type for this connection");
            }
        }
        /// <summary>
        /// Each bolted side needs (rows - 1) × spacing + 2 × leV, and the longer side governs; a
        /// welded side contributes 0. If both sides are welded, the stored welded length is used.
        /// Example: beam 3 rows at 70 with leV 35 gives 210, support 4 rows at 70 with leV 30 gives
        /// 270, so the length is 270.
        /// </summary>
        private Double GetAngleLength() {
            var lBeam = 0.0;
            var lSupport = 0.0;

            if (m_beamBolted)
                lBeam = (m_beamBoltsRows - 1) * m_beamBolts.LongitudinalSpacing + 2 * m_angleInfo.BeamSideLeV;

            if (m_supportBolted)
                lSupport = (m_supportBoltsRows - 1) * m_supportBolts.LongitudinalSpacing + 2 * m_angleInfo.SupportSideLeV;

            return (m_beamBolted || m_supportBolted) ? Math.Max(lBeam, lSupport) : m_weldedAngleLength;
        }
        private Int32 GetConnectorNumber() {
            return m_angleInfo.IsDoubleConnector ? 2 : 1;
        }
        private Int32 GetBeamTotalBoltNumber() {
            return m_beamBoltsRows * m_beamBoltsColumns;
        }
        private Int32 GetSupportTotalBoltNumber() {
            return m_supportBoltsColumns * m_supportBoltsRows;
        }
        /// <summary>
        /// A top cope needs both a depth and a length above MathEx.ZERO; a depth with zero length
        /// is not a cope.
        /// </summary>
        private Boolean HasTopCope() {
            return (m_copedInfo.TopCopeDepth > MathEx.ZERO) && (m_copedInfo.TopCopeLength > MathEx.ZERO);
        }
        private Boolean HasBottomCope() {
            return (m_copedInfo.BottomCopeDepth > MathEx.ZERO) && (m_copedInfo.BottomCopeLength > MathEx.ZERO);
        }
        /// <summary>
        /// Requires IsBeamCoped first, then compares the depths with the length tolerance: true
        /// only for a bottom depth above tolerance and a top depth not above it.
        /// </summary>
        private Boolean HasBottomCopeOnly() {
            if (!IsBeamCoped()) return false;
            return (m_copedInfo.BottomCopeDepth > DesignCodeAS.ToleranceForLengths()) && !(m_copedInfo.TopCopeDepth > DesignCodeAS.ToleranceForLengths());
        }
        private Boolean HasDoubleCope() {
            return (HasTopCope() && HasBottomCope());
        }
        /// <summary>
        /// Depth left at the connection after removing whichever copes exist, starting from the
        /// beam depth or, for a gusset, the angle length. Example: 400 deep with a 50 top cope and
        /// a 40 bottom cope gives 310.
        /// </summary>
        private Double GetBeamDepthAtConnection() {
            if (HasDoubleCope()) {
                return ((m_angleInfo.IsConnectedToGussetPlate == false) ? m_beamInfo.Depth : GetAngleLength())
                    - m_copedInfo.TopCopeDepth - m_copedInfo.BottomCopeDepth;
            } else if (HasTopCope()) {
                return ((m_angleInfo.IsConnectedToGussetPlate == false) ? m_beamInfo.Depth : GetAngleLength())
                    - m_copedInfo.TopCopeDepth;
            } else if (HasBottomCope()) {
                return ((m_angleInfo.IsConnectedToGussetPlate == false) ? m_beamInfo.Depth : GetAngleLength())
                    - m_copedInfo.BottomCopeDepth;
            }
            return (m_angleInfo.IsConnectedToGussetPlate) ? GetAngleLength() : m_beamInfo.Depth;
        }
        /// <summary>
        /// Horizontal edge distance on the beam: the leg width less leH, the column span and the
        /// gap, floored at 0. Example: 90 - (30 + 25 + 10) = 25.
        /// </summary>
        private Double GetBeamHorizontalEdgeDistance() {
            return Math.Max(GetAngleWidthOnBeam() - (m_angleInfo.BeamSideLeH
                + (m_beamBoltsColumns - 1) * m_beamBolts.TransverseSpacing + m_beamInfo.Gap), 0);
        }
        private Double GetSupportSideConnectorWidth() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return 2 * GetAngleWidthOnSupport() + m_beamInfo.tw;
            }
            return 2 * GetAngleWidthOnSupport() + m_beamInfo.SupportingMemberThickness;
        }
        /// <summary>
        /// Support width across the connection: 0 for Beam and BeamWeak, Width for flange and
        /// weak-member joints, and Depth otherwise.
        /// </summary>
        private Double GetSupportSideWidth() {
            switch (m_jointType) {
                case JointType.Beam:
                case JointType.BeamWeak:
                    return 0;
                case JointType.BeamToColumnFlange:
                case JointType.MemberWeak:
                    return m_supportInfo.Width;
                default:
                    return m_supportInfo.Depth;
            }
        }
        /// <summary>
        /// Constructor for checking a given design. It stores the support, cope, limits and check
        /// delegates used by warnings, and leaves both sides unbolted until the Assign methods run.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsAS loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCodeAISC, BeamDesignInfo beamInfo, SupportDesignInfo supportInfo, AngleCleatDesignInfo angleInfo, Section angleSection,
            Double weldedAngleLength, CopeInfo copedInfo, JointType jointType,
            RGeometricLimits limits, GetBooleanDelegate compatibilityMethod, GetBooleanDelegate fitInBeamMethod, Boolean isContinuous, Int32 location) {

            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCodeAISC;
            m_beamInfo = beamInfo;
            m_supportInfo = supportInfo;
            m_angleInfo = angleInfo;
            m_copedInfo = copedInfo;
            m_isContinuous = isContinuous;
            m_location = location;
            m_angleSection = angleSection;
            m_weldedAngleLength = weldedAngleLength;
            m_limits = limits;
            m_compatibilityCheck = compatibilityMethod;
            m_connectorFitInBeamCheck = fitInBeamMethod;
        }
        /// <summary>
        /// Marks the support side bolted and stores its bolt group, rows and columns; any earlier
        /// weld assignment for this side is no longer used by the checks.
        /// </summary>
        public void AssignBoltSupport(BoltGroupDesignInfo bolts, Int32 boltRows, Int32 boltCols) {
            m_supportBolted = true;
            m_supportBolts = bolts;
            m_supportBoltsRows = boltRows;
            m_supportBoltsColumns = boltCols;
        }
        public void AssignBoltBeam(BoltGroupDesignInfo bolts, Int32 boltRows, Int32 boltCols) {
            m_beamBolted = true;
            m_beamBolts = bolts;
            m_beamBoltsRows = boltRows;
            m_beamBoltsColumns = boltCols;
        }
        /// <summary>
        /// Marks the support side welded; the stored bolt data stay but are no longer read by the
        /// capacity checks.
        /// </summary>
        public void AssignWeldSupport(WeldDesignInfo welds, Double weldSize) {
            m_supportBolted = false;
            m_supportWeldInfo = welds;
            m_supportWeldSize = weldSize;
        }
        public void AssignWeldBeam(WeldDesignInfo welds, Double weldSize) {
            m_beamBolted = false;
            m_beamWeldInfo = welds;
            m_beamWeldSize = weldSize;
        }
        /// <summary>
        /// Constructor from optimizable info. It takes both bolt groups, the angle section and the
        /// row and column counts. It sets no support info, cope info, limits or check delegates,
        /// and both bolted flags remain false.
        /// </summary>
        public AngleCleatDesign(SupportBeamDesignLoadsShearConnectionsAS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeAS designCode,
            BeamDesignInfo beamInfo,
            AngleCleatDesignInfo angleInfo,
            BoltGroupDesignInfo beamBoltInfo,
            BoltGroupDesignInfo supportBoltInfo,
            AngleCleatOptimizableDesignInfo optimizableDesignInfo,
            JointType jointType,
            Boolean isContinuous, Int32 location) {

            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_jointType = jointType;
            m_designCode = designCode;
            m_beamInfo = beamInfo;
            m_angleInfo = angleInfo;
            m_beamBolts = beamBoltInfo;
            m_supportBolts = supportBoltInfo;
            m_isContinuous = isContinuous;
            m_location = location;
            m_angleSection = optimizableDesignInfo.AngleSection;
            m_beamBoltsRows = optimizableDesignInfo.BeamBoltRows;
            m_beamBoltsColumns = optimizableDesignInfo.BeamBoltColumns;
            m_supportBoltsRows = optimizableDesignInfo.SupporBoltRows;
            m_supportBoltsColumns = optimizableDesignInfo.SupporBoltColumns;
        }
        /// <summary>
        /// Each recommended-detailing check returns the code's nullable warning identifier for a
        /// bolt grade, bolt diameter, angle grade or beam grade.
        /// </summary>
        private Int32? CheckBeamBoltsGradeForRecommendedDetailing() {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_beamBolts.Grade);
        }
        private Int32? CheckSupportBoltsGradeForRecommendedDetailing() {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_supportBolts.Grade);
        }
        private Int32? CheckBeamBoltsDiameterForRecommendedDetailing() {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_beamBolts.Diameter);
        }
        private Int32? CheckSupportBoltsDiameterForRecommendedDetailing() {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_supportBolts.Diameter);
        }
        private Int32? CheckAngleGradeForRecommendedDetailing() {
            return m_designCode.CheckAngleGradeForRecommendedDetailing_300(m_angleInfo.Fy);
        }
        private Int32? CheckBeamGradeForRecommendedDetailing() {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beamInfo.Fyn);
        }
        /// <summary>
        /// Returns the fixed identifier 3 when the loads carry a moment, else null.
        /// </summary>
        private Int32? CheckConnectionMoment() {
            if (m_loads.HasMoment == false) return null;
            return 3;
        }
        /// <summary>
        /// Hollow and pipe supports give identifier 39 when bolted; welded ones and other shapes
        /// give null.
        /// </summary>
        private Int32? CheckBoltedOnSupport() {
            switch (m_supportInfo.Shape) {
                case SectionShapes.HollowSection:
                case SectionShapes.PipeSection: {
                        if (m_supportBolted == false) return null;
                        return 39;
                    }
                default:
                    return null;
            }
        }
        public AfterOptimizationEvent AfterOptimization {
            get;
            set;
        }
        public Int32 Location { get { return m_location; } }
        /// <summary>
        /// Adds bolt notes only for bolted sides and the beam grade note only when the cleat is not
        /// on a gusset; the angle grade note is always added.
        /// </summary>
        public void CollectNotes() {
            if (m_beamBolted) {
                m_designer.AddWarningAsNote(CheckBeamBoltsGradeForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBeamBoltsDiameterForRecommendedDetailing());
            }
            if (m_supportBolted) {
                m_designer.AddWarningAsNote(CheckSupportBoltsGradeForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckSupportBoltsDiameterForRecommendedDetailing());
            }

            m_designer.AddWarningAsNote(CheckAngleGradeForRecommendedDetailing());
            
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            }
        }
        /// <summary>
        /// The clear length given to SupportBeamWarnings is the support Width for flange and
        /// weak-member joints, T for column-web joints and Depth otherwise.
        /// </summary>
        public void CollectWarnings() {
            Double clearLength;
            if (m_jointType == JointType.BeamToColumnFlange || m_jointType == JointType.MemberWeak) {
                clearLength = m_supportInfo.Width;
            } else if (m_jointType == JointType.BeamToColumnWeb) {
                clearLength = m_supportInfo.T;
            } else {
                clearLength = m_supportInfo.Depth;
            }
            var warnings = new SupportBeamWarnings(this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck, m_limits, m_jointType, clearLength);
            
            // The weld category note is added when at least one side is welded.
            if (!(m_beamBolted && m_supportBolted)) {
                m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Note);
            }

            warnings.AddCompatibilityWarnings();
            m_designer.AddWarning(this, CheckConnectionMoment(), WarningTypes.Note);
            m_designer.AddWarning(this, CheckBoltedOnSupport(), WarningTypes.Note);
        }
        /// <summary>
        /// The angle section is handled first, then the welded length. The beam side's bolt rows or
        /// weld size come next, then the support side's. Each step gives the optimizer accessors
        /// and a capacity set, and Run is called last.
        /// </summary>
        public void Optimize() {
            OptimizeAngleSection();
            OptimizeAngleLength();
            if (m_beamBolted) {
                OptimizeAngleBeamBoltsNumber();
            } else {
                OptimizeAngleBeamWeldSize();
            }
            if (m_supportBolted) {
                OptimizeAngleSupportBoltsNumber();
            } else {
                OptimizeAngleSupportWeldSize();
            }
            m_optimizer.Run();
        }
        /// <summary>
        /// Writes the design code line and a blank line; without loads it stops there, otherwise a
        /// DesignTemplate drives the rest of the report through this object.
        /// </summary>
        public virtual void Report() {
            m_designer.ReportText(String.Format("\t{0}: {1}",
                LanguageReport.DesignCode, m_designCode.Description));

            m_designer.ReportText(String.Empty);
            if (m_loads == null) return;

            var template = new DesignTemplate(m_designer, this, new global::ASConnectionDesign.Design.EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }
        /// <summary>
        /// Geometry checks in order: beam side, support side, connector, then the connector's beam
        /// and support sides, all inside one paragraph closed in finally.
        /// </summary>
        public void ReportGeometry() {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.DC1_DetailingRequirements);
            try {
                ReportGeometryBeamSide();
                ReportGeometrySupportSide();
                ReportGeometryConnector();
                ReportGeometryConnectorBeamSide();
                ReportGeometryConnectorSupportSide();
            } finally {
                m_designer.ReportEnd();
            }
        }
        /// <summary>
        /// Capacities and checks that depend on the angle section, following DC4 plus edge, gage
        /// and thickness checks. The support gage and edge checks are left out for BeamWeak joints.
        /// The optimizer reads and writes m_angleSection through the two lambdas.
        /// </summary>
        private void OptimizeAngleSection() {
            var capacityDispatch = new CapacityInfo();
            capacityDispatch.Reset();
            capacityDispatch.AddCapacity(ReportAngleShearCapacity);
            if (m_beamBolted) {
                capacityDispatch.AddCapacity(ReportAngleBendingCapacity);
                capacityDispatch.AddCapacity(ReportAngleBeamBlockShearCapacity);
                capacityDispatch.AddCheck(CheckBeamHorizontalEdgeDistance);
            }
            if (m_supportBolted) {
                capacityDispatch.AddCapacity(ReportAngleSupportBlockShearCapacity);
            }

            if (m_supportBolted && m_jointType != JointType.BeamWeak) {
                if (m_angleInfo.IsDoubleConnector) {
                    capacityDispatch.AddCheck(CheckBoltsGageForDoubleAngles);
                }
                capacityDispatch.AddCheck(CheckSupportHorizontalEdgeDistance);
            }
            capacityDispatch.AddCheck(CheckAngleThickness);
            m_optimizer.OptimizePlateSection(null, () => m_angleSection, value => m_angleSection = value, capacityDispatch);
        }
        /// <summary>
        /// Only when both sides are welded; the welded length is set to the code minimum rather
        /// than searched.
        /// </summary>
        private void OptimizeAngleLength() {
            if (m_supportBolted || m_beamBolted) return;
            m_weldedAngleLength = GetMinAngleLength();            
        }
        /// <summary>
        /// Beam rows are varied against bolt capacity, the angle length check and a minimum of two
        /// rows. The predicate accepts exactly 2 rows, and more rows only while the angle length
        /// stays below its maximum; fewer than 2 are rejected.
        /// </summary>
        private void OptimizeAngleBeamBoltsNumber() {
            var capacityDispatch = new CapacityInfo();
            capacityDispatch.Reset();
            capacityDispatch.AddCapacity(ReportBoltsToBeamCapacity);
            capacityDispatch.AddCheck(CheckAngleLength);
            capacityDispatch.AddCheckInteger(CheckMinimumBeamBoltRows);
            m_optimizer.OptimizeNRowBolts(null, () => m_beamBoltsRows, value => m_beamBoltsRows = value, () => {
                if (m_beamBoltsRows == 2) return true;
                if (m_beamBoltsRows > 1) {
                    return CheckAngleLength().Value < CheckAngleLength().MaxValue;
                }
                return false;
            }, capacityDispatch);
        }
        /// <summary>
        /// The current row count must be at least 2, with no upper bound.
        /// </summary>
        private IntegerCheckConstrains CheckMinimumBeamBoltRows() {
            return new IntegerCheckConstrains(m_beamBoltsRows, 2, null);
        }
        private IntegerCheckConstrains CheckMinimumSupportBoltRows() {
            return new IntegerCheckConstrains(m_supportBoltsRows, 2, null);
        }
        /// <summary>
        /// Support rows are optimized only for prying-action support connections; otherwise the
        /// assigned rows stay unchanged.
        /// </summary>
        private void OptimizeAngleSupportBoltsNumber() {
            if (m_angleInfo.SupportSideConnectionType != ConnectionTypes.PryingActionConnection) {
                return;
            }
            var capacityDispatch = new CapacityInfo();
            capacityDispatch.Reset();
            capacityDispatch.AddCapacity(ReportBoltsToSupportPryingActionCapacity);
            capacityDispatch.AddCapacity(ReportBoltsToSupportCapacity);            
            capacityDispatch.AddCheck(CheckAngleLength);
            capacityDispatch.AddCheckInteger(CheckMinimumSupportBoltRows);
            m_optimizer.OptimizeNRowBolts(null, () => m_supportBoltsRows, value => m_supportBoltsRows = value, () => {
                if (m_supportBoltsRows == 2) return true;
                if (m_supportBoltsRows > 1) {
                    return CheckAngleLength().Value < CheckAngleLength().MaxValue;
                }
                return false;
            }, capacityDispatch);
        }
        /// <summary>
        /// Candidate leg sizes in millimetres, multiplied by the global millimetre unit before each
        /// trial so the weld checks see lengths in the global system.
        /// </summary>
        private void OptimizeAngleBeamWeldSize() {
            Double[] weldSizes = { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            var capacityDispatch = new CapacityInfo();
            capacityDispatch.Reset();
            capacityDispatch.AddCapacity(ReportAngleBeamWeldCapacity);
            m_optimizer.OptimizeEnumerator<Double>(null, weldSize => {
                m_beamWeldSize = weldSize * GlobalUnitSystem.Length.mm;
            }, weldSizes.GetEnumerator(), capacityDispatch);
        }
        private void OptimizeAngleSupportWeldSize() {
            Double[] weldSizes = { 3, 4, 5, 6, 8, 10, 12, 14, 16 };
            var capacityDispatch = new CapacityInfo();
            capacityDispatch.Reset();
            capacityDispatch.AddCapacity(ReportAngleSupportWeldCapacity);
            m_optimizer.OptimizeEnumerator<Double>(null, weldSize => {
                m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm;
            }, weldSizes.GetEnumerator(), capacityDispatch);
        }
        public Int32 BeamBoltsRows { get { return m_beamBoltsRows; } }
        public Int32 SupportBoltsRows { get { return m_supportBoltsRows; } }
        public Section AngleSection { get { return m_angleSection; } }
        public Double BeamWeldSize { get { return m_beamWeldSize; } }
        public Double SupportWeldSize { get { return m_supportWeldSize; } }
        public Double WeldedAngleLength { get { return m_weldedAngleLength; } }
        public CopedBeamDesign CopedBeamDesign { get { return m_copedBeamDesign; } set { m_copedBeamDesign = value; } }
        public Double GussetThickness { get; set; }
        public Material GussetMaterial { get; set; }
        /// <summary>
        /// The code minimum length is based on m_beamInfo.T for a beam and on the depth at the
        /// connection for a gusset.
        /// </summary>
        private Double GetMinAngleLength() {
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                return m_designCode.MinimumShearConnectorLength(m_beamInfo.T);
            }

            return m_designCode.MinimumShearConnectorLength(GetBeamDepthAtConnection());
        }
        /// <summary>
        /// Upper bound for the angle length: null for a gusset, otherwise from the beam depth,
        /// DistTopEdge, both cope depths, Ktop and Kbottom.
        /// </summary>
        private Double? GetAvailableBeamWebHeight() {
            if (m_angleInfo.IsConnectedToGussetPlate) {
                return null;
            }
            return this.m_designCode.ConnectorMaximumLength(true, this.m_beamInfo.Depth, this.m_angleInfo.DistTopEdge, this.m_copedInfo.TopCopeDepth, this.m_copedInfo.BottomCopeDepth, this.m_beamInfo.Ktop, this.m_beamInfo.Kbottom);
        }
        /// <summary>
        /// Length is checked only for a non-continuous steel-section beam not on a gusset;
        /// thickness is checked in every case.
        /// </summary>
        private void ReportGeometryConnector() {
            if (m_isContinuous == false) {
                if (m_angleInfo.IsConnectedToGussetPlate == false) {
                    if (m_beamInfo.Shape == SectionShapes.SteelSection) {
                        m_designer.ReportCheck(LanguageReport.CA_AngleLengthdi, CheckAngleLength, DataType.Length);
                    }
                }
            }
            m_designer.ReportCheck(LanguageReport.CA_AngleThicknessti, CheckAngleThickness, DataType.Length);
        }
        /// <summary>
        /// The current angle length lies between the code minimum and the available web height; the
        /// optimizer predicates also read this check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleLength() {
            return new SmallDimensionCheckConstrains(GetAngleLength(), GetMinAngleLength(), GetAvailableBeamWebHeight());
        }
        /// <summary>
        /// The angle thickness lies between the code minimum and an optional code maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleThickness() {
            Double min = m_designCode.AngleCleatMinThickness();
            double? max = m_designCode.AngleCleatMaxThickness();
            return new SmallDimensionCheckConstrains(m_angleSection.T, min, max);
        }
        /// <summary>
        /// Rotation is checked only for a beam without a bottom cope. Cope geometry applies to any
        /// beam not on a gusset. Bolted beams add the horizontal edge check, plus the vertical edge
        /// check when either cope exists.
        /// </summary>
        private void ReportGeometryBeamSide() {
            if (HasBottomCope() == false) {
                if (m_angleInfo.IsConnectedToGussetPlate == false) {
                    m_designer.ReportCheck(LanguageReport.BeamRotation, CheckBeamRotation, DataType.Angle);
                }
            }
            if (m_angleInfo.IsConnectedToGussetPlate == false) {
                m_copedBeamDesign.ReportCopedBeamGeometry();
            }
            if (m_beamBolted) {
                if (HasTopCope() || HasBottomCope()) {
                    m_designer.ReportCheck(LanguageReport.CA_BeamVerticalEdgeDistanceAe4, CheckBeamVerticalEdgeDistance, DataType.Length);
                }
                m_designer.ReportCheck(LanguageReport.CA_BeamHorizontalEdgeDistanceAe1, CheckBeamHorizontalEdgeDistance, DataType.Length);
            }
        }
        /// <summary>
        /// Allowance depth below the angle mid-length: Depth - DistTopEdge - length / 2, e.g. 400 -
        /// 40 - 135 = 225. The limit comes from the gap and this value, with no lower bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamRotation() {
            var maxBeamRotation = m_beamInfo.Depth - m_angleInfo.DistTopEdge - GetAngleLength() / 2;
            return new SmallDimensionCheckConstrains(GetBeamRotation(), null,
                m_designCode.CleatAngleBeamMaxRotationAngle(m_beamInfo.Gap, maxBeamRotation));
        }
        private Double GetCalculatedBeamRotation() {
            return m_designCode.BeamRotationAngle(m_loads.Shear(), m_beamInfo.E, m_beamInfo.Ixx);
        }
        /// <summary>
        /// Takes the designer's MaximumValue of the calculated rotation; the location output is
        /// ignored.
        /// </summary>
        private Double GetBeamRotation() {
            Int32 dummylocation;
            return m_designer.MaximumValue(GetCalculatedBeamRotation, out dummylocation);
        }
        /// <summary>
        /// The calculated edge distance for the hole and slot is compared with the code minimum for
        /// the diameter, with no maximum. Vertical distances use the End edge type and horizontal
        /// ones use Other.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinEdgeDistance(HoleTypes holeType, SlotDirection slotDirection,
            Double boltDiameter, Double centerEdgeDistance, Boolean hasVerticalStress, Boolean isVerticalEdgeDistance) {

            var edgeType = isVerticalEdgeDistance ? ElementEdgeType.End : ElementEdgeType.Other;

            return new SmallDimensionCheckConstrains(
                m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, boltDiameter, centerEdgeDistance),
                    m_designCode.GetMinimumEdgeDistance(boltDiameter, edgeType),
                    null);
        }
        private SmallDimensionCheckConstrains CheckBeamVerticalEdgeDistance() {
            return CheckMinEdgeDistance(m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamBolts.Diameter, m_beamInfo.VerticalEdgeDistance, true, true);
        }
        private SmallDimensionCheckConstrains CheckBeamHorizontalEdgeDistance() {
            return CheckMinEdgeDistance(m_beamInfo.HoleType, m_beamInfo.SlotDirection, m_beamBolts.Diameter, GetBeamHorizontalEdgeDistance(), true, false);
        }
        /// <summary>
        /// Support edge distance is reported only for prying-action support connections at flange
        /// or weak-member joints.
        /// </summary>
        private void ReportGeometrySupportSide() {
            if (m_angleInfo.SupportSideConnectionType == ConnectionTypes.PryingActionConnection) {
                if (m_jointType != JointType.BeamToColumnFlange && m_jointType != JointType.MemberWeak) return;
                m_designer.ReportCheck(LanguageReport.CA_SupportHorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance, DataType.Length);
            }
        }
        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance() {
            return CheckMinEdgeDistance(m_supportInfo.HoleType, m_supportInfo.SlotDirection, m_supportBolts.Diameter, m_supportInfo.leH, true, false);
        }
        /// <summary>
        /// A bolted beam side gets edge and spacing checks, with horizontal spacing only for more
        /// than one column; a welded side gets the weld size check.
        /// </summary>
        private void ReportGeometryConnectorBeamSide() {
            if (m_beamBolted) {
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamVerticalEdgeDistanceAe6, CheckAngleBeamLeV, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamHorizontalEdgeDistanceAe7, CheckAngleBeamLeH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleBeamVerticalBoltSpacingSp, CheckAngleBeamSpaV, DataType.Length);
                if (m_beamBoltsColumns > 1) {
                    m_designer.ReportCheck(LanguageReport.CA_AngleBeamHorizontalBoltSpacingSg2, CheckAngleBeamSpaH, DataType.Length);
                }
            } else {
                m_designer.ReportCheck(LanguageReport.CA_BeamSideWeldSizetwb, CheckBeamSideWeldSize, DataType.Length);
            }
        }
        private SmallDimensionCheckConstrains CheckAngleBeamLeV() {
            return CheckMinEdgeDistance(m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_beamBolts.Diameter, m_angleInfo.BeamSideLeV, true, true);
        }
        private SmallDimensionCheckConstrains CheckAngleBeamLeH() {
            return CheckMinEdgeDistance(m_angleInfo.BeamSideHoleType, m_angleInfo.BeamSideSlotDirection, m_beamBolts.Diameter, m_angleInfo.BeamSideLeH, true, false);
        }
        private SmallDimensionCheckConstrains CheckAngleBeamSpaV() {
            return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.LongitudinalSpacing, m_angleSection.T);
        }
        private SmallDimensionCheckConstrains CheckAngleBeamSpaH() {
            return CheckBoltSpacing(m_beamBolts.Diameter, m_beamBolts.TransverseSpacing, m_angleSection.T);
        }
        /// <summary>
        /// Spacing lies between a minimum from the bolt diameter and a maximum from the ply
        /// thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltSpacing(Double diameter, Double spacing, Double thickness) {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(diameter), m_designCode.GetMaximumBoltSpacing(thickness));
        }
        /// <summary>
        /// Same pattern as the beam side, plus the double-angle gage check for bolted double
        /// cleats.
        /// </summary>
        private void ReportGeometryConnectorSupportSide() {
            if (m_supportBolted) {
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportVerticalEdgeDistanceAe6, CheckAngleSupportLeV, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportHorizontalEdgeDistanceAe7, CheckAngleSupportLeH, DataType.Length);
                m_designer.ReportCheck(LanguageReport.CA_AngleSupportVerticalBoltSpacingSp, CheckAngleSupportSpaV, DataType.Length);
                if (m_supportBoltsColumns > 1) {
                    m_designer.ReportCheck(LanguageReport.CA_AngleSupportHorizontalBoltSpacingSg2, CheckAngleSupportSpaH, DataType.Length);
                }
                if (m_angleInfo.IsDoubleConnector) {
                    m_designer.ReportCheck(LanguageReport.CA_GageForDoubleAnglesSg, CheckBoltsGageForDoubleAngles, DataType.Length);
                }
            } else {
                m_designer.ReportCheck(LanguageReport.CA_SupportSideWeldSizetwc, CheckSupportSideWeldSize, DataType.Length);
            }
        }
        private SmallDimensionCheckConstrains CheckAngleSupportLeV() {
            return CheckMinEdgeDistance(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_supportBolts.Diameter, m_angleInfo.SupportSideLeV, true, true);
        }
        private SmallDimensionCheckConstrains CheckAngleSupportLeH() {
            return CheckMinEdgeDistance(m_angleInfo.SupportSideHoleType, m_angleInfo.SupportSideSlotDirection, m_supportBolts.Diameter, m_angleInfo.SupportSideLeH, true, false);
        }
        private SmallDimensionCheckConstrains CheckAngleSupportSpaV() {
            return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.LongitudinalSpacing, m_angleSection.T);
        }
        private SmallDimensionCheckConstrains CheckAngleSupportSpaH() {
            return CheckBoltSpacing(m_supportBolts.Diameter, m_supportBolts.TransverseSpacing, m_angleSection.T);
        }
        /// <summary>
        /// The gage from GageForDoubleAngles lies between the code minimum and maximum for the
        /// angle thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsGageForDoubleAngles() {
            return new SmallDimensionCheckConstrains(GageForDoubleAngles(), m_designCode.GetMinimumGageForDoubleAngles(m_angleSection.T), m_designCode.GetMaximumGageForDoubleAngles(m_angleSection.T));
        }
        /// <summary>
        /// The weld leg size lies between the minimum and maximum fillet sizes for the angle
        /// thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBeamSideWeldSize() {
            return new SmallDimensionCheckConstrains(
                m_beamWeldSize, m_designCode.MinimumFilletWeldSize(AngleThickness()), m_designCode.MaximumFilletWeldSize(AngleThickness()));
        }
        private SmallDimensionCheckConstrains CheckSupportSideWeldSize() {
            return new SmallDimensionCheckConstrains(
                m_supportWeldSize, m_designCode.MinimumFilletWeldSize(AngleThickness()), m_designCode.MaximumFilletWeldSize(AngleThickness()));
        }
    }
}
