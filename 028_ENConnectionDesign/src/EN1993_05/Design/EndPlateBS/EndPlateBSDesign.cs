/*
 * Checks a bolted end plate welded to the end of a rectangular or circular hollow section member.
 * It reports capacities, and optimizes plate thickness, bolt count and weld size, using formulas
 * from a design-code object. A flag chosen at construction picks one of two modes. Axial mode
 * compares plate, plate-and-bolt, bolt-group and weld resistances with the tensile axial force.
 * Moment mode compares bolts in tension, plate bending and (with bolts on four sides) punching
 * shear with an axially raised moment, plus bolt shear and tear-out with shear. Every check is a
 * pair of resistance and demand delegates, so values are recomputed from the mutable fields that
 * Optimize changes step by step.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using General.Core;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using System;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using ENConnectionDesign.EN1993_05.DesignCode;
using ENConnectionDesign.LanguageStrings;
using ENConnectionDesign.Loads;
using General.Data;

namespace ENConnectionDesign.EN1993_05.Design.EndPlateBS
{
    /// <summary>
    /// Holds one end-plate connection's geometry, loads and mutable design values, and serves as
    /// the design, the report source and the optimization target for it.
    /// </summary>
    internal class EndPlateBSDesign : IDesign, IDesignReport, IOptimizationNotification
    {
        
        #region Private Data

        /// <summary>
        /// May be null. Report then stops after the design-code header, but every demand method
        /// reads it unguarded.
        /// </summary>
        private readonly MemberDesignLoadsShearConnectionsEN m_loads;
        private readonly ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeEN m_designCode;
        private readonly DesignParametersEN m_designParameters;
        
        /// <summary>
        /// Passed to every ReportCapacity call and exposed as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        private MemberHSSInfo m_member;
        private PlateDesignInfo m_endPlate;
        private BoltDesignInfo m_bolts;
        private EndPlateBSWeldDesignInfo m_weld;

        /// <summary>
        /// Selects moment mode over axial mode for reports and optimization, and also changes how
        /// the plate length and width are derived.
        /// </summary>
        private bool m_considerAsMomentEndPlate;

        /// <summary>
        /// Stored in model length units. The thickness optimizer multiplies its millimetre
        /// candidates by the unit factor before writing here.
        /// </summary>
        private double m_endPlateThickness;

        /// <summary>
        /// Starting values for these three counts come from the optimizable parameters. The
        /// optimizers overwrite only m_boltRows and m_boltsNumberForCircularArray, so m_boltColumns
        /// keeps its initial value.
        /// </summary>
        private int m_boltsNumberForCircularArray;
        private int m_boltColumns;
        private int m_boltRows;

        /// <summary>
        /// Fillet weld leg size. The throat and the leg/√2 offsets in Dprima, E1prima and BPrima
        /// are derived from it.
        /// </summary>
        private double m_weldSize;

        #endregion

        #region Capacities for Axial Dominating Loads

        private void ReportAxialOnlyMember()
        {
        }

        /// <summary>
        /// The try/finally keeps ReportBegin and ReportEnd paired even if a capacity evaluation
        /// throws.
        /// </summary>
        private void ReportAxialOnlyEndPlate()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                ReportPlateCapacity();
                ReportPlateAndBoltCapacity();
                ReportBoltsGroupCapacity();
                ReportWeldCapacity();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Counts tension only: a compressive axial force such as −50 kN becomes a demand of 0.
        /// </summary>
        private double GetDesignTension()
        {
            return Math.Max(0.0, m_loads.Axial());
        }

        /// <summary>
        /// Passes the resistance and demand as delegates rather than values, so each report
        /// evaluates them with the current thickness, bolt count and weld size. The optimizers
        /// register these same methods as their capacity checks.
        /// </summary>
        private RCapacity ReportPlateCapacity()
        {
            return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension, 58, m_location);
        }

        private RCapacity ReportPlateAndBoltCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension, 57, m_location);
        }

        private RCapacity ReportBoltsGroupCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension, 25, m_location);
        }

        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetWeldResistance, GetDesignTension, 73, m_location);
        }

        /// <summary>
        /// Rectangular sections have no plate-only resistance and return null. Circular plates use
        /// thickness, plate yield, section diameter, wall thickness and e1.
        /// </summary>
        protected double? GetPlateResistance()
        {
            if (m_member.IsRectangular)
            {
                return null;
            }

            return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness, m_endPlate.Fy, m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1);
        }

        /// <summary>
        /// Builds a single bolt's tension resistance from the grade's ultimate strength, diameter
        /// and pitch, then scales it through the T-stub formula with all bolts. The spacing here is
        /// SpaV, because GetBoltsSpacing returns that for rectangular sections.
        /// </summary>
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            var singleBoltResistance = m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch);
            return m_designCode.DesignTensionResistanceOfTStub(TotalNumberOfBolts(), singleBoltResistance, GetBoltsSpacing(), EndPlateThickness, GetEffectiveBoltHolesDiameter(), m_endPlate.E1, m_endPlate.E2, m_endPlate.Fy, m_bolts.Diameter, m_member.WallThickness);
        }

        protected double? GetPlateAndBoltResistance()
        {
            if (m_member.IsRectangular)
            {
                return GetPlateAndBoltResistanceForRectangularSection();
            }

            return GetPlateAndBoltResistanceForCircularSection();
        }

        private double? GetPlateAndBoltResistanceForCircularSection()
        {
            var singleBoltResistance = m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch);
            return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(TotalNumberOfBolts(), singleBoltResistance, m_member.SectionDiameter, m_member.WallThickness, m_endPlate.E1, m_endPlate.E2);
        }

        /// <summary>
        /// Uses the same single-bolt tension resistance as the plate-and-bolt checks, combined with
        /// the total bolt count.
        /// </summary>
        protected double? GetBoltGroupResitance()
        {
            return m_designCode.BoltGroupTensionResistance(TotalNumberOfBolts(), m_designCode.BoltTensionResistance(m_designCode.BoltUltimateTensileStrength(m_bolts.Grade), m_bolts.Diameter, m_bolts.Pitch));
        }

        /// <summary>
        /// Chains the weld calculation: the weaker part's fu, and beta from its fy, give a
        /// simplified shear strength. That strength, the throat from m_weldSize and the shape's K
        /// factor give a resistance per length, which is multiplied by the weld length.
        /// </summary>
        protected double? GetWeldResistance()
        {
            double weakerFu = GetWeakerPartFu();
            double beta = m_designCode.WeldFactorBetaW(GetWeakerPartFy());
            var weldSimpleStrength = m_designCode.FilletWeldSimplifiesShearStrength(weakerFu, beta);
            double resistanceUnitLength = m_designCode.FilletWeldResistancePerUnitLength(weldSimpleStrength, m_designCode.FilletWeldEffectiveThroatThickness(m_weldSize), GetWeldKFactor());
            double weldLength = GetWeldLength();
            return m_designCode.FilletWeldTotalResistance(resistanceUnitLength, weldLength);
        }

        /// <summary>
        /// The weaker part is judged by thickness times yield. Example: a 10 mm plate at 355 gives
        /// 3550 and a 6 mm wall at 355 gives 2130, so the member's fy is used. A tie selects the
        /// plate.
        /// </summary>
        private double GetWeakerPartFy()
        {
            if (EndPlateThickness * m_endPlate.Fy > m_member.WallThickness * m_member.MaterialFy)
            {
                return m_member.MaterialFy;
            }

            return m_endPlate.Fy;
        }

        /// <summary>
        /// Uses the same t·fy comparison as GetWeakerPartFy, not fu, so fu and fy always come from
        /// the same part.
        /// </summary>
        private double GetWeakerPartFu()
        {
            if (EndPlateThickness * m_endPlate.Fy > m_member.WallThickness * m_member.MaterialFy)
            {
                return m_member.MaterialFu;
            }

            return m_endPlate.Fu;
        }

        private double GetWeldKFactor()
        {
            if (m_member.IsRectangular)
            {
                return 1.225;
            }

            return 1.0;
        }

        /// <summary>
        /// The rectangular weld length is computed from section depth alone, while the circular one
        /// uses the diameter.
        /// </summary>
        private double GetWeldLength()
        {
            if (m_member.IsRectangular)
            {
                return m_designCode.EndPlateCSRHSWeldLength(m_member.SectionDepth);
            }

            return m_designCode.EndPlateCSCHSWeldLength(m_member.SectionDiameter);
        }

        #endregion

        #region Capacities for Bending Moment Dominating Loads

        /// <summary>
        /// Punching shear is reported only when bolts lie on all four sides, matching the
        /// four-sided branches of the moment checks.
        /// </summary>
        private void ReportCapacitiesBendingMomentAndAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.BendingMomentAxialTension);
            try
            {
                ReportMomentDC3BoltsInTension();
                ReportMomentDC5EndPlateBending();

                if (m_bolts.BoltsOnFourSides)
                {
                    ReportMomentDC6PunchingShear();
                }
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportCapacitiesShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageStrings.LanguageReport.Shear);
            try
            {
                ReportMomentDC7BoltsInShear();
                ReportMomentDC8TearOutEndPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private double ActingMoment()
        {
            double designMoment = 0.0;
            // A negative in-plane moment enters by its magnitude, as the axial force does.
            return Math.Max(designMoment, Math.Abs(m_loads.InPlaneMoment()));
        }

        /// <summary>
        /// Compression enters by its magnitude here, unlike GetDesignTension, so moment mode treats
        /// either sign of axial force alike.
        /// </summary>
        private double ActingAxial()
        {
            double designAxial = 0.0;
            return Math.Max(designAxial, Math.Abs(m_loads.Axial()));
        }

        /// <summary>
        /// Adds half the axial force times the lever arm (plate length − e2) to the moment.
        /// Example: M = 20 kNm, N = 100 kN, L = 300 mm, e2 = 40 mm gives 20 + 50·0.26 = 33 kNm.
        /// </summary>
        private double DesignModificatedMoment()
        {
            return ActingMoment() + Math.Abs((ActingAxial() / 2.0) * (GetRectangularEndPlateLength() - m_endPlate.E2));
        }

        /// <summary>
        /// Returned as given by m_loads, with no absolute value or clamping.
        /// </summary>
        private double DesignShear()
        {
            return m_loads.Rup();
        }

        /// <summary>
        /// The three bending-side checks share the modified moment as their demand, and the two
        /// shear-side checks share DesignShear.
        /// </summary>
        private RCapacity ReportMomentDC3BoltsInTension()
        {
            return m_designer.ReportCapacity(MomentDC3BoltsInTension, DesignModificatedMoment, 230, m_location);
        }

        private RCapacity ReportMomentDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(MomentDC5EndPlateBending, DesignModificatedMoment, 232, m_location);
        }

        private RCapacity ReportMomentDC6PunchingShear()
        {
            return m_designer.ReportCapacity(MomentDC6PunchingShear, DesignModificatedMoment, 233, m_location);
        }

        private RCapacity ReportMomentDC7BoltsInShear()
        {
            return m_designer.ReportCapacity(MomentDC7BoltsInShear, DesignShear, 234, m_location);
        }

        private RCapacity ReportMomentDC8TearOutEndPlate()
        {
            return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, DesignShear, 235, m_location);
        }

        /// <summary>
        /// The two-sided formula fixes the number of bolt lines at 2, whatever m_boltColumns or
        /// m_boltRows hold.
        /// </summary>
        private double? MomentDC3BoltsInTension()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, Dprima(), E1prima());
            }

            int boltLineNumber = 2;
            return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(boltLineNumber, m_bolts.Bolt, m_endPlateThickness, PlateFpl(), E1prima(), Dprima(), Weq(), m_member.WallThickness, m_member.SectionDepth, EndPlateAp());
        }

        /// <summary>
        /// Moves the section face outward by the weld leg projected at 45°. Example: D = 200 mm and
        /// a weld of 8 mm give about 205.7 mm. E1prima shrinks e1 by the same amount.
        /// </summary>
        private double Dprima()
        {
            return m_member.SectionDepth + m_weldSize / Math.Sqrt(2.0);
        }

        private double E1prima()
        {
            return m_endPlate.E1 - m_weldSize / Math.Sqrt(2.0);
        }

        /// <summary>
        /// Plate overhang beyond the section on one side, less e3. Example: a 300 mm plate, a 200
        /// mm section and e3 = 40 mm give 10 mm.
        /// </summary>
        private double EndPlateC()
        {
            return (GetRectangularEndPlateWidth() - m_member.SectionWidth) / 2.0 - m_endPlate.E3;
        }

        /// <summary>
        /// When that overhang falls below the length tolerance, the whole plate width counts as
        /// effective and the code formula is skipped.
        /// </summary>
        private double Weq()
        {
            int boltLineNumber = 2;
            if (EndPlateC() < DesignTolerances.Length)
            {
                return GetRectangularEndPlateWidth();
            }

            return m_designCode.EndPlateSpliceMomentWeq(EndPlateMyl(), m_member.SectionDepth, m_member.WallThickness, m_endPlateThickness, PlateFpl(), boltLineNumber, GetEffectiveBoltHolesDiameter(), E1prima(), Dprima());
        }

        /// <summary>
        /// Same computation as EndPlateFpl. Both feed the fpl value from plate yield and ultimate
        /// strength into the splice formulas.
        /// </summary>
        private double PlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        /// <summary>
        /// e1 + e2 is passed as a separate argument in addition to e2 alone.
        /// </summary>
        private double EndPlateMyl()
        {
            double E1E2 = m_endPlate.E1 + m_endPlate.E2;
            return m_designCode.EndPlateSpliceMomentMyl(GetRectangularEndPlateWidth(), m_endPlateThickness, PlateFy(), Dprima(), E1prima(), m_member.SectionWidth, m_member.SectionDepth, m_member.WallThickness, m_endPlate.E2, E1E2, EndPlateC(), GetEffectiveBoltHolesDiameter());
        }

        /// <summary>
        /// Limited by both edge distance and plate thickness. Example: e2 = 40 mm and t = 12 mm
        /// give 24 mm.
        /// </summary>
        private double EndPlateAp()
        {
            return Math.Min(m_endPlate.E2, 2.0 * m_endPlateThickness);
        }

        /// <summary>
        /// With bolts on four sides, three candidate moments (thick, intermediate and thin plate)
        /// are handed to the design code to combine. Two-sided plates use one formula that depends
        /// on m_boltColumns.
        /// </summary>
        private double? MomentDC5EndPlateBending()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.EndPlateSpliceMoment4SidesPlateBending(EndPlateMomentThickPlate(), EndPlateMomentIntermediatePlate(), EndPlateMomentThinPlate());
            }

            return m_designCode.EndPlateSpliceMoment2SidesPlateBending(m_boltColumns, m_bolts.Bolt, Dprima(), m_endPlateThickness, PlateFy(), m_endPlate.Fu, Weq(), GetEffectiveBoltHolesDiameter(), E1prima(), m_endPlate.E2, m_member.SectionDepth, m_member.WallThickness);
        }

        private double EndPlateMomentThickPlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p(), Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt);
        }

        private double EndPlateHReductionFactor()
        {
            return m_designCode.EndPlateSpliceFactorH(m_member.SectionDepth, Gdistance(), m_endPlate.E1);
        }

        private double EndPlateMomentIntermediatePlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p(), M2p(), M4p(), Dprima(), E1prima(), EndPlateHReductionFactor(), m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt, EndPlateAp(), Mb());
        }

        private double EndPlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        /// <summary>
        /// M1p to M5p share one pattern: thickness and fpl, together with the matching equivalent
        /// yield-line length from EquivalentYieldLine1 to EquivalentYieldLine5.
        /// </summary>
        private double M1p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine1());
        }

        private double M2p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine2());
        }

        private double M3p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine3());
        }

        private double M4p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine4());
        }

        private double M5p()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(m_endPlateThickness, EndPlateFpl(), EquivalentYieldLine5());
        }

        private double EquivalentYieldLine1()
        {
            return BPrima();
        }

        /// <summary>
        /// Section width widened by the projected weld leg, as Dprima does for depth.
        /// </summary>
        private double BPrima()
        {
            return m_member.SectionWidth + m_weldSize / Math.Sqrt(2.0);
        }

        private double EquivalentYieldLine2()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(BPrima(), E1prima(), m_endPlate.E2);
        }

        private double EquivalentYieldLine3()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(BPrima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor());
        }

        /// <summary>
        /// The absolute value keeps g non-negative whether the transverse spacing is larger or
        /// smaller than the depth. Example: D = 200 mm and spacing = 260 mm give 30 mm.
        /// </summary>
        private double Gdistance()
        {
            return Math.Abs(m_member.SectionDepth - m_bolts.TransverseSpacing) / 2.0;
        }

        /// <summary>
        /// Ratio of depth plus both edge distances to depth. Example: D = 200 mm and e1 = e2 = 40
        /// mm give 1.4. A zero depth gives an infinite or NaN result.
        /// </summary>
        private double KFactor()
        {
            return (m_member.SectionDepth + m_endPlate.E1 + m_endPlate.E2) / m_member.SectionDepth;
        }

        private double EquivalentYieldLine4()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(Dprima(), E1prima(), m_endPlate.E2);
        }

        private double EquivalentYieldLine5()
        {
            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(Dprima(), E1prima(), m_endPlate.E2, Gdistance(), KFactor(), m_member.SectionDepth);
        }

        private double Mb()
        {
            return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(m_bolts.Bolt);
        }

        private double EndPlateMomentThinPlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p(), M2p(), M3p(), M5p(), Mb(), Dprima(), E1prima(), m_member.SectionDepth, m_member.WallThickness);
        }

        /// <summary>
        /// Uses the bolt's width across flats together with the plate's fpl, thickness and g.
        /// </summary>
        private double? MomentDC6PunchingShear()
        {
            return m_designCode.EndPlateSpliceMomentPunchingShear(PlateFpl(), m_endPlateThickness, m_member.SectionDepth, m_member.WallThickness, Gdistance(), m_weldSize, m_bolts.Bolt.WidthAcrossFlats);
        }

        /// <summary>
        /// Counts 4 bolts with bolts on four sides and 2 otherwise, independent of the row and
        /// column counts.
        /// </summary>
        private double? MomentDC7BoltsInShear()
        {
            var singleBoltResitance = m_designCode.BoltShearResistance(m_bolts.Grade, m_bolts.Diameter, m_bolts.Pitch);
            int boltsOnTension = m_bolts.BoltsOnFourSides ? 4 : 2;
            return m_designCode.EndPlateBoltGroupShearResistance(singleBoltResitance, boltsOnTension);
        }

        private double? MomentDC8TearOutEndPlate()
        {
            // The slot-direction flag is true only for horizontal slots, and the bolt fub comes
            // from the grade.
            var singleBoltVerticalBearingResistance = m_designCode.SingleBoltVerticalBearingResistance(m_endPlate.E2, m_endPlate.E3, m_endPlate.SpaV, GetSupportBoltFub(), m_endPlate.Fu, m_bolts.Diameter, GetEffectiveBoltHolesDiameter(), m_endPlateThickness, m_endPlate.HoleType, m_endPlate.SlotDirection == SlotDirection.Horizontal);
            int boltsOnTension = m_bolts.BoltsOnFourSides ? 4 : 2;
            return BoltGroupBearingCapacityForAS(singleBoltVerticalBearingResistance, boltsOnTension);
        }

        #endregion

        private double GetSupportBoltFub()
        {
            return m_designCode.BoltUltimateTensileStrength(m_bolts.Grade);
        }

        /// <summary>
        /// Plain multiplication. Example: 4 bolts at 60 kN each give 240 kN.
        /// </summary>
        private double BoltGroupBearingCapacityForAS(double SingleBoltBearing, int BoltNumber)
        {
            return BoltNumber * SingleBoltBearing;
        }

        /// <summary>
        /// Rectangular plates count 2 × rows when bolted on two sides, and 2 × columns + 2 × rows
        /// when bolted on four sides (3 rows and 2 columns give 10). Circular plates use the array
        /// count directly.
        /// </summary>
        private int TotalNumberOfBolts()
        {
            if (m_member.IsRectangular)
            {
                if (!m_bolts.BoltsOnFourSides)
                {
                    return 2 * BoltRows;
                }

                return 2 * BoltColumns + 2 * BoltRows;
            }
            return BoltsNumberForCircularArray;
        }

        /// <summary>
        /// Four-sided plates take the larger of the bolt-pattern length and the section-based
        /// length, moment mode uses the section-based length, and axial mode uses the pattern.
        /// Example of the pattern: e3 = 40, 3 rows and SpaV = 80 give 240 mm.
        /// </summary>
        private double GetRectangularEndPlateLength()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return Math.Max(m_endPlate.E3 * 2.0 + (m_boltRows - 1) * m_endPlate.SpaV, m_endPlate.E3 * 2.0 + m_endPlate.E1 * 2.0 + m_member.SectionDepth);
            }
            if (m_considerAsMomentEndPlate)
            {
                return m_endPlate.E3 * 2.0 + m_endPlate.E1 * 2.0 + m_member.SectionDepth;
            }
            return m_endPlate.E3 * 2.0 + (m_boltRows - 1) * m_endPlate.SpaV;
        }

        /// <summary>
        /// The mode choice is reversed from the length: moment mode uses the column pattern and
        /// axial mode uses the section. Example of the section form: B = 150, e1 = 40 and e2 = 35
        /// give 300 mm.
        /// </summary>
        private double GetRectangularEndPlateWidth()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return Math.Max(m_endPlate.SpaH * (m_boltColumns - 1) + 2.0 * m_endPlate.E2, m_endPlate.E2 * 2.0 + m_endPlate.E1 * 2.0 + m_member.SectionWidth);
            }
            if (m_considerAsMomentEndPlate)
            {
                return m_endPlate.SpaH * (m_boltColumns - 1) + 2.0 * m_endPlate.E2;
            }
            return m_endPlate.E2 * 2.0 + m_endPlate.E1 * 2.0 + m_member.SectionWidth;
        }

        private double BoltsLinePerimeter()
        {
            // The bolt line is a circle of diameter D + 2·e1. Example: D = 168.3 mm and e1 = 40 mm
            // give a perimeter of about 780 mm.
            return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
        }

        /// <summary>
        /// Rectangular plates return the vertical pitch, while circular ones spread the bolt-line
        /// perimeter evenly over the bolts.
        /// </summary>
        private double GetBoltsSpacing()
        {
            if (m_member.IsRectangular)
            {
                return m_endPlate.SpaV;
            }

            // This guard avoids dividing by zero. With one bolt the whole perimeter is returned.
            // Example: a 654 mm perimeter with 8 bolts gives 8 gaps of 654 / 8 ≈ 81.8 mm.
            if (TotalNumberOfBolts() > 1)
            {
                return BoltsLinePerimeter() / TotalNumberOfBolts();
            }

            return BoltsLinePerimeter();
        }

        /// <summary>
        /// The hole size is always asked for with VerticalStress set to false.
        /// </summary>
        private double GetEffectiveBoltHolesDiameter()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, VerticalStress: false, m_endPlate.SlotDirection);
        }

        private double PlateFy()
        {
            return m_endPlate.Fy;
        }

        private double MemberFy()
        {
            return m_member.MaterialFy;
        }

        private double MemberFu()
        {
            return m_member.MaterialFu;
        }

        #region  Optimization

        /// <summary>
        /// Tries weld sizes of 6, 8, 10 and 12 mm, which must satisfy both the weld capacity and
        /// the minimum effective throat.
        /// </summary>
        private void OptimizeWeldSize()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportWeldCapacity);
            capacityInfo.AddCheck(CheckEndPlateEffectiveWeldThroatThickness);
            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, (value) => m_weldSize = value, () => true, capacityInfo, new double[] { 6.0 * GlobalUnitSystem.Length.mm, 8.0 * GlobalUnitSystem.Length.mm, 10.0 * GlobalUnitSystem.Length.mm, 12.0 * GlobalUnitSystem.Length.mm });
        }

        /// <summary>
        /// Varies m_boltRows, not m_boltColumns. Each candidate must pass the bolt-group capacity,
        /// keep at least 2 rows, and give a bolt pattern longer than the section depth.
        /// </summary>
        private void OptimizeBoltsColumnsRectangular()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltsGroupCapacity);
            capacityInfo.AddCheckBoolean(()=> CheckMinBoltNumber());
            capacityInfo.AddCheckBoolean(()=> CheckPlateLength());
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, (value) => m_boltRows = value, () => true, capacityInfo);
        }

        private bool CheckMinBoltNumber()
        {
            return m_boltRows > 1;
        }

        /// <summary>
        /// Example: 3 rows at SpaV = 80 with e3 = 40 give 240 mm, which passes for a 200 mm deep
        /// section.
        /// </summary>
        private bool CheckPlateLength()
        {
            return (m_boltRows-1) * m_endPlate.SpaV + 2.0 * m_endPlate.E3 > m_member.SectionDepth;
        }

        /// <summary>
        /// The circular count must satisfy both the bolt-group and the plate-and-bolt capacity,
        /// plus the integer constraint on the total.
        /// </summary>
        private void OptimizeBoltsNumberCircular()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltsGroupCapacity);
            capacityInfo.AddCapacity(ReportPlateAndBoltCapacity);
            capacityInfo.AddCheckInteger(CheckBoltsNumber);
            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, (value) => m_boltsNumberForCircularArray = value, () => true, capacityInfo);
        }

        /// <summary>
        /// Rebuilt on each call, so it reflects the count the optimizer has just written.
        /// </summary>
        private IntegerCheckConstrains CheckBoltsNumber()
        {            
            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
        }

        /// <summary>
        /// Moment mode checks only plate bending. Axial mode checks plate and plate-and-bolt
        /// resistance, and rectangular plates get null from the plate-only check. Circular plates
        /// also add the code's thickness limits. The candidate list is in millimetres and is
        /// converted in the setter.
        /// </summary>
        private void OptimizeEndPlateThickness()
        {
            var capacityInfo = new CapacityInfo();
            capacityInfo.Reset();
            if (m_considerAsMomentEndPlate)
            {
                capacityInfo.AddCapacity(ReportMomentDC5EndPlateBending);
            }
            else
            {
                capacityInfo.AddCapacity(ReportPlateCapacity);
                capacityInfo.AddCapacity(ReportPlateAndBoltCapacity);
            }
            if (!m_member.IsRectangular)
            {
                capacityInfo.AddCheck(CheckPlateThickness);
            }
            double[] thicknessEnumerator = {5.0, 6.0, 8.0, 10.0, 12.0, 16.0, 20.0, 25.0};
            m_optimizer.OptimizeEnumerator<double>(null, (thickness) => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm, thicknessEnumerator.GetEnumerator(), capacityInfo);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Copies references without null checks. The optimizable parameters supply the starting
        /// values that Optimize later overwrites.
        /// </summary>
        public EndPlateBSDesign(MemberDesignLoadsShearConnectionsEN loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer, DesignCodeEN designCode, DesignParametersEN designParameters, bool ConsiderAsMomentEndPlate, MemberHSSInfo member, BoltDesignInfo bolts, PlateDesignInfo endPlate, EndPlateBSWeldDesignInfo welds, EndPlateBSOptimizableDesignInfo optimizableParamters, int location)
        {
            m_loads = loads;
            m_designer = designer;
            m_optimizer = optimizer;
            m_designCode = designCode;
            m_designParameters = designParameters;
            m_member = member;
            m_bolts = bolts;
            m_endPlate = endPlate;
            m_weld = welds;
            m_considerAsMomentEndPlate = ConsiderAsMomentEndPlate;
            m_endPlateThickness = optimizableParamters.EndPlateThickness;
            m_boltColumns = optimizableParamters.BoltColumns;
            m_boltRows = optimizableParamters.BoltRows;
            m_boltsNumberForCircularArray = optimizableParamters.BoltsNumberForCircularArray;
            m_weldSize = optimizableParamters.WeldSize;
            m_location = location;
        }

        #endregion

        #region Tension for members in excess

        private double GetMemberMomentCapacity()
        {
            return 0.0;
        }

        private double GetMemberZe()
        {
            return 0.0;
        }

        private double GetMemberAxialCapacity()
        {
            return 0.0;
        }

        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            return 0.0;
        }

        private double GetBeamEffectiveArea()
        {
            return 0.0;
        }

        #endregion

        #region IDesign

        /// <summary>
        /// The design-code header is written even when no loads exist. The template, built with
        /// this object and the loads' data table, is reached only when loads exist.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText($"\t{LanguageStrings.LanguageReport.DesignCode}: {m_designCode.Description}");
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
            {
                return;
            }

            var equationNomenclature = new EquationNomenclature();
            var design = new DesignTemplate(m_designer, this, equationNomenclature, m_loads.DataTable);
            design.Report();
        }

        /// <summary>
        /// Thickness is optimized first because the T-stub, the plate bending and the weld's
        /// weaker-part choice all read it. Bolt count is optimized only in axial mode, and the weld
        /// comes last. Each set-up is followed by Run, so later set-ups read the values the earlier
        /// runs stored in the fields.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();
            m_optimizer.Run();
            if (!m_considerAsMomentEndPlate)
            {
                if (m_member.IsRectangular)
                {
                    OptimizeBoltsColumnsRectangular();
                }
                else
                {
                    OptimizeBoltsNumberCircular();
                }
                m_optimizer.Run();
            }

            OptimizeWeldSize();
            m_optimizer.Run();
        }

        #endregion

        #region IDesignReport

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryEndPlate();
        }

        /// <summary>
        /// Moment mode reports bending with axial tension and then shear. Axial mode reports the
        /// end plate and then the member section, which has an empty body.
        /// </summary>
        void IDesignReport.ReportCapacities()
        {
            if (m_considerAsMomentEndPlate)
            {
                ReportCapacitiesBendingMomentAndAxialTension();
                ReportCapacitiesShear();
            }
            else
            {
                ReportAxialOnlyEndPlate();
                ReportAxialOnlyMember();
            }
        }

        void IDesignReport.CollectWarnings()
        {
        }

        void IDesignReport.CollectNotes()
        {
        }

        int IDesignReport.Location => m_location;

        #endregion

        #region Optimization Results

        /// <summary>
        /// Read after Optimize to obtain the chosen values. Before that, they hold the
        /// constructor's starting values.
        /// </summary>
        public double EndPlateThickness => m_endPlateThickness;
        public int BoltColumns => m_boltColumns;
        public int BoltRows => m_boltRows;
        public int BoltsNumberForCircularArray => m_boltsNumberForCircularArray;
        public double WeldSize => m_weldSize;

        #endregion

        #region IOptimizationNotification

        public AfterOptimizationEvent AfterOptimization { get; set; }

        #endregion

        #region  Report of Geometry

        /// <summary>
        /// Circular plates add thickness and bolt-spacing checks, and rectangular plates add the
        /// vertical edge distance. Every plate gets the horizontal edge, wall-face distance and
        /// weld throat checks.
        /// </summary>
        private void ReportGeometryEndPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageStrings.LanguageReport.EndPlate);
            try
            {
                if (!m_member.IsRectangular)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.Thickness, CheckPlateThickness, DataType.Length);
                }
                if (!m_member.IsRectangular)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalBoltSpacing, CheckBoltsSpacing, DataType.Length);
                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.Length);
                m_designer.ReportCheck(LanguageStrings.LanguageReport.MinimumDistanceToHSSWallFace, CheckMinimumDistanceHSSWallFace, DataType.Length);
                if (m_member.IsRectangular)
                {
                    m_designer.ReportCheck(LanguageStrings.LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.Length);
                }
                m_designer.ReportCheck(LanguageStrings.LanguageReport.EffectiveWeldThroatThickness, CheckEndPlateEffectiveWeldThroatThickness, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Compares e1 with the code's minimum edge distance for the hole type and bolt diameter,
        /// with the vertical flag false. CheckBoltsVerticalEdgeDistance passes true.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E1, m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false, SlotDirection.Longitudinal));
        }

        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E2, m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, false, SlotDirection.Longitudinal));
        }

        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E3, m_designCode.MinimumEdgeDistance(m_endPlate.HoleType, m_bolts.Diameter, true, SlotDirection.Longitudinal));
        }

        /// <summary>
        /// The throat derived from the current weld size must reach the code's minimum. The weld
        /// optimizer reuses this check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckEndPlateEffectiveWeldThroatThickness()
        {
            return new SmallDimensionCheckConstrains(m_designCode.FilletWeldEffectiveThroatThickness(m_weldSize),
                m_designCode.EffectiveWeldThroatThickness());
        }

        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            // The only geometry check here that passes both a lower and an upper bound.
            return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.MinimumEndPlateCSThickness(), m_designCode.MaximumEndPlateCSThickness());
        }

        /// <summary>
        /// Compares the circumferential spacing from GetBoltsSpacing with the maximum spacing the
        /// code allows for this bolt diameter.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.MaximumEndPlateCSBoltsSpacing(m_bolts.Diameter));
        }

        #endregion

    }
}
