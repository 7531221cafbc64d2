/*
 * Designs and reports a bolted end plate welded to the end of a rectangular or circular hollow
 * section member. The plate either carries axial tension only or, when flagged as a moment end
 * plate, moment with axial load and shear. The constructor copies loads, geometry and starting
 * values for plate thickness, bolt rows, bolt columns, circular bolt count and weld size into
 * fields. Optimize then changes those fields through optimizer setters, in order: plate thickness,
 * then bolt count (axial-only case), then weld size. Capacity methods read the current fields on
 * every call, so the same methods serve as optimizer constraints and as report entries.
 */
using CSAConnectionDesign;
using CSAConnectionDesign.CSAS16_2014.DesignCode;
using CSAConnectionDesign.Design;
using CSAConnectionDesign.Loads;
using CSAConnectionDesign.LanguageStrings;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Framework;
using ConnectionDesignFramework.Joint;
using ConnectionDesignFramework.Reports;
using General.Core;
using System;
using System.Linq;
using Bentley.Structural.Units;
using General.DataRepository;
using SteelConnectionElements;
using SteelConnectionElements.Optimization;
using SteelFrameConnectionElements.Definitions.Elements;
using SteelFrameConnectionElements.Design;
using SteelFrameConnectionElements.Optimization;
using Optimization = SteelFrameConnectionElements.Optimization;

namespace CSAConnectionDesign.CSAS16_2014.Design.EndPlateBS
{
    /// <summary>
    /// The only mutable state is the five optimizable fields. Every capacity, geometry and check
    /// method derives its result from them on each call, so changing one field through an optimizer
    /// setter changes all later results.
    /// </summary>
    class EndPlateBSDesign:IDesign, IDesignReport, IOptimizationNotification
    {
        /// <summary>
        /// May be null; Report then writes only the design code header and skips the template.
        /// </summary>
        private readonly BeamDesignLoadsMomentShearAxialCSA m_loads;
        private readonly ConnectionDesignFramework.Design.ConnectionDesigner m_designer;
        private readonly SteelFrameConnectionOptimizer m_optimizer;
        private readonly DesignCodeCSA m_designCode;
        private readonly DesignParametersCSA m_designParameters;
        /// <summary>
        /// Passed to every ReportCapacity call and returned as IDesignReport.Location.
        /// </summary>
        private readonly int m_location;

        private readonly MemberHSSInfo m_member;
        private readonly PlateDesignInfo m_endPlate;
        private readonly BoltDesignInfo m_bolts;
        private readonly EndPlateBSWeldDesignInfo m_weld;
        /// <summary>
        /// Chooses between the moment/shear checks and the axial-only checks for reporting and
        /// thickness optimization. It also decides which rule sets the plate length and width when
        /// bolts are on two sides only.
        /// </summary>
        private readonly bool m_considerAsMomentEndPlate;

        /// <summary>
        /// Seeded from the optimizable parameters in the constructor and overwritten by the
        /// optimizer setters; never cached elsewhere.
        /// </summary>
        private double m_endPlateThickness;
        private int m_boltsNumberForCircularArray;
        private int m_boltColumns;
        private int m_boltRows;

        /// <summary>
        /// Half the weld size over √2 is not used; the full size over √2 is added to or taken from
        /// section and edge dimensions in Dprima, E1prima and BPrima.
        /// </summary>
        private double m_weldSize;

        /// <summary>
        /// The try/finally makes sure ReportEnd closes the paragraph opened by ReportBegin even if
        /// a capacity call throws.
        /// </summary>
        private void ReportAxialOnlyMember()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.Beam);

