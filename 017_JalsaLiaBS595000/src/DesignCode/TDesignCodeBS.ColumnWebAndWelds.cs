/*
 * Sizes and checks structural steel connection elements. It computes bolt-row group effective
 * lengths, flow-drill bolt tension capacity, thickness-reduced design strength, bearing strength,
 * buckling and crushing resistance of column webs, and fillet and partial-penetration weld
 * capacities. Most methods take raw section and material values, derive the inputs needed here and
 * pass them to the static Calc, CalcTrue or CalcFalse of an Eq* class. GetDesignStrength and
 * GetSteelGrade sit at the centre: the first feeds epsilon, nominal and compressive strength and
 * flange compression, and the second selects the flow-drill, bearing and weld strength tables.
 * Numeric constants are multiplied by GlobalUnitSystem factors, so results come out in the
 * framework's current units. The methods shown keep no state of their own between calls.
 */
using JalsaLia.BS5950_00.Equations;
using MathExtensions;
using SteelFrameConnectionElements.Plates;
using System;
using System.Linq;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Database;
namespace JalsaLia.BS5950_00.DesignCode
{
    public partial class TDesignCodeBS
    {
        private readonly double[,] TABLE = new double[,] { 
                                                        {0.99477448,1.04213142,8.130283,1.245666,-86.5052,-226.979097},
                                                        {0,0,4.488295,39.333003,478.58887,1095.760732},
                                                        {-2.45848503,-0.85759182,-3.441231,-3.580332,79.430092,-12.1186777},
                                                        {0,0,-16.699661,-55.940605,-935.102794,-1848.467314},
                                                        {3.15497168,1.15828063,4.657641,40.544586,-329.854733,717.104423},
                                                        {0,0,-6.802532,-55.34357,-68.228567,-264.307024},
                                                        {0,0,8.747474,21.049463,809.056164,1369.007748},
                                                        {-2.23017434,-0.79910192,-1.197675,-33.001768,531.672952,-2120.516058},
                                                        {0,0,-1.227359,2.79241,252.193252,-69.105002},
                                                        {0,0,8.318217,44.062493,-44.242644,195.697905},
                                                        {0,0,0,0,-254.659837,-381.685783},
                                                        {0.52850212,0.21398139,0,0,-605.622885,2562.146768}
                                                    };

