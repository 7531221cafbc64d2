/*
 * Holds the part of the CSA design code that covers end-plate splices, bolt resistances, column
 * splice flange force, gusset edge forces and brace and gusset component checks. Bolt strengths
 * and areas are looked up by grade and diameter here, turned into single-bolt tension and shear
 * resistances, and fed into the end-plate splice and bolt group checks. Most public methods pick
 * the matching resistance factor from elsewhere in the class and pass their inputs to a static
 * Eq*.Calc equation class, often in a different argument order than their own signature. For
 * four-sided splices, callers first compute the yield-line moments M1p to M5p and Mb and then pass
 * them to the thick, intermediate and thin plate methods. EdgeForces spreads a brace force over
 * the beam and column gusset interfaces, choosing one of three ways to get the Alpha and Beta
 * distances.
 */
using ConnectionDesignFramework.Database;
using CSAConnectionDesign.CSAS16_2014.Equations;
using ConnectionDesignFramework.Design;
using SteelFrameConnectionElements;
using System;
using System.Linq;

using Bentley.Structural.Units;
using ConnectionDesignFramework;

namespace CSAConnectionDesign.CSAS16_2014.DesignCode
{
    public partial class DesignCodeCSA
    {
        /// <summary>
        /// Maps a bolt grade to the yield stress used in the end-plate splice and bolt plastic
        /// moment checks, scaled by GlobalUnitSystem.Stress.MPa so the result is in the program's
        /// stress unit. A193B7, A307, AS 7P2, AS 8P8 and Swedish 8.8 give 240; A325, A490, AS 10P9
        /// and Swedish 10.9 give 660; every other grade falls to the default of 830.
        /// </summary>
        private double BoltMinimumYieldingStrengthFromAS(BoltGrade Grade)
        {
            switch (Grade)
            {
                case BoltGrade.ASTM_Standard_A193B7:
                case BoltGrade.A307:
                    return 240 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Standard_AS_1252_Grade_7P2:
                case BoltGrade.Standard_AS_1252_Grade_8P8:
                    return 240 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.SwedishStandard_8_8:
                    return 240 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.A325:
                case BoltGrade.A490:
                    return 660 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Standard_AS_1252_Grade_10P9:
                case BoltGrade.SwedishStandard_10_9:
                    return 660 * GlobalUnitSystem.Stress.MPa;

                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Minimum tensile strength per grade, used for bolt shear and bolt tension resistance.
        /// </summary>
        private double BoltMinimumTensileStrengthForAS(BoltGrade grade)
        {
            // The groups match those in BoltMinimumYieldingStrengthFromAS, but the values differ:
            // 400, 500, 500, 830 and 1000, with 830 again for any grade not listed.
            switch (grade)
            {
                case BoltGrade.ASTM_Standard_A193B7:
                case BoltGrade.A307:
                    return 400 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Standard_AS_1252_Grade_7P2:
                case BoltGrade.Standard_AS_1252_Grade_8P8:
                    return 500 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.SwedishStandard_8_8:
                    return 500 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.A325:
                case BoltGrade.A490:
                    return 830 * GlobalUnitSystem.Stress.MPa;

                case BoltGrade.Standard_AS_1252_Grade_10P9:
                case BoltGrade.SwedishStandard_10_9:
                    return 1000 * GlobalUnitSystem.Stress.MPa;

                default:
                    return 830 * GlobalUnitSystem.Stress.MPa;
            }
        }

        /// <summary>
        /// Tensile stress area of a threaded bolt, from the diameter reduced by a pitch term and
        /// treated as a circle. For example, diameter 20 and pitch 2.5 give 20 - 0.9382 x 2.5 =
        /// 17.65, and pi/4 x 17.65 squared is about 244.8. Diameter and pitch must be in the same
        /// length unit.
        /// </summary>
        private double BoltTensileStressAreaFromAS(double diameter, double pitch)
        {
            return Math.PI / 4 * Math.Pow((diameter - 0.9382 * pitch), 2);
        }

        /// <summary>
        /// Design tension of one bolt, from the grade's tensile strength, the stress area and the
        /// tension resistance factor.
        /// </summary>
        private double SingleBoltTensionCapacityFromAS(Bolt Bolt)
        {
            // Tensile strength comes from the grade table and area from the stress area formula,
            // so a change in either lookup changes every splice check that calls this method.
            double fub = BoltMinimumTensileStrengthForAS(Bolt.Grade);
            double Ai = BoltTensileStressAreaFromAS(Bolt.Diameter, Bolt.PitchOfThread);

            return EqSingleBoltTensionCapacity.Calc(PhiBoltTensionFromAS(), Ai, fub);
        }

        /// <summary>
        /// Two-sided end-plate splice resistance limited by bolt tension. The bolt's nominal
        /// tension and yield stress are worked out here, and the remaining geometry and plate
        /// values are passed on unchanged.
        /// </summary>
        public double EndPlateSpliceMoment2SidesBoltsInTension(int NTensionBolts,
                                                                     Bolt Bolt,
                                                                     double EndPlateThickness,
                                                                     double PlateFpl,
                                                                     double e1prima,
                                                                     double dprima,
                                                                     double weq,
                                                                     double SectionWallThickness,
                                                                     double SectionDepth,
                                                                     double aP)
        {
            double phiBT = PhiBoltTensionFromAS();
            double fyb = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);
            // Dividing by the tension factor takes it back out of the single-bolt resistance, so
            // NPrima is the nominal bolt tension; the equation gets phiBT separately as its first
            // argument.
            double NPrima = SingleBoltTensionCapacityFromAS(Bolt) / phiBT;

            return EqEndPlateSpliceMoment2SideBoltsAxialTension.Calc(phiBT, NTensionBolts, NPrima, aP, Bolt.Diameter, fyb, dprima, weq, e1prima, EndPlateThickness, PlateFpl, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Weighted plate stress, one third yield and two thirds ultimate. For example, Fyp 350 and
        /// Fup 450 give (350 + 900) / 3 = 416.7. EndPlateSpliceMoment2SidesPlateBending uses it as
        /// the plate stress Fpl.
        /// </summary>
        public double EndPlateSpliceMomentFpl(double PlateFyp, double PlateFup)
        {
            return (PlateFyp + 2 * PlateFup) / 3;
        }

        /// <summary>
        /// Four-sided splice resistance limited by bolt tension, with Ti the nominal bolt tension
        /// found the same way as NPrima in the two-sided case.
        /// </summary>
        public double EndPlateSpliceMoment4SidesBoltsInTension(Bolt Bolt,
                                                               double e2,
                                                               double dPrima,
                                                               double e1Prima)
        {
            double phib = PhiBoltTensionFromAS();

            double Ti = SingleBoltTensionCapacityFromAS(Bolt) / phib;

            return EqEndPlateSpliceMoment4SideBoltsAxialTension.Calc(phib, Ti, dPrima, e1Prima, e2);
        }

        /// <summary>
        /// Equivalent yield-line width for the two-sided plate, from the yield-line moment Myl (see
        /// EndPlateSpliceMomentMyl) and the plate, section and bolt geometry.
        /// </summary>
        public double EndPlateSpliceMomentWeq(double Myl, double SectionDepth, double SectionWallThickness, double EndPlateThickness, double PlateFpl, int NTensionBolts, double BoltHoleDiameter, double e1prima, double dPrima)
        {
            return EqEndPlateSpliceMoment2SideWeq.Calc(Myl, SectionDepth, SectionWallThickness, EndPlateThickness, PlateFpl, NTensionBolts, BoltHoleDiameter, e1prima, dPrima);
        }

        /// <summary>
        /// Builds the intermediate lengths for the two-sided yield-line moment before handing them
        /// to the equation. daEq is d' plus e1', lEq is e2 plus e1' less u, and a is 2 x lEq x c
        /// less the section width times d'.
        /// </summary>
        public double EndPlateSpliceMomentMyl(double EndPlateWidth,
                                              double EndPlateThickness,
                                              double PlateFyp,
                                              double dprima,
                                              double e1prima,
                                              double SectionWidth,
                                              double SectionDepth,
                                              double SectionWallThickness,
                                              double e2,
                                              double u,
                                              double c,
                                              double BoltHoleDiameter)
        {
            double daEq = dprima + e1prima;

            double lEq = e2 + e1prima - u;

            // Term a can be zero or negative when SectionWidth x dprima is at least 2 x lEq x c;
            // it goes into both equations without a check.
            double a = 2 * lEq * c - SectionWidth * dprima;

            // w3Eq is worked out first because EqEndPlateSpliceMoment2SideMyl needs it as an
            // input.
            double w3Eq = EqEndPlateSpliceMoment2Sided34.Calc(e2, lEq, daEq, a, BoltHoleDiameter);

            // Plate plastic moment per unit width, t squared times Fy over 4. For example, a 20
            // thick plate with Fyp 300 gives 400 x 300 / 4 = 30000.
            double mby = (EndPlateThickness * EndPlateThickness * PlateFyp) / 4;

            return EqEndPlateSpliceMoment2SideMyl.Calc(EndPlateWidth, dprima, daEq, SectionWidth, lEq, a, w3Eq, u, c, e1prima, SectionDepth, SectionWallThickness, mby);
        }

        /// <summary>
        /// Two-sided splice resistance limited by plate bending. It uses the bending factor, the
        /// bolt yield stress for the grade, and the weighted plate stress from
        /// EndPlateSpliceMomentFpl built from the end plate's Fy and Fu.
        /// </summary>
        public double EndPlateSpliceMoment2SidesPlateBending(int NTensionBolts,
                                                                   Bolt Bolt,
                                                                   double dPrima,
                                                                   double EndPlateThickness,
                                                                   double EndPlateFy,
                                                                   double EndPlateFu,
                                                                   double Weq,
                                                                   double BoltHoleDiameter,
                                                                   double e1Prima,
                                                                   double e2,
                                                                   double SectionDepth,
                                                                   double SectionWallThickness)
        {
            double phi = PhiBendingFromAS();
            double FyBolt = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);

            double Fpl = EndPlateSpliceMomentFpl(EndPlateFy, EndPlateFu);

            return EqEPSpliceM2sBending.Calc(phi, NTensionBolts, Bolt.Diameter, FyBolt, dPrima, EndPlateThickness, Fpl, Weq, e1Prima, BoltHoleDiameter, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Combines the thick, intermediate and thin plate results from the three methods below
        /// into one factored four-sided bending resistance.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBending(double McThickPlate, double McIntermediatePlate, double McThinPlate)
        {
            return EqEPSpliceM4sBending.Calc(PhiBendingFromAS(), McThickPlate, McIntermediatePlate, McThinPlate);
        }

        /// <summary>
        /// Thick-plate mode of the four-sided splice: M1p from
        /// EndPlateSpliceMoment4SidesPlateBendingM1p and the nominal bolt tension Ti, with h from
        /// EndPlateSpliceFactorH.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBendingThickPlate(double M1p,
                                                                        double dPrima,
                                                                        double e1Prima,
                                                                        double h,
                                                                        double SectionDepth,
                                                                        double SectionWallThickness,
                                                                        Bolt Bolt)
        {
            double phiBT = PhiBoltTensionFromAS();
            double Ti = SingleBoltTensionCapacityFromAS(Bolt) / phiBT;

            return EqEPSpliceM4sThickPlate.Calc(M1p, Ti, dPrima, e1Prima, h, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// Plastic moment of one bolt from its diameter and grade yield stress; the result is the
        /// Mb that the intermediate and thin plate methods expect.
        /// </summary>
        public double EndPlateSpliceBoltPlasticMomentCapacity(Bolt Bolt)
        {
            double fy = BoltMinimumYieldingStrengthFromAS(Bolt.Grade);

            return EqEPSpliceM4sMb.Calc(Bolt.Diameter, fy);
        }

        /// <summary>
        /// Intermediate-plate mode of the four-sided splice, worked out as two separate mechanisms.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBendingIntermediatePlate(double M1p,
                                                                              double M2p,
                                                                              double M4p,
                                                                              double dPrima,
                                                                              double e1Prima,
                                                                              double h,
                                                                              double SectionDepth,
                                                                              double SectionWallThickness,
                                                                              Bolt Bolt,
                                                                              double aP,
                                                                              double Mb)
        {
            double phiBT = PhiBoltTensionFromAS();
            // Here e holds the nominal bolt tension, found as in the thick plate case, not an
            // eccentricity; it goes only into the second mechanism.
            double e = SingleBoltTensionCapacityFromAS(Bolt) / phiBT;

            double result1 = EqEPSpliceM4sIntPlate1.Calc(M2p, dPrima, e1Prima, M1p, Mb, M4p, SectionDepth, SectionWallThickness);

            double result2 = EqEPSpliceM4sIntPlate2.Calc(e, aP, M2p, Mb, e1Prima, h, M4p, M1p, dPrima, SectionDepth, SectionWallThickness);

            // The lower of the two mechanisms governs, so the plate resistance is never taken
            // above either one.
            return System.Math.Min(result1, result2);
        }

        /// <summary>
        /// Lever arm h for the four-sided thick and intermediate plate checks, from section depth,
        /// the distance from point G to the column, and e1.
        /// </summary>
        public double EndPlateSpliceFactorH(double SectionDepth, double DistanceGtoColumn, double e1)
        {
            return EqEPSpliceM4sH.Calc(SectionDepth, DistanceGtoColumn, e1);
        }

        /// <summary>
        /// Thin-plate mode: every plate and bolt moment comes in already computed, and no bolt
        /// tension or resistance factor is applied here.
        /// </summary>
        public double EndPlateSpliceMoment4SidesPlateBendingThinPlate(double M1p,
                                                                      double M2p,
                                                                      double M3p,
                                                                      double M5p,
                                                                      double Mb,
                                                                      double dPrima,
                                                                      double e1Prima,
                                                                      double SectionDepth,
                                                                      double SectionWallThickness)
        {
            return EqEPSpliceM4sThinPlate.Calc(M1p, M2p, dPrima, M5p, Mb, e1Prima, M3p, SectionDepth, SectionWallThickness);
        }

        /// <summary>
        /// M1p to M5p each give the plate moment along one yield line from thickness, the weighted
        /// stress Fpl and that line's equivalent length; the lengths come from the
        /// EquivalentYieldLine methods below.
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

        /// <summary>
        /// The arguments go to the equation as (bPrima, g, e2, e1Prima, k), not in this method's
        /// order; keep them matched to the equation's signature when changing either one.
        /// </summary>
        public double EndPlateSpliceMomentEquivalentYieldLine3(double bPrima, double e1Prima, double e2, double g, double k)
        {
            return EqEPSpliceM4sL3.Calc(bPrima, g, e2, e1Prima, k);
        }

        public double EndPlateSpliceMomentEquivalentYieldLine4(double dPrima, double e1Prima, double e2)
        {
            return EqEPSpliceM4sL4.Calc(dPrima, e1Prima, e2);
        }

        /// <summary>
        /// Reordered as well: the equation takes e1Prima, SectionDepth, g, k, e2, dPrima.
        /// </summary>
        public double EndPlateSpliceMomentEquivalentYieldLine5(double dPrima, double e1Prima, double e2, double g, double k, double SectionDepth)
        {
            return EqEPSpliceM4sL5.Calc(e1Prima, SectionDepth, g, k, e2, dPrima);
        }

        /// <summary>
        /// Punching shear resistance of the end plate around the section walls, using the yielding
        /// factor.
        /// </summary>
        public double EndPlateSpliceMomentPunchingShear(double Fpl,
                                                               double EndPlateThickness,
                                                               double SectionDepth,
                                                               double SectionWallThickness,
                                                               double g,
                                                               double t_weld,
                                                               double BoltHeadSize)
        {
            double phiy = PhiYieldingFromAS();
            // Ftp is derived from the weighted plate stress Fpl, so callers pass Fpl and not the
            // raw plate Fy.
            double Ftp = EqEPSpliceMFtp.Calc(Fpl);
            // Lsf and Lsw are the flange and web lengths of the punching perimeter; both include
            // the weld size and plate thickness, and Lsw also includes the gauge and bolt head
            // size.
            double Lsf = EqEPSpliceMLsf.Calc(SectionDepth, SectionWallThickness, t_weld, EndPlateThickness);
            double Lsw = EqEPSpliceMLsw.Calc(g, SectionWallThickness, BoltHeadSize, t_weld, EndPlateThickness);

            return EqEPSpliceMPunchingShear.Calc(phiy, Ftp, EndPlateThickness, Lsf, SectionDepth, SectionWallThickness, Lsw, g);
        }

        /// <summary>
        /// Resistance of a bolt group in shear, built from a single-bolt value with one connector
        /// and one shear plane, then scaled by the group equation with the bolt count and kr.
        /// </summary>
        public double BoltGroupShearCapacityForAS(BoltGrade boltGrade, double boltDiameter, double pitch, int boltNumber, double kr, bool ThreadsIncludedInShearPlane)
        {
            double Ve = BoltShearResistanceForAS(boltGrade, boltDiameter, pitch, kr, 1, ThreadsIncludedInShearPlane);

            // The first argument is fixed at 1; kr is passed to both the single-bolt call and this
            // group equation.
            return EqBoltGroupShearCapacityForAS.Calc(1, Ve, boltNumber, kr);
        }

        /// <summary>
        /// Picks the bolt area by thread position: threads in the shear plane use the core area,
        /// otherwise the gross shank area. The shear plane count nn or nx is fixed at 1 here.
        /// </summary>
        private double BoltShearResistanceForAS(BoltGrade boltGrade,
                                                double boltDiameter,
                                                double pitch,
                                                double kr,
                                                int connectorNumber,
                                                bool ThreadsIncludedInShearPlane)
        {
            double fub = BoltMinimumTensileStrengthForAS(boltGrade);
            double shearCapacity;

            if (ThreadsIncludedInShearPlane)
            {
                double Ac = BoltCoreAreaForAS(boltDiameter, pitch);
                shearCapacity = SingleBoltShearCapacityThreadsIncludedForAS(fub, kr, 1, Ac, connectorNumber);
            }
            else
            {
                double Ao = BoltGrossAreaForAS(boltDiameter);
                shearCapacity = SingleBoltShearCapacityThreadsExcludedForAS(fub, kr, 1, Ao, connectorNumber);
            }

            return shearCapacity;
        }

        /// <summary>
        /// Core area of the threaded part, with a larger pitch reduction than the stress area.
        /// Diameter 20 and pitch 2.5 give 20 - 1.23 x 2.5 = 16.925, and pi/4 x 16.925 squared is
        /// about 225.0, against about 244.8 for the stress area.
        /// </summary>
        private double BoltCoreAreaForAS(double diameter, double pitch)
        {
            return Math.PI / 4 * Math.Pow((diameter - 1.23 * pitch), 2);
        }

        /// <summary>
        /// Full shank area; diameter 20 gives pi/4 x 400 = 314.2, so excluding threads from the
        /// shear plane gives the largest area of the three.
        /// </summary>
        private double BoltGrossAreaForAS(double diameter)
        {
            return Math.PI / 4 * Math.Pow((diameter), 2);
        }

        /// <summary>
        /// Public so that other checks can supply their own area, shear plane count and connector
        /// count; the bolt shear factor is always added here.
        /// </summary>
        public double SingleBoltShearCapacityThreadsIncludedForAS(double fuf, double kr, double nn, double Ac, int connectorNumber)
        {
            return EqSingleBoltShearCapacityThreadsIncluded.Calc(connectorNumber, PhiBoltShearForAS(), fuf, kr, nn, Ac);
        }

        public double SingleBoltShearCapacityThreadsExcludedForAS(double fuf, double kr, double nx, double Ao, int connectorNumber)
        {
            return EqSingleBoltShearCapacityThreadsExcluded.Calc(connectorNumber, PhiBoltShearForAS(), fuf, kr, nx, Ao);
        }

        /// <summary>
        /// Bearing resistance of one bolt on a ply from bolt diameter, ply thickness, ply ultimate
        /// stress and edge distance ae, with the ply bearing factor.
        /// </summary>
        public double SingleBoltBearingCapacityForAS(double df, double tp, double fup, double ae)
        {
            return EqSingleBoltBearingCapacity.Calc(PhiPlyBearingForAS(), df, tp, fup, ae);
        }

        /// <summary>
        /// Design force on one flange of a bearing-type column splice from axial load and moments
        /// about both axes. The result is the tensile share of axial force plus the larger of the
        /// major-axis moment couple and the minor-axis term Qmax.
        /// </summary>
        public double BearingTypeColumnSpliceFlangeForce(double d,
                                                         double bf,
                                                         double tf,
                                                         double area,
                                                         double zyy,
                                                         double fy,
                                                         double g,
                                                         double axial,
                                                         double M33,
                                                         double M22)
        {
            double axialFlange;
            double M33Flange;

            // Area of one flange, used to share axial force by area when the first branch below is
            // not taken.
            double secArea = bf * tf;
            // Axial above the force tolerance is split evenly between the two flanges; zero or
            // negative axial, or any value inside the tolerance, is shared by area. For example,
            // axial -1000 with flange 200 x 20 and area 10000 gives -1000 x 4000 / 10000 = -400.
            if (axial > DesignTolerances.Force)
            {
                axialFlange = axial / 2;
            }
            else
            {
                axialFlange = axial * secArea / area;
            }
            // Only a negative flange axial gives a nonzero value here: -400 with d 300 and tf 20
            // gives 400 x 280 = 112000, which is taken off the major moment next.
            double maxCompression = Math.Max(-1 * axialFlange * (d - tf), 0);
            // Continuing the example, M33 200000 gives (200000 - 112000) / 300 = 293.3; a result
            // below zero is raised to MathEx.ZERO.
            M33Flange = Math.Max((Math.Abs(M33) - maxCompression) / d, MathExtensions.MathEx.ZERO);

            // Half of M22 is taken for one flange, with no compression offset despite the variable
            // name.
            double M22minusmaxCompress = M22 / 2;

            // Wp is the flange plastic moment about the minor axis from zyy times fy.
            double Wp = zyy * fy;

            double lewis = 1 + g / bf;

            double Qb;
            // With M at the limit 0.375 x Phi x Wp, the root term is 1 - 4 x (2/3) x 0.375 = 0, so
            // Qb reaches 0.25 x bf; below the limit the root stays real. M22 of zero gives Qb of
            // zero and so Qmax of zero.
            if (M22minusmaxCompress < 0.375 * Phi * Wp - DesignTolerances.Moment)
            {
                Qb = 0.25 * bf * (1 - Math.Sqrt(1 - 4 * (2.0 / 3) * M22minusmaxCompress / Phi / Wp));
            }
            else if (M22minusmaxCompress < 0.375 * Phi * Wp * Math.Pow(lewis, 2))
            {
                // The second range widens the limit by lewis squared, where lewis is 1 + g / bf;
                // at its upper end the root again falls to zero and Qb reaches 0.5 x bf x lewis.
                Qb = 0.25 * bf * lewis * (1 - Math.Sqrt(1 - 4 * (2.0 / 3) * M22minusmaxCompress / Phi / Wp / Math.Pow(lewis, 2))) * 2;
            }
            else
            {
                // Beyond the second range the root would be of a negative number, so Qb is set
                // very large and Qmax then comes from the 2 x M / g term.
                Qb = 1E+20;
            }
            // Qmax is the smaller of the flange strength over length Qb and the couple 2 x M / g
            // over gauge g.
            double Qmax = Math.Min(2 * Phiu * 1.8 * fy * tf * Qb, 2 * M22minusmaxCompress / g);

            // A compressive flange axial adds nothing, as it is floored at zero. In the worked
            // example the result is 0 + max(293.3, Qmax).
            return Math.Max(axialFlange, 0) + Math.Max(M33Flange, Qmax);
        }

        /// <summary>
        /// Splits a brace force Fx into horizontal, vertical and moment components at the
        /// gusset-to-beam (b) and gusset-to-column (c) interfaces. Option chooses whether the
        /// moment goes to both interfaces, to the beam only or to the column only, and each case
        /// gives Alpha and Beta differently.
        /// </summary>
        public void EdgeForces(UFMMomentAppliedToInterface Option,
                               double TanTheta,
                               double eb,
                               double ec,
                               double BetaBar,
                               double AlphaBar,
                               double Fx,
                               double dV,
                               out double Hb,
                               out double Hc,
                               out double Vb,
                               out double Vc,
                               out double Mb,
                               out double Mc)
        {
            double Alpha;
            double Beta;
            switch (Option)
            {
                // For both interfaces, K, Kp and the D factor are combined so that Alpha and Beta
                // are found together from the eccentricities and the target AlphaBar and BetaBar.
                case UFMMomentAppliedToInterface.ToBoth:

                    double K = EqUFMFactorK.Calc(eb, TanTheta, ec);
                    double Kp = EqUFMFactorKp.Calc(AlphaBar, TanTheta, BetaBar);

                    double dUnCompiled = EqUFMFactorD.Calc(TanTheta, AlphaBar, BetaBar);

                    Alpha = EqUFMFactorAlpha.Calc(Kp, TanTheta, K, AlphaBar, BetaBar, dUnCompiled);

                    Beta = EqUFMFactorBeta.Calc(Kp, K, TanTheta, dUnCompiled);

                    break;

                // For the beam case Beta comes from BetaBar first, then Alpha from Beta, so the
                // order of these two lines matters; the column case mirrors this with Alpha first.
                case UFMMomentAppliedToInterface.ToBeam:

                    Beta = EqUFMFactorBetaRigidBeam.Calc(BetaBar);

                    Alpha = EqUFMFactorAlphaRigidBeam.Calc(Beta, eb, TanTheta, ec);

                    break;

                case UFMMomentAppliedToInterface.ToColumn:

                    Alpha = EqUFMFactorAlphaRigidColumn.Calc(AlphaBar);

                    Beta = EqUFMFactorBetaRigidColumn.Calc(Alpha, ec, TanTheta, eb);

                    break;

                default:
                    // Any other enum value stops the calculation here, so all out values are
                    // assigned only on the three handled paths.
                    throw new System.ArgumentException("Invalid option to calculate the forces");
            }

            // R is the shared divisor for every component below, built from Alpha, Beta and both
            // eccentricities with the first argument fixed at 0.
            double R = EqGussetForceDistributionR.Calc(0, Alpha, ec, Beta, eb);

            // Math.Sign gives -1, 0 or 1, so Sign is dV with the sign of Fx, and a zero Fx makes
            // Sign zero.
            double Sign = System.Math.Sign(Fx) * dV;

            Hb = EqGussetForceDistributionHb.Calc(Fx, Alpha, R);
            Hc = EqGussetForceDistributionHc.Calc(Fx, ec, R);
            Vb = EqGussetForceDistributionVb.Calc(Fx, eb, R, Sign);
            Vc = EqGussetForceDistributionVc.Calc(Fx, Beta, R, Sign);

            Mb = System.Math.Sign(Fx) * EqGussetForceDistributionMb.Calc(Vb, Alpha, AlphaBar, Sign);
            // The beam moment takes the sign of Alpha minus AlphaBar only when the two differ by
            // more than the length tolerance; within it the moment keeps only the sign of Fx.
            if (Math.Abs(Alpha - AlphaBar) > ToleranceForLengths())
            {
                Mb = Mb * Math.Sign(Alpha - AlphaBar);
            }
            // Mc takes the sign of (Beta - BetaBar) the same way as Mb, only above the tolerance.
            Mc = System.Math.Sign(Fx) * EqGussetForceDistributionMc.Calc(Hc, Beta, BetaBar);
            if (Math.Abs(Beta - BetaBar) > ToleranceForLengths())
            {
                Mc = Mc * Math.Sign(Beta - BetaBar);
            }
        }

        /// <summary>
        /// These six wrappers give the edge forces of a single connector from force P and the
        /// angle's cosine or sine, with Mb from Vb and Mc from Hc times eccentricity e.
        /// </summary>
        public double BeamConnectorEdgeForceHb(double P, double CosTheta)
        {
            return EqBeamConnectorHb.Calc(P, CosTheta);
        }

        public double BeamConnectorEdgeForceVb(double P, double SinTheta)
        {
            return EqBeamConnectorVb.Calc(P, SinTheta);
        }

        public double BeamConnectorEdgeForceMb(double Vb, double e)
        {
            return EqBeamConnectorMb.Calc(Vb, e);
        }

        public double ColumnConnectorEdgeForceHc(double P, double CosTheta)
        {
            return EqColumnConnectorHc.Calc(P, CosTheta);
        }

        public double ColumnConnectorEdgeForceVc(double P, double SinTheta)
        {
            return EqColumnConnectorVc.Calc(P, SinTheta);
        }

        public double ColumnConnectorEdgeForceMc(double Hc, double e)
        {
            return EqColumnConnectorMc.Calc(Hc, e);
        }

        /// <summary>
        /// Brace axial split into horizontal and vertical parts; the caller supplies the cosine or
        /// sine, not the angle.
        /// </summary>
        public double AxialHorizontalComponent(double Axial, double CosTheta)
        {
            return EqBraceHorizontalComponent.Calc(Axial, CosTheta);
        }

        public double AxialVerticalComponent(double Axial, double SinTheta)
        {
            return EqBraceVerticalComponent.Calc(Axial, SinTheta);
        }

        /// <summary>
        /// The totals at the beam-to-column interface combine the beam's own force or moment with
        /// those from the top and bottom gussets.
        /// </summary>
        public double BeamToColumnTotalHorizontalForce(double BeamHorizontalForce, double TopGussetHorizontalForce, double BottomGussetHorizontalForce)
        {
            return EqBeamToColumnTotalHorizontalForce.Calc(BeamHorizontalForce, TopGussetHorizontalForce, BottomGussetHorizontalForce);
        }

        public double BeamToColumnTotalVerticalForce(double BeamVerticalForce, double TopGussetVerticalForce, double BottomGussetVerticalForce)
        {
            return EqBeamToColumnTotalVerticalForce.Calc(BeamVerticalForce, TopGussetVerticalForce, BottomGussetVerticalForce);
        }

        public double BeamToColumnMoment(double BeamMoment, double TopGussetMoment, double BottomGussetMoment)
        {
            return EqBeamToColumnMoment.Calc(BeamMoment, TopGussetMoment, BottomGussetMoment);
        }

        /// <summary>
        /// Interface forces between chord and gusset from three vertical (V) and three horizontal
        /// (H) components.
        /// </summary>
        public double ChordGussetInterfaceAxial(double V1, double V2, double V3)
        {
            return EqChordGussetInterfaceAxial.Calc(V1, V2, V3);
        }

        public double ChordGussetInterfaceShear(double H1, double H2, double H3)
        {
            return EqChordGussetInterfaceShear.Calc(H1, H2, H3);
        }

        public double ChordGussetInterfaceMoment(double H1, double H2, double H3, double V1, double V2, double V3, double e, double delta)
        {
            // Arguments are interleaved as H1, e, V1, delta, H2, V2, H3, V3 to match the equation,
            // not the order of this method.
            return EqChordGussetInterfaceMoment.Calc(H1, e, V1, delta, H2, V2, H3, V3);
        }

        /// <summary>
        /// Flange count by shape: 2 for I, 1 for C and 0 for any other shape.
        /// </summary>
        private int GetNroOfFlanges(SectionShapes MemberShape)
        {
            if (MemberShape == SectionShapes.I)
            {
                return 2;
            }
            else if (MemberShape == SectionShapes.C)
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// Leg count is the member's flange count, doubled when the flange plate shape is T2L; a
        /// member with no flanges gives 0 either way.
        /// </summary>
        private int GetNroOfLegs(SectionShapes MemberShape, SectionShapes FlangePlateShape)
        {
            int Nroflanges = GetNroOfFlanges(MemberShape);
            if (FlangePlateShape == SectionShapes.T2L)
            {
                Nroflanges = 2 * Nroflanges;
            }

            return Nroflanges;
        }

        /// <summary>
        /// Plate width for a hollow brace is the section width plus 10 mm.
        /// </summary>
        public double AttachedToHollowBracePlateMinimumWidth(double sectionWidth)
        {
            double gap = 10 * GlobalUnitSystem.Length.mm;
            return sectionWidth + gap;
        }

        /// <summary>
        /// Fixed 6 mm minimum weld size for bracing components.
        /// </summary>
        public double BracingComponentsMinimumWeldSize()
        {
            return 6 * GlobalUnitSystem.Length.mm;
        }

        /// <summary>
        /// Net tension areas for block shear in cases A, B and C from gauge sg, plate thickness tp,
        /// hole size dh, edge distance ae3 and column count nc; the arguments are reordered to
        /// match each equation.
        /// </summary>
        public double BlockShearAntTensionCaseA(double sg, double tp, double dh, int nc)
        {
            return EqBlockShearAntTensionCaseA.Calc(nc, sg, dh, tp);
        }

        public double BlockShearAntTensionCaseB(double sg, double tp, double dh, double ae3, int nc)
        {
            return EqBlockShearAntTensionCaseB.Calc(nc, sg, ae3, dh, tp);
        }

        public double BlockShearAntTensionCaseC(double tp, double dh, double ae3)
        {
            return EqBlockShearAntTensionCaseC.Calc(ae3, dh, tp);
        }

        /// <summary>
        /// Total net tension area for a claw angle on a gusset; nc is a double here, unlike the int
        /// in the case A and B methods.
        /// </summary>
        public double ClawAngleGussetTotalBlockShearAnt(double d, double Lovg, double ae3, double dh, double tp, double nc)
        {
            return EqClawAngleGussetTotalBlockShearAnt.Calc(d, nc, Lovg, ae3, dh, tp);
        }

        /// <summary>
        /// Gross shear areas for block shear in cases A, B and C from edge distance ae1, row count
        /// np, pitch sp and thickness tp.
        /// </summary>
        public double BlockShearAgvTensionCaseA(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseA.Calc(ae1, np, sp, tp);
        }

        public double BlockShearAgvTensionCaseB(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseB.Calc(ae1, np, sp, tp);
        }

        public double BlockShearAgvTensionCaseC(double sp, double tp, double ae1, int np)
        {
            return EqBlockShearAgvTensionCaseC.Calc(ae1, np, sp, tp);
        }

        /// <summary>
        /// Corner radius of a rectangular hollow section from wall thickness: 2t for walls up to 3
        /// mm, otherwise 2.5t. For example, a 6 mm wall gives 15 mm.
        /// </summary>
        private double GetRectangularHollowSectionCornerRadius(double t)
        {
            double r;
            if (t <= 3 * GlobalUnitSystem.Length.mm)
            {
                r = 2 * t;
            }
            else
            {
                r = 2.5 * t;
            }
            return r;
        }

        /// <summary>
        /// Tab-plate eccentricity from tab and gusset thicknesses, used as e in the eccentric
        /// compression checks below.
        /// </summary>
        public double GussetTabEccentricity(double tp, double tg)
        {
            return EqHSSTabPlateEccentricity.Calc(tp, tg);
        }

        /// <summary>
        /// Two interaction forms for a tab plate under axial force Pc and moment Mc at eccentricity
        /// e; connectorNumber goes first to each equation.
        /// </summary>
        public double BraceTabPlateEccentricCompressionCapacity1(double Pc, double Mc, double e, int connectorNumber)
        {
            return EqHSSTabPlateEccentricCompressionCapacity1.Calc(connectorNumber, Pc, e, Mc);
        }

        public double BraceTabPlateEccentricCompressionCapacity2(double Pc, double Mc, double e, int connectorNumber)
        {
            return EqHSSTabPlateEccentricCompressionCapacity2.Calc(connectorNumber, Pc, e, Mc);
        }

        /// <summary>
        /// Minor-axis bending resistance of a tab plate from yield stress, width and thickness.
        /// </summary>
        public double BraceTabPlateMinorAxisBendingCapacity(double Fyp, double bp, double tp)
        {
            return EqHSSTabPlateMinorAxisBendingCapacity.Calc(Fyp, bp, tp);
        }

        /// <summary>
        /// Factor of 0.2 for negative n and 0.1 for zero or positive n.
        /// </summary>
        private double HSSMemberPlateC1Factor(double n)
        {
            if (n < 0)
            {
                return 0.2;
            }
            else
            {
                return 0.1;
            }
        }

        /// <summary>
        /// For negative n the factor falls linearly with beta: beta 0.4 gives 0.6 - 0.2 = 0.4. Zero
        /// or positive n gives 0.1.
        /// </summary>
        private double HSSMemberPlateC1bFactor(double n, double beta)
        {
            if (n < 0)
            {
                return 0.6 - 0.5 * beta;
            }
            else
            {
                return 0.1;
            }
        }

        /// <summary>
        /// Dispersion length of a gusset plate from the gusset, column and beam lengths with the
        /// web and plate thicknesses and yield stresses of each part.
        /// </summary>
        public double GussetPlateDispersionLength(double lgus,
                                                  double lcol,
                                                  double lbeam,
                                                  double twc,
                                                  double fyc,
                                                  double tp,
                                                  double fyp,
                                                  double twb,
                                                  double fyb)
        {
            return EqGussetPlateDispersionLength.Calc(lgus, lcol, twc, tp, fyc, fyp, lbeam, twb, fyb);
        }

        /// <summary>
        /// Gusset depth ratio is kept between 1 and 4 by this method and the next one.
        /// </summary>
        public double GussetDepthRatioMinimumValue()
        {
            return 1;
        }

        public double GussetDepthRatioMaximumValue()
        {
            return 4;
        }

        /// <summary>
        /// Returns 30 as a plain number with no unit factor applied, unlike the length limits
        /// above.
        /// </summary>
        public double BracingMinimumSlopeAngle()
        {
            return 30;
        }

        /// <summary>
        /// Effective transfer length from gauge sg, row count nr and pitch sp.
        /// </summary>
        public double GussetEffectiveTransferLength(double sg, double sp, int nr)
        {
            return EqGussetEffectiveTransferLength.Calc(sg, nr, sp);
        }

        /// <summary>
        /// Local shear and local tension of the gusset over length le use different resistance
        /// factors, PhiShearYielding and Phi.
        /// </summary>
        public double GussetLocalShearCapacity(double fy, double le, double t)
        {
            return EqGussetLocalShearCapacity.Calc(PhiShearYielding, fy, le, t);
        }

        public double GussetLocalTensionCapacity(double fy, double le, double t)
        {
            return EqGussetLocalTensionCapacity.Calc(Phi, fy, le, t);
        }

        /// <summary>
        /// Half perimeter of a rectangular HSS member depends on wall thickness through the corner
        /// radius from GetRectangularHollowSectionCornerRadius.
        /// </summary>
        public double HSSMemberHalfPerimeterRect(double b, double d, double t, double bs, int number)
        {
            double r = GetRectangularHollowSectionCornerRadius(t);

            return EqHSSMemberHalfPerimeterRect.Calc(number, d, b, r, bs);
        }

        /// <summary>
        /// Round HSS version takes the outside diameter and has no corner radius.
        /// </summary>
        public double HSSMemberHalfPerimeterRound(double d_o, double bs, int number)
        {
            return EqHSSMemberHalfPerimeterRound.Calc(number, d_o, bs);
        }

        /// <summary>
        /// Weld length from cap plate to HSS for a tee, from plate, weld and cap thicknesses and
        /// the force Po.
        /// </summary>
        public double HSSTeeCapPlateToHSSWeldLength(double tp, double tw1, double tc, double Po)
        {
            return EqHSSTeeCapPlateToHSSWeldLength.Calc(tp, tw1, tc, Po);
        }

        /// <summary>
        /// Local crippling of HSS walls under a cap plate, using the Phiu factor; numberOfWalls is
        /// a double and goes straight to the equation.
        /// </summary>
        public double HSSCapPlateWallLocalCrippling(double Fy, double E, double t, double B, double capPlateThickness, double bearingLength, double numberOfWalls)
        {
            return EqHSSCapPlateWallLocalCrippling.Calc(Phiu, numberOfWalls, t, bearingLength, B, capPlateThickness, E, Fy);
        }

        /// <summary>
        /// Equivalent normal force from shear V_ub, moment M_ub and length L_p.
        /// </summary>
        public double EquivalentNormalForce(double V_ub, double M_ub, double L_p)
        {
            return EqEquivalentNormalForce.Calc(V_ub, M_ub, L_p);
        }
    }
}
