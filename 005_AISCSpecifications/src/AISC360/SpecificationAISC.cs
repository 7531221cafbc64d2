/*
 * Gathers the connection-design calculations of one specification object: end-plate splice moment
 * capacities, single-bolt tension, shear and bearing capacities, gusset-to-chord interface forces,
 * and limit checks for rectangular and round hollow-section joints. The bolt and end-plate methods
 * build their own inputs first: capacity factors come from fixed constants, bolt strengths from
 * grade tables, and bolt areas from diameter and thread pitch. They then hand everything to the
 * static Calc methods of Eq* equation classes. Most other public methods forward their arguments,
 * sometimes in a different order, to a single equation class. No method here touches the two
 * fields. Callers chain results by hand, passing outputs such as Fpl, Myl, Weq, the M1p–M5p
 * moments, Mb and h back in as arguments.
 */
using AISCSpecifications.AISC360._2016.Equations;
using ConnectionDesignFramework.Database;
using System;

namespace AISCSpecifications.AISC360
{
    using BoltGrade = ConnectionDesignFramework.Database.BoltGrade;

    public partial class SpecificationAISC : SpecificationBase
    {
        private AISCFactors m_factors;
        /// <summary>
        /// Being readonly, this can only be assigned in a constructor or field initializer.
        /// </summary>
        private readonly ISpecificationChanges m_specificationChanges;

        /// <summary>
        /// Capacity factors are fixed literals rather than values read from m_factors. Bolt tension
        /// and bolt shear use 0.80, while yielding, bending and ply bearing use 0.90. Each call
        /// returns the same value, so changing a factor here changes every check that uses it.
        /// </summary>
        private double PhiBoltTensionFromAS()
        {
            return 0.80;
        }

        private double PhiYieldingFromAS()
        {
            return 0.90;
        }

        private double PhiBendingFromAS()
        {
            return 0.90;
        }

        private double PhiBoltShearForAS()
        {
            return 0.80;
        }

        private double PhiPlyBearingForAS()
        {
            return 0.90;
        }