        /// <summary>
        /// Effective length of a bolt-row group next to a stiffener, built from the pattern II and
        /// III lengths; the row count is inclusive, so Rowi 2 to Rowf 4 passes 3 rows.
        /// </summary>
        public double GetLeffBoltRowsCombinationCaseIII(double e, double m, double alpha, double p, int Rowf, int Rowi)
        {
            // GetLeffPatternII takes (m, e), the reverse of this method's own parameter order, so
            // keep the arguments matched by name when editing. Both pattern lengths are recomputed
            // on every call.
            return EqLeffTopOrBottomRowOfAGroupNextToStiffener.Calc(GetLeffPatternII(m, e), GetLeffPatternIII(alpha, m), p, (Rowf - Rowi) + 1);
        }
        /// <summary>
        /// Effective length of a bolt-row group next to a free edge; AccumulatedRowsDistance is the
        /// summed pitch across the group.
        /// </summary>
        public double GetLeffBoltRowsCombinationCaseIV(double e, double ex, double m, double AccumulatedRowsDistance)
        {
            // Only the pattern II length is used here, so alpha and the pattern III length are not
            // needed for the free-edge case, unlike CaseIII.
            return EqLeffTopOrBottomRowOfAGroupNextToFreeEdge.Calc(ex, GetLeffPatternII(m, e), AccumulatedRowsDistance);
        }
        public double GetBasicTensileLengthOfWeb(double g)
        {
            return EqBasicTensileLength.Calc(g);
        }
        public double GetTotalEffectiveTensileLengthOfWeb(double Lt1, double Lt2)
        {
            return EqTotalTensileLength.Calc(Lt1, Lt2);
        }
        /// <summary>
        /// This overload only unpacks the plate: bolt diameter, plate thickness tp and material Fy.
        /// SupportPlate, its Bolt and its Material are dereferenced, so a null in any of them
        /// throws before the lookup runs.
        /// </summary>
        public double GetFlowDrillBoltTensionCapacity(TGenericPlate SupportPlate)
        {
            // The result is in force units, already scaled by GlobalUnitSystem.Force.kN inside the
            // lookup.
            return GetFlowDrillBoltTensionCapacity(SupportPlate.Bolt.Diameter, SupportPlate.tp, SupportPlate.Material.Fy);
        }
        /// <summary>
        /// Looks up a flow-drill bolt tension capacity by support grade, bolt size and
        /// wall-thickness band. Any grade but S275 and S355, including S460, falls to the 30 kN
        /// default, as does a wall-thickness band outside 1 to 5.
        /// </summary>
        public double GetFlowDrillBoltTensionCapacity(double BoltDiameter, double SupportThickness, double SupportFy)
        {
            // Seed value that is returned unchanged when no case below matches.
            double GetFlowDrillBoltTensionCapacity = 30 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
            // GetSteelGrade maps any Fy not within tolerance of 355 or 460 to S275, so a
            // non-standard grade is looked up in the S275 table, not in the default branch.
            SteelMaterialBS SupportGrade = GetSteelGrade(SupportFy);
            // Band number from GetWallThicknessColumn. Only bands 1 to 5 have cases; any other
            // value leaves the 30 kN seed in place.
            int WallThickness;
            // The lookup is nested three ways: grade, then bolt designation, then wall-thickness
            // band. Each inner switch recomputes the band for its own branch.
            switch (SupportGrade)
            {
                case SteelMaterialBS.S275:
                    // The bolt size is classified from the diameter by GetBoltDiameterDesignation.
                    // Only M16, M20 and M24 have their own columns.
                    switch (this.GetBoltDiameterDesignation(BoltDiameter))
                    {
                        case BoltDesignation.M16:
                            // For example, S275 with M16 in band 2 gives 40 kN.
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 30 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                    GetFlowDrillBoltTensionCapacity = 40 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    // Bands 3, 4 and 5 share one value, so for M16 in S275 a wall
                                    // thicker than band 3 adds no capacity.
                                    GetFlowDrillBoltTensionCapacity = 46 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        case BoltDesignation.M20:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            // M20 in S275 is the only column where each of the five bands has its
                            // own value. For example, band 3 gives 63 kN.
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 46 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                    GetFlowDrillBoltTensionCapacity = 56 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 3:
                                    GetFlowDrillBoltTensionCapacity = 63 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 4:
                                    GetFlowDrillBoltTensionCapacity = 65 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 73 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        case BoltDesignation.M24:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            // M24 in S275 rises with every band, from 53 kN in band 1 to 106 kN in
                            // band 5.
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 53 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                    GetFlowDrillBoltTensionCapacity = 67 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 3:
                                    GetFlowDrillBoltTensionCapacity = 81 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 4:
                                    GetFlowDrillBoltTensionCapacity = 89 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 106 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        // Bolt sizes other than M16, M20 and M24 take the M16 column for S275.
                        default:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 30 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                    GetFlowDrillBoltTensionCapacity = 40 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 46 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                    }
                    break;
                // In S355, M16 and M20 have a value for band 1 and one shared value for bands 2 to
                // 5. M24 splits into band 1, band 2, and bands 3 to 5.
                case SteelMaterialBS.S355:
                    switch (this.GetBoltDiameterDesignation(BoltDiameter))
                    {
                        case BoltDesignation.M16:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            // For example, S355 with M16 in band 3 gives 46 kN, the same as band
                            // 2.
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 39 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 46 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        case BoltDesignation.M20:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 68 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 73 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        case BoltDesignation.M24:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            switch (WallThickness)
                            {
                                // M20 and M24 share 68 kN in band 1 for S355 and only diverge from
                                // band 2 on.
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 68 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                    GetFlowDrillBoltTensionCapacity = 86 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 3:
                                case 4:
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 106 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                        // Bolt sizes other than M16, M20 and M24 take the M16 column for S355.
                        default:
                            WallThickness = this.GetWallThicknessColumn(SupportThickness);
                            switch (WallThickness)
                            {
                                case 1:
                                    GetFlowDrillBoltTensionCapacity = 39 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                                case 2:
                                case 3:
                                case 4:
                                case 5:
                                    GetFlowDrillBoltTensionCapacity = 46 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                                    break;
                            }
                            break;
                    }
                    break;
                default:
                    // This repeats the seed value explicitly, so the default-grade result does not
                    // depend on the initial assignment.
                    GetFlowDrillBoltTensionCapacity = 30 * Bentley.Structural.Units.GlobalUnitSystem.Force.kN;
                    break;
            }
            // The local variable shares the method's name. It is an ordinary double holding the
            // selected capacity.
            return GetFlowDrillBoltTensionCapacity;
        }
        public double GetColumnDesignTensileStrength(double Us)
        {
            return EqColumnDesignTensileStrength.Calc(Us);
        }
        /// <summary>
        /// Epsilon is built from the thickness-reduced design strength, not the nominal Fy. Two
        /// plates of the same grade but different thickness can therefore give different epsilon.
        /// </summary>
        protected double GetParameterE(double Fy, double t)
        {
            return EqEpsilonConstant.Calc(GetDesignStrength(Fy, t));
        }
        /// <summary>
        /// Reduces the nominal yield strength for plate thickness. The grade row is the first entry
        /// of aa within the stress tolerance; a Fy matching none falls through to the last row
        /// (460). The thickness column is the first limit the thickness does not exceed; anything
        /// past 150 mm uses the 150 mm column.
        /// </summary>
        public double GetDesignStrength(double Fy, double ThickerPlate)
        {
            // m is the grade row and n the thickness column into cc. Both are overwritten by the
            // searches below before use.
            int m = 0;
            int n = 0;
            // Nominal yield strengths, one per row of cc, in the same order. Adding a grade means
            // adding a row to cc at the same index.
            double[] aa = new double[] { 275 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                         355 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                         460 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm };

            // Upper thickness limits in ascending order. The linear search below relies on this
            // order, taking the first limit the plate does not exceed.
            double[] bb = new double[] { 16 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 40 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 63 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 80 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 100 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm, 150 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm };
            // Design strengths by grade row and thickness column. Each row is non-increasing from
            // left to right, and the first entry of each row equals the matching aa value, so the
            // thinnest band gives no reduction.
            double[,] cc = new double[3, 6] {{ 275 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              265 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              255 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              245 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              235 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              225 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm},

                                            { 355 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              345 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              335 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              325 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              315 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              295 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm},

                                            { 460 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              440 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              430 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              410 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              400 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm,
                                              400 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm}
                                          };

            // m keeps the last index tried, so an unmatched Fy ends on the 460 row.
            for (int i = 0; i < aa.Length; i++)
            {
                // The index is recorded before the test, so a break leaves m on the matching row.
                m = i;
                // Matching uses an absolute tolerance on stress rather than exact equality, since
                // Fy arrives as a unit-scaled double.
                if (Math.Abs(Fy - aa[i]) < ToleranceForStresses())
                    break;

            }


            for (int i = 0; i < bb.Length; i++)
            {
                // As with m, the assignment before the break leaves n on the first band whose
                // limit covers the plate. With no break, n ends at 5, the 150 mm column.
                n = i;
                // Uses a one-sided test: a thickness of exactly 16 mm, or one just over it within
                // tolerance, still lands in the first band.
                if (ThickerPlate - bb[i] < ToleranceForLengths())
                    break;

            }

            // Applies the table's drop to the actual Fy rather than taking the tabulated value.
            // For example, Fy 355 with a 50 mm plate gives 355 + (335 - 355) = 335 N/mm²; for a
            // non-standard Fy of 300, the 460 row is used, so the same plate gives 300 + (430 -
            // 460) = 270.
            double GetDesignStrength = Fy + (cc[m, n] - aa[m]);

            return GetDesignStrength;
        }
        public double GetDesignStrength(TGenericPlate Plate)
        {
            // The section's ThickestElement decides the thickness band, so a section with a thick
            // flange is reduced by the flange thickness even when a thinner element is being
            // checked.
            double GetDesignStrength = this.GetDesignStrength(Plate.Material.Fy, Plate.Section.ThickestElement);
            return GetDesignStrength;
        }
        /// <summary>
        /// Bearing strength of the connected part. Standard grades use fixed values; other grades
        /// use 0.67 × (Fu + Fy).
        /// </summary>
        public double GetConnectedPartBearingStrength(double MaterialFy, double MaterialFu)
        {
            // Zero is returned only if the grade matches none of the four cases below.
            double GetConnectedPartBearingStrength = 0;
            // Only Fy decides the grade; Fu is read only in the Other branch.
            SteelMaterialBS SteelGradeSupport = GetSteelGrade(MaterialFy);
            switch (SteelGradeSupport)
            {
                case SteelMaterialBS.S275:
                    // For the standard grades the value is fixed by grade alone. For example, S275
                    // always gives 460 N/mm² whatever Fu is passed.
                    GetConnectedPartBearingStrength = 460 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                case SteelMaterialBS.S355:
                    GetConnectedPartBearingStrength = 550 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                case SteelMaterialBS.S460:
                    GetConnectedPartBearingStrength = 670 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;
                // This branch is never reached from the shown code, because GetSteelGrade never
                // returns Other.
                case SteelMaterialBS.Other:
                    GetConnectedPartBearingStrength = 0.67 * (MaterialFu + MaterialFy);
                    break;
            }
            return GetConnectedPartBearingStrength;
        }
        public double GetConnectedPartBearingStrength(ConnectionDesignFramework.Database.Material Material)
        {
            // The Material overload reads Fy and Fu, so Material must not be null.
            double GetConnectedPartBearingStrength = this.GetConnectedPartBearingStrength(Material.Fy, Material.Fu);
            return GetConnectedPartBearingStrength;
        }
        /// <summary>
        /// Defaults to S275, so any Fy other than 355 or 460, within tolerance, is treated as S275.
        /// </summary>
        public SteelMaterialBS GetSteelGrade(double Fy)
        {
            // The S275 default is what routes every unmatched Fy, including non-standard grades,
            // into the S275 branches of the callers.
            SteelMaterialBS MaterialGrade = SteelMaterialBS.S275;
            // The two tests are independent ifs, not an else chain, so if both ever matched, the
            // later 460 test would win.
            if (Math.Abs(Fy - 355 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < ToleranceForStresses())
                MaterialGrade = SteelMaterialBS.S355;
            if (Math.Abs(Fy - 460 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < ToleranceForStresses())
                MaterialGrade = SteelMaterialBS.S460;

            return MaterialGrade;
        }
        public SteelMaterialBS GetSteelGrade(ConnectionDesignFramework.Database.Material Material)
        {
            // This forwards Material.Fy only; other material properties play no part in the grade.
            SteelMaterialBS GetSteelGrade = this.GetSteelGrade(Material.Fy);
            return GetSteelGrade;
        }
        /// <summary>
        /// Returns Material1 when the two yield strengths are equal.
        /// </summary>
        public ConnectionDesignFramework.Database.Material GetWeakerMaterial(ConnectionDesignFramework.Database.Material Material1, ConnectionDesignFramework.Database.Material Material2)
        {
            // Only Fy is compared, so Fu and any other property of the returned material are not
            // considered when choosing the weaker one.
            ConnectionDesignFramework.Database.Material MaterialConsidered = Material1;
            if (Material2.Fy < Material1.Fy)
                MaterialConsidered = Material2;

            return MaterialConsidered;
        }
        private double GetColumnWebAreaForBuckling(double tc)
        {
            // The buckling area depends only on the web thickness passed in.
            // ColumnWebBucklingWithStiffener supplies the support web thickness here.
            return EqColumnWebAreaForBuckling.Calc( tc);
        }
        /// <summary>
        /// Rolled sections use a single eta expression. Other sections are split into bands at 1, 2
        /// and 3 times LambdaL0, with a small margin added to each limit so that a boundary value
        /// falls into the lower band.
        /// </summary>
        private double EtaFactorBending(double LambdaLT, double LambdaL0, double AlphaLT, bool RolledSection)
        {
            double etaFactorBendingReturn;
            // The rolled flag chooses between a single continuous eta expression and the four-band
            // expression below.
            if (RolledSection)
                etaFactorBendingReturn = EqEtaLT.Calc(AlphaLT, LambdaLT, LambdaL0);
            else
            {
                // The bands are tested in ascending order, so the first limit exceeded decides the
                // case. For example, with LambdaL0 = 30 and LambdaLT = 45, the first test fails
                // and 45 < 60 + ZERO selects EqEtaLT2. A LambdaLT of 95 would reach EqEtaLT4.
                if (LambdaLT < LambdaL0 + MathEx.ZERO)
                    etaFactorBendingReturn = EqEtaLT1.Calc();
                else if (LambdaLT < 2 * LambdaL0 + MathEx.ZERO)
                    etaFactorBendingReturn = EqEtaLT2.Calc(AlphaLT, LambdaLT, LambdaL0);
                else if (LambdaLT < 3 * LambdaL0 + MathEx.ZERO)
                    etaFactorBendingReturn = EqEtaLT3.Calc(AlphaLT, LambdaL0);
                else
                    etaFactorBendingReturn = EqEtaLT4.Calc(AlphaLT, LambdaLT, LambdaL0);
            }

            return etaFactorBendingReturn;
        }

        /// <summary>
        /// Nominal strength from a Perry-type sequence: limiting slenderness, then alpha, then eta,
        /// then Euler stress, then phi, then strength. Each step feeds the next, so they must run
        /// in this order. Py is taken as the design strength after the thickness reduction.
        /// </summary>
        protected double GetNominalStrength(double MaterialFy, double MaterialE, double Lambda, double Thickness, bool BendingFormulation, bool RolledSection)
        {
            double GetNominalStrength, lambdalo, alpha, nu, sigmai, phi;
            // Thickness reduces Py through GetDesignStrength. Both branches use this reduced Py
            // for the limiting slenderness, phi and the final strength.
            double Py = this.GetDesignStrength(MaterialFy, Thickness);

            // The flag picks one of two parallel equation families, for bending or for
            // compression. Nothing is shared between the branches except Py and the inputs.
            if (BendingFormulation)
            {
                lambdalo = EqLambdaL0.Calc(MaterialE, Py);
                alpha = EqAlphaLT.Calc();
                // RolledSection is read only here, so it has no effect on the compressive branch.
                nu = EtaFactorBending(Lambda, lambdalo, alpha, RolledSection);
                sigmai = EqBucklingEulerStress.Calc(MaterialE, Lambda);
                phi = EqPhiLT.Calc(Py, nu, sigmai);
                GetNominalStrength = EqBendingStrength.Calc(sigmai, Py, phi);
            }
            else
            {
                lambdalo = EqLambda0Compressive.Calc(MaterialE, Py);
                alpha = EqAlphaCompressive.Calc();
                // The compressive eta comes straight from its own equation; the banded
                // EtaFactorBending is not used here.
                nu = EqEtaCompressive.Calc(alpha, Lambda, lambdalo);
                sigmai = EqCompressiveEulerStress.Calc(MaterialE, Lambda);
                phi = EqPhiCompressive.Calc(Py, nu, sigmai);
                GetNominalStrength = EqCompressiveStrength.Calc(sigmai, Py, phi);
            }

            return GetNominalStrength;
        }
        /// <summary>
        /// Defaults to the rolled-section form of eta.
        /// </summary>
        protected double GetNominalStrength(double MaterialFy, double MaterialE, double Lambda, double Thickness, bool BendingFormulation)
        {
            // The compressive path always calls this overload, which is harmless because the
            // rolled flag only matters in bending.
            double GetNominalStrength = this.GetNominalStrength(MaterialFy, MaterialE, Lambda, Thickness, BendingFormulation, true);
            return GetNominalStrength;
        }

        protected double GetCompressiveStrength(double MaterialFy, double MaterialE, double Lambda, double Thickness)
        {
            // BendingFormulation is false, so this always takes the compression family of
            // equations.
            return GetNominalStrength(MaterialFy, MaterialE, Lambda, Thickness, false);
        }
        /// <summary>
        /// Web buckling capacity of a stiffened column: radius of gyration of the web strip plus
        /// stiffener, then slenderness, then compressive strength. The thickest element decides the
        /// reduction applied to the design strength.
        /// </summary>
        public double GetColumnWebBucklingCapacity(double ThickestElement, double MaterialFy, double MaterialE, double SectionArea, double PlateArea, double Length, double InertiaForBuckling)
        {
            double GetColumnWebBucklingCapacity, ry, lambda, pc;
            // The radius of gyration uses the buckling inertia over the combined web-strip and
            // stiffener areas passed in as SectionArea and PlateArea.
            ry = EqRadiousOfGiration.Calc(InertiaForBuckling, SectionArea, PlateArea);
            lambda = EqStiffenerSlenderness.Calc(Length, ry);
            // ThickestElement selects the thickness band for the design strength used in the
            // compressive strength. It is not a buckling dimension.
            pc = GetCompressiveStrength(MaterialFy, MaterialE, lambda, ThickestElement);
            // The resulting compressive strength is applied to the same two areas used for the
            // radius of gyration.
            GetColumnWebBucklingCapacity = EqColumnWebBucklingWithStiffener.Calc(SectionArea, PlateArea, pc);
            return GetColumnWebBucklingCapacity;
        }
        /// <summary>
        /// d1 is the web depth between the root fillets (D - 2k). The column-end expression is used
        /// only when the column is at its end and the end-distance condition also holds. The web
        /// thickness is multiplied by the doubler factor.
        /// </summary>
        public double ColumnWebBuckling(double SectionD, double SectionK, double SectionThickestElement, double SectionTw, double MaterialFy, double Pbw, double ae,
                                       double BearingLengthBuckling, double DoublerThicknessFactor, bool IsColumnEnd)
        {
            double ColumnWebBuckling;
            // For example, D = 300 mm and k = 20 mm give d1 = 260 mm.
            double d1 = (SectionD - 2 * SectionK);
            // Epsilon depends on the thickness-reduced design strength, so SectionThickestElement
            // affects this check as well as the web thickness does.
            double e = this.GetParameterE(MaterialFy, SectionThickestElement);

            // The non-short-circuit & evaluates the Condition call even when IsColumnEnd is false.
            if (EqColumnWebBuckling.Condition(ae, d1) & IsColumnEnd)
            {
                // The factor scales the web thickness in both branches. For example, tw = 10 mm
                // with a factor of 1.5 is treated as a 15 mm web.
                ColumnWebBuckling = EqColumnWebBuckling.CalcTrue(ae, d1, e, DoublerThicknessFactor * SectionTw, Pbw, BearingLengthBuckling);
            }
            else
                ColumnWebBuckling = EqColumnWebBuckling.CalcFalse(e, DoublerThicknessFactor * SectionTw, Pbw, BearingLengthBuckling, d1);
            return ColumnWebBuckling;
        }
        public double ColumnWebBucklingWithStiffener(double ThickestElement, double MaterialFy, double MaterialE, double SupportTw, double L, double Asg, double InertiaForBuckling)
        {
            double ColumnWebBucklingWithStiffener;
            // The web area for buckling is derived from SupportTw, and Asg is passed as the plate
            // area. ThickestElement is forwarded only for the design-strength reduction.
            ColumnWebBucklingWithStiffener = this.GetColumnWebBucklingCapacity(ThickestElement, MaterialFy, MaterialE, GetColumnWebAreaForBuckling(SupportTw), Asg, L, InertiaForBuckling);
            return ColumnWebBucklingWithStiffener;
        }
        /// <summary>
        /// At a column end, the bearing-length factor depends on the end distance be. Elsewhere,
        /// the fixed factor from BearingLengthFactorCrushing is used.
        /// </summary>
        public double GetBearingLengthCrushing(double tfb, double swf, double tp, double Tc, double rc, double be, bool isColumnEnd)
        {
            double GetBearingLengthCrushing, n;

            // The condition is decided by isColumnEnd alone. be, Tc and rc affect the factor only
            // on the column-end branch.
            if (EqBearingLengthFactor.Condition(isColumnEnd))
                n = EqBearingLengthFactor.CalcTrue(be, Tc, rc);
            else
                n = this.BearingLengthFactorCrushing();

            // Tc and rc are passed to the bearing-length equation on both branches, not just with
            // the column-end factor.
            GetBearingLengthCrushing = EqBearingLengthForColumnCrushing.Calc(tfb, swf, tp, n, Tc, rc);
            return GetBearingLengthCrushing;
        }
        public double ColumnWebCrushing(double SectionTw, double BearingLengthCrushing, double DoublerThicknessFactor, double Py)
        {
            // The bearing length is usually the result of GetBearingLengthCrushing. The doubler
            // factor scales the web thickness as in ColumnWebBuckling.
            return EqColumnWebCrushing.Calc(BearingLengthCrushing, SectionTw * DoublerThicknessFactor, Py);
        }
        public double ColumnWebCrushing(double SectionTw, double BearingLengthCrushing, double Py)
        {
            // Unit doubler factor: the bare web thickness is used.
            return EqColumnWebCrushing.Calc(BearingLengthCrushing, SectionTw * 1, Py);
        }
        public double ColumnWebCrushingWithStiffener(double ColumnWebCrishingUnstiffened, double StiffenerCapacity)
        {
            // This combines the unstiffened crushing result from ColumnWebCrushing with a
            // stiffener capacity computed elsewhere.
            return EqColumnWebCrushingWithStiffener.Calc(ColumnWebCrishingUnstiffened, StiffenerCapacity);
        }
        public double BearingLengthFactorCrushing()
        {
            // This is the same non-end factor that GetBearingLengthCrushing uses when isColumnEnd
            // is false.
            return EqBearingLengthFactor.CalcFalse();
        }
        public double BeamFlangeCompression(double SectionTf, double SectionBf, double SectionThickestElement, double MaterialFy)
        {
            // The flange strength uses the design strength reduced for the section's thickest
            // element, not the nominal Fy.
            var DesignStrength = GetDesignStrength(MaterialFy, SectionThickestElement);
            return EqBeamFlangeCompression.Calc(DesignStrength, SectionTf, SectionBf);
        }
        /// <summary>
        /// Web buckling resistance equals 25εt / √((b1 + nk)·d) × Pbw, where Pbw is the load being
        /// scaled. ε comes from the thickness-reduced design strength.
        /// </summary>
        public double WebBucklingResistance(double WebThickness, double WebDepth, double SectionK, double StiffBearingLength, double NFactor,
                                            double MaterialFy, double SectionThickestElement, double Pbw)
        {
            double WebBucklingResistance;
            // Epsilon is computed from the thickness-reduced design strength, as in
            // ColumnWebBuckling.
            double e = this.GetParameterE(MaterialFy, SectionThickestElement);
            // For example, with e = 1, t = 10 mm, b1 = 50 mm, n = 2.5, k = 20 mm and d = 250 mm,
            // the root is √(100 × 250) ≈ 158.1 mm. The factor is then 25 × 10 / 158.1 ≈ 1.58.
            WebBucklingResistance = 25 * e * WebThickness / Math.Sqrt((StiffBearingLength + NFactor * SectionK) * WebDepth);
            // Pbw is multiplied in last, so the result carries Pbw's units. A zero root term would
            // divide by zero.
            WebBucklingResistance *= Pbw;
            return WebBucklingResistance;
        }
        public double HaunchMinAngle()
        {
            return EqHaunchMinAngle.Calc();
        }
        private double GetTotalEffectiveLenghtOfTheWeld(double l, double s)
        {
            return EqWeldEffectiveLength.Calc(l, s);
        }
        /// <summary>
        /// Matches the electrode strength within tolerance against 440, 500 and 560 N/mm². Any
        /// other value is treated as EOTHER.
        /// </summary>
        private ElectrodeType GetElectrodeType(double Electrode)
        {
            // The checks run in ascending order with an absolute stress tolerance, and the first
            // match returns at once.
            if (Math.Abs(Electrode - 440 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < ToleranceForStresses())
                return ElectrodeType.E35;
            else if (Math.Abs(Electrode - 500 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < ToleranceForStresses())
                return ElectrodeType.E42;
            else if (Math.Abs(Electrode - 560 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm) < ToleranceForStresses())
                return ElectrodeType.E50;
            // EOTHER sends GetWeldDesignStrength to the formula branch, which uses the electrode
            // value itself.
            return ElectrodeType.EOTHER;

        }
        /// <summary>
        /// The switch key is the grade (0 to 2) added to the electrode code (3500 to 6000). Because
        /// the electrode codes are 700 or more apart, each sum is unique; for example, S355 with
        /// E42 gives 4201. Keep the enum values spaced if you change them. Grade Other has no case
        /// and returns 0.
        /// </summary>
        public double GetWeldDesignStrength(double Fy, double Fu, double Electrode)
        {
            // The value stays 0 for any sum with no case, such as grade Other.
            double GetWeldDesignStrength = 0;
            // The grade is chosen only from Fy through GetSteelGrade, so an unmatched Fy is
            // treated as S275 here too.
            SteelMaterialBS steelGrade = GetSteelGrade(Fy);
            ElectrodeType electrodeType = GetElectrodeType(Electrode);
            switch ((int)steelGrade + (int)electrodeType)
            {
                case (int)SteelMaterialBS.S275 + (int)ElectrodeType.E35:
                case (int)SteelMaterialBS.S355 + (int)ElectrodeType.E35:
                case (int)SteelMaterialBS.S460 + (int)ElectrodeType.E35:
                case (int)SteelMaterialBS.S275 + (int)ElectrodeType.E42:
                case (int)SteelMaterialBS.S275 + (int)ElectrodeType.E50:
                    // Across the cases, the weaker of grade and electrode sets the value. Any
                    // pairing with E35, and S275 with any standard electrode, gives 220 N/mm².
                    GetWeldDesignStrength = 220 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;

                case (int)SteelMaterialBS.S355 + (int)ElectrodeType.E42:
                case (int)SteelMaterialBS.S460 + (int)ElectrodeType.E42:
                case (int)SteelMaterialBS.S355 + (int)ElectrodeType.E50:
                    // S355 with E42 or E50, and S460 with E42, give 250 N/mm².
                    GetWeldDesignStrength = 250 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;

                case (int)SteelMaterialBS.S460 + (int)ElectrodeType.E50:
                    // Only the strongest grade with the strongest standard electrode reaches 280
                    // N/mm².
                    GetWeldDesignStrength = 280 * Bentley.Structural.Units.GlobalUnitSystem.Force.N / Bentley.Structural.Units.GlobalUnitSystem.Length.mm / Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
                    break;

                //Other electrode
                case (int)SteelMaterialBS.S275 + (int)ElectrodeType.EOTHER:
                case (int)SteelMaterialBS.S355 + (int)ElectrodeType.EOTHER:
                case (int)SteelMaterialBS.S460 + (int)ElectrodeType.EOTHER:
                    // For a non-standard electrode, the strength is the smaller of half the
                    // electrode strength and 0.55 Fu.
                    GetWeldDesignStrength = Math.Min(0.5 * Electrode, 0.55 * Fu);
                    break;

            }
            return GetWeldDesignStrength;
        }
        public double GetFilletWeldThickness(double s)
        {
            return EqFilledWeldThickness.Calc(s);
        }
        public double WeldSimpleMethodCapacity(double a, double Lw, double pw)
        {
            return EqWeldSimpleMethodCapacity.Calc(a, Lw, pw);
        }
        /// <summary>
        /// The weld strength comes from the weaker connected material, and the weld length is
        /// reduced to its effective length before computing the capacity.
        /// </summary>
        public double WeldFilletCapacityForEffectiveWeldLength(double WeldLength, double WeldSize, double WeldFExx, double WeakestMaterialFy, double WeakestMaterialFu)
        {
            // The weld strength uses the material values passed in. Callers can supply those of
            // GetWeakerMaterial.
            var WFy = GetWeldDesignStrength(WeakestMaterialFy, WeakestMaterialFu, WeldFExx);
            double a = GetFilletWeldThickness(WeldSize);
            // The effective length is derived from the nominal length and the weld size s
            // together.
            double Lw = GetTotalEffectiveLenghtOfTheWeld(WeldLength, WeldSize);
            // The throat comes from the weld size through GetFilletWeldThickness, not from the
            // weld size directly.
            return EqFilletWeldsCapacity.Calc(WFy, Lw, a);
        }

        public double WeldFilletCapacity(double Fy, double Fu, double Electrode, double s, double Lw)
        {
            double WeldFilletCapacity;
            double a, pw;
            // Unlike WeldFilletCapacityForEffectiveWeldLength, this uses Lw as given, without
            // reducing it to an effective length.
            pw = GetWeldDesignStrength(Fy, Fu, Electrode);
            a = GetFilletWeldThickness(s);
            // The argument order here (pw, a, Lw) differs from the order used in
            // WeldSimpleMethodCapacity (a, Lw, pw).
            WeldFilletCapacity = EqWeldSimpleMethodCapacity.Calc(pw, a, Lw);
            return WeldFilletCapacity;

        }
        public double WeldPartialPenetrationCapacity(double MaterialFy, double MaterialFu, double ELectrode, double s, double Lw)
        {
            double WeldPartialPenetrationCapacity;
            // Math.Sin takes radians, so 45 degrees is converted to radians here.
            double a = s / Math.Sin(45 * Math.PI / 180) - 3 * Bentley.Structural.Units.GlobalUnitSystem.Length.mm;
            double pw = GetWeldDesignStrength(MaterialFy, MaterialFu, ELectrode);
            // This passes (a, Lw, pw) through WeldSimpleMethodCapacity, whose argument order
            // matches EqWeldSimpleMethodCapacity.Calc as called there.
            WeldPartialPenetrationCapacity = this.WeldSimpleMethodCapacity(a, Lw, pw);
            return WeldPartialPenetrationCapacity;
        }
        public double WeldTensileStress(double TensileForce, double FusionFaceLength, double WeldLength)
        {
            return EqWeldTensileStress.Calc(TensileForce, FusionFaceLength, WeldLength);
        }
        public double MinimumFilletWeldSize()
        {
            return EqMinimumFilletWeldSize.Calc();
        }
        public double MaximumFilletWeldSize()
        {
            return EqMaximumFilletWeldSize.Calc();
        }
        /// <summary>
        /// The minimum weld size depends only on the beam flange thickness passed in.
        /// </summary>
        public double MinimumHaunchToBeamWeldSize(double BeamFlangeThickness)
        {
            return EqHaunchMinWeldSizeToBeam.Calc(BeamFlangeThickness);
        }


        // ORDERED_CLASSIFICATIONS (best to worst class) is declared once, in TDesignCodeBS.cs.

        private enum ESectionDesignation
        {
            /// <summary>
            /// Unknown is 0, the value an uninitialised field of this enum holds by default.
            /// </summary>
            Unknown = 0,
            Column = 1,
            Beam = 2
        }

    }
}
