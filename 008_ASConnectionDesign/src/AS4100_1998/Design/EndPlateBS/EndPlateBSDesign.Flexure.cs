/*
 * Computes and reports the moment end-plate checks. Bolts in tension, plate bending and punching
 * shear are measured against a modified moment, while bolts in shear and plate tear-out are
 * measured against the shear load. ActingMoment and ActingAxial take magnitudes, and
 * DesignModificatedMoment adds half the axial force times a lever arm to the moment. Capacity
 * methods gather weld-adjusted dimensions (Dprima, E1prima, BPrima) and spacing factors
 * (Gdistance, KFactor) and pass them to design-code formulas. Four-sided layouts combine thick,
 * intermediate and thin plate values built from the yield-line values M1p to M5p, while two-sided
 * layouts use an equivalent width Weq. Every value is recomputed from the current fields on each
 * call, so each one reflects the optimizer's latest thickness, bolt count and weld size.
 */
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Reports;
using System;
using LanguageReport = ASConnectionDesign.LanguageStrings.LanguageReport;
using Bentley.Structural.Units;

namespace ASConnectionDesign.AS4100_1998.Design.EndPlateBS
{
    partial class EndPlateBSDesign
    {
        #region Report capacities bending and axial tension

        private void ReportCapacitiesBendingMomentAndAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.BendingMomentAxialTension);
            try
            {
                ReportMomentDC3BoltsInTension();
                ReportMomentDC5EndPlateBending();

                // Punching shear is reported only for bolts on four sides; MomentDC6PunchingShear
                // itself does not test the layout.
                if (m_bolts.BoltsOnFourSides)
                    ReportMomentDC6PunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }
        #endregion
        #region Report capacities shear

