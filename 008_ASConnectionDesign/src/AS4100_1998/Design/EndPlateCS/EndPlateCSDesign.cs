/*
 * Checks an end-plate column splice on a rectangular or circular hollow member against the AS 4100
 * design code object, reports geometry and capacities through a ConnectionDesigner, and sizes the
 * plate, bolts and weld. The constructor copies the loads, member, bolt, plate and weld data into
 * fields, along with the starting values of plate thickness, bolt counts and weld size. Each
 * capacity method reads those fields and hands the formula to DesignCodeAS. Each Report* wrapper
 * passes a capacity function, a demand function, a numeric identifier and m_location to
 * ReportCapacity. Optimize rewrites the plate thickness, bolt count and weld size fields through
 * lambdas, so every later capacity and every report uses the sized values, which the public
 * properties expose.
 */
using ASConnectionDesign.Design;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using SteelFrameConnectionElements.Design;
using System;
using ASConnectionDesign.AS4100_1998.DesignCode;
using ConnectionDesignFramework.Framework;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Optimization;
using ASConnectionDesign.Loads;
using General.Core;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateCS
{
    /// <summary>
    /// Report hands this object to a DesignTemplate, and the explicit IDesignReport members supply
    /// the geometry and capacity paragraphs.
    /// </summary>
    internal class EndPlateCSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// False: End plate connection, True: Moment connection
        /// </summary>
        private bool m_considerAsMomentEndPlate;

        /// <summary>
        /// Supplies every demand: in-plane moment, axial force, axial tension and axial
        /// compression. Report stops after the design code line when this is null.
        /// </summary>
        private readonly ColumnSpliceDesignLoadsMomentConnectionsAS m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeAS m_designCode;
        private readonly ConnectionDesignFramework.Joint.DesignParametersAS m_designParameters;
        /// <summary>
        /// Passed unchanged to every ReportCapacity call and returned by IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        private MemberHSSInfo m_member;
        private PlateDesignInfo m_endPlate;
        private BoltDesignInfo m_bolts;
        private EndPlateCSWeldDesignInfo m_weld;

        /// <summary>
        /// (Unit:[m]) Double TS = End Plate Thickness
        /// </summary>
        private double m_endPlateThickness;

        /// <summary>
        /// Bolt count used only for circular members. TotalNumberOfBolts returns it directly, and
        /// OptimizeBoltsNumberCircular rewrites it.
        /// </summary>
        private int m_boltsNumberForCircularArray;

        /// <summary>
        /// Bolts per side on a rectangular member. TotalNumberOfBolts doubles it, and
        /// OptimizeBoltsColumnsRectangular rewrites it.
        /// </summary>
        private int m_boltColumns;

        /// <summary>
        /// Counted only when bolts sit on all four sides. No optimization here changes it.
        /// </summary>
        private int m_boltRows;

        /// <summary>
        /// (Unit:[m]) double WS Column Weld Size
        /// </summary>
        private double m_weldSize;

        /// <summary>
        /// Runs the four moment checks in turn, each measured against DesignModificatedMoment,
        /// without opening a report paragraph of its own. The RCapacity results are discarded.
        /// </summary>
        private void ReportCapacitiesBendingMomentAndAxialTension()
        {
            //Joint 27
            ReportMomentDC3BoltsInTension();
            //Joint 13
            ReportMomentDC4WeldsInTension();
            //Joint 28
            ReportMomentDC5EndPlateBending();
            //Joint 29
            ReportMomentDC6PunchingShear();
        }

        /// <summary>
        /// Runs the shear-side moment checks: bolt shear, plate tear-out and weld shear, each
        /// paired with DesignShear as the demand.
        /// </summary>
        private void ReportCapacitiesShear()
        {
            ReportMomentDC7BoltsInShear();
            //Joint 18
            ReportMomentDC8TearOutEndPlate();
            //Joint 19
            ReportMomentDC9WeldsInShear();
        }


        /// <summary>
        /// Adds the axial force's lever-arm moment to the in-plane moment. Half the axial force
        /// acts at plate length minus E2. Example: M = 50 kN·m, N = 200 kN, L = 0.4 m, E2 = 0.05 m
        /// gives 50 + 100 × 0.35 = 85 kN·m. Only the axial term is made positive; a negative moment
        /// keeps its sign.
        /// </summary>
        private double DesignModificatedMoment()
        {
            return m_loads.InPlaneMoment() + Math.Abs(m_loads.Axial() / 2 * (GetRectangularEndPlateLength() -
                                                                             m_endPlate.E2));
        }

        private double DesignShear()
        {
            return 0;
        }

        /// <summary>
        /// Identifiers 314 to 317 share DesignModificatedMoment as their demand. Only the capacity
        /// function changes between these wrappers.
        /// </summary>
        private RCapacity ReportMomentDC3BoltsInTension()
        {
            return m_designer.ReportCapacity(MomentDC3BoltsInTension, DesignModificatedMoment, 314, m_location);
        }

        private RCapacity ReportMomentDC4WeldsInTension()
        {
            return m_designer.ReportCapacity(MomentDC4WeldsInTension, DesignModificatedMoment, 315, m_location);
        }

        private RCapacity ReportMomentDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(MomentDC5EndPlateBending, DesignModificatedMoment, 316, m_location);
        }

        private RCapacity ReportMomentDC6PunchingShear()
        {
            return m_designer.ReportCapacity(MomentDC6PunchingShear, DesignModificatedMoment, 317, m_location);
        }

        /// <summary>
        /// Identifiers 318 to 320 pair the bolt, tear-out and weld shear capacities with
        /// DesignShear as their demand.
        /// </summary>
        private RCapacity ReportMomentDC7BoltsInShear()
        {
            return m_designer.ReportCapacity(MomentDC7BoltsInShear, DesignShear, 318, m_location);
        }

        private RCapacity ReportMomentDC8TearOutEndPlate()
        {
            return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, DesignShear, 319, m_location);
        }

        private RCapacity ReportMomentDC9WeldsInShear()
        {
            return m_designer.ReportCapacity(MomentDC9WeldsInShear, DesignShear, 320, m_location);
        }

        /// <summary>
        /// With bolts on four sides, the design code needs only the bolt, E2, D' and E1'. The
        /// two-sided formula also takes the bolt columns, plate thickness, fpl, effective width
        /// Weq, wall thickness, depth and ap.
        /// </summary>
        private double? MomentDC3BoltsInTension()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return
                    m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, Dprima(),
                        E1prima());
            }
            return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(m_boltColumns, m_bolts.Bolt,
                m_endPlateThickness, PlateFpl(), E1prima(), Dprima(), Weq(), m_member.WallThickness,
                m_member.SectionDepth, EndPlateAp());
        }

        /// <summary>
        /// Section depth widened by the weld leg's projection s/√2. Example: depth 0.2 m with an 8
        /// mm weld gives 0.2 + 0.00566 ≈ 0.2057 m.
        /// </summary>
        private double Dprima()
        {
            return m_member.SectionDepth + m_weldSize / Math.Sqrt(2);
        }

        /// <summary>
        /// E1 reduced by the same weld projection that Dprima adds. Example: E1 = 0.05 m with an 8
        /// mm weld gives about 0.0443 m.
        /// </summary>
        private double E1prima()
        {
            return m_endPlate.E1 - (m_weldSize / Math.Sqrt(2));
        }

        /// <summary>
        /// Half the plate overhang beyond the section width, minus the edge distance E3. Example:
        /// plate 0.3 m, section 0.2 m, E3 = 0.04 m gives 0.05 − 0.04 = 0.01 m. The result can be
        /// negative.
        /// </summary>
        private double EndPlateC()
        {
            return ((GetRectangularEndPlateWidth() - m_member.SectionWidth) / 2) - m_endPlate.E3;
        }

        /// <summary>
        /// When c falls below the length tolerance, which covers zero and negative overhang, the
        /// full plate width serves as the effective width. Otherwise the design code derives Weq
        /// from the yield-line moment Myl and the bolt-hole geometry.
        /// </summary>
        private double Weq()
        {
            if (EndPlateC() < DesignTolerances.Length)
            {
                return GetRectangularEndPlateWidth();
            }
            return m_designCode.EndPlateSpliceMomentWeq(EndPlateMyl(), m_member.SectionDepth, m_member.WallThickness,
                m_endPlateThickness, PlateFpl(), m_boltColumns, GetEffectiveBoltHolesDiameter(), E1prima(), Dprima());
        }

        /// <summary>
        /// Gives the same value as EndPlateFpl. The two-sided and punching checks call this one;
        /// the four-sided yield-line moments call EndPlateFpl.
        /// </summary>
        private double PlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        private double EndPlateMyl()
        {
            //Count on the largest Es to do the calculation
            double Es = m_endPlate.E1 + m_endPlate.E2;
            // Es, E2 and c all go to the design code together with the weld-adjusted depth D' and
            // distance E1'.
            return m_designCode.EndPlateSpliceMomentMyl(GetRectangularEndPlateWidth(), m_endPlateThickness,
                PlateFy(), Dprima(), E1prima(), m_member.SectionWidth, m_member.SectionDepth,
                m_member.WallThickness, m_endPlate.E2, Es, EndPlateC(), GetEffectiveBoltHolesDiameter());
        }

        /// <summary>
        /// ap is the smaller of E2 and twice the plate thickness. Example: E2 = 0.05 m, t = 0.016 m
        /// gives 0.032 m. It changes as the thickness optimization moves t.
        /// </summary>
        private double EndPlateAp()
        {
            return Math.Min(m_endPlate.E2, 2*m_endPlateThickness);
        }

        private double? MomentDC4WeldsInTension()
        {
            throw new Exception();
        }

        /// <summary>
        /// The four-sided case hands the design code three candidate plate moments (thick,
        /// intermediate, thin) to combine. The two-sided case goes to one formula built on Weq and
        /// the hole size.
        /// </summary>
        private double? MomentDC5EndPlateBending()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return
                    m_designCode.EndPlateSpliceMoment4SidesPlateBending(EndPlateMomentThickPlate(),
                        EndPlateMomentIntermediatePlate(), EndPlateMomentThinPlate());
            }
            return m_designCode.EndPlateSpliceMoment2SidesPlateBending(m_boltColumns, m_bolts.Bolt, Dprima(),
                m_endPlateThickness, PlateFy(), m_endPlate.Fu, Weq(), GetEffectiveBoltHolesDiameter(),
                E1prima(), m_endPlate.E2, m_member.SectionDepth, m_member.WallThickness);
        }

        /// <summary>
        /// The thick-plate case uses only the first yield-line moment M1p, reduced through the h
        /// factor.
        /// </summary>
        private double EndPlateMomentThickPlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p(), Dprima(), E1prima(),
                EndPlateHReductionFactor(), m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt);
        }

        /// <summary>
        /// The h factor depends on the depth, the g distance and E1. It feeds both the thick and
        /// the intermediate plate moments.
        /// </summary>
        private double EndPlateHReductionFactor()
        {
            return m_designCode.EndPlateSpliceFactorH(m_member.SectionDepth, Gdistance(), m_endPlate.E1);
        }

        /// <summary>
        /// The intermediate-plate case mixes the yield-line moments M1p, M2p and M4p with the bolt
        /// plastic moment Mb and ap.
        /// </summary>
        private double EndPlateMomentIntermediatePlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p(), M2p(), M4p(),
                Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth,
                m_member.WallThickness, m_bolts.Bolt, EndPlateAp(), Mb());
        }

        private double EndPlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        private double M1p()
        {
            // M1p to M5p share one pattern: plate thickness and fpl, with a different equivalent
            // yield-line length each. A thickness change from the optimizer therefore moves all
            // five.
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(m_endPlateThickness, EndPlateFpl(),
                EquivalentYieldLine1());
        }

        private double M2p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(m_endPlateThickness, EndPlateFpl(),
                EquivalentYieldLine2());
        }

        private double M3p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(m_endPlateThickness, EndPlateFpl(),
                EquivalentYieldLine3());
        }

        private double M4p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(m_endPlateThickness, EndPlateFpl(),
                EquivalentYieldLine4());
        }

        private double M5p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(m_endPlateThickness, EndPlateFpl(),
                EquivalentYieldLine5());
        }

        /// <summary>
        /// The first yield line is taken as the weld-adjusted width b'.
        /// </summary>
        private double EquivalentYieldLine1()
        {
            return BPrima();
        }

        private double BPrima()
        {
            // Mirrors Dprima on the width axis. The section width gains the weld projection s/√2.
            return m_member.SectionWidth + (m_weldSize / Math.Sqrt(2));
        }

        private double EquivalentYieldLine2()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(BPrima(), E1prima(), m_endPlate.E2);
        }

        private double EquivalentYieldLine3()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(BPrima(), E1prima(), m_endPlate.E2,
                Gdistance(), KFactor());
        }

        /// <summary>
        /// Half the gap between section depth and transverse bolt spacing. The absolute value keeps
        /// it positive whichever is larger. Example: depth 0.2 m, spacing 0.26 m gives 0.03 m.
        /// </summary>
        private double Gdistance()
        {
            return Math.Abs((m_member.SectionDepth - m_bolts.TransverseSpacing) / 2);
        }

        /// <summary>
        /// Ratio of depth plus both edge distances to depth. Example: (0.2 + 0.05 + 0.05) / 0.2 =
        /// 1.5. A zero depth gives an infinite or NaN double rather than an exception.
        /// </summary>
        private double KFactor()
        {
            return (m_member.SectionDepth + m_endPlate.E1 + m_endPlate.E2)/m_member.SectionDepth;
        }

        private double EquivalentYieldLine4()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(Dprima(), E1prima(), m_endPlate.E2);
        }

        private double EquivalentYieldLine5()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(Dprima(), E1prima(), m_endPlate.E2,
                Gdistance(), KFactor(), m_member.SectionDepth);
        }

        private double Mb()
        {
            // The bolt's plastic moment, used by both the intermediate and thin plate cases.
            return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(m_bolts.Bolt);
        }

        private double EndPlateMomentThinPlate()
        {
            // The thin-plate case uses M1p, M2p, M3p and M5p with Mb, but not M4p.
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p(), M2p(), M3p(), M5p(),
                Mb(), Dprima(), E1prima(), m_member.SectionDepth, m_member.WallThickness);
        }

        private double? MomentDC6PunchingShear()
        {
            // Punching capacity grows with plate thickness and uses the bolt's width across flats,
            // the weld size and the g distance as geometry.
            return
                m_designCode.EndPlateSpliceMomentPunchingShear(PlateFpl(), m_endPlateThickness,
                    m_member.SectionDepth, m_member.WallThickness, Gdistance(), m_weldSize,
                    m_bolts.Bolt.WidthAcrossFlats);
        }

        private double? MomentDC7BoltsInShear()
        {
            // Capacity depends only on bolt grade, diameter and thread pitch, not on how many
            // bolts there are.
            return m_designCode.BoltShearCapacity(m_bolts.Grade, m_bolts.Diameter, m_bolts.Bolt.PitchOfThread, 1);
        }

        private double? MomentDC8TearOutEndPlate()
        {
            // Bearing of one bolt in the plate, with E2 as the edge distance and the plate's Fu as
            // its strength.
            return m_designCode.SingleBoltBearingCapacity(m_bolts.Diameter, m_endPlateThickness,
                m_endPlate.Fu, m_endPlate.E2);
        }

        private double? MomentDC9WeldsInShear()
        {
            throw new Exception();
        }

        #region Geometry

        private void ReportGeometryBolts()
        {
            // The try/finally makes sure ReportEnd closes the paragraph even if a check throws.
            // The same bracketing is used in every report section below.
            m_designer.ReportBegin(EParagraphType.GeometryCheck,
                LanguageStrings.LanguageReport.Bolts);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltDiameter, CheckBoltDiameter,
                    DataType.AsDouble);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.BoltsSpacing, CheckBoltsSpacing,
                    DataType.AsDouble);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance,
                    CheckBoltsHorizontalEdgeDistance, DataType.AsDouble);
                // Vertical edge distance E2 is checked only for rectangular members. Circular
                // members skip it.
                if (m_member.IsRectangular)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance,
                        CheckBoltsVerticalEdgeDistance, DataType.AsDouble);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryWelds()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck,
                LanguageStrings.LanguageReport.Welds);
            try
            {
                // The weld paragraph holds a single check, against the minimum and maximum fillet
                // sizes.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.WeldSize, CheckWeldSize,
                    DataType.AsDouble);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck,
                LanguageStrings.LanguageReport.EndPlate);
            try
            {
                // Reported by name rather than as a number. The limit it is checked against
                // depends on m_considerAsMomentEndPlate.
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_PlateYieldStress,
                    CheckPlateYieldStress, DataType.AsStringName);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness,
                    DataType.AsDouble);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportGeometryMembers()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck,
                LanguageStrings.LanguageReport.Column);
            try
            {
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_ColumnYieldStress,
                    CheckColumnYieldStress, DataType.AsStringName);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_ColumnWidthToThickness,
                    CheckColumnEuroCodeClass, DataType.AsInteger);
                // The depth limit is reported only when the splice is treated as a moment end
                // plate.
                if (m_considerAsMomentEndPlate)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HSSMK_ColumnDepth, CheckMemberDepth,
                        DataType.AsDouble);
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Bounds the current, possibly optimized, plate thickness by the design code's minimum and
        /// maximum.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_endPlateThickness,
                m_designCode.EndPlateSpliceMinPlateThickness(), m_designCode.EndPlateSpliceMaxPlateThickness());
        }

        /// <summary>
        /// E2 must reach the minimum edge distance for the bolt diameter and edge type. The null
        /// leaves the distance with no upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(
                m_endPlate.E2, m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType),
                null);

        }

        private SmallDimensionCheckConstrains CheckBoltDiameter()
        {
            // Diameter is bounded at both ends by design code limits specific to end-plate
            // splices.
            return new SmallDimensionCheckConstrains(m_bolts.Diameter,
                m_designCode.EndPlateSpliceMinBoltDiameter(), m_designCode.EndPlateSpliceMaxBoltDiameter());

        }

        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            // Same minimum as the vertical check, applied to the horizontal edge distance E3.
            return new SmallDimensionCheckConstrains(m_endPlate.E3,
                m_designCode.GetMinimumEdgeDistance(m_bolts.Diameter, m_designParameters.EdgeType), null);

        }

        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            // The spacing comes from GetBoltsSpacing: the plate pitch for rectangular members, a
            // share of the perimeter for circular ones. Only a minimum applies.
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(),
                m_designCode.GetMinimumBoltSpacing(m_bolts.Diameter), null);
        }

        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            // The minimum fillet size follows the thinner of plate and wall; the maximum follows
            // the plate alone. Example: a 12 mm plate and 8 mm wall set the minimum from 8 mm and
            // the maximum from 12 mm.
            double min = Math.Min(m_endPlateThickness, m_member.WallThickness);
            return new SmallDimensionCheckConstrains(m_weldSize, m_designCode.MinimumFilletWeldSize(min),
                m_designCode.MaximumFilletWeldSize(m_endPlateThickness));

        }

        private SmallDimensionCheckConstrains CheckMemberDepth()
        {
            // Only an upper limit applies to the member depth.
            return SmallDimensionCheckConstrains.Create(m_member.SectionDepth, null,
                m_designCode.HSSEndPlateSpliceMaxMemberDepth());

        }

        private SmallDimensionCheckConstrains CheckColumnYieldStress()
        {
            return SmallDimensionCheckConstrains.Create(MemberFy(), null,
                m_designCode.HSSSpliceMemberYieldStressMax(m_considerAsMomentEndPlate));
        }

        private SmallDimensionCheckConstrains CheckColumnEuroCodeClass()
        {
            // The section class comes from the slenderness ratio and the member yield stress. It
            // is then compared with 1 or 2, depending on the connection type.
            double ratio = GetColumnSlendernessForEuroCodeClass();
            return SmallDimensionCheckConstrains.Create(
                m_designCode.GetSectionEuroCodeClass(m_member.IsRectangular, ratio, MemberFy()), null,
                GetMaxEuroCodeClass());
        }

        /// <summary>
        /// For moment end plates, EuroCodeClass is limited to 1. For end plate connections, EuroCodeClass is limited to 2
        /// </summary>
        /// <returns></returns>
        private double? GetMaxEuroCodeClass()
        {
            if (m_considerAsMomentEndPlate)
            {
                return 1;
            }
            return 2;
        }

        private double GetColumnSlendernessForEuroCodeClass()
        {
            // Circular members use the diameter as the web height. Rectangular members take the
            // larger side less two fillet radii of 1.5 t each. Example: 0.2 × 0.1 m with t = 0.008
            // m gives 0.2 − 0.024 = 0.176 m.
            double webHeight = 0;
            if (!m_member.IsRectangular)
            {
                webHeight = m_member.SectionDiameter;
            }
            else
            {
                double filletRadius = 1.5 * m_member.WallThickness;
                webHeight = Math.Max(m_member.SectionDepth, m_member.SectionWidth) - (2 * filletRadius);
            }
            return m_designCode.EndPlateSpliceWidthToThicknessRatio(!m_member.IsRectangular, webHeight,
                m_member.WallThickness);
        }

        private SmallDimensionCheckConstrains CheckPlateYieldStress()
        {
            return SmallDimensionCheckConstrains.Create(PlateFy(), null,
                    m_designCode.HSSSplicePlateYieldStressMax(m_considerAsMomentEndPlate));
        }

        #endregion

        #region Capacities: Axial, AxialTensionAndBending
        private void ReportCapacitiesAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.AxialTension);
            try
            {
                // These four checks all measure capacity against ActingAxialTension.
                ReportDC3BoltsInTension();
                ReportDC4WeldsInTension();
                ReportDC5EndPlateBending();
                ReportDC6LocalYieldingOnTension();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesAxialCompression()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.AxialTension);
            try
            {
                // Only the weld check applies under axial compression.
                ReportDC7WeldsInCompression();
            }
            finally
            {
                m_designer.ReportEnd();
            }

        }

        private void ReportCapacitiesAxialTensionAndBending()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity,
                LanguageStrings.LanguageReport.AxialTensionAndBending);
            try
            {
                // These four checks reuse the pure-tension capacities but measure them against
                // DesignCombinedTension.
                ReportDC8BoltsInTensionAndBending();
                ReportDC9WeldsInTensionAndBending();
                ReportDC10EndPlateBendingAndTension();
                ReportDC11LocalYieldingTensionAndBending();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double DesignAxialTension()
        {
            return m_loads.AxialTension();
        }

        private double DesignAxialCompression()
        {
            return m_loads.AxialCompression();
        }

        /// <summary>
        /// Turns moment into an extra axial force through the stress ratio A/Z: N + M·A/Z. Example:
        /// N = 100 kN, M = 20 kN·m, A = 0.005 m², Z = 0.0002 m³ gives 100 + 500 = 600 kN.
        /// </summary>
        private double DesignCombinedTension()
        {
            var moment = ActingMoment();
            return ((ActingAxialTension() / m_member.SectionArea) + (moment / m_member.SectionZ))*
                   m_member.SectionArea;
        }

        private double ActingMoment()
        {
            // With mope at 0, the result is the in-plane moment floored at zero, so a negative
            // moment gives zero demand.
            var minimumMope = 0;
            double mope = 0;
            if (minimumMope != 0)
            {
                mope = 0.5 * GetMemberMomentCapacity();
            }
            return Math.Max(mope, m_loads.InPlaneMoment());
        }

        private double ActingAxialTension()
        {
            // Takes the larger of mope and the tension demand, so the result never goes below
            // zero.
            var minimumMope = 0;
            double mope = 0;
            if (minimumMope != 0)
            {
                mope = 0.3 * GetMemberAxialCapacity();
            }
            return Math.Max(mope, m_loads.AxialTension());
        }

        private double ActingAxialCompression()
        {
            // Same pattern as ActingAxialTension, applied to the compression demand.
            var minimumMope = 0;
            double mope = 0;
            if (minimumMope != 0)
            {
                mope = 0.3 * GetMemberAxialCapacity();
            }
            return Math.Max(mope, m_loads.AxialCompression());
        }

        private RCapacity ReportDC3BoltsInTension()
        {
            // Identifiers 305 to 308 pair the tension capacities with ActingAxialTension as their
            // demand.
            return m_designer.ReportCapacity(DC3BoltsInTension, ActingAxialTension, 305, m_location);
        }

        private RCapacity ReportDC4WeldsInTension()
        {
            return m_designer.ReportCapacity(DC4WeldsInTension, ActingAxialTension, 306, m_location);
        }

        private RCapacity ReportDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(DC5EndPlateBending, ActingAxialTension, 307, m_location);
        }

        private RCapacity ReportDC6LocalYieldingOnTension()
        {
            return m_designer.ReportCapacity(DC6LocalYieldingOnTension, ActingAxialTension, 308, m_location);
        }

        private RCapacity ReportDC7WeldsInCompression()
        {
            // Identifier 309 pairs the compression weld capacity with ActingAxialCompression.
            return m_designer.ReportCapacity(DC7WeldsInCompression, ActingAxialCompression, 309, m_location);
        }

        private RCapacity ReportDC8BoltsInTensionAndBending()
        {
            // Identifiers 310 to 313 pair the combined checks with DesignCombinedTension.
            return m_designer.ReportCapacity(DC8BoltsInTensionAndBending, DesignCombinedTension, 310, m_location);
        }

        private RCapacity ReportDC9WeldsInTensionAndBending()
        {
            return m_designer.ReportCapacity(DC9WeldsInTensionAndBending, DesignCombinedTension, 311, m_location);
        }

        private RCapacity ReportDC10EndPlateBendingAndTension()
        {
            return m_designer.ReportCapacity(DC10EndPlateBendingAndTension, DesignCombinedTension, 312, m_location);
        }

        private RCapacity ReportDC11LocalYieldingTensionAndBending()
        {
            return m_designer.ReportCapacity(DC11LocalYieldingTensionAndBending, DesignCombinedTension, 313,
                m_location);
        }

        private double? DC3BoltsInTension()
        {
            // A null result marks the check as not applicable when the tension is below the force
            // tolerance. DC4 and DC5 use the same guard.
            if (DesignAxialTension() < DesignTolerances.Force)
                return null;
            if (m_member.IsRectangular)
            {
                // On rectangular members the bolt capacity builds on the plate resistance from
                // DC5, then on a rod resistance Tb derived from it, bolt count, hole size, pitch
                // and edge distances.
                double? EeP = DC5EndPlateBending();
                double EPResistance = (double)EeP;
                double resistanceRod = m_designCode.EndPlateSpliceRectBoltsCapacityTb(EPResistance,
                    TotalNumberOfBolts(), m_endPlate.E2, GetEffectiveBoltHolesDiameter(),
                    m_endPlate.Pitch, m_endPlate.E1, m_member.WallThickness);
                return m_designCode.EndPlateSpliceRectBoltsCapacityInAxialTension(m_bolts.Bolt, EPResistance,
                    TotalNumberOfBolts(), resistanceRod);
            }
            // Circular members use a closed formula from the diameter, E1, wall thickness and bolt
            // count.
            return m_designCode.EndPlateSpliceCircBoltsCapacityInAxialTension(m_member.SectionDiameter,
                m_endPlate.E1, m_member.WallThickness, TotalNumberOfBolts(), m_bolts.Bolt);
        }

        /// <summary>
        /// 3.7 
        /// </summary>
        /// <returns></returns>
        private double? DC4WeldsInTension()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
                return null;
            // False selects the tension form of the effective weld length.
            double lw = EffectiveLengthOfFilletWeld(false);
            return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, lw);
        }

        private double EffectiveLengthOfFilletWeld(bool InCompression)
        {
            // The corner radius comes from the wall thickness and is used only on the rectangular
            // path.
            double r_o = m_designCode.RectangularHollowSectionCornerRadius(m_member.WallThickness);
            if (m_member.IsRectangular)
            {
                // For rectangular members the length depends on whether bolts sit on all four
                // sides and on the load direction.
                return m_designCode.EndPlateSpliceRectangularEffectiveWeldLength(m_bolts.BoltsOnFourSides,
                    m_member.SectionWidth, m_member.SectionDepth, r_o, InCompression);
            }
            return m_designCode.EndPlateSpliceCircularEffectiveWeldLength(m_member.SectionDiameter);
        }

        private double? DC5EndPlateBending()
        {
            if (DesignAxialTension() < DesignTolerances.Force)
                return null;
            if (m_member.IsRectangular)
            {
                // Rectangular members take the combined plate and bolt resistance. Circular
                // members use the circular-plate tension formula with E1 as the bolt offset.
                return GetPlateAndBoltResistanceForRectangularSection();
            }
            return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness,
                PlateFy(), m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1);
        }

        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            // Four-sided bolting uses a rigid-plate resistance from plate width and bolt columns.
            // Two-sided bolting uses pitch, hole size, wall and both edge distances.
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.EndPlateCSFourSidesRigidTensionResistance(m_endPlate.E1,
                    TotalNumberOfBolts(), EndPlateThickness, PlateFy(), GetRectangularEndPlateWidth(),
                    BoltColumns, m_bolts.Diameter);
            }
            return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetBoltsSpacing(),
                EndPlateThickness, GetEffectiveBoltHolesDiameter(), PlateFy(),
                m_member.WallThickness, m_bolts.Bolt, m_endPlate.E1, m_endPlate.E2);
        }

        private double? DC6LocalYieldingOnTension()
        {
            // Unlike DC3 to DC5, this check has no zero-tension guard, so it always returns a
            // value.
            double Anv, Ubs;

            if (m_member.IsRectangular)
            {
                if (m_bolts.BoltsOnFourSides)
                {
                    // Four-sided bolting uses the full section area as Anv.
                    Anv = 1.0 * m_member.SectionArea;
                    return m_designCode.EndPlateSpliceHSSRectFourSidesLocalYielding(m_member.SectionArea,
                        m_member.MaterialFy, Anv, m_member.MaterialFu);
                }

                // Two-sided bolting bears on two member widths. Example: width 0.2 m gives Ubs =
                // 0.4 m.
                Ubs = 2.0 * m_member.SectionWidth;
                return m_designCode.EndPlateSpliceHSSRectTwoSidesLocalYielding(m_member.MaterialFy,
                    m_member.WallThickness, Ubs);
            }
            double An = 1.0 * m_member.SectionArea;
            return m_designCode.EndPlateSpliceHSSCircLocalYielding(m_member.SectionArea, m_member.MaterialFy, An, m_member.MaterialFu);
        }
        private double? DC7WeldsInCompression()
        {
            // A null result marks the check as not applicable when compression is below the force
            // tolerance.
            if (DesignAxialCompression() < DesignTolerances.Force)
                return null;
            double lw = EffectiveLengthOfFilletWeld(true);
            return m_designCode.WeldCapacityForFillets(m_weld.Fexx, m_weldSize, lw);
        }

        private bool HasCombinedTensionMoment()
        {
            // Both tension and moment must strictly exceed their tolerances. Tension exactly at
            // the force tolerance passes DC3's guard but not this one.
            return DesignAxialTension() > DesignTolerances.Force &&
                   Math.Abs(m_loads.InPlaneMoment()) > DesignTolerances.Moment;
        }

        /// <summary>
        /// DC8 to DC11 return the same capacities as DC3 to DC6 once combined loading exists. Only
        /// the paired demand in their Report wrappers differs.
        /// </summary>
        private double? DC8BoltsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            return DC3BoltsInTension();
        }

        private double? DC9WeldsInTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            return DC4WeldsInTension();
        }

        private double? DC10EndPlateBendingAndTension()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            return DC5EndPlateBending();
        }

        private double? DC11LocalYieldingTensionAndBending()
        {
            if (!HasCombinedTensionMoment())
            {
                return null;
            }
            return DC6LocalYieldingOnTension();
        }

        private int TotalNumberOfBolts()
        {
            // Rectangular two-sided bolting counts 2 × columns. Four-sided adds 2 × rows. Example:
            // 3 columns and 2 rows give 10 bolts.
            if (m_member.IsRectangular)
            {
                if (!m_bolts.BoltsOnFourSides)
                {
                    return 2 * BoltColumns;
                }
                return 2 * BoltColumns + 2 * BoltRows;
            }
            return BoltsNumberForCircularArray;
        }

        private double GetRectangularEndPlateLength()
        {
            return m_endPlate.Length;
        }

        private double GetRectangularEndPlateWidth()
        {
            return m_endPlate.Width;
        }

        private double BoltsLinePerimeter()
        {
            // Circumference through the bolt line, using the section diameter plus E1 on each side.
            return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
        }
        private double PlateFy()
        {
            // The plate yield stress depends on the current thickness, so it moves during
            // thickness optimization.
            return m_designCode.MinimumYieldStressConnectors(m_endPlateThickness, m_endPlate.Fy,
                m_endPlate.PlateType);
        }

        private double GetBoltsSpacing()
        {
            if (m_member.IsRectangular)
            {
                return m_endPlate.Pitch;
            }
            // Divides the bolt-line perimeter by n. For example, with 8 bolts, a 0.2 m
            // diameter and E1 = 0.05 m, π × 0.3 / 8 ≈ 0.118 m. The guard avoids dividing by zero
            // when there are no bolts.
            return TotalNumberOfBolts() > 0 ? BoltsLinePerimeter() / TotalNumberOfBolts() : BoltsLinePerimeter();
        }
        private double GetEffectiveBoltHolesDiameter()
        {
            // The hole size comes from bolt diameter, hole type and slot direction. It feeds Weq,
            // Myl, the two-sided bending checks and the rectangular bolt capacity.
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
        }
        #endregion

        #region Optimizations

        private void OptimizeWeldSize()
        {
            // The weld candidates are 6, 8, 10 and 12 mm, scaled to the unit system. Each one is
            // judged against the combined and pure tension weld checks.
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC9WeldsInTensionAndBending);
            capacityInfo.AddCapacity(ReportDC4WeldsInTension);
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, value => m_weldSize = value, () => true,
                capacityInfo, new double[] {
                6 * GlobalUnitSystem.Length.mm,
                8 * GlobalUnitSystem.Length.mm,
                10 * GlobalUnitSystem.Length.mm,
                12 * GlobalUnitSystem.Length.mm });
        }

        private void OptimizeBoltsColumnsRectangular()
        {
            // The bolt column count is judged against the bolt tension capacity and the minimum
            // column count from CheckBoltsNumberRectangular.
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC3BoltsInTension);
            capacityInfo.AddCheckInteger(CheckBoltsNumberRectangular);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltColumns, (value) => m_boltColumns = value,
                () => true, capacityInfo);
        }

        private void OptimizeBoltsNumberCircular()
        {
            // The circular bolt count is judged against the bolt tension capacity and a minimum of
            // four bolts.
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC3BoltsInTension);
            capacityInfo.AddCheckInteger(CheckBoltsNumberCircular);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray,
                (value) => m_boltsNumberForCircularArray = value, () => true, capacityInfo);
        }

        private IntegerCheckConstrains CheckBoltsNumberCircular()
        {
            // Four is the lowest allowed circular bolt count, with no upper limit.
            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
        }

        private IntegerCheckConstrains CheckBoltsNumberRectangular()
        {
            // One more than the rounded ratio of depth to longitudinal spacing. Example: 0.2 /
            // 0.07 = 2.86, which rounds to 3, giving a minimum of 4. Math.Round rounds exact
            // halves to even.
            int minNumRows = (int)Math.Round(m_member.SectionDepth / m_bolts.LongitudinalSpacing) + 1;
            return new IntegerCheckConstrains(m_boltColumns, minNumRows, null);
        }

        private void OptimizeEndPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportDC10EndPlateBendingAndTension);
            capacityInfo.AddCapacity(ReportDC5EndPlateBending);
            // The candidates are in millimetres. The setter lambda scales each one by the unit
            // system before storing it.
            double[] thicknesses = { 12, 16, 20, 24 };
            m_optimizer.OptimizeEnumerator<double>(null, (thickness) => m_endPlateThickness = (thickness * GlobalUnitSystem.Length.mm),
                thicknesses.GetEnumerator(), capacityInfo);
        }

        #endregion

        /// <summary>
        /// The optimizable values are copied into private fields, so sizing changes this object's
        /// fields, which the public properties then expose.
        /// </summary>
        public EndPlateCSDesign(ColumnSpliceDesignLoadsMomentConnectionsAS loads, ConnectionDesigner designer,
            SteelFrameConnectionOptimizer optimizer, DesignCodeAS designCode,
            ConnectionDesignFramework.Joint.DesignParametersAS designParameters, MemberHSSInfo column, BoltDesignInfo bolts,
            PlateDesignInfo endPlate, EndPlateCSWeldDesignInfo welds,
            EndPlateCSOptimizableDesignInfo optimizableParamters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_member = column;
            m_bolts = bolts;
            m_endPlate = endPlate;
            m_weld = welds;
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_weldSize = optimizableParamters.ColumnWeldSize;
            m_location = location;
        }

        private double MemberFy()
        {
            // The member yield stress comes from the wall thickness and material Fy.
            return m_designCode.MinimumYieldStressMembers(m_member.WallThickness, m_member.MaterialFy, false);

        }

        private double MemberFu()
        {
            return m_designCode.TensileStrengthMembers(m_member.WallThickness, m_member.MaterialFy, false);
        }

        /// <summary>
        /// 4.3.1
        /// </summary>
        /// <returns></returns>
        private double GetMemberMomentCapacity()
        {
            // The moment capacity is the design code's product of member yield stress and
            // effective modulus Ze.
            return m_designCode.MemberMomentCapacity(MemberFy(), GetMemberZe());
        }

        private double GetMemberZe()
        {
            // Rectangular and circular members use separate effective-modulus formulas, both given
            // Z and S.
            if (m_member.IsRectangular)
            {
                return m_designCode.EffectiveSectionModulusRHS(m_member.SectionDepth, m_member.SectionWidth,
                    m_member.WallThickness, MemberFy(), m_member.SectionZ, m_member.SectionS);
            }
            return m_designCode.EffectiveSectionModulusCHS(m_member.SectionDiameter, m_member.WallThickness,
                MemberFy(), m_member.SectionZ, m_member.SectionS);
        }

        /// <summary>
        /// Estimation of the capacity of the column section on the connection
        /// </summary>
        /// <returns></returns>
        private double GetMemberAxialCapacity()
        {
            // The current tension demand picks between tension and compression capacity.
            return GetAxialCapacity(DesignAxialTension() > DesignTolerances.Force, m_member.SectionArea,
                GetBeamEffectiveArea(), MemberFy(), MemberFu());
        }

        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            double Ks = Ag;
            if (isTension)
            {
                // The tension path fixes Kr at 1.0. The compression path first derives the form
                // factor kf from the effective and gross areas.
                double Kr = 1.0;
                return m_designCode.MemberTensionCapacity(Ag, Ks, Kr, MemberFy(), MemberFu());
            }
            double kf = m_designCode.ColumnPanelFormFactor(Ae, Ag);
            return m_designCode.MemberCompressionCapacity(kf, Ks, MemberFy());
        }

        private double GetBeamEffectiveArea()
        {
            // The effective area depends on the section shape and the member yield stress.
            if (m_member.IsRectangular)
            {
                return m_designCode.SectionEffectiveAreaForRHS(
                    m_member.SectionDepth, m_member.SectionWidth, m_member.WallThickness,
                    m_member.SectionArea, MemberFy());
            }
            return m_designCode.SectionEffectiveAreaForCHS(m_member.SectionDiameter,
                m_member.WallThickness, MemberFy());

        }

        public void Report()
        {
            // The design code line and a blank line are written before the null check, so they
            // appear even when there are no loads.
            m_designer.ReportText("\t" + LanguageStrings.LanguageReport.DesignCode + ": " + m_designCode.Description);
            m_designer.ReportText(string.Empty);
            if (m_loads == null)
                return;
            var template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        public void Optimize()
        {
            // Each group is registered and then run before the next is added: thickness, then bolt
            // count, then weld size. Bolt checks therefore see the chosen thickness, and weld
            // checks see both.
            OptimizeEndPlateThickness();
            m_optimizer.Run();
            if (m_member.IsRectangular)
            {
                OptimizeBoltsColumnsRectangular();
            }
            else
            {
                OptimizeBoltsNumberCircular();
            }
            m_optimizer.Run();
            OptimizeWeldSize();
            m_optimizer.Run();

        }

        void IDesignReport.ReportGeometry()
        {
            // Paragraph order in the report: bolts, welds, plate, member.
            ReportGeometryBolts();
            ReportGeometryWelds();
            ReportGeometryPlate();
            ReportGeometryMembers();
        }

        void IDesignReport.ReportCapacities()
        {
            //Joint 18, 18.12, 19.17, 20.17
            ReportCapacitiesAxialTension();
            //Joint 19, 19.17, 19
            ReportCapacitiesAxialCompression();
            //Joint 20, 20.17, 20
            ReportCapacitiesAxialTensionAndBending();
        }

        void IDesignReport.CollectWarnings()
        {
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location
        {
            get { return m_location; }
        }

        /// <summary>
        /// These properties return the current field values, which are the optimized sizes after
        /// Optimize runs.
        /// </summary>
        public double EndPlateThickness
        {
            get { return m_endPlateThickness; }
        }

        public int BoltColumns
        {
            get { return m_boltColumns; }
        }

        public int BoltRows
        {
            get { return m_boltRows; }
        }

        public int BoltsNumberForCircularArray
        {
            get { return m_boltsNumberForCircularArray; }
        }

        public double ColumnWeldSize
        {
            get { return m_weldSize; }
        }

        public AfterOptimizationEvent AfterOptimization { get; set; }
    }
}
