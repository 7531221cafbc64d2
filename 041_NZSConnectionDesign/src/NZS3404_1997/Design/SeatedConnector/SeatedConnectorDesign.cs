/*
 * Checks and sizes a seated beam-to-support connection, built either as an angle seat or as a
 * welded tee seat, through the DesignCodeNZS object it is given. The constructor stores the loads,
 * designer, optimizer and member data. AssignAngleSeat or AssignTeeSeat, plus the bolt, weld and
 * stiffener assignments, must then fill the connector fields before any check reads them. Optimize
 * hands the optimizer candidate sizes together with capacity reports or dimension checks, all of
 * which read the same mutable fields, and then runs it. ReportCapacities and ReportGeometry write
 * capacity and geometry paragraphs through the designer. CollectNotes and CollectWarnings add
 * detailing notes and compatibility warnings.
 */
using System;
using NZSConnectionDesign.LanguageStrings;
using NZSConnectionDesign.NZS3404_1997.DesignCode;
using General.Core;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Database;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Optimization;
using NZSConnectionDesign.Loads;
using NZSConnectionDesign.Design;
using SteelFrameConnectionElements.Design;
using SteelConnectionElements.Optimization;
using Bentley.Structural.Units;
using SteelFrameConnectionElements.Definitions.Elements;

namespace NZSConnectionDesign.NZS3404_1997.Design.SeatedConnector
{
    /// <summary>
    /// Every capacity and geometry method rereads the fields when it is called, so a value written
    /// by an optimizer setter is seen by the next capacity evaluation with no cached result to
    /// clear.
    /// </summary>
    public class SeatedConnectorDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// Receives every report paragraph, capacity, check, note and warning this class produces.
        /// </summary>
        readonly ConnectionDesigner m_designer;
        /// <summary>
        /// Given setters and candidate lists by the Optimize* methods; Optimize calls Run on it
        /// once, after all of them.
        /// </summary>
        readonly SteelFrameConnectionOptimizer m_optimizer;
        /// <summary>
        /// Supplies every formula, hole size, material strength and detailing limit; its
        /// HasOppositeConnectionOnWeb flag also changes the local shear demand, the tee weld
        /// eccentricity and which support checks are reported.
        /// </summary>
        readonly DesignCodeNZS m_designCode;
        /// <summary>
        /// Its Shear method is the demand passed with almost every capacity; LeftShear is added
        /// only for local support web shear, and DataTable feeds Report.
        /// </summary>
        readonly SupportBeamDesignLoadsShearConnectionsNZS m_loads;

        /// <summary>
        /// Only passed on to SupportBeamWarnings in CollectWarnings.
        /// </summary>
        readonly JointType m_jointType;

        readonly BeamInfo m_beamInfo;

        readonly SupportInfo m_supportInfo;

        /// <summary>
        /// Set by AssignAngleSeat; m_angleSection is also replaced by the setter given to the
        /// optimizer in OptimizeAngleSection.
        /// </summary>
        AngleDesignInfo m_angleInfo;
        Section m_angleSection;
        /// <summary>
        /// Set only by AssignTeeSeat, and read only on the tee paths.
        /// </summary>
        TeeDesignInfo m_teeInfo;

        /// <summary>
        /// Set true by AssignBoltsOnAngleSupport and false by AssignAngleWelds and AssignTeeSeat,
        /// so whichever of these is called last decides bolted or welded.
        /// </summary>
        bool m_isBolted;
        BoltGroupDesignInfo m_bolts;
        /// <summary>
        /// Total support bolts are SUPPORT_BOLT_COLUMNS times this; a value above 1 brings in
        /// vertical spacing terms, which AngleSg2 requires.
        /// </summary>
        int m_boltRows;
        HoleInfo m_supportHoles;
        HoleInfo m_angleHoles;
        /// <summary>
        /// For angles this is the angle-to-support weld; for tees it is also the weld that
        /// GetTeeStiffenerWeldCapacity checks and whose size OptimizeTeeStiffenerWelds sets.
        /// </summary>
        WeldDesignInfo m_supportWelds;
        WeldDesignInfo m_plateWelds;

        /// <summary>
        /// Set by IncludeAngleStiffener and AssignTeeSeat; it moves the angle checks from bending
        /// and seat capacity to stiffener capacity, and it changes how Bs is found.
        /// </summary>
        bool m_hasStiffener;
        Material m_stiffenerMaterial;

        /// <summary>
        /// The lengths below are in the global unit system; optimizer setters multiply their
        /// millimetre tables by GlobalUnitSystem.Length.mm before storing.
        /// </summary>
        double m_stiffenerThickness;
        double m_supportWeldSize;
        double m_plateWeldSize;
        /// <summary>
        /// Used as the angle width when the angle is welded; OptimizeAngleLength overwrites it with
        /// the design code minimum width.
        /// </summary>
        double m_angleWeldedLength;
        /// <summary>
        /// Set by AssignTeeSeat, then reset to SeatingConnectorMinLV by OptimizeTeeStiffenerDepth.
        /// </summary>
        double m_plateVerticalDepth;

        /// <summary>
        /// Bolts per row on the support leg, for example 2 rows give 2 × 2 = 4 bolts.
        /// </summary>
        const int SUPPORT_BOLT_COLUMNS = 2;

        /// <summary>
        /// Set only by AssignTeeSeat; it picks the tee branch in Optimize, ReportCapacities, the
        /// geometry report and CollectNotes.
        /// </summary>
        bool m_isTeeConnector;

        /// <summary>
        /// This field and the two delegates below are only passed on to SupportBeamWarnings.
        /// </summary>
        RGeometricLimits m_limits;

        readonly GetBooleanDelegate m_compatibilityCheck;
        readonly GetBooleanDelegate m_connectorFitInBeamCheck;

        /// <summary>
        /// Passed with every ReportCapacity call, exposed through Location, and used to title the
        /// support-side geometry paragraph.
        /// </summary>
        readonly int m_location;

        #region collect capacities