        private void ReportCapacitiesShear()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Shear);
            try
            {
                // Both shear checks are compared against DesignShear.
                ReportMomentDC7BoltsInShear();
                ReportMomentDC8TearOutEndPlate();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// The flag is fixed at 0, so the 0.5 × moment-capacity floor never applies. The result is
        /// the larger of 0 and the moment magnitude, so a reversed moment keeps its size.
        /// </summary>
        private double ActingMoment()
        {
            var useMinimumMoment = 0;
            double minMomentRatio = 0;

            if (useMinimumMoment != 0)
                minMomentRatio = 0.5 * GetMemberMomentCapacity();

            return Math.Max(minMomentRatio, Math.Abs(m_loads.InPlaneMoment()));
        }

        private double ActingAxial()
        {
            // The 0.3 × member axial-capacity floor sits behind a flag fixed at 0, so the result
            // is the magnitude of the axial force. Tension and compression of equal size therefore
            // give the same value.
            var useMinimumTension = 0;
            double minTensionRatio = 0;

            if (useMinimumTension != 0)
                minTensionRatio = 0.3 * GetMemberAxialCapacity();

            return Math.Max(minTensionRatio, Math.Abs(m_loads.Axial()));
        }

        private double DesignModificatedMoment()
        {
            // Adds to the moment the magnitude of half the axial force times (plate length − E2).
            // Example: M = 20 kN·m, N = 100 kN, plate length 300 mm and E2 = 40 mm give 20 + 50 ×
            // 0.26 = 33 kN·m.
            return ActingMoment() + Math.Abs(ActingAxial() / 2 * (GetRectangularEndPlateLength() - m_endPlate.E2));
        }

        private double DesignShear()
        {
            // The shear is passed through with its sign, unlike ActingAxial and ActingMoment.
            return m_loads.Shear();
        }
        #endregion
        #region Capacity DC3 bolts in tension
        private RCapacity ReportMomentDC3BoltsInTension()
        {
            // The moment checks are measured against DesignModificatedMoment rather than the raw
            // moment.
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

        private double? MomentDC3BoltsInTension()
        {
            // Four-sided layouts need only the bolt, E2 and the weld-adjusted dimensions.
            // Two-sided layouts also pass the plate thickness and strength, Weq, the wall
            // thickness, the depth and EndPlateAp.
            if (m_bolts.BoltsOnFourSides)
                return m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, Dprima(), E1prima());
            else
            {
                // The value k = 2 is passed through unchanged, as it is in Weq.
                const int k = 2;
                return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(k, m_bolts.Bolt, m_endPlateThickness,
                   PlateFpl(), E1prima(), Dprima(), Weq(),
                   m_member.WallThickness, m_member.SectionDepth, EndPlateAp());
            }
        }

        // Parameters
        private double Dprima() //Dprima
        {
            var tw = m_weldSize;
            var dp = m_member.SectionDepth;
            // Here tw holds the weld size, not the wall thickness. Adds the weld leg projection to
            // the depth: a depth of 200 mm and a weld of 8 mm give 200 + 8/√2 ≈ 205.66 mm.
            return dp + tw / Math.Sqrt(2);
        }

        private double E1prima()
        {
            var tw = m_weldSize;
            var e1 = m_endPlate.E1;
            // Subtracts the same projection from E1: E1 = 50 mm and an 8 mm weld give about 44.34
            // mm.
            return e1 - tw / Math.Sqrt(2);
        }

        private double EndPlateC()
        {
            // Computes half of the plate's overhang beyond the section width, less E3. A 300 mm
            // plate, a 200 mm section and E3 = 40 mm give 50 − 40 = 10 mm. The result is negative
            // when E3 exceeds the half overhang.
            return (GetRectangularEndPlateWidth() - m_member.SectionWidth) / 2 - m_endPlate.E3;
        }

        private double Weq()
        {
            const int k = 2;
            var c = EndPlateC();
            // When c is below the length tolerance, negative values included, the method returns
            // the full plate width and skips the Myl yield-line calculation.
            if (c < DesignTolerances.Length)
                return GetRectangularEndPlateWidth();

            var Myl = EndPlateMyl();

            var bp = m_member.SectionDepth;
            var tw = m_member.WallThickness;
            var t = m_endPlateThickness;
            var fpl = PlateFpl();
            var dh = GetEffectiveBoltHolesDiameter();
            var L = E1prima();
            var B = Dprima();
            return m_designCode.EndPlateSpliceMomentWeq(Myl, bp, tw, t, fpl, k, dh, L, B);
        }

        private double PlateFpl()
        {
            // Combines the plate yield stress, which depends on the current thickness, with the
            // plate Fu. EndPlateFpl computes the same value.
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        private double EndPlateMyl()
        {
            var c = EndPlateC();

            var bps = GetRectangularEndPlateWidth();
            var tp = m_endPlateThickness;
            var fypl = PlateFy();
            var B = Dprima();
            var L = E1prima();
            var bp = m_member.SectionWidth;
            var dp = m_member.SectionDepth;
            var tw = m_member.WallThickness;
            var S = m_endPlate.E2;
            // S is E2 alone, while E is the sum E1 + E2.
            var E = m_endPlate.E1 + m_endPlate.E2;
            var d = GetEffectiveBoltHolesDiameter();

            return m_designCode.EndPlateSpliceMomentMyl(bps, tp, fypl, B, L, bp, dp, tw, S, E, c, d);
        }

        private double EndPlateAp()
        {
            // Takes the smaller of E2 and twice the plate thickness: E2 = 40 mm and t = 16 mm give
            // 32 mm.
            return Math.Min(m_endPlate.E2, 2 * m_endPlateThickness);
        }
        #endregion
        #region Capacity DC4 welds in tension
        private double? MomentDC4WeldsInTension()
        {
            throw new Exception();
        }
        #endregion
        #region Capacity DC5 end plate bending
        private double? MomentDC5EndPlateBending()
        {
            // Four-sided layouts build thick-, intermediate- and thin-plate values and let the
            // design code combine the three. Two-sided layouts use a single formula that takes Weq
            // and the bolt column count as Sb.
            if(m_bolts.BoltsOnFourSides)
            {
                var Mip = EndPlateMomentThickPlate();
                var Mipnew = EndPlateMomentIntermediatePlate();
                var Tpl = EndPlateMomentThinPlate();

                return m_designCode.EndPlateSpliceMoment4SidesPlateBending(Mip, Mipnew, Tpl);
            }
            else
            {
                var Sb = m_boltColumns;
                var db = m_bolts.Bolt;
                var B = Dprima();
                var t = m_endPlateThickness;
                var fypl = PlateFy();
                var fpl = m_endPlate.Fu;
                var Weq = this.Weq();
                var dh = GetEffectiveBoltHolesDiameter();
                var L = E1prima();
                var S = m_endPlate.E2;
                var bp = m_member.SectionDepth;
                var tw = m_member.WallThickness;
                
                return m_designCode.EndPlateSpliceMoment2SidesPlateBending(Sb, db, B, t, fypl, fpl, Weq, dh, L, S, bp, tw);
            }
        }

        private double EndPlateMomentThickPlate()
        {
            var db = m_bolts.Bolt;
            var B = Dprima();
            // The thick-plate formula receives M1p as its fpl argument, together with the h
            // factor.
            var fpl = M1p();
            var h = EndPlateHReductionFactor();
            var L = E1prima();
            var bp = m_member.SectionDepth;
            var tw = m_member.WallThickness;

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(fpl, B, L, h, bp, tw, db);
        }

        private double EndPlateHReductionFactor()
        {
            var bp = m_member.SectionDepth;
            var gprim = Gdistance();
            var e1 = m_endPlate.E1;

            // Uses the section depth, Gdistance and E1, so a change to the transverse bolt spacing
            // alters the factor through Gdistance.
            return m_designCode.EndPlateSpliceFactorH(bp, gprim, e1);
        }

        private double EndPlateMomentIntermediatePlate()
        {
            var db = m_bolts.Bolt;
            var B = Dprima();
            var fpl = M1p();
            var fpl1 = M2p();
            var fpl15 = M4p();
            var h = EndPlateHReductionFactor();
            var L = E1prima();
            var bp = m_member.SectionDepth;
            var tw = m_member.WallThickness;
            var Ap = EndPlateAp();
            var Mb = this.Mb();

            // The intermediate case takes M1p, M2p and M4p, plus the bolt plastic moment Mb and
            // EndPlateAp.
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(fpl, fpl1, fpl15, B, L, h, bp, tw, db, Ap, Mb);
        }

        private double EndPlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        private double M1p()
        {
            // M1p to M5p all follow one pattern: the design code combines the plate thickness and
            // EndPlateFpl with the matching equivalent yield-line length.
            var tp = m_endPlateThickness;
            var fpl = EndPlateFpl();
            var Mpl1 = EquivalentYieldLine1();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM1p(tp, fpl, Mpl1);
        }

        private double M2p()
        {
            var tp = m_endPlateThickness;
            var fpl = EndPlateFpl();
            var Mpl2 = EquivalentYieldLine2();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM2p(tp, fpl, Mpl2);
        }

        private double M3p()
        {
            var tp = m_endPlateThickness;
            var fpl = EndPlateFpl();
            var Mpl3 = EquivalentYieldLine3();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM3p(tp, fpl, Mpl3);
        }

        private double M4p()
        {
            var tp = m_endPlateThickness;
            var fpl = EndPlateFpl();
            var Mpl4 = EquivalentYieldLine4();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM4p(tp, fpl, Mpl4);
        }

        private double M5p()
        {
            var tp = m_endPlateThickness;
            var fpl = EndPlateFpl();
            var Mpl5 = EquivalentYieldLine5();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingM5p(tp, fpl, Mpl5);
        }

        private double EquivalentYieldLine1()
        {
            // The first yield-line length is BPrima itself.
            return BPrima();
        }

        private double BPrima()
        {
            return m_member.SectionWidth + m_weldSize / Math.Sqrt(2);
        }

        private double EquivalentYieldLine2()
        {
            var L = E1prima();
            var S = m_endPlate.E2;
            var B = BPrima();

            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine2(B, L, S);
        }

        private double EquivalentYieldLine3()
        {
            var L = E1prima();
            var S = m_endPlate.E2;
            var g = Gdistance();
            var B = BPrima();
            var K = KFactor();

            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine3(B, L, S, g, K);
        }

        private double Gdistance()
        {
            // Half the difference between the section depth and the transverse bolt spacing, taken
            // as a magnitude so the result is non-negative whichever is larger. A depth of 200 mm
            // and a spacing of 280 mm give 40 mm.
            return Math.Abs((m_member.SectionDepth - m_bolts.TransverseSpacing) / 2);
        }

        private double KFactor()
        {
            var dp = m_member.SectionDepth;
            var E1 = m_endPlate.E1;
            var E2 = m_endPlate.E2;

            // The ratio of the depth plus both edge distances to the depth: 200, 50 and 40 mm give
            // 290/200 = 1.45. Because this is double division, a zero depth yields infinity or NaN
            // rather than an exception.
            return (dp + E1 + E2) / dp;
        }

        private double EquivalentYieldLine4()
        {
            var L = E1prima();
            var S = m_endPlate.E2;
            var B = Dprima();

            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine4(B, L, S);
        }

        private double EquivalentYieldLine5()
        {
            var L = E1prima();
            var S = m_endPlate.E2;
            var g = Gdistance();
            var B = Dprima();
            var K = KFactor();
            var dp = m_member.SectionDepth;

            return m_designCode.EndPlateSpliceMomentEquivalentYieldLine5(B, L, S, g, K, dp);
        }

        private double Mb()
        {
            var boltDiameter = m_bolts.Bolt;
            // The bolt's plastic moment capacity comes from the bolt definition held in
            // m_bolts.Bolt.
            return m_designCode.EndPlateSpliceBoltPlasticMomentCapacity(boltDiameter);
        }

        private double EndPlateMomentThinPlate()
        {
            var M1p = this.M1p();
            var M2p = this.M2p();
            var M3p = this.M3p();
            var M5p = this.M5p();
            var Mb = this.Mb();
            
            var B = Dprima();
            var L = E1prima();
            var bp = m_member.SectionDepth;
            var tw = m_member.WallThickness;

            // The thin-plate case uses M1p, M2p, M3p and M5p; M4p enters only the
            // intermediate-plate case.
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p, M2p, M3p, M5p, Mb, B, L, bp, tw);
        }

        #endregion
        #region Capacity DC6 punching shear
        private double? MomentDC6PunchingShear()
        {
            var epf = PlateFpl();
            var epl = m_endPlateThickness;
            var dp = m_member.SectionDepth;
            var tw = m_member.WallThickness;
            var ggr = Gdistance();
            // Here Leff holds the weld size, and diameter holds the bolt's width across flats.
            var Leff = m_weldSize;
            var diameter = m_bolts.Bolt.WidthAcrossFlats;

            return m_designCode.EndPlateSpliceMomentPunchingShear(epf, epl, dp, tw, ggr, Leff, diameter);
        }
        #endregion

        #region Capacity DC7 bolts in shear
        private double? MomentDC7BoltsInShear()
        {
            var gradeOfBolts = m_bolts.Grade;
            var boltsDiameter = m_bolts.Diameter;
            var p = m_bolts.Bolt.PitchOfThread;
            // The current BoltRows value, which the optimizer may change, is passed as
            // numberOfRows.
            var numberOfRows = BoltRows;
            const double coefficient = 1.0;

            return m_designCode.BoltGroupShearCapacity(gradeOfBolts, boltsDiameter, p, numberOfRows, coefficient);
        }
        #endregion
        #region Capacity DC8 tear out end plate
        private double? MomentDC8TearOutEndPlate()
        {
            // The usable distance s is the smaller of (E2 − 1 mm) and (SpaV − half a hole diameter
            // − 1 mm). Example: E2 = 40 mm, SpaV = 70 mm and a 22 mm hole give 39 and 58, so s =
            // 39 mm. Each 1 mm is scaled by the unit system so that its units match the plate
            // dimensions.
            var s1 = m_endPlate.E2 - 1.0 * GlobalUnitSystem.Length.mm;
            var s2 = m_endPlate.SpaV - 0.5 * GetEffectiveBoltHolesDiameter() - 1.0 * GlobalUnitSystem.Length.mm;
            var s = Math.Min(s1, s2);

            var d = m_bolts.Diameter;
            var t = m_endPlateThickness;
            var fput = m_endPlate.Fu;
            var kb = m_designCode.SingleBoltBearingCapacity(d, t, fput, s);
            // np is 4 for four-sided layouts and 2 otherwise; it is passed with the single-bolt
            // bearing value to the group formula.
            var np = m_bolts.BoltsOnFourSides ? 4 : 2;

            return m_designCode.BoltGroupBearingCapacity(kb, np);
        }
        #endregion
        #region Capacity DC9 welds in shear
        private double? MomentDC9WeldsInShear()
        {
            throw new Exception();
        }
        #endregion
    }
}