            try
            {

                ReportTensionYieldingCapacity();
                ReportTensionRuptureCapacity();          
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        private void ReportAxialOnlyEndPlate()
        {
            m_designer.ReportBegin(EParagraphType.DesignCapacity, LanguageReport.EndPlate);

            try
            {
                ReportPlateCapacity();

                // The per-bolt strength check is reported only for rectangular sections; the
                // circular-only checks below return null for rectangular sections.
                if(m_member.IsRectangular)
                   ReportBoltStrengthCapacity();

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
        /// Negative axial values clamp to zero demand, so Axial() = -50 gives 0 and +120 gives 120.
        /// </summary>
        private double GetDesignTension()
        {
            return Math.Max(0, m_loads.Axial());
        }

        private RCapacity ReportPlateCapacity()
        {
            return m_designer.ReportCapacity(GetPlateResistance, GetDesignTension,
                Reports.EReportCapacitySentence.PlateCapacityEndPlate, m_location);
        }

        private RCapacity ReportPlateAndBoltCapacity()
        {
            return m_designer.ReportCapacity(GetPlateAndBoltResistance, GetDesignTension,
                Reports.EReportCapacitySentence.PlateAndBoltCapacityEndPlate, m_location);
        }

        private RCapacity ReportBoltsGroupCapacity()
        {
            return m_designer.ReportCapacity(GetBoltGroupResitance, GetDesignTension,
                Reports.EReportCapacitySentence.BoltsCapacityEndPlate, m_location);
        }

        private RCapacity ReportBoltStrengthCapacity()
        {
            return m_designer.ReportCapacity(GetTensionPerBolt, GetBoltResistance,
                Reports.EReportCapacitySentence.BoltsRectangularShapeEndPlate, m_location);
        }

        private RCapacity ReportWeldCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateWeldCapacity, GetDesignTension,
                Reports.EReportCapacitySentence.EndPlateWeldCapacityBearingShear, m_location);
        }

        private RCapacity ReportTensionYieldingCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionYieldingCapacity, GetDesignTension,
                Reports.EReportCapacitySentence.EndPlateMemberTensionYielding, m_location);
        }

        private RCapacity ReportTensionRuptureCapacity()
        {
            return m_designer.ReportCapacity(GetEndPlateTensionRuptureCapacity, GetDesignTension,
                Reports.EReportCapacitySentence.EndPlateMemberTensionRupture, m_location);
        }

        /// <summary>
        /// Resistance of one bolt in tension from its area and the minimum tensile strength looked
        /// up by grade and diameter. Callers read .Value, so a null result would throw
        /// InvalidOperationException there.
        /// </summary>
        private double? GetTensionPerBolt()
        {
            return m_designCode.BoltTension(m_bolts.Area,
                                            m_designCode.BoltMinimumTensileStrength(m_bolts.Grade, m_bolts.Diameter));
        }

        /// <summary>
        /// Rectangular sections go to the two- or four-side formula; circular sections use
        /// thickness, plate Fy, section diameter, wall thickness and E1.
        /// </summary>
        protected double? GetPlateResistance()
        {
            if(m_member.IsRectangular)
                return GetPlateAndBoltResistanceForRectangularSection();

            return m_designCode.DesignTensionResistanceOfCircularPlate(EndPlateThickness,m_endPlate.Fy,m_member.SectionDiameter,m_member.WallThickness,m_endPlate.E1);
        }

        /// <summary>
        /// The four-side formula needs plate width and column count, while the two-side formula
        /// uses bolt spacing and plate length instead; both take the current design tension.
        /// </summary>
        private double? GetPlateAndBoltResistanceForRectangularSection()
        {
            if (m_bolts.BoltsOnFourSides)
                return m_designCode.EndPlateCSFourSidesTensionResistance(m_endPlate.E2, GetTensionPerBolt().Value, m_endPlate.E1,
                    TotalNumberOfBolts(), GetDesignTension(),
                    EndPlateThickness,
                    m_bolts.Diameter, m_endPlate.Fy, m_member.WallThickness,
                    GetRectangularEndPlateWidth(), BoltColumns, GetEffectiveBoltHolesDiameter());
          else
                return m_designCode.DesignTwoSidesTensionResistance(TotalNumberOfBolts(), GetDesignTension(),GetBoltsSpacing(),EndPlateThickness,GetEffectiveBoltHolesDiameter(),m_endPlate.E1,m_endPlate.Fy,m_bolts.Diameter,m_member.WallThickness,GetRectangularEndPlateLength());
        }

        /// <summary>
        /// Returns null for rectangular sections, so only circular bolt arrays produce a value
        /// here.
        /// </summary>
        protected double? GetPlateAndBoltResistance()
        {
            if(m_member.IsRectangular)
                return null;

            return GetPlateAndBoltResistanceForCircularSection();
        }

        private double? GetPlateAndBoltResistanceForCircularSection()
        {
            return m_designCode.DesignTensionResistanceOfCircularPlateAndBolts(TotalNumberOfBolts(),
                                                                               GetTensionPerBolt().Value,
                                                                               m_member.SectionDiameter,
                                                                               m_member.WallThickness, m_endPlate.E1);
        }

        /// <summary>
        /// Group tension is the per-bolt resistance combined over TotalNumberOfBolts; rectangular
        /// sections return null.
        /// </summary>
        protected double? GetBoltGroupResitance()
        {
            if (m_member.IsRectangular)
            {
                return null;
            }

            return m_designCode.BoltGroupTension(GetTensionPerBolt().Value, TotalNumberOfBolts());
        }

        /// <summary>
        /// Four-side layouts pass width, columns, spacing and bolt count; two-side layouts pass
        /// edge distances, wall thickness, spacing and bolt count.
        /// </summary>
        protected double GetBoltResistance()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return m_designCode.RectangularFourSidesBoltStrength(GetTensionPerBolt().Value,
                                                                     GetRectangularEndPlateWidth(), BoltColumns,
                                                                     m_endPlate.E2, m_bolts.Diameter, GetEffectiveBoltHolesDiameter(),
                                                                     m_endPlate.E1, EndPlateThickness, m_endPlate.Fy,
                                                                     GetBoltsSpacing(), GetDesignTension(),
                                                                     TotalNumberOfBolts(),
                                                                     EndPlateThickness);
            }
            else
            {
                  return m_designCode.RectangularBoltStrength(m_endPlate.E2,m_endPlate.E1, m_bolts.Diameter, m_member.WallThickness, m_endPlate.Fy, GetBoltsSpacing(),
                                                      GetDesignTension(), TotalNumberOfBolts(), EndPlateThickness);
            }
        }

        /// <summary>
        /// Capacity of the fillet weld from the current weld size, the weld length for the section
        /// shape, and the electrode strength Fexx.
        /// </summary>
        protected double? GetEndPlateWeldCapacity()
        {
            return m_designCode.WeldCapacityForFillets(m_weldSize, GetWeldLength(), m_weld.Fexx, 0, 1.0, 1);
        }

        /// <summary>
        /// The rectangular weld length depends on whether bolts are on four sides; the circular
        /// length depends only on the diameter.
        /// </summary>
        private double GetWeldLength()
        {
            if (m_member.IsRectangular)
                return m_designCode.EndPlateCSRHSWeldLength(m_bolts.BoltsOnFourSides, m_member.SectionWidth,
                                                            m_member.SectionDepth);
            else
                return m_designCode.EndPlateCSCHSWeldLength(m_member.SectionDiameter);
        }

        /// <summary>
        /// Rectangular sections use the area from GetRectangularPlateGrossArea; circular sections
        /// use the full section area.
        /// </summary>
        protected double? GetEndPlateTensionYieldingCapacity()
        {
            if (m_member.IsRectangular)
                return m_designCode.TensionYielding(m_member.MaterialFy, GetRectangularPlateGrossArea());
            else
                return m_designCode.TensionYielding(m_member.MaterialFy, m_member.SectionArea);

        }

        protected double? GetEndPlateTensionRuptureCapacity()
        {
            if (m_member.IsRectangular)
                return m_designCode.TensionRupture(m_member.MaterialFu, GetRectangularPlateGrossArea());

            else
                return m_designCode.TensionRupture(m_member.MaterialFu, m_member.SectionArea);
        }

        /// <summary>
        /// With bolts on two sides only the two walls of depth SectionDepth count, so depth 200 mm
        /// and wall 8 mm give 2 × 200 × 8 = 3200 mm².
        /// </summary>
        private double GetRectangularPlateGrossArea()
        {
            if (m_bolts.BoltsOnFourSides)
                return m_member.SectionArea;
            else
                return 2*m_member.SectionDepth * m_member.WallThickness;
        }

        /// <summary>
        /// Moment checks: bolts in tension and plate bending always, and punching shear only when
        /// bolts sit on all four sides.
        /// </summary>
        private void ReportCapacitiesBendingMomentAndAxialTension()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.BendingMomentAxialTension);

            try
            {
                ReportMomentDC3BoltsInTension();
                ReportMomentDC5EndPlateBending();

                if (m_bolts.BoltsOnFourSides)
                    ReportMomentDC6PunchingShear();
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// Shear is checked as bolt shear and as bolt tear-out in the plate.
        /// </summary>
        private void ReportCapacitiesShear()
        {
            m_designer.ReportBegin(EParagraphType.Text, LanguageReport.Shear);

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
            // With limit at zero the Max has no effect; the absolute value means a negative in-plane
            // moment is designed for the same as a positive one.
            const int limit = 0; // limit not applied because the minimum moment can circle around and appear as the maximum, wrongly

            return Math.Max(limit * GetMemberMomentCapacity(), Math.Abs(m_loads.InPlaneMoment()));
        }

        /// <summary>
        /// Unlike GetDesignTension, the absolute value here gives a negative axial load its full
        /// magnitude.
        /// </summary>
        private double ActingAxial()
        {
            const int limit = 0; // limit not applied because the minimum axial can circle around and appear as the maximum, wrongly
            
            return Math.Max(limit * GetMemberAxialCapacity(), Math.Abs(m_loads.Axial()));
        }

        /// <summary>
        /// Adds half the axial force times the lever arm (plate length minus E2) to the moment.
        /// Example: moment 50 kN·m, axial 100 kN, plate length 400 mm, E2 40 mm gives 50 + 50 ×
        /// 0.36 = 68 kN·m.
        /// </summary>
        private double DesignModificatedMoment()
        {
            return ActingMoment() + Math.Abs((ActingAxial() / 2) * (GetRectangularEndPlateLength() - m_endPlate.E2));
        }

        /// <summary>
        /// The shear is used as given, with no sign handling.
        /// </summary>
        private double DesignShear()
        {
            return m_loads.Shear();
        }

        /// <summary>
        /// The demand lambda recomputes the modified moment on each call, so it follows plate
        /// length changes made during optimization.
        /// </summary>
        private RCapacity ReportMomentDC3BoltsInTension()
        {
            return m_designer.ReportCapacity(MomentDC3BoltsInTension,
                () => DesignModificatedMoment(),
                Reports.EReportCapacitySentence.EndPlateMomentDC3BoltsInTensionBending,
                m_location);
        }

        private RCapacity ReportMomentDC5EndPlateBending()
        {
            return m_designer.ReportCapacity(MomentDC5EndPlateBending,
                () => DesignModificatedMoment(),
                Reports.EReportCapacitySentence.EndPlateMomentDC5EndPlateBending,
                m_location);
        }

        private RCapacity ReportMomentDC6PunchingShear()
        {
            return m_designer.ReportCapacity(MomentDC6PunchingShear,
                () => DesignModificatedMoment(),
                Reports.EReportCapacitySentence.EndPlateMomentDC6PunchingShear,
                m_location);
        }

        private RCapacity ReportMomentDC7BoltsInShear()
        {
            return m_designer.ReportCapacity(MomentDC7BoltsInShear, () => DesignShear(),
                Reports.EReportCapacitySentence.EndPlateMomentDC7BoltsInShear, m_location);
        }

        private RCapacity ReportMomentDC8TearOutEndPlate()
        {
            return m_designer.ReportCapacity(MomentDC8TearOutEndPlate, () => DesignShear(),
                Reports.EReportCapacitySentence.EndPlateMomentDC8TearOutEndPlate, m_location);
        }

        /// <summary>
        /// The four-side case needs only the bolt, E2 and the weld-adjusted depth and edge
        /// distance. The two-side case also needs thickness, Fpl, Weq, wall thickness, depth and
        /// Ap.
        /// </summary>
        private double? MomentDC3BoltsInTension()
        {
            if (m_bolts.BoltsOnFourSides)
                return m_designCode.EndPlateSpliceMoment4SidesBoltsInTension(m_bolts.Bolt, m_endPlate.E2, Dprima(),
                                                                             E1prima());
            const int boltsSidePresent = 2;
            return m_designCode.EndPlateSpliceMoment2SidesBoltsInTension(boltsSidePresent, m_bolts.Bolt, m_endPlateThickness, PlateFpl(), E1prima(), Dprima(), Weq(), m_member.WallThickness, m_member.SectionDepth, EndPlateAp());
        }

        /// <summary>
        /// Section depth plus weld size over √2; depth 200 mm and weld 8 mm give about 205.66 mm.
        /// </summary>
        private double Dprima()
        {
            return m_member.SectionDepth +  m_weldSize/Math.Sqrt(2);
        }

        /// <summary>
        /// E1 minus weld size over √2; E1 40 mm and weld 8 mm give about 34.34 mm. The result turns
        /// negative when the weld term exceeds E1.
        /// </summary>
        private double E1prima()
        {
            return  m_endPlate.E1 - m_weldSize/Math.Sqrt(2);
        }

        /// <summary>
        /// Half the plate overhang beyond the section width, less E3. Plate 300 mm, section 200 mm
        /// and E3 40 mm give 50 − 40 = 10 mm.
        /// </summary>
        private double EndPlateC()
        {
            return (GetRectangularEndPlateWidth() - m_member.SectionWidth)/2 - m_endPlate.E3;
        }

        /// <summary>
        /// When C falls below the length tolerance, the full plate width is returned instead of the
        /// design-code Weq.
        /// </summary>
        private double Weq()
        {
            const int boltsSidePresent = 2;
            //When E3 OK or minimum <=0, b2Manual = b1Manual
            if (EndPlateC() < DesignTolerances.Length)
                return GetRectangularEndPlateWidth();

            return m_designCode.EndPlateSpliceMomentWeq(EndPlateMyl(), m_member.SectionDepth, m_member.WallThickness,
                                                        m_endPlateThickness, PlateFpl(), boltsSidePresent,
                                                        GetEffectiveBoltHolesDiameter(),
                                                        E1prima(), Dprima());
        }

        private double PlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        /// <summary>
        /// The combined distance E1 + E2 is passed to the Myl formula together with C and the hole
        /// diameter.
        /// </summary>
        private double EndPlateMyl()
        {
            var endPlateEy = m_endPlate.E1 + m_endPlate.E2;

            return m_designCode.EndPlateSpliceMomentMyl(GetRectangularEndPlateWidth(), m_endPlateThickness, PlateFy(),
                                                        Dprima(), E1prima(), m_member.SectionWidth,
                                                        m_member.SectionDepth, m_member.WallThickness, m_endPlate.E2,
                                                        endPlateEy, EndPlateC(),
                                                        GetEffectiveBoltHolesDiameter());
        }

        /// <summary>
        /// The lesser of E2 and twice the plate thickness; E2 40 mm and plate 16 mm give 32 mm.
        /// </summary>
        private double EndPlateAp()
        {
            return Math.Min(m_endPlate.E2, 2 * m_endPlateThickness);
        }

        /// <summary>
        /// Four-side layouts combine the thick, intermediate and thin plate moments. Two-side
        /// layouts use one formula that also takes the current column count.
        /// </summary>
        private double? MomentDC5EndPlateBending()
        {
            if (m_bolts.BoltsOnFourSides)

                return m_designCode.EndPlateSpliceMoment4SidesPlateBending(EndPlateMomentThickPlate(),
                                                                           EndPlateMomentIntermediatePlate(),
                                                                           EndPlateMomentThinPlate());
             return m_designCode.EndPlateSpliceMoment2SidesPlateBending(m_boltColumns, m_bolts.Bolt, Dprima(), m_endPlateThickness, PlateFy(), m_endPlate.Fu, Weq(), GetEffectiveBoltHolesDiameter(), E1prima(), m_endPlate.E2, m_member.SectionDepth, m_member.WallThickness);
        }

        /// <summary>
        /// The thick-plate moment uses M1p and the h reduction factor.
        /// </summary>
        private double EndPlateMomentThickPlate()
        {
            var hFactor = EndPlateHReductionFactor();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThickPlate(M1p(), Dprima(), E1prima(), hFactor, m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt);
        }

        /// <summary>
        /// The h factor depends on section depth, the distance Gdistance and E1.
        /// </summary>
        private double EndPlateHReductionFactor()
        {
            return m_designCode.EndPlateSpliceFactorH(m_member.SectionDepth, Gdistance(), m_endPlate.E1);
        }

        /// <summary>
        /// The intermediate-plate moment combines M1p, M2p and M4p with Ap and the bolt plastic
        /// moment Mb.
        /// </summary>
        private double EndPlateMomentIntermediatePlate()
        {
            var hFactor = EndPlateHReductionFactor();
            var apEquivalent = EndPlateAp();

            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(M1p(), M2p(), M4p(), Dprima(), E1prima(), hFactor, m_member.SectionDepth, m_member.WallThickness, m_bolts.Bolt, apEquivalent, Mb());
        }

        /// <summary>
        /// Computed from plate Fy and Fu through the same design-code call as PlateFpl.
        /// </summary>
        private double EndPlateFpl()
        {
            return m_designCode.EndPlateSpliceMomentFpl(PlateFy(), m_endPlate.Fu);
        }

        /// <summary>
        /// M1p to M5p each take the plate thickness and Fpl with their own equivalent yield line
        /// length, so a thickness change alters all five.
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
        /// Section width plus weld size over √2, the width counterpart of Dprima.
        /// </summary>
        private double BPrima()
        {
            return m_member.SectionWidth + m_weldSize/Math.Sqrt(2);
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
        /// Half the gap between section depth and transverse bolt spacing, taken as absolute. Depth
        /// 200 mm and spacing 260 mm give 30 mm.
        /// </summary>
        private double Gdistance()
        {
            return Math.Abs((m_member.SectionDepth - m_bolts.TransverseSpacing)/2);
        }

        /// <summary>
        /// Depth 200 mm with E1 and E2 of 40 mm gives 280 / 200 = 1.4. A zero depth divides by zero
        /// and yields infinity.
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

        /// <summary>
        /// The thin-plate moment uses M1p, M2p, M3p, M5p and Mb; M4p is not involved.
        /// </summary>
        private double EndPlateMomentThinPlate()
        {
            return m_designCode.EndPlateSpliceMoment4SidesPlateBendingThinPlate(M1p(), M2p(), M3p(), M5p(), Mb(), Dprima(), E1prima(), m_member.SectionDepth, m_member.WallThickness);
        }

        /// <summary>
        /// Punching shear uses Gdistance as the outside distance, together with the weld size and
        /// the width across flats of the bolt head.
        /// </summary>
        private double? MomentDC6PunchingShear()
        {
            var gOutside = Gdistance();

            return m_designCode.EndPlateSpliceMomentPunchingShear(PlateFpl(), m_endPlateThickness, m_member.SectionDepth, m_member.WallThickness, gOutside, m_weldSize, m_bolts.Bolt.WidthAcrossFlats);
        }

        /// <summary>
        /// Shear capacity of the bolt group uses the current row count; the threads-in-shear-plane
        /// setting comes from the design parameters.
        /// </summary>
        private double? MomentDC7BoltsInShear()
        {
            return m_designCode.BoltGroupShearCapacityForAS(m_bolts.Grade, m_bolts.Diameter, m_bolts.Bolt.PitchOfThread,BoltRows,1.0, m_designParameters.ThreadsIncludedInShearPlane);
        }

        /// <summary>
        /// The clear distance is the smaller of E2 − 1 mm and SpaV − (half hole + 1 mm). E2 40,
        /// SpaV 80 and hole 22 give min(39, 68) = 39 mm.
        /// </summary>
        private double? MomentDC8TearOutEndPlate()
        {
            var lcLimit = m_endPlate.E2 - 1*GlobalUnitSystem.Length.mm;
            var lcEdge = m_endPlate.SpaV - (0.5*GetEffectiveBoltHolesDiameter() + 1*GlobalUnitSystem.Length.mm);

            var le = Math.Min(lcLimit, lcEdge);
            var singleBoltBearing = m_designCode.SingleBoltBearingCapacityForAS(m_bolts.Diameter, m_endPlateThickness, m_endPlate.Fu, le);
            // The bolt count here is fixed at 4 or 2 by layout and does not depend on the row
            // count.
            var boltNumber = m_bolts.BoltsOnFourSides ? 4 : 2;

            return BoltGroupBearingCapacityForAS(singleBoltBearing, boltNumber);
        }

        private double BoltGroupBearingCapacityForAS(double SingleBoltBearing, int BoltNumber)
        {
            return BoltNumber * SingleBoltBearing;
        }

        /// <summary>
        /// Two-side rectangular layouts have 2 × rows bolts, while four-side layouts have 2 ×
        /// columns + 2 × rows. For example, 3 columns and 4 rows give 14 bolts. Circular sections
        /// use the stored array count.
        /// </summary>
        private int TotalNumberOfBolts()
        {
            if (m_member.IsRectangular)
            {
                if (!m_bolts.BoltsOnFourSides)
                {
                    return 2*BoltRows;
                }
                else
                {
                    return 2*BoltColumns + 2*BoltRows;
                }
            }
            else
                return BoltsNumberForCircularArray;
        }

        /// <summary>
        /// Four-side layouts take the larger of the bolt pattern length and the length that
        /// encloses the section. E3 40, 4 rows at 80 and E1 40 around a 200 mm depth give max(320,
        /// 360) = 360 mm.
        /// </summary>
        private double GetRectangularEndPlateLength()
        {
            if (m_bolts.BoltsOnFourSides)
                return Math.Max(m_endPlate.E3 * 2  + (m_boltRows - 1) * m_endPlate.SpaV, 
                                m_endPlate.E3 * 2  + m_endPlate.E1 * 2 + m_member.SectionDepth);

            // When bolts are on two sides, a moment end plate is sized around the section, while
            // an axial end plate is sized from the bolt pattern.
            if(m_considerAsMomentEndPlate)
               return m_endPlate.E3*2 + m_endPlate.E1*2 + m_member.SectionDepth;

            return m_endPlate.E3 * 2  + (m_boltRows - 1) * m_endPlate.SpaV;
        }

        /// <summary>
        /// Width follows the same rules as length, using SpaH, columns, E2 and section width.
        /// </summary>
        private double GetRectangularEndPlateWidth()
        {
            if (m_bolts.BoltsOnFourSides)
            {
                return Math.Max(m_endPlate.SpaH * (m_boltColumns - 1) + 2 * m_endPlate.E2,
                                   m_endPlate.E2 * 2 + m_endPlate.E1 * 2 + m_member.SectionWidth);                 

            }

            if (m_considerAsMomentEndPlate)
                return m_endPlate.SpaH * (m_boltColumns - 1) + 2 * m_endPlate.E2;

            return m_endPlate.E2 * 2 + m_endPlate.E1 * 2 + m_member.SectionWidth;
        }

        private double BoltsLinePerimeter()
        {
            // Bolt circle diameter is the section diameter plus twice E1, matching a bolt line at E1
            // outside each wall face.
            return Math.PI * (m_member.SectionDiameter + 2 * m_endPlate.E1);
        }

        /// <summary>
        /// Rectangular sections use the vertical pitch. Circular sections divide the bolt circle,
        /// so diameter 168.3 mm, E1 40 mm and 8 bolts give π × 248.3 / 8 ≈ 97.5 mm. A zero count
        /// also falls to the full perimeter.
        /// </summary>
        private double GetBoltsSpacing()
        {
            if (m_member.IsRectangular)
                return m_endPlate.SpaV;

            // The closed bolt circle has as many gaps as bolts; with one bolt, the full
            // perimeter is used.
            if (TotalNumberOfBolts() > 1)
                return BoltsLinePerimeter() / TotalNumberOfBolts();
            
            else
                return BoltsLinePerimeter();
        }

        /// <summary>
        /// Hole size comes from the design code for the bolt diameter, hole type and slot
        /// direction.
        /// </summary>
        private double GetEffectiveBoltHolesDiameter()
        {
            return m_designCode.BoltHoleDimension(m_bolts.Diameter, m_endPlate.HoleType, false, m_endPlate.SlotDirection);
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

        /// <summary>
        /// Weld candidates are 6, 8, 10 and 12 mm. Each one is constrained by the weld capacity and
        /// by the minimum and maximum sizes for the thicker joined part.
        /// </summary>
        private void OptimizeWeldSize()
        {
            var capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportWeldCapacity);
            capacityInfo.AddCheck(CheckWeldSize);

            m_optimizer.OptimizeWeldSize(null, () => m_weldSize, v => m_weldSize = v,
               () => true, capacityInfo, new[] {
                6 * GlobalUnitSystem.Length.mm,
                8 * GlobalUnitSystem.Length.mm,
                10 * GlobalUnitSystem.Length.mm,
                12 * GlobalUnitSystem.Length.mm });
        }

        private void OptimizeBoltsColumnsRectangular()
        {
            var capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltsGroupCapacity);
            capacityInfo.AddCapacity(ReportBoltStrengthCapacity);
            capacityInfo.AddCheckBoolean(() => CheckMinBoltNumber());
            capacityInfo.AddCheckBoolean(() => CheckPlateLength());

            // Row count is searched under group and per-bolt capacity, at least two rows, and a bolt pattern
            // longer than the section depth.
            m_optimizer.OptimizeNRowBolts(null, () => m_boltRows, value => m_boltRows = value, () => true, capacityInfo);
        }

        /// <summary>
        /// Rejects layouts with fewer than two rows.
        /// </summary>
        private bool CheckMinBoltNumber()
        {
            return m_boltRows>1;
        }

        private bool CheckPlateLength()
        {
            //Ensure that minimum e1 applies by verifying:
            //      SectionDepth < (BoltsRows-1) *sPaV + 2 * E3
            return ((m_boltRows - 1)*m_endPlate.SpaV + 2*m_endPlate.E3 > m_member.SectionDepth);
        }

        /// <summary>
        /// The circular bolt count is constrained by group capacity, plate-and-bolt capacity and a
        /// minimum of four bolts.
        /// </summary>
        private void OptimizeBoltsNumberCircular()
        {
            var capacityInfo = new CapacityInfo();

            capacityInfo.Reset();
            capacityInfo.AddCapacity(ReportBoltsGroupCapacity);
            capacityInfo.AddCapacity(ReportPlateAndBoltCapacity);
            capacityInfo.AddCheckInteger(CheckBoltsNumber);

            m_optimizer.OptimizeNRowBolts(null, () => m_boltsNumberForCircularArray, value => m_boltsNumberForCircularArray = value, () => true, capacityInfo);
        }

        private IntegerCheckConstrains CheckBoltsNumber()
        {
            //There should be at least 4 bolts, independently of member width

            return new IntegerCheckConstrains(TotalNumberOfBolts(), 4, null);
        }

        /// <summary>
        /// Moment end plates are sized by plate bending only. Axial end plates are sized by plate
        /// capacity and plate-and-bolt capacity. Circular sections also add the code thickness
        /// limits as a check.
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

            if(!m_member.IsRectangular)
              capacityInfo.AddCheck(CheckPlateThickness);

            // Values are in millimetres and converted by GlobalUnitSystem.Length.mm inside the
            // setter.
            double[] thicknessArray = new double[] {5, 6, 8, 10, 12, 16, 20, 25};

            m_optimizer.OptimizeEnumerator<double>(null,
               thickness => m_endPlateThickness = thickness * GlobalUnitSystem.Length.mm,
               thicknessArray.GetEnumerator(),capacityInfo);
        }

        /// <summary>
        /// No loads or geometry are computed here; every result is derived later from the stored
        /// references and the seeded optimizable values.
        /// </summary>
        public EndPlateBSDesign(BeamDesignLoadsMomentShearAxialCSA loads, ConnectionDesigner designer, SteelFrameConnectionOptimizer optimizer,DesignCodeCSA designCode,DesignParametersCSA designParameters, 
                        bool ConsiderAsMomentEndPlate, MemberHSSInfo member, BoltDesignInfo bolts, PlateDesignInfo endPlate, EndPlateBSWeldDesignInfo welds, EndPlateBSOptimizableDesignInfo optimizableParamters, int location)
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

        double GetMemberMomentCapacity()
        {
            return 0;
        }

        double GetMemberZe()
        {
            return 0;
        }

        double GetMemberAxialCapacity()
        {
            return 0;
        }

        private double GetAxialCapacity(bool isTension, double Ag, double Ae, double fy, double fu)
        {
            return 0;
        }

        private double GetBeamEffectiveArea()
        {
            return 0;
        }

        /// <summary>
        /// The design code line and a blank line are written even when the loads are null.
        /// </summary>
        public void Report()
        {
            m_designer.ReportText(string.Format("\t{0}: {1}", LanguageReport.DesignCode, m_designCode.Description));
            m_designer.ReportText(string.Empty);

            if (m_loads == null)
                return;


            DesignTemplate template = new DesignTemplate(m_designer, this, new EquationNomenclature(), m_loads.DataTable);
            template.Report();
        }

        /// <summary>
        /// Thickness comes first because the plate, bolt and weld checks all read
        /// m_endPlateThickness. Run is called after each stage is registered, before the next one
        /// is set up.
        /// </summary>
        public void Optimize()
        {
            OptimizeEndPlateThickness();

            m_optimizer.Run();

            if (!m_considerAsMomentEndPlate)
            {
               if(m_member.IsRectangular)
                   OptimizeBoltsColumnsRectangular();
               else
                   OptimizeBoltsNumberCircular();

               m_optimizer.Run();
            }
     
            // The weld is sized last, since CheckWeldSize takes its limits from the larger of
            // plate and wall thickness.
            OptimizeWeldSize();

            m_optimizer.Run();
        }

        void IDesignReport.ReportGeometry()
        {
            ReportGeometryEndPlate();
        }

        /// <summary>
        /// Moment end plates report moment and shear sections. Axial end plates report plate checks
        /// first and then member tension checks.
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

        int IDesignReport.Location
        {
            get { return m_location; }
        }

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

        public double WeldSize
        {
            get { return m_weldSize; }
        }

        public AfterOptimizationEvent AfterOptimization { get ; set ; }

        /// <summary>
        /// Thickness and bolt spacing are checked only for circular sections, and vertical edge
        /// distance only for rectangular ones. Horizontal edge distance, distance to the wall face
        /// and weld size are checked for every section.
        /// </summary>
        private void ReportGeometryEndPlate()
        {
            m_designer.ReportBegin(EParagraphType.GeometryCheck, LanguageReport.EndPlate);

            try
            {
                if (!m_member.IsRectangular)
                    m_designer.ReportCheck(LanguageReport.Thickness, CheckPlateThickness, DataType.Length);

                if (!m_member.IsRectangular)
                    m_designer.ReportCheck(LanguageReport.HorizontalBoltSpacing, CheckBoltsSpacing, DataType.Length);

                    m_designer.ReportCheck(LanguageReport.HorizontalEdgeDistance, CheckBoltsHorizontalEdgeDistance, DataType.Length);
                    m_designer.ReportCheck(LanguageReport.MinimumDistanceToHSSWallFace, CheckMinimumDistanceHSSWallFace, DataType.Length);

                    if (m_member.IsRectangular)
                        m_designer.ReportCheck(LanguageReport.VerticalEdgeDistance, CheckBoltsVerticalEdgeDistance, DataType.Length);

                m_designer.ReportCheck(LanguageReport.WeldSize, CheckWeldSize, DataType.Length);
            }
            finally
            {
                m_designer.ReportEnd();
            }
        }

        /// <summary>
        /// E1 is checked against the code minimum edge distance for the bolt diameter, with no
        /// upper limit.
        /// </summary>
        private SmallDimensionCheckConstrains CheckMinimumDistanceHSSWallFace()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E1,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter),
                                                     null);
        }

        private SmallDimensionCheckConstrains CheckBoltsHorizontalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E2,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter),
                                                     null);
        }

        private SmallDimensionCheckConstrains CheckBoltsVerticalEdgeDistance()
        {
            return new SmallDimensionCheckConstrains(m_endPlate.E3,
                                                     m_designCode.MinimumEdgeDistance(m_bolts.Diameter),
                                                     null);
        }

        /// <summary>
        /// Plate 16 mm and wall 8 mm give minimum and maximum weld sizes based on 16 mm.
        /// </summary>
        private SmallDimensionCheckConstrains CheckWeldSize()
        {
            return new SmallDimensionCheckConstrains(m_weldSize,
                                                     m_designCode.JoinedPartsMinimumWeldSize(Math.Max(m_endPlateThickness, m_member.WallThickness)),
                                                     m_designCode.JoinedPartsMaximumWeldSize(Math.Max(m_endPlateThickness, m_member.WallThickness)));
        }

        /// <summary>
        /// Both code limits apply to the current thickness; this check is added only for circular
        /// sections.
        /// </summary>
        private SmallDimensionCheckConstrains CheckPlateThickness()
        {
            return new SmallDimensionCheckConstrains(m_endPlateThickness, m_designCode.MinimumEndPlateCSThickness(), m_designCode.MaximumEndPlateCSThickness());
        }

        /// <summary>
        /// Uses the same spacing as the capacity formulas, so a circular array with more bolts
        /// gives a smaller spacing to check.
        /// </summary>
        private SmallDimensionCheckConstrains CheckBoltsSpacing()
        {
            return new SmallDimensionCheckConstrains(GetBoltsSpacing(), m_designCode.MinimumBoltSpacing(m_bolts.Diameter), null);
        }
    }
}