        /// <summary>
        /// The true flag asks for the vertical hole dimension; GetBoltCapacity uses it with the
        /// vertical spacing to get aev.
        /// </summary>
        double GetBoltSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_supportHoles.HoleType, verticalHoleSize, m_supportHoles.SlotDirection);
        }
        double GetBoltAngleSupportHoleSize(bool verticalHoleSize)
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_angleHoles.HoleType, verticalHoleSize, m_angleHoles.SlotDirection);
        }

        /// <summary>
        /// With a stiffener, Bs depends only on C and the connector horizontal length. Without one,
        /// it needs the seat design capacity, so it calls GetSeatDesignCapacity, and .Value throws
        /// InvalidOperationException if that returns null. Web crippling, web buckling, angle
        /// bending and both weld eccentricities build on this value.
        /// </summary>
        double StiffBearingLengthBs()
        {
            if (m_hasStiffener)
                return m_designCode.SeatAngleStiffenedBearingLengthBs(BeamC(), ConnectorHorizontalLength());
            return m_designCode.SeatAngleUnstiffenedBearingLengthBs(GetSeatDesignCapacity().Value, DesignK1(), DesignK4(), BeamC(), ConnectorHorizontalLength(), AngleThickness(), AngleRa());
        }
        /// <summary>
        /// k1 depends on the web yield stress and web thickness, and is shared by the seat capacity
        /// chain and by the unstiffened Bs.
        /// </summary>
        double DesignK1()
        {
            return m_designCode.SeatAngleCapacityk1(GetBeamFyw(), m_beamInfo.WebThickness);
        }
        double DesignK4()
        {
            return m_designCode.SeatAngleCapacityk4(m_beamInfo.BottomFlangeThickness);
        }
        /// <summary>
        /// Clear depth between the flanges, for example 400 − 12 − 12 = 376 mm.
        /// </summary>
        double BeamD1()
        {
            return m_beamInfo.Depth - m_beamInfo.BottomFlangeThickness - m_beamInfo.TopFlangeThickness;
        }
        double BeamD2()
        {
            return m_beamInfo.Depth - m_beamInfo.BottomFlangeThickness - m_beamInfo.TopFlangeThickness;
        }
        /// <summary>
        /// Throws for a single bolt row, so every caller first checks m_boltRows &gt; 1.
        /// </summary>
        double AngleSg2()
        {
            if (m_boltRows > 1)
                return m_bolts.VerticalSpacing;

            throw new Exception("only available when boltrows is more than 1");
        }
        #endregion


        /// <summary>
        /// Each Report* method hands ReportCapacity the getter, the demand method, a numeric
        /// argument and m_location; the getter is invoked through the designer rather than here.
        /// </summary>
        RCapacity ReportBeamWebCrippling()
        {
            return m_designer.ReportCapacity(GetBeamWebCrippling, m_loads.Shear, 275, m_location);
        }
        /// <summary>
        /// bbf comes from Bs and the bottom flange thickness; the crippling capacity then uses the
        /// web yield stress and web thickness.
        /// </summary>
        private double? GetBeamWebCrippling()
        {
            double bbf = m_designCode.WebCripplingBbf(StiffBearingLengthBs(), m_beamInfo.BottomFlangeThickness);
            return m_designCode.WebCripplingCapacity(GetBeamFyw(), m_beamInfo.WebThickness, bbf);
        }
        RCapacity ReportAngleBendingCapacity()
        {
            return m_designer.ReportCapacity(GetAngleBendingCapacity, m_loads.Shear, 276, m_location);
        }

        /// <summary>
        /// ev is built from C, Bs, the angle thickness and AngleRa. Without a stiffener, evaluating
        /// Bs also runs GetSeatDesignCapacity.
        /// </summary>
        private double? GetAngleBendingCapacity()
        {
            double ev = m_designCode.SeatAngleBendingCapacityEv(BeamC(), StiffBearingLengthBs(), AngleThickness(), AngleRa());
            return m_designCode.SeatAngleBendingCapacity(GetAngleFy(), AngleWidth(), AngleThickness(), ev);
        }
        RCapacity ReportSeatDesignCapacity()
        {
            return m_designer.ReportCapacity(GetSeatDesignCapacity, m_loads.Shear, 277, m_location);
        }

        /// <summary>
        /// Chain of factors: k2 from the angle Fy, width and thickness; k3 from the thickness,
        /// AngleRa and C; k5 from k1, k4 and k3; k6 from k1 and k2. It must not use
        /// StiffBearingLengthBs, which calls this method when there is no stiffener and would
        /// recurse.
        /// </summary>
        private double? GetSeatDesignCapacity()
        {
            double k2 = m_designCode.SeatAngleCapacityk2(GetAngleFy(), AngleWidth(), AngleThickness());

            double k3 = m_designCode.SeatAngleCapacityk3(AngleThickness(), AngleRa(), BeamC());
            double k5 = m_designCode.SeatAngleCapacityk5(DesignK1(), DesignK4(), k3);
            double k6 = m_designCode.SeatAngleCapacityk6(DesignK1(), k2);

            return m_designCode.SeatAngleCapacity(k5, k6);
        }
        RCapacity ReportBeamWebBucklingCapacity()
        {
            return m_designer.ReportCapacity(GetBeamWebBucklingCapaciyy, m_loads.Shear, 278, m_location);
        }

        /// <summary>
        /// bbf leads to bbw through BeamD2, lambdaN uses BeamD1, the web thickness and Fyw, and
        /// alphac follows from lambdaN; the capacity combines bbw, the web thickness, Fyw and
        /// alphac.
        /// </summary>
        private double? GetBeamWebBucklingCapaciyy()
        {
            double bbf = m_designCode.WebCripplingBbf(StiffBearingLengthBs(), m_beamInfo.BottomFlangeThickness);
            double bbw = m_designCode.SeatAngleWebBucklingBbw(bbf, BeamD2());

            double lambdaN = m_designCode.SeatAngleWebBucklingLambdan(BeamD1(), m_beamInfo.WebThickness, GetBeamFyw());
            double alphac = m_designCode.SeatAngleWebBuclkingAlphac(lambdaN);
            return m_designCode.SeatAngleWebBucklingCapacity(bbw, m_beamInfo.WebThickness, GetBeamFyw(), alphac);
        }

        RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWeldCapacity, m_loads.Shear, 7, m_location);
        }
        /// <summary>
        /// The eccentricity is C + Bs/2, for example C = 14 mm and Bs = 40 mm give 34 mm. The weld
        /// length is AngleLv, and qw comes from the support weld Fexx and size.
        /// </summary>
        private double? GetWeldCapacity()
        {
            double qw = m_designCode.FilletWeldCapacityPerUnitLength(m_supportWelds.Fexx, m_supportWeldSize);
            double len_ecc = BeamC() + 0.5 * StiffBearingLengthBs();
            return m_designCode.SeatAngleWeldCapacity(AngleLv(), qw, len_ecc);
        }
        RCapacity ReportBoltCapacity()
        {
            return m_designer.ReportCapacity(GetBoltCapacity, m_loads.Shear, 6, m_location);
        }

        /// <summary>
        /// The per-bolt shear capacity always applies. With two or more rows, bearing on the angle
        /// and on the support is added, using aev from the vertical spacing and the vertical hole
        /// size. A single row is checked on shear with 2 × 1 = 2 bolts.
        /// </summary>
        private double? GetBoltCapacity()
        {
            double phivf = m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.PitchOfThread);

            if (m_boltRows > 1)
            {
                double aev = m_designCode.SeatAngleBoltCapacityAevi(AngleSg2(), GetBoltSupportHoleSize(true));

                double phivba = m_designCode.SeatAngleBoltCapacityPhiVba(m_bolts.Diameter, AngleThickness(), GetAngleFu(), aev);
                double phivbc = m_designCode.SeatAngleBoltCapacityPhiVbc(m_bolts.Diameter, m_supportInfo.ConnectedThickness, GetSupportFu(), aev);
                return m_designCode.SeatAngleBoltCapacityVg(phivf, phivba, phivbc, SUPPORT_BOLT_COLUMNS * m_boltRows);
            }
            else
                return m_designCode.SeatAngleBoltCapacityVg(phivf, SUPPORT_BOLT_COLUMNS * m_boltRows);
        }
        RCapacity ReportLocalShearSupportWebCapacity()
        {
            return m_designer.ReportCapacity(GetLocalShearSupportWebCapacity, ShearDemandForLocalShear, 15, m_location);
        }

        /// <summary>
        /// With a connection on the opposite side of the web, both shears load the web, for example
        /// 100 + 80 = 180 kN.
        /// </summary>
        private double ShearDemandForLocalShear()
        {
            if (m_designCode.HasOppositeConnectionOnWeb)
                return m_loads.Shear() + m_loads.LeftShear();

            return m_loads.Shear();
        }

        /// <summary>
        /// db1 depends on the connector: bolted connections use the horizontal spacing and bolt
        /// diameter, plus the vertical spacing when there are several rows; welded connections use
        /// the connector vertical length.
        /// </summary>
        private double? GetLocalShearSupportWebCapacity()
        {
            double db1;
            if (m_isBolted)
            {
                double spah = m_bolts.HorizontalSpacing;
                if (m_boltRows > 1)
                {
                    db1 = m_designCode.SeatAngleSupportLocalShearBoltedDb1(AngleSg2(), spah, m_bolts.Diameter);
                }
                else
                {
                    db1 = m_designCode.SeatAngleSupportLocalShearBoltedDb1(spah, m_bolts.Diameter);
                }
            }
            else
            {
                db1 = m_designCode.SeatAngleSupportLocalShearWeldedDb1(ConnectorVerticalLength());
            }

            return m_designCode.SeatAngleSupportLocalShear(GetSupportFy(), m_supportInfo.ConnectedThickness, db1);
        }

        /// <summary>
        /// For a tee, the vertical plate depth plus the seat plate thickness, for example 150 + 12
        /// = 162 mm; for an angle, AngleLv.
        /// </summary>
        double ConnectorVerticalLength()
        {
            if (m_isTeeConnector)
                return m_plateVerticalDepth + m_teeInfo.PlateThickness;
            return AngleLv();
        }

        RCapacity ReportLocalShearOneSideTeeSupportWebCapacity()
        {
            return m_designer.ReportCapacity(GetLocalShearOneSideTeeSupportWebCapacity, m_loads.Shear, 281, m_location);
        }

        /// <summary>
        /// The support clear depth is passed as the one-side distance alongside the tee plate
        /// length and vertical length.
        /// </summary>
        private double? GetLocalShearOneSideTeeSupportWebCapacity()
        {
            double onesidedse1 = m_supportInfo.ClearDepth;
            return m_designCode.SeatTeeOneSideSupportWebLocalShear(GetSupportFy(), GetSupportFu(), m_teeInfo.PlateLength, ConnectorVerticalLength(), onesidedse1, m_supportInfo.ConnectedThickness);
        }

        RCapacity ReportLocalHSSWallCapacity()
        {
            return m_designer.ReportCapacity(GetLocalHSSWallCapacity, m_loads.Shear, 282, m_location);
        }

        private double? GetLocalHSSWallCapacity()
        {
            return m_designCode.SeatTeeHSSLocalShear(GetSupportFy(), ConnectorVerticalLength(), m_supportInfo.ConnectedThickness);
        }
        RCapacity ReportStiffenerCapacity()
        {
            return m_designer.ReportCapacity(GetStiffenerCapacity, m_loads.Shear, 279, m_location);
        }
        /// <summary>
        /// Leg length on the beam less the angle thickness, for example 90 − 10 = 80 mm.
        /// </summary>
        double AngleStiffenerLength()
        {
            return AngleLh() - AngleThickness();
        }

        /// <summary>
        /// rn is held at 1 for this call.
        /// </summary>
        private double? GetStiffenerCapacity()
        {
            double rn = 1;
            return m_designCode.SeatAngleStiffenerCapacity(rn, m_stiffenerThickness, AngleStiffenerLength(), StiffenerFy());
        }
        RCapacity ReportStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(GetStiffenerWeldCapacity, m_loads.Shear, 280, m_location);
        }
        /// <summary>
        /// ew is the larger of C + Bs/2 − t and 0.8·Lh; for example C = 14, Bs = 40 and t = 10 give
        /// 24, while Lh = 90 gives 72, so ew = 72 mm. The weld length is Lv − t − AngleRa.
        /// </summary>
        private double? GetStiffenerWeldCapacity()
        {
            var ew = Math.Max(BeamC() + StiffBearingLengthBs() / 2 - AngleThickness(), 0.8 * ConnectorHorizontalLength());

            double lw = AngleLv() - AngleThickness() - AngleRa();
            double qw = m_designCode.FilletWeldCapacityPerUnitLength(m_plateWelds.Fexx, m_plateWeldSize);
            return m_designCode.SeatAngleWeldCapacity(lw, qw, ew);
        }

        /// <summary>
        /// The seat plate length for a tee, or AngleLh for an angle.
        /// </summary>
        double ConnectorHorizontalLength()
        {
            if (m_isTeeConnector)
                return m_teeInfo.PlateLength;
            return AngleLh();
        }

        RCapacity ReportTeeVerticalLegCapacity()
        {
            return m_designer.ReportCapacity(GetTeeVerticalLegCapacity, m_loads.Shear, 279, m_location);
        }
        /// <summary>
        /// Same stiffener formula as the angle stiffener, but with the tee plate length in place of
        /// the stiffener length.
        /// </summary>
        private double? GetTeeVerticalLegCapacity()
        {
            double rn = 1;
            return m_designCode.SeatAngleStiffenerCapacity(rn, m_stiffenerThickness, m_teeInfo.PlateLength, StiffenerFy());
        }
        RCapacity ReportTeeStiffenerWeldCapacity()
        {
            return m_designer.ReportCapacity(GetTeeStiffenerWeldCapacity, m_loads.Shear, 280, m_location);
        }
        /// <summary>
        /// The weld runs the vertical plate depth and uses the support weld data, so
        /// OptimizeTeeStiffenerWelds sizes it by writing m_supportWeldSize.
        /// </summary>
        private double? GetTeeStiffenerWeldCapacity()
        {

            var lw = m_plateVerticalDepth;
            var qw = m_designCode.FilletWeldCapacityPerUnitLength(m_supportWelds.Fexx, m_supportWeldSize);

            var ew = TeeStiffenerWeldCapacityEw();

            return m_designCode.SeatAngleWeldCapacity(lw, qw, ew);
        }

        /// <summary>
        /// An HSS support not connected at the web uses max(0.8·L, C + Bs/2). Otherwise the base is
        /// 0.8·L with an opposite web connection, or 0.25·L + 6 mm without one; for example L = 150
        /// mm gives 43.5 mm, compared against C + Bs/2.
        /// </summary>
        private double TeeStiffenerWeldCapacityEw()
        {
            if (!m_supportInfo.IsConnectedAtWeb)
            {
                if (m_supportInfo.IsHss)
                    return Math.Max(0.8 * m_teeInfo.PlateLength, BeamC() + StiffBearingLengthBs() / 2);
            }

            double ecc;
            if (m_designCode.HasOppositeConnectionOnWeb)
                ecc = 0.8 * m_teeInfo.PlateLength;
            else
                ecc = 0.25 * m_teeInfo.PlateLength + 6 * GlobalUnitSystem.Length.mm;

            return Math.Max(ecc, BeamC() + StiffBearingLengthBs() / 2);
        }


        /// <summary>
        /// ReportEnd sits in finally so the paragraph is closed even when a capacity throws, for
        /// example through AngleSg2 or a null seat capacity.
        /// </summary>
        void ReportBeamCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);
            try
            {
                ReportBeamWebCrippling();

                ReportBeamWebBucklingCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Local web shear is reported only for non-HSS supports connected at the web; the
        /// one-sided tee check is added only when there is no opposite connection. HSS wall shear
        /// applies only to tees.
        /// </summary>
        void ReportSupportCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Column);
            try
            {
                if (m_supportInfo.IsConnectedAtWeb)
                {
                    if (!m_supportInfo.IsHss)
                    {
                        ReportLocalShearSupportWebCapacity();

                        if (!m_designCode.HasOppositeConnectionOnWeb)
                        {
                            if (m_isTeeConnector)
                                ReportLocalShearOneSideTeeSupportWebCapacity();
                        }
                    }
                }

                if (m_isTeeConnector)
                {
                    if (m_supportInfo.IsHss)
                        ReportLocalHSSWallCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The angle checks are bending and seat capacity without a stiffener, or stiffener and
        /// stiffener weld capacity with one; the support leg then adds a bolt or weld check.
        /// </summary>
        void ReportAngleCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Angle);
            try
            {
                if (!m_hasStiffener)
                {
                    ReportAngleBendingCapacity();

                    ReportSeatDesignCapacity();
                }
                else
                {
                    ReportStiffenerCapacity();

                    ReportStiffenerWeldCapacity();
                }

                if (m_isBolted)
                {
                    ReportBoltCapacity();
                }
                else
                {
                    ReportWeldCapacity();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        void ReportTeeCapacities()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.SeatTee);
            try
            {
                ReportTeeVerticalLegCapacity();

                ReportTeeStiffenerWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Reports the connector paragraph first, then the support, then the beam.
        /// </summary>
        public void ReportCapacities()
        {
            if (m_isTeeConnector)
                ReportTeeCapacities();
            else
                ReportAngleCapacities();

            ReportSupportCapacities();

            ReportBeamCapacities();
        }

        #region collect properties
        double AngleThickness()
        {
            return m_angleSection.T;
        }
        /// <summary>
        /// Strengths depend on thickness: beam Fy and Fu use the bottom flange thickness, Fyw uses
        /// the web thickness, and support values use the connected thickness.
        /// </summary>
        double GetBeamFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_beamInfo.BottomFlangeThickness, m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }
        double GetBeamFu()
        {
            return m_designCode.TensileStrengthMembers(m_beamInfo.BottomFlangeThickness, m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }
        double GetBeamFyw()
        {
            return m_designCode.MinimumYieldStressMembers(m_beamInfo.WebThickness, m_beamInfo.Fy, m_beamInfo.IsBuiltUp);
        }
        double GetSupportFy()
        {
            return m_designCode.MinimumYieldStressMembers(m_supportInfo.ConnectedThickness, m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }
        double GetSupportFu()
        {
            return m_designCode.TensileStrengthMembers(m_supportInfo.ConnectedThickness, m_supportInfo.Fy, m_supportInfo.IsBuiltUp);
        }
        /// <summary>
        /// Angle strengths are taken with the built-up flag false.
        /// </summary>
        double GetAngleFu()
        {
            return m_designCode.TensileStrengthMembers(AngleThickness(), m_angleInfo.Fy, false);
        }
        double GetAngleFy()
        {
            return m_designCode.MinimumYieldStressMembers(AngleThickness(), m_angleInfo.Fy, false);
        }
        /// <summary>
        /// Stiffeners use the connector yield rule for a plate of the stiffener thickness.
        /// </summary>
        double StiffenerFy()
        {
            return m_designCode.MinimumYieldStressConnectors(m_stiffenerThickness, m_stiffenerMaterial.Fy, PlateComponentType.Plate);
        }
        /// <summary>
        /// Lh is the leg lying on the beam less the setback: b when the short side is on the beam,
        /// otherwise a. For example a 100 mm leg with a 10 mm setback gives 90 mm.
        /// </summary>
        double AngleLh()
        {
            double lengthOnBeam;
            if (m_angleInfo.IsShorSideConnectedToBeam)
                lengthOnBeam = m_angleSection.b;
            else
                lengthOnBeam = m_angleSection.a;

            return lengthOnBeam - m_beamInfo.Setback;
        }
        /// <summary>
        /// Lv is the other leg, the one against the support.
        /// </summary>
        double AngleLv()
        {
            if (m_angleInfo.IsShorSideConnectedToBeam)
                return m_angleSection.a;
            return m_angleSection.b;
        }
        /// <summary>
        /// Bolted: one horizontal spacing plus two edge distances, for example 90 + 2 × 35 = 160
        /// mm. Welded: the stored welded length.
        /// </summary>
        double AngleWidth()
        {
            if (m_isBolted)
            {
                return 1 * m_bolts.HorizontalSpacing + 2 * m_angleHoles.HorizontalEdgeDistance;
            }
            else
            {
                return m_angleWeldedLength;
            }
        }
        double AngleRa()
        {
            return m_angleSection.r;
        }
        /// <summary>
        /// C is the setback plus 4 mm, for example 10 mm gives 14 mm.
        /// </summary>
        double BeamC()
        {
            return m_beamInfo.Setback + 4 * GlobalUnitSystem.Length.mm;
        }
        int GetSupportTotalBoltNumber()
        {
            return SUPPORT_BOLT_COLUMNS * m_boltRows;
        }
        #endregion


        /// <summary>
        /// Stores only shared context; the connector fields keep their defaults until the Assign*
        /// and IncludeAngleStiffener calls run.
        /// </summary>
        public SeatedConnectorDesign(
            SupportBeamDesignLoadsShearConnectionsNZS loads,
            ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer,
            DesignCodeNZS designCode,
            BeamInfo beamInfo,
            SupportInfo supportInfo,
            JointType jointType,
            RGeometricLimits limits,
            GetBooleanDelegate compatibilityMethod,
            GetBooleanDelegate fitInBeamMethod,
            int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;

            m_jointType = jointType;

            m_designCode = designCode;
            m_location = location;

            m_beamInfo = beamInfo;

            m_supportInfo = supportInfo;

            m_limits = limits;
            m_compatibilityCheck = compatibilityMethod;
            m_connectorFitInBeamCheck = fitInBeamMethod;
        }

        public void AssignAngleSeat(AngleDesignInfo angleInfo, Section angleSection)
        {
            m_angleInfo = angleInfo;

            m_angleSection = angleSection;
        }
        /// <summary>
        /// Marks the connection as a welded, stiffened tee and takes the stiffener material from
        /// the tee.
        /// </summary>
        public void AssignTeeSeat(TeeDesignInfo teeInfo, WeldDesignInfo supportWeldInfo, double supportWeldSize,
            double stiffenerThickness, WeldDesignInfo plateWeldInfo, double plateWeldSize,
            double plateVerticalDepth)
        {
            m_isTeeConnector = true;
            m_hasStiffener = true;
            m_isBolted = false;

            m_teeInfo = teeInfo;

            m_stiffenerThickness = stiffenerThickness;
            m_stiffenerMaterial = teeInfo.Material;

            m_supportWelds = supportWeldInfo;
            m_supportWeldSize = supportWeldSize;

            m_plateWelds = plateWeldInfo;
            m_plateWeldSize = plateWeldSize;

            m_plateVerticalDepth = plateVerticalDepth;
        }
        /// <summary>
        /// Turns on the bolted path; the bolt, hole and row fields it sets are read by the bolt
        /// capacity and spacing checks.
        /// </summary>
        public void AssignBoltsOnAngleSupport(BoltGroupDesignInfo boltInfo, HoleInfo angleHoles, HoleInfo supportHoles,int boltRows)
        {
            m_isBolted = true;

            m_bolts = boltInfo;

            m_angleHoles = angleHoles;
            m_supportHoles = supportHoles;

            m_boltRows = boltRows;
        }
        /// <summary>
        /// Turns on the welded path; the support weld and its size feed GetWeldCapacity, and the
        /// length becomes the angle width.
        /// </summary>
        public void AssignAngleWelds(WeldDesignInfo weldInfo, double angleLength, double weldSize)
        {
            m_isBolted = false;

            m_supportWelds = weldInfo;
            m_supportWeldSize = weldSize;

            m_angleWeldedLength = angleLength;
        }
        /// <summary>
        /// Leaves the bolted or welded choice as it is, so a stiffener can be added to either.
        /// </summary>
        public void IncludeAngleStiffener(double thickness, Material stiffenerMaterial, WeldDesignInfo plateWeldInfo, double plateWeldSize)
        {
            m_hasStiffener = true;

            m_stiffenerMaterial = stiffenerMaterial;

            m_stiffenerThickness = thickness;

            m_plateWelds = plateWeldInfo;
            m_plateWeldSize = plateWeldSize;
        }
        /// <summary>
        /// Each detailing check returns an int? that CollectNotes passes to AddWarningAsNote.
        /// </summary>
        int? CheckBoltsGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBoltGradeForRecommendedDetailing8_8(m_bolts.Grade);
        }
        int? CheckBoltDiameterForRecommendedDetailing()
        {
            return m_designCode.CheckBoltDiameterForRecommendedDetailing_20_24(m_bolts.Diameter);
        }
        int? CheckAngleGradeForRecommendedDetailing()
        {
            return m_designCode.CheckAngleGradeForRecommendedDetailing_300(m_angleInfo.Fy);
        }
        int? CheckBeamGradeForRecommendedDetailing()
        {
            return m_designCode.CheckBeamGradeForRecommendedDetailing_300_350(m_beamInfo.Fy);
        }
        /// <summary>
        /// Always returns null.
        /// </summary>
        int? CheckTopPlateGradeForRecommendedDetailing()
        {
            return null;
        }

        #region IOptimizationNotification Members

        public AfterOptimizationEvent AfterOptimization
        {
            get;
            set;
        }

        public int Location
        {
            get
            {
                return m_location;
            }
        }

        #endregion

        /// <summary>
        /// The angle grade note is skipped for tees, bolt notes are added only when bolted, and the
        /// top plate note only when a stiffener is present.
        /// </summary>
        public void CollectNotes()
        {
            m_designer.AddWarningAsNote(CheckBeamGradeForRecommendedDetailing());
            if (!m_isTeeConnector)
                m_designer.AddWarningAsNote(CheckAngleGradeForRecommendedDetailing());

            if (m_isBolted)
            {
                m_designer.AddWarningAsNote(CheckBoltDiameterForRecommendedDetailing());
                m_designer.AddWarningAsNote(CheckBoltsGradeForRecommendedDetailing());
            }

            if (m_hasStiffener)
                m_designer.AddWarningAsNote(CheckTopPlateGradeForRecommendedDetailing());
        }
        /// <summary>
        /// Builds the shared support-beam compatibility warnings, then adds the weld category
        /// detailing check as a Detailing warning.
        /// </summary>
        public void CollectWarnings()
        {
            SupportBeamWarnings warnings = new SupportBeamWarnings(
                this, m_designer, m_compatibilityCheck, m_connectorFitInBeamCheck,
                m_limits, m_jointType, m_supportInfo.ConnectedWidth);

            warnings.AddCompatibilityWarnings();

            m_designer.AddWarning(this, m_designCode.CheckWeldCategoryForRecommendedDetailing(), WarningTypes.Detailing);
        }
        /// <summary>
        /// Angle steps that do not apply return early: welds and length when bolted, bolt rows when
        /// welded, stiffener steps without a stiffener. Length and tee depth are set directly,
        /// while the other steps go through the optimizer, which is run once at the end.
        /// </summary>
        public void Optimize()
        {
            if (!m_isTeeConnector)
            {
                OptimizeAngleLength();
                OptimizeSupportWelds();
                OptimizeAngleSection();
                OptimizeAngleSupportBoltsNumber();
                OptimizeAngleStiffenerThickness();
                OptimizeAngleStiffenerWelds();
            }
            else
            {
                OptimizeTeeStiffenerDepth();
                OptimizeTeeStiffenerThickness();
                OptimizeTeeStiffenerWelds();
            }
            m_optimizer.Run();
        }
        /// <summary>
        /// The design code line is always written; the template report is produced only when loads
        /// are present.
        /// </summary>
        public virtual void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;

            DesignTemplate templateProvider = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            templateProvider.Report();
        }


        /// <summary>
        /// Without a stiffener, section candidates must pass bending and seat capacity; in every
        /// case they must pass the leg length and thickness checks. The getter and setter let the
        /// optimizer read and replace m_angleSection.
        /// </summary>
        void OptimizeAngleSection()
        {
            CapacityInfo capacityValues = new CapacityInfo();
            capacityValues.Reset();

            if (!m_hasStiffener)
            {
                capacityValues.AddCapacity(ReportAngleBendingCapacity);
                capacityValues.AddCapacity(ReportSeatDesignCapacity);
            }

            capacityValues.AddCheck(CheckAngleLegToBeam);
            capacityValues.AddCheck(CheckAngleLegToSupport);
            capacityValues.AddCheck(CheckAngleThickness);

            m_optimizer.OptimizePlateSection(null, delegate()
            {
                return m_angleSection;
            }, delegate(Section value)
            {
                m_angleSection = value;
            }, capacityValues);
        }
        /// <summary>
        /// Welded angles get the minimum width the design code derives from the beam bottom flange
        /// width.
        /// </summary>
        void OptimizeAngleLength()
        {
            if (m_isBolted)
                return;

            m_angleWeldedLength = m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth);
        }

        /// <summary>
        /// Candidate fillet sizes in millimetres, each checked against the angle weld capacity.
        /// </summary>
        void OptimizeSupportWelds()
        {
            if (m_isBolted)
                return;

            double[] weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12 };

            CapacityInfo capacityValues = new CapacityInfo();
            capacityValues.Reset();
            capacityValues.AddCapacity(ReportWeldCapacity);

            m_optimizer.OptimizeEnumerator<double>(null, delegate(double weldSize)
            {
                m_supportWeldSize = weldSize * (GlobalUnitSystem.Length.mm);
            }, weldSizes.GetEnumerator(), capacityValues);
        }

        /// <summary>
        /// Tries one row, then two, against bolt capacity; two rows switch on the bearing terms.
        /// </summary>
        void OptimizeAngleSupportBoltsNumber()
        {
            if (!m_isBolted)
                return;

            int[] rows = new int[] { 1, 2 };

            CapacityInfo capacityValues = new CapacityInfo();
            capacityValues.Reset();

            capacityValues.AddCapacity(ReportBoltCapacity);

            m_optimizer.OptimizeEnumerator<int>(null, boltRows =>
            {
                m_boltRows = boltRows;
            }, rows.GetEnumerator(), capacityValues);
        }
        /// <summary>
        /// Thickness candidates in millimetres, each checked against stiffener capacity and the
        /// minimum stiffener thickness.
        /// </summary>
        void OptimizeAngleStiffenerThickness()
        {
            if (!m_hasStiffener)
                return;

            CapacityInfo capacityValue = new CapacityInfo();
            capacityValue.Reset();

            capacityValue.AddCapacity(ReportStiffenerCapacity);

            capacityValue.AddCheck(CheckAngleStiffenerThickness);

            double[] thicknesses = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28 };

            m_optimizer.OptimizeEnumerator<double>(null, delegate(double thickness)
            {
                m_stiffenerThickness = thickness * GlobalUnitSystem.Length.mm;
            }, thicknesses.GetEnumerator(), capacityValue);
        }
        /// <summary>
        /// Writes m_plateWeldSize, which GetStiffenerWeldCapacity reads.
        /// </summary>
        void OptimizeAngleStiffenerWelds()
        {
            if (!m_hasStiffener)
                return;

            double[] weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

            CapacityInfo capacityValue = new CapacityInfo();
            capacityValue.Reset();

            capacityValue.AddCapacity(ReportStiffenerWeldCapacity);


            m_optimizer.OptimizeEnumerator<double>(null, delegate(double weldSize)
            {
                m_plateWeldSize = weldSize * GlobalUnitSystem.Length.mm;
            }, weldSizes.GetEnumerator(), capacityValue);
        }

        /// <summary>
        /// The vertical plate thickness check also reads m_plateWeldSize, so the plate weld size
        /// given by AssignTeeSeat affects which thickness passes.
        /// </summary>
        void OptimizeTeeStiffenerThickness()
        {
            if (!m_hasStiffener)
                return;

            CapacityInfo capacityValue = new CapacityInfo();
            capacityValue.Reset();

            capacityValue.AddCapacity(ReportTeeVerticalLegCapacity);

            capacityValue.AddCheck(CheckTeeThicknessOfVerticalPlate);

            double[] thicknesses = new double[] { 5, 6, 8, 10, 12, 16, 20, 25, 28 };

            m_optimizer.OptimizeEnumerator<double>(null, delegate(double thickness)
            {
                m_stiffenerThickness = thickness * GlobalUnitSystem.Length.mm;
            }, thicknesses.GetEnumerator(), capacityValue);
        }
        /// <summary>
        /// Writes m_supportWeldSize, which GetTeeStiffenerWeldCapacity reads.
        /// </summary>
        void OptimizeTeeStiffenerWelds()
        {
            if (!m_hasStiffener)
                return;

            double[] weldSizes = new double[] { 3, 4, 5, 6, 8, 10, 12, 14, 16 };

            CapacityInfo capacityValue = new CapacityInfo();
            capacityValue.Reset();

            capacityValue.AddCapacity(ReportTeeStiffenerWeldCapacity);

            m_optimizer.OptimizeEnumerator<double>(null, delegate(double weldSize)
            {
                m_supportWeldSize = weldSize * GlobalUnitSystem.Length.mm;
            }, weldSizes.GetEnumerator(), capacityValue);
        }

        /// <summary>
        /// The vertical depth is fixed at the design code minimum Lv, not searched.
        /// </summary>
        void OptimizeTeeStiffenerDepth()
        {
            m_plateVerticalDepth = m_designCode.SeatingConnectorMinLV();
        }

        /// <summary>
        /// These read-only properties expose the sizes left in the fields after Optimize.
        /// </summary>
        public double StiffenerThickness
        {
            get { return m_stiffenerThickness; }
        }

        public double StiffenerWeldSize
        {
            get { return m_plateWeldSize; }
        }
        public double WeldSize
        {
            get { return m_supportWeldSize; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public Section AngleSection
        {
            get { return m_angleSection; }
        }
        public double AngleWeldedLength
        {
            get { return m_angleWeldedLength; }
        }
        public double PlateVerticalDepth
        {
            get { return m_plateVerticalDepth; }
        }


        #region get compatibilities


        private void ReportGeometryConnector()
        {
            if (m_isTeeConnector)
                ReportGeometryTee();
            else
                ReportGeometryAngle();
        }
        /// <summary>
        /// Seat thickness Ta is checked only without a stiffener, and stiffener thickness Ts only
        /// with one.
        /// </summary>
        private void ReportGeometryAngle()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.Angle);
            try
            {
                m_designer.ReportCheck(LanguageReport.SeatAngleLh, CheckAngleLegToBeam);

                m_designer.ReportCheck(LanguageReport.SeatAngleLv, CheckAngleLegToSupport);

                m_designer.ReportCheck(LanguageReport.SeatAngleLa, CheckAngleWidth);

                if (!m_hasStiffener)
                    m_designer.ReportCheck(LanguageReport.SeatAngleTa, CheckAngleThickness);

                if (m_hasStiffener)
                    m_designer.ReportCheck(LanguageReport.SeatAngleTs, CheckAngleStiffenerThickness);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Each check object receives the current value, a design code lower limit and, where one
        /// exists, an upper limit, with null given for a missing bound.
        /// </summary>
        private SmallDimensionCheckConstrains CheckAngleLegToBeam()
        {
            return new SmallDimensionCheckConstrains(AngleLh(), m_designCode.SeatingAngleMinLegOnBeam(), null);
        }

        private SmallDimensionCheckConstrains CheckAngleLegToSupport()
        {
            return new SmallDimensionCheckConstrains(AngleLv(), m_designCode.SeatingConnectorMinLV(), null);
        }

        private SmallDimensionCheckConstrains CheckAngleWidth()
        {
            return new SmallDimensionCheckConstrains(AngleWidth(), m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth), null);
        }

        private SmallDimensionCheckConstrains CheckAngleThickness()
        {
            return new SmallDimensionCheckConstrains(AngleThickness(), m_designCode.SeatingAngleMinThickness(), m_designCode.SeatingAngleMaxThickness());
        }

        private SmallDimensionCheckConstrains CheckAngleStiffenerThickness()
        {
            // The minimum stiffener thickness depends on the stiffener length, the beam web
            // thickness and the beam grade factor.
            return new SmallDimensionCheckConstrains(m_stiffenerThickness, m_designCode.SeatingAngleVerticalStiffenerMinThickness(AngleStiffenerLength(), m_beamInfo.WebThickness, BeamFactorForStiffenerThickness()), null);
        }

        private void ReportGeometryTee()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SeatTee);
            try
            {
                m_designer.ReportCheck(LanguageReport.SeatTeeLa, CheckTeeWidth);

                m_designer.ReportCheck(LanguageReport.SeatTeeLv, CheckTeeDepthOfVerticalPlate);

                m_designer.ReportCheck(LanguageReport.SeatTeeLh, CheckTeeLengthOfSeatPlate);

                m_designer.ReportCheck(LanguageReport.SeatTeeTa, CheckTeeThicknessOfSeatPlate);

                m_designer.ReportCheck(LanguageReport.SeatTeeTs, CheckTeeThicknessOfVerticalPlate);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SmallDimensionCheckConstrains CheckTeeWidth()
        {
            return new SmallDimensionCheckConstrains(m_teeInfo.PlateWidth, m_designCode.SeatingConnectorMinWidth(m_beamInfo.BottomFlangeWidth), null);
        }

        private SmallDimensionCheckConstrains CheckTeeDepthOfVerticalPlate()
        {
            return new SmallDimensionCheckConstrains(m_plateVerticalDepth, m_designCode.SeatingConnectorMinLV(), null);
        }

        private SmallDimensionCheckConstrains CheckTeeLengthOfSeatPlate()
        {
            return new SmallDimensionCheckConstrains(m_teeInfo.PlateLength, m_designCode.SeatingTeeSeatPlateLength(), null);
        }

        private SmallDimensionCheckConstrains CheckTeeThicknessOfSeatPlate()
        {
            return new SmallDimensionCheckConstrains(m_teeInfo.PlateThickness, m_designCode.SeatingTeeSeatPlateThickness(), null);
        }

        private SmallDimensionCheckConstrains CheckTeeThicknessOfVerticalPlate()
        {
            return new SmallDimensionCheckConstrains(m_stiffenerThickness, m_designCode.SeatingTeeVerticalPlateThickness(m_beamInfo.WebThickness, m_plateWeldSize, BeamFactorForStiffenerThickness()), null);
        }

        /// <summary>
        /// 1.2 when the beam Fy maps to grade ASNZS3679_1_300, otherwise 1.4.
        /// </summary>
        double BeamFactorForStiffenerThickness()
        {
            if (m_designCode.MaterialSteelGradeForSections(m_beamInfo.Fy) == SteelGradeSections.ASNZS3679_1_300)
                return 1.2;
            return 1.4;
        }

        private void ReportGeometryBeamSide()
        {
        }

        private SmallDimensionCheckConstrains CheckBeamSetback()
        {
            return new SmallDimensionCheckConstrains(m_beamInfo.Setback, null, m_designCode.SeatingAngleMaxSetback());
        }

        /// <summary>
        /// Compares the edge distance the design code derives from the hole type, slot direction,
        /// diameter and centre distance with the minimum edge distance for that diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinEdgeDistance(SteelFrameConnectionElements.HoleTypes holeType, SlotDirection slotDirection,
            double boltDiameter, double centerEdgeDistance, bool hasVerticalStress, bool isVerticalEdgeDistance)
        {
            return new SmallDimensionCheckConstrains(m_designCode.CalculatedEdgeDistance(holeType, hasVerticalStress, slotDirection, boltDiameter, centerEdgeDistance),
                m_designCode.GetMinimumEdgeDistance(boltDiameter), null);
        }
        private SmallDimensionCheckConstrains CheckSupportHorizontalEdgeDistance()
        {
            return CheckMinEdgeDistance(m_supportHoles.HoleType, m_supportHoles.SlotDirection,
                m_bolts.Diameter, m_supportHoles.HorizontalEdgeDistance, true, false);
        }

        /// <summary>
        /// Bolted only; vertical spacing is checked only with two or more rows, because a single
        /// row has none.
        /// </summary>
        private void ReportGeometrySupportSide()
        {
            if (!m_isBolted)
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.SupportSide(m_location));
            try
            {
                m_designer.ReportCheck(LanguageReport.SC_SupportHorizontalEdgeDistance, CheckSupportHorizontalEdgeDistance);

                if (m_boltRows > 1)
                    m_designer.ReportCheck(LanguageReport.SC_SupportVerticalBoltSpacing, CheckSupportSpaV);

                m_designer.ReportCheck(LanguageReport.SC_SupportHotizontalBoltSpacing, CheckSupportSpaH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Spacing must lie between the minimum for the bolt diameter and the maximum for the
        /// connected plate thickness.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltSpacing(double diameter, double spacing, double thickness)
        {
            return new SmallDimensionCheckConstrains(spacing, m_designCode.GetMinimumBoltSpacing(diameter), m_designCode.GetMaximumBoltSpacing(thickness));
        }

        private SmallDimensionCheckConstrains CheckSupportSpaV()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, m_supportInfo.ConnectedThickness);
        }
        private SmallDimensionCheckConstrains CheckSupportSpaH()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing, m_supportInfo.ConnectedThickness);
        }

        /// <summary>
        /// Uses the Angle text as a format string with the support-side label filled in.
        /// </summary>
        private void ReportGeometryConnectorSupportSide()
        {
            if (!m_isBolted)
                return;

            m_designer.ReportBegin(EParagraphType.GeometryCheck, string.Format(LanguageReport.Angle, LanguageReport.SupportSide(m_location)));
            try
            {
                m_designer.ReportCheck(LanguageReport.SC_AngleVerticalEdgeDistance, CheckAngleSupportLeV);

                m_designer.ReportCheck(LanguageReport.SC_AngleHorizontalEdgeDistance, CheckAngleSupportLeH);

                if (m_boltRows > 1)
                    m_designer.ReportCheck(LanguageReport.SC_AngleVerticalBoltSpacing, CheckAngleSupportSpaV);

                m_designer.ReportCheck(LanguageReport.SC_AngleHorizontalBoltSpacing, CheckAngleSupportSpaH);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeV()
        {
            return CheckMinEdgeDistance(m_angleHoles.HoleType, m_angleHoles.SlotDirection,
                m_bolts.Diameter, m_angleHoles.VerticalEdgeDistance, true, true);
        }

        private SmallDimensionCheckConstrains CheckAngleSupportLeH()
        {
            return CheckMinEdgeDistance(m_angleHoles.HoleType, m_angleHoles.SlotDirection,
                m_bolts.Diameter, m_angleHoles.HorizontalEdgeDistance, true, false);
        }

        private SmallDimensionCheckConstrains CheckAngleSupportSpaV()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.VerticalSpacing, AngleThickness());
        }
        private SmallDimensionCheckConstrains CheckAngleSupportSpaH()
        {
            return CheckBoltSpacing(m_bolts.Diameter, m_bolts.HorizontalSpacing, AngleThickness());
        }

        /// <summary>
        /// Writes the beam side, support side, connector and connector support side paragraphs in
        /// that order; the support-side parts are skipped when the connection is welded.
        /// </summary>
        public void ReportGeometry()
        {
            ReportGeometryBeamSide();

            ReportGeometrySupportSide();

            ReportGeometryConnector();

            ReportGeometryConnectorSupportSide();
        }
        #endregion

    }

}