        /// <summary>
        /// Maps a grade to one of three values. The first three case groups give 240 MPa, the
        /// A394/A430 and A450/A490 groups give 660 MPa, and any unlisted grade falls to 830 MPa.
        /// Each literal is multiplied by the global unit system's MPa factor, so the result is
        /// expressed in that system's stress unit. This table feeds the end-plate equations'
        /// fubti/fubt arguments and the bolt plastic moment.
        /// </summary>
        private double BoltMinimumYieldingStrengthFromAS(BoltGrade Grade)
        {
            switch (Grade)
            {
                case BoltGrade.BoltGradeA20:
                case BoltGrade.BoltGradeA323:
                    return 240 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA381:
                case BoltGrade.BoltGradeA392:
                    return 240 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Group10K:
                    return 240 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA394:
                case BoltGrade.BoltGradeA430:
                    return 660 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA450:
                case BoltGrade.A490:
                    return 660 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                default:
                    return 830 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Tensile-strength table. The groups give 400, 500, 500, 830 and 1000 MPa, and unlisted
        /// grades default to 830 MPa, the same as the A394/A430 group. This table drives
        /// single-bolt tension and shear capacity. For an A490 bolt, that means 1000 MPa here
        /// against 660 MPa from the yield table.
        /// </summary>
        private double BoltMinimumTensileStrengthForAS(BoltGrade grade)
        {
            switch (grade)
            {
                case BoltGrade.BoltGradeA20:
                case BoltGrade.BoltGradeA323:
                    return 400 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA381:
                case BoltGrade.BoltGradeA392:
                    return 500 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Group10K:
                    return 500 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA394:
                case BoltGrade.BoltGradeA430:
                    return 830 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                case BoltGrade.BoltGradeA450:
                case BoltGrade.A490:
                    return 1000 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;

                default:
                    return 830 * Bentley.Structural.Units.GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Computes π/4 · (d − 0.9382·p)², with the diameter reduced by a multiple of the pitch.
        /// Example: d = 20 and p = 2.5 give 20 − 2.3455 = 17.6545, which squared is 311.68, times
        /// 0.7854 is about 244.8. Diameter and pitch must be in the same length unit, and the area
        /// comes out in that unit squared.
        /// </summary>
        private double BoltTensileStressAreaFromAS(double diameter, double pitch)
        {
            return 0.7853981633974483 * (Math.Pow((diameter - 0.9382 * pitch), 2));
        }

        /// <summary>
        /// Factored tension capacity of one bolt. The strength passed in is the value from the
        /// tensile-strength table.
        /// </summary>
        private double SingleBoltTensionCapacityFromAS(Bolt Bolt)
        {
            // Uses the tensile-strength table, not the yield table, together with the thread
            // stress area and the 0.80 tension factor.
            double fubtio = BoltMinimumTensileStrengthForAS(Bolt.Grade);
            double Abti = BoltTensileStressAreaFromAS(Bolt.Diameter, Bolt.PitchOfThread);
            return EqSingleBoltTensionCapacity.Calc(PhiBoltTensionFromAS(), Abti, fubtio);
        }

        public double EndPlateSpliceMoment2SidesBoltsInTension(int NTensionBolts, Bolt Bolt, double EndPlateThickness, double PlateFpl, double e1prima, double dprima, double weq, double SectionWallThickness, double SectionDepth, double aP)
        {
            // The same 0.80 factor is used twice: it divides the single-bolt capacity, and it is
            // also passed to the equation as its own argument.
            double Phit = PhiBoltTensionFromAS();
            // Dividing by Phit yields the single-bolt capacity with the tension factor removed.
            // This value becomes the per-bolt Tbi handed to the equation.
            double Tbi = SingleBoltTensionCapacityFromAS(Bolt) / Phit;
            // Despite the fubti name, this value comes from the yield-strength table, for example
            // 660 MPa for an A490 bolt.
            double fubti = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);

            return EqEndPlateSpliceMoment2SideBoltsAxialTension.Calc(Phit, NTensionBolts, Tbi, aP, Bolt.Diameter, fubti, dprima, weq, e1prima, EndPlateThickness, PlateFpl, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Weighted mean of yield and ultimate strength, with ultimate counted twice. Example: Fyp
        /// = 250 and Fup = 410 give (250 + 820) / 3 ≈ 356.7. This result is the Fpl that the
        /// plate-moment methods expect.
        /// </summary>
        public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
        {
            return (PlateFyp + 2 * PlateFup) / 3;
        }

        public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt, double e2, double dPrima, double e1Prima)
        {
            double Phit = PhiBoltTensionFromAS();
            // As in the two-sided case, the tension factor is removed from the per-bolt capacity
            // and passed separately as Phit.
            double Tbi = SingleBoltTensionCapacityFromAS(Bolt) / Phit;
            return EqEndPlateSpliceMoment4SideBoltsAxialTension.Calc(Phit, Tbi, dPrima, e1Prima, e2);
        }

        /// <summary>
        /// The Myl argument is expected from EndPlateSpliceMomentMyl. The result is the Weq
        /// consumed by the two-sided tension and bending methods.
        /// </summary>
        public double EndPlateSpliceMomentWeq(double Myl, double SectionDepth, double SectionWallThickness, double EndPlateThickness, double PlateFpl, int NTensionBolts, double BoltHoleDiameter, double e1prima, double dPrima)
        {
            return EqEndPlateSpliceMoment2SideWeq.Calc(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
        }

        public double EndPlateSpliceMomentMyl(double EndPlateWidth, double EndPlateThickness, double PlateFyp, double dprima, double e1prima, double SectionWidth, double SectionDepth, double SectionWallThickness, double e2, double u, double c, double BoltHoleDiameter)
        {
            // Y is d′ + e1′, and delta is e2 + e1′ − u. Example: d′ = 50, e1′ = 40, e2 = 30, u =
            // 20 give Y = 90 and delta = 50.
            double Y = dprima + e1prima;
            double delta = e2 + e1prima - u;
            // With c = 2 and a section width of 100 in the example above, dp = 2·50·2 − 100·50 =
            // −4800, so dp can be negative. Y, delta and dp are all computed here and feed both
            // the e equation and the Myl equation.
            double dp = 2 * delta * c - SectionWidth * dprima;
            double e = EqEndPlateSpliceMoment2Sided34.Calc(e2, delta, Y, dp, BoltHoleDiameter);

            // Equals t²·Fyp/4. Example: t = 20 and Fyp = 250 give 400·250/4 = 25000.
            double Myl1 = EndPlateThickness * EndPlateThickness * PlateFyp / 4;

            return EqEndPlateSpliceMoment2SideMyl.Calc(EndPlateWidth, dprima, Y, SectionWidth, delta, dp, e, u, c, e1prima, SectionDepth, SectionWallThickness, Myl1);
        }

        /// <summary>
        /// Unlike the two-sided tension method, which takes PlateFpl directly, this method derives
        /// Fpl from Fy and Fu through EndPlateSpliceMomentFpl. It uses the 0.90 bending factor and
        /// the yield-table bolt strength.
        /// </summary>
        public double EndPlateSpliceMoment2SidesPlateBending(int NTensionBolts, Bolt Bolt, double dPrima, double EndPlateThickness, double EndPlateFy, double EndPlateFu, double Weq, double BoltHoleDiameter, double e1Prima, double e2, double SectionDepth, double SectionWallThickness)
        {
            double Phib = PhiBendingFromAS();
            double fubti = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
            double fpl = EndPlateSpliceMomentFpl(EndPlateFy, EndPlateFu);
            return EqEPSpliceM2sBending.Calc(Phib, NTensionBolts, Bolt.Diameter, fubti, dPrima, EndPlateThickness, fpl, Weq, e1Prima, BoltHoleDiameter, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Applies the 0.90 bending factor to the thick-, intermediate- and thin-plate capacities
        /// computed by the three methods below. How the equation combines them is left entirely to
        /// the equation class.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
        {
            double Phib = PhiBendingFromAS();
            return EqEPSpliceM4sBending.Calc(Phib, McThickPlate, McIntermediatePlate, McThinPlate);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt)
        {
            // Per-bolt tension with the 0.80 factor removed, the same value used by the splice
            // tension methods.
            double T = SingleBoltTensionCapacityFromAS(Bolt) / PhiBoltTensionFromAS();
            return EqEPSpliceM4sThickPlate.Calc(M1p, T, dPrima, e1Prima, h, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Mb depends only on bolt diameter and yield-table strength. It is meant to be passed into
        /// the intermediate- and thin-plate methods.
        /// </summary>
        public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
        {
            double fubt = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
            return EqEPSpliceM4sMb.Calc(Bolt.Diameter, fubt);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p, double M2p, double M4p, double dPrima, double e1Prima, double h, double SectionDepth, double SectionWallThickness, Bolt Bolt, double aP, double Mb)
        {
            double T = SingleBoltTensionCapacityFromAS(Bolt) / PhiBoltTensionFromAS();
            // Mc1 does not use bolt tension, whereas Mc2 below uses both T and aP.
            double Mc1 = EqEPSpliceM4sIntPlate1.Calc(M2p, dPrima, e1Prima, M1p, Mb, M4p, SectionDepth, SectionWallThickness);
            double Mc2 = EqEPSpliceM4sIntPlate2.Calc(T, aP, M2p, Mb, e1Prima, h, M4p, M1p, dPrima, SectionDepth, SectionWallThickness);

            // The governing intermediate-plate capacity is the smaller of the two. For example,
            // Mc1 = 80 and Mc2 = 65 return 65.
            return Math.Min(Mc1, Mc2);
        }

        /// <summary>
        /// The result is the h argument taken by the thick- and intermediate-plate methods.
        /// </summary>
        public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
        {
            return EqEPSpliceM4sH.Calc(SectionDepth, DistanceGtoColumn, e1);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p, double M2p, double M3p, double M5p, double Mb, double dPrima, double e1Prima, double SectionDepth, double SectionWallThickness)
        {
            // The arguments reach Calc in a different order from this method's parameters (dPrima
            // before M5p, M3p near the end), so edits must match them by name, not position.
            return EqEPSpliceM4sThinPlate.Calc(M1p, M2p, dPrima, M5p, Mb, e1Prima, M3p, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// M1p to M5p share one signature, each combining plate thickness, Fpl and an equivalent
        /// yield line. The yield lines come from the EquivalentYieldLine methods below, and the
        /// moments feed the thick-, intermediate- and thin-plate capacities.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBendingM1p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM1p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingM2p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM2p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingM3p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM3p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingM4p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM4p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }

        public double EndPlateSpliceMoment4SidesPlateBendingM5p(double EndPlateThickness, double Fpl, double EquivalentYieldLine)
        {
            return EqEPSpliceM4sM5p.Calc(EndPlateThickness, Fpl, EquivalentYieldLine);
        }

        public double EndPlateSpliceMomentEquivalentYieldLine2(double bPrima, double e1Prima, double e2)
        {
            return EqEPSpliceM4sL2.Calc(bPrima, e1Prima, e2);
        }

        public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
        {
            // The order passed to Calc is bPrima, g, e2, e1Prima, k, which differs from the
            // parameter order.
            return EqEPSpliceM4sL3.Calc(bPrima, g, e2, e1Prima, k);
        }

        public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
        {
            return EqEPSpliceM4sL4.Calc(dPrima, e1Prima, e2);
        }

        public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
        {
            // SectionDepth, g and k are passed before e2 and dPrima, so the Calc order differs
            // from the parameter list.
            return EqEPSpliceM4sL5.Calc(e1Prima, SectionDepth, g, k, e2, dPrima);
        }

        public double EndPlateSpliceMomentPunchingShear(double Fpl, double EndPlateThickness, double SectionDepth, double SectionWallThickness, double g, double t_weld, double BoltHeadSize)
        {
            // Punching shear uses the 0.90 yielding factor, not the bending factor.
            double Phiy = PhiYieldingFromAS();
            // Ftp is derived from Fpl alone. Lsf and Lsw are two lengths: one built from depth and
            // wall thickness, the other from the spacing g and the bolt head size. Both also
            // depend on weld size and plate thickness.
            double Ftp = EqEPSpliceMFtp.Calc(Fpl);
            double Lsf = EqEPSpliceMLsf.Calc(SectionDepth, SectionWallThickness, t_weld, EndPlateThickness);
            double Lsw = EqEPSpliceMLsw.Calc(g, SectionWallThickness, BoltHeadSize, t_weld, EndPlateThickness);

            return EqEPSpliceMPunchingShear.Calc(Phiy, Ftp, EndPlateThickness, Lsf, SectionDepth, SectionWallThickness, Lsw, g);
        }

        public double BoltGroupShearCapacityForAS(BoltGrade boltGrade, double boltDiameter, double pitch, int boltNumber, double kr, bool ThreadsIncludedInShearPlane)
        {
            // Computes one bolt's resistance with a connector count of 1. The group equation then
            // receives that resistance, the bolt count and kr again.
            double BoltShearCapacity = BoltShearResistanceForAS(boltGrade, boltDiameter, pitch, kr, 1, ThreadsIncludedInShearPlane);
            return EqBoltGroupShearCapacityForAS.Calc(1, BoltShearCapacity, boltNumber, kr);
        }

        /// <summary>
        /// Chooses the shank area by thread position. If threads are in the shear plane, the core
        /// area is used; otherwise the gross area is used. Both branches use the tensile-strength
        /// table and fix the plane count argument at 1.
        /// </summary>
        private double BoltShearResistanceForAS(BoltGrade boltGrade, double boltDiameter, double pitch, double kr, int connectorNumber, bool ThreadsIncludedInShearPlane)
        {
            double fubt = BoltMinimumTensileStrengthForAS(boltGrade);
            double Vbb, Ac, Ao;
            if (ThreadsIncludedInShearPlane)
            {
                Ac = BoltCoreAreaForAS(boltDiameter, pitch);
                Vbb = SingleBoltShearCapacityThreadsIncludedForAS(fubt, kr, 1, Ac, connectorNumber);
            }
            else
            {
                Ao = BoltGrossAreaForAS(boltDiameter);
                Vbb = SingleBoltShearCapacityThreadsExcludedForAS(fubt, kr, 1, Ao, connectorNumber);
            }
            return Vbb;
        }

        private double BoltCoreAreaForAS(double diameter, double pitch)
        {
            // Uses the same π/4 · (d − k·p)² form as the stress area but with k = 1.23. Example: d
            // = 20 and p = 2.5 give 16.925² · 0.7854 ≈ 225.0, smaller than the 244.8 stress area
            // for the same bolt.
            return 0.7853981633974483 * (Math.Pow((diameter - 1.23 * pitch), 2));
        }

        private double BoltGrossAreaForAS(double diameter)
        {
            // Full shank area π·d²/4. Example: d = 20 gives about 314.2.
            return 0.7853981633974483 * (Math.Pow(diameter, 2));
        }

        public double SingleBoltShearCapacityThreadsIncludedForAS(double fuf, double kr, double nn, double Ac, int connectorNumber)
        {
            // The 0.80 shear factor is supplied here, so callers pass only strength, kr, plane
            // count, area and connector count.
            return EqSingleBoltShearCapacityThreadsIncluded.Calc(connectorNumber, PhiBoltShearForAS(), fuf, kr, nn, Ac);
        }

        public double SingleBoltShearCapacityThreadsExcludedForAS(double fuf, double kr, double nx, double Ao, int connectorNumber)
        {
            return EqSingleBoltShearCapacityThreadsExcluded.Calc(connectorNumber, PhiBoltShearForAS(), fuf, kr, nx, Ao);
        }

        public double SingleBoltBearingCapacityForAS(double df, double tp, double fup, double ae)
        {
            // Supplies the 0.90 ply-bearing factor. The other inputs (diameter, ply thickness, ply
            // strength, edge distance) pass straight through.
            return EqSingleBoltBearingCapacity.Calc(PhiPlyBearingForAS(), df, tp, fup, ae);
        }

        /// <summary>
        /// These gusset-interface equations are qualified with _2005.Equations, so they resolve to
        /// that namespace rather than the imported _2016 one.
        /// </summary>
        public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
        {
            return _2005.Equations.EqChordGussetInterfaceAxial.Calc(V1, V2, V3);
        }

        public double ChordGussetInterfaceShear(double H1, double H2, double H3)
        {
            return _2005.Equations.EqChordGussetInterfaceShear.Calc(H1, H2, H3);
        }

        public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            // Calc receives the forces interleaved as H1, e, V1, delta, H2, V2, H3, V3, which is
            // not the parameter order.
            return _2005.Equations.EqChordGussetInterfaceMoment.Calc(H1, e, V1, delta, H2, V2, H3, V3);
        }

        public double ChordUpperGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            // The upper and lower variants take the same inputs in the same order but call
            // separate equation classes.
            return _2005.Equations.EqChordUpperGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        public double ChordLowerGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            return _2005.Equations.EqChordLowerGussetInterfaceMoment.Calc(H1, H2, H3, e, V1, V2, V3, delta);
        }

        /// <summary>
        /// The rectangular joint checks come in pairs: a ratio computed from member sizes, and a
        /// parameterless method whose result does not depend on the joint, to compare it against.
        /// </summary>
        public double RectangularK_JointEccentricity(double e, double H)
        {
            return EqRectangularK_JointEccentricity.Calc(e, H);
        }

        /// <summary>
        /// Takes no input, so every call gives the same limit.
        /// </summary>
        public double RectangularK_JointMinimumEccentricityRatio()
        {
            return EqRectangularK_JointMinimumEccentricityRatio.Calc();
        }

        public double RectangularK_JointMaximumEccentricityRatio()
        {
            return EqRectangularK_JointMaximumEccentricityRatio.Calc();
        }

        public double RectangularChordLongWallSlenderness(double H, double t)
        {
            return EqRectangularChordLongWallSlenderness.Calc(H, t);
        }

        public double RectangularChordShortWallSlenderness(double B, double t)
        {
            return EqRectangularChordShortWallSlenderness.Calc(B, t);
        }

        public double RectangularChord_Kgap_WallMaxSlenderness()
        {
            return EqRectangularChord_Kgap_WallMaxSlenderness.Calc();
        }

        public double RectangularChord_T_Y_X_WallMaxSlenderness()
        {
            return EqRectangularChord_T_Y_X_WallMaxSlenderness.Calc();
        }

        public double RectangularChord_Kov_WidthMaxSlenderness()
        {
            return EqRectangularChord_Kov_WidthMaxSlenderness.Calc();
        }

        public double RectangularChord_Kov_HeightMaxSlenderness()
        {
            return EqRectangularChord_Kov_HeightMaxSlenderness.Calc();
        }

        public double RectangularBranchLongWallSlenderness(double Hb, double tb)
        {
            return EqRectangularBranchLongWallSlenderness.Calc(Hb, tb);
        }

        public double RectangularBranchShortWallSlenderness(double Bb, double tb)
        {
            return EqRectangularBranchShortWallSlenderness.Calc(Bb, tb);
        }

        public double RectBranchTensionMaxWallSlenderness()
        {
            return EqRectBranchTensionMaxWallSlenderness.Calc();
        }

        /// <summary>
        /// The compression branch limits depend on E and the branch yield stress, unlike the fixed
        /// tension limit above.
        /// </summary>
        public double RectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness(double E, double Fyb)
        {
            return EqRectangularBranchComp_Kgap_T_Y_X_WallMaxSlenderness.Calc(E, Fyb);
        }

        public double RectangularBranchComp_Kov_WallMaxSlenderness(double E, double Fyb)
        {
            return EqRectangularBranchComp_Kov_WallMaxSlenderness.Calc(E, Fyb);
        }

        public double RectangularBranchWidthRatio(double Bb, double B)
        {
            return EqRectangularBranchWidthRatio.Calc(Bb, B);
        }

        public double RectangularBranchHeightRatio(double Hb, double B)
        {
            return EqRectangularBranchHeightRatio.Calc(Hb, B);
        }

        public double RectangularBranch_Kov_T_Y_X_MinWidthRatio()
        {
            return EqRectangularBranch_Kov_T_Y_X_MinWidthRatio.Calc();
        }

        public double RectangularChord_Gamma(double B, double t)
        {
            return EqRectangularChord_Gamma.Calc(B, t);
        }

        public double RectangularBranch_Gamma(double Bb, double tb)
        {
            return EqRectangularBranch_Gamma.Calc(Bb, tb);
        }

        /// <summary>
        /// The gamma argument is expected from RectangularChord_Gamma or RectangularBranch_Gamma.
        /// </summary>
        public double RectangularBranch_Kgap_MinWidthRatio(double gamma)
        {
            return EqRectangularBranch_Kgap_MinWidthRatio.Calc(gamma);
        }

        public double RectangularChord_AspectRatio(double H, double B)
        {
            return EqRectangularChord_AspectRatio.Calc(H, B);
        }

        public double RectangularBranch_AspectRatio(double Hb, double Bb)
        {
            return EqRectangularBranch_AspectRatio.Calc(Hb, Bb);
        }

        public double RectangularMemberMinimumAspectRatio()
        {
            return EqRectangularMemberMinimumAspectRatio.Calc();
        }

        public double RectangularMemberMaximumAspectRatio()
        {
            return EqRectangularMemberMaximumAspectRatio.Calc();
        }

        /// <summary>
        /// Lovp can be obtained from KOverlappingProjectedLength.
        /// </summary>
        public double KOverlapPercentage(double Lov, double Lovp)
        {
            return EqK_OverlapPercentage.Calc(Lov, Lovp);
        }

        public double KOverlappingProjectedLength(double H_bi, double theta_i)
        {
            return EqK_OverlappingProjectedLength.Calc(H_bi, theta_i);
        }

        public double Rectangular_Kov_MinOverlapPercentage()
        {
            return EqRectangular_Kov_MinOverlapPercentage.Calc();
        }

        public double Rectangular_Kov_MaxOverlapPercentage()
        {
            return EqRectangular_Kov_MaxOverlapPercentage.Calc();
        }

        public double Rectangular_K_Overlap(double Hb1, double theta1, double Hb2, double theta2, double e, double H)
        {
            // The overlap, gap and eccentricity equations relate the same quantities. Given branch
            // heights and angles, the overlap and gap methods take e and H, while the eccentricity
            // method takes g instead of e.
            return EqRectangular_K_Overlap.Calc(Hb1, theta1, Hb2, theta2, e, H);
        }

        public double Rectangular_K_Gap(double Hb1, double theta1, double Hb2, double theta2, double e, double H)
        {
            // The arguments are reordered for Calc as e, H, theta1, theta2, Hb1, Hb2.
            return EqRectangular_K_Gap.Calc(e, H, theta1, theta2, Hb1, Hb2);
        }

        public double Rectangular_K_Eccentricity(double Hb1, double theta1, double Hb2, double theta2, double g, double H)
        {
            return EqRectangular_K_Eccentricity.Calc(Hb1, theta1, Hb2, theta2, g, H);
        }

        public double Rectangular_Kov_BranchWidthRatio(double Bbi, double Bbj)
        {
            return EqRectangular_Kov_BranchWidthRatio.Calc(Bbi, Bbj);
        }

        public double Rectangular_Kov_BranchMinimumWidthRatio()
        {
            return EqRectangular_Kov_BranchMinimumWidthRatio.Calc();
        }

        public double Rectangular_Kov_BranchThicknessRatio(double tbi, double tbj)
        {
            return EqRectangular_Kov_BranchThicknessRatio.Calc(tbi, tbj);
        }

        public double Rectangular_Kov_BranchMaximumThicknessRatio()
        {
            return EqRectangular_Kov_BranchMaximumThicknessRatio.Calc();
        }

        public double RectangularMaterialFyLimit()
        {
            return EqRectangularMaterialFyLimit.Calc();
        }

        public double RectangularChordDuctility(double Fy, double Fu)
        {
            return EqRectangularChordDuctility.Calc(Fy, Fu);
        }

        /// <summary>
        /// Returns null when the ductility ratio does not apply. Callers must check for null before
        /// comparing against RectangularChordDuctility or RectangularBranchDuctility.
        /// </summary>
        public double? RectangularMaximumDuctilityRatio(bool ductilityRatioApplies)
        {
            return ductilityRatioApplies ? EqRectangularMaximumDuctilityRatio.Calc() : null;
        }

        public double RectangularBranchDuctility(double Fyb, double Fub)
        {
            return EqRectangularBranchDuctility.Calc(Fyb, Fub);
        }

        public double Rectangular_T_Y_Beta(double Bb, double B)
        {
            return EqRectangular_T_Y_Beta.Calc(Bb, B);
        }

        /// <summary>
        /// The beta argument is expected from Rectangular_T_Y_Beta.
        /// </summary>
        public double Rectangular_T_Y_LendMin(double B, double beta)
        {
            return EqRectangular_T_Y_LendMin.Calc(B, beta);
        }

        public double Rectangular_Kgap_EffectiveWidthRatio(double Bbc, double Hbc, double Bbt, double Hbt, double B)
        {
            // Both the compression and the tension branch dimensions are passed. The result is the
            // beta_eff taken by Rectangular_K_MinimumGapRatio.
            return EqRectangular_Kgap_EffectiveWidthRatio.Calc(Bbc, Hbc, Bbt, Hbt, B);
        }

        public double Rectangular_Kgap_MinimumEffectiveWidthRatio()
        {
            return EqRectangular_Kgap_MinimumEffectiveWidthRatio.Calc();
        }

        public double Rectangular_K_GapRatio(double g, double B)
        {
            return EqRectangular_K_GapRatio.Calc(g, B);
        }

        public double Rectangular_K_MinimumGapRatio(double beta_eff)
        {
            return EqRectangular_K_MinimumGapRatio.Calc(beta_eff);
        }

        public double Rectangular_K_MinimumGap(double tbc, double tbt)
        {
            return EqRectangular_K_MinimumGap.Calc(tbc, tbt);
        }

        public double Rectangular_K_BranchSize(double Bbmax)
        {
            return EqRectangular_K_BranchSize.Calc(Bbmax);
        }

        public double Round_ChordSlendernessRatio(double D, double t)
        {
            return EqRound_ChordSlendernessRatio.Calc(D, t);
        }

        /// <summary>
        /// Returns a bool instead of a number, telling whether shear-yielding punching is to be
        /// checked for these dimensions.
        /// </summary>
        public bool Round_ShearYieldingApply(double Db, double D, double t)
        {
            return EqRound_ShearYieldingApply.Calc(Db, D, t);
        }

        public double Round_ShearYieldingPunching(double Fy, double t, double Db, double theta)
        {
            return EqRound_ShearYieldingPunching.Calc(Fy, t, Db, theta);
        }

        /// <summary>
        /// Le needs Ka. Ka needs the x from RoundBranchWeldX (angle) and the y from
        /// RoundBranchWeldY (beta), so those two are computed first.
        /// </summary>
        public double RoundBranchWeldLe(double Db, double Ka)
        {
            return EqRoundBranchWeldLe.Calc(Db, Ka);
        }

        public double RoundBranchWeldKa(double x, double y)
        {
            return EqRoundBranchWeldKa.Calc(x, y);
        }

        public double RoundBranchWeldX(double theta)
        {
            return EqRoundBranchWeldX.Calc(theta);
        }

        public double RoundBranchWeldY(double beta)
        {
            return EqRoundBranchWeldY.Calc(beta);
        }

        /// <summary>
        /// The along-axis and normal components computed by these two methods are then combined by
        /// RoundOverlappedWeld_Pj100. The combined result is scaled with the overlap by
        /// RoundOverlappedWeld_Pujx.
        /// </summary>
        public double RoundOverlappedWeld_Pj100along(double Puj, double thetaj, double Pui, double thetai)
        {
            return EqRoundOverlappedWeld_Pj100along.Calc(Puj, thetaj, Pui, thetai);
        }

        public double RoundOverlappedWeld_Pj100normal(double Pui, double thetai, double Puj, double thetaj)
        {
            return EqRoundOverlappedWeld_Pj100normal.Calc(Pui, thetai, Puj, thetaj);
        }

        public double RoundOverlappedWeld_Pj100(double Pj100a, double Pj100n)
        {
            return EqRoundOverlappedWeld_Pj100.Calc(Pj100a, Pj100n);
        }

        public double RoundOverlappedWeld_Pujx(double Puj, double Pj100, double Ov)
        {
            return EqRoundOverlappedWeld_Pujx.Calc(Puj, Pj100, Ov);
        }

        /// <summary>
        /// The overlap value decides which length applies. If EqRoundOvWeld_Le.Condition(Ov) is
        /// true, lei is used; otherwise lei100 is used. Only the chosen argument is evaluated by
        /// the equation, but callers must still supply both.
        /// </summary>
        public double RoundOvWeld_Le(double Ov, double lei, double lei100)
        {
            if (EqRoundOvWeld_Le.Condition(Ov))
                return EqRoundOvWeld_Le.CalcTrue(lei);
            else
                return EqRoundOvWeld_Le.CalcFalse(lei100);
        }

        /// <summary>
        /// The inputs de1, deov and dside come from the methods below. Lei uses all three plus tbi,
        /// while Lei100 drops de1.
        /// </summary>
        public double RoundOverlappedWeld_Lei(double dside, double de1, double deov, double tbi)
        {
            return EqRoundOverlappedWeld_Lei.Calc(dside, de1, deov, tbi);
        }

        public double RoundOverlappedWeld_Lei100(double dside, double deov, double tbi)
        {
            return EqRoundOverlappedWeld_Lei100.Calc(dside, deov, tbi);
        }

        public double RoundOverlappedWeld_de1(double D, double t, double Fy, double Fybi, double tbi, double Dbi)
        {
            return EqRoundOverlappedWeld_de1.Calc(D, t, Fy, Fybi, tbi, Dbi);
        }

        public double RoundOverlappedWeld_deov(double Dbj, double tbj, double Fybj, double Fybi, double tbi, double Dbi)
        {
            return EqRoundOverlappedWeld_deov.Calc(Dbj, tbj, Fybj, Fybi, tbi, Dbi);
        }

        /// <summary>
        /// Two side lengths exist: dside0 depends only on the branch's own angle, while dside100
        /// also uses the overlapped branch's angle thetaj.
        /// </summary>
        public double RoundOverlappedWeld_dside0(double Dbi, double thetai)
        {
            return EqRoundOverlappedWeld_dside0.Calc(Dbi, thetai);
        }

        public double RoundOverlappedWeld_dside100(double Dbi, double thetai, double thetaj)
        {
            return EqRoundOverlappedWeld_dside100.Calc(Dbi, thetai, thetaj);
        }
    }
}
