using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqAnchorTensionConcreteBlowoutEdgeMultiplier : EqEquation
    {
        /// <summary>
        /// Logs the comparison with an empty reference string and Medium priority, whereas the
        /// branch writers cite Cl. 17.5.7.4.
        /// </summary>
        private static void WriteConditionToLog(double c_2, double c_1, bool Result)
        {
            AddEquationToLog("{6}>=3.0*{7}{3} ® {3}{8}>=3.0*{9}{3} ® {3}{5}{10}{5}",
                            ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.SideClearDistance),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.DistanceAnchor),
                        c_2.ToSmartString(DataType.DimensionGeneral),
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        Result.ToString()], "", EQuationPriority.Medium);
        }

        /// <summary>
        /// Without a factor, the log line only states that the multiplier equals 1 and shows no
        /// computed value.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.psi_ed_V),
                        TimesFactor.ToSmartString(),
                        Result.ToSmartString()], "Cl. 17.5.7.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 1", new string[] { "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.psi_ed_V)}, "Cl. 17.5.7.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// Logs the ratio formula, with the result formatted without a data type and both distances
        /// as general dimensions.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double c_2, double c_1, double Result)
        {
            //Results
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ((1 + {8}/{9})/4) = {7} * ((1 + {10}/{11})/4) = {5}{12}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.psi_ed_V),
                        TimesFactor.ToSmartString(),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.SideClearDistance),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.DistanceAnchor),
                        c_2.ToSmartString(DataType.DimensionGeneral),
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString()], "Cl. 17.5.7.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = (1 + {7}/{8})/4 = (1 + {9}/{10})/4 = {5}{11}{5}",
                                ["~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.psi_ed_V),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.SideClearDistance),
                        NomenclatureAnchor.DisplayName(NomenclatureAnchor.Nomenclature.DistanceAnchor),
                        c_2.ToSmartString(DataType.DimensionGeneral),
                        c_1.ToSmartString(DataType.DimensionGeneral),
                        Result.ToSmartString()], "Cl. 17.5.7.4", EQuationPriority.Medium);
        }

        /// <summary>
        /// Clause 17.5.7.4
        /// </summary>
        /// <param name="c_2"></param>
        /// <param name="c_1"></param>
        public static bool Condition(double c_2, double c_1)
        {
            // The limit 3·c_1 is lowered by MathEx.ZERO and the test is inclusive, so equality
            // counts as true. Example: c_1 = 100 gives a limit of 300, so c_2 = 300 returns true
            // and c_2 = 200 returns false.
            var Result = c_2 >= 3d * c_1 - MathEx.ZERO;

            //Results
            if (IsLogginActive())
                WriteConditionToLog(c_2, c_1, Result);

            return Result;
        }
        public static double CalcTrue()
        {
            // The multiplier is exactly 1 when the side distance reaches the limit.
            var Result = 1d;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(1, Result);

            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // The factor itself becomes the result: TimesFactor = 0.8 gives 0.8.
            var Result = TimesFactor * 1d;

            //Results
            if (IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, Result);

            return Result;
        }
        public static double CalcFalse(double c_2, double c_1)
        {
            // Example: c_1 = 100 and c_2 = 200 give (1 + 2)/4 = 0.75. A c_1 of zero makes the
            // division give infinity, or NaN when c_2 is also zero.
            var Result = (1d + c_2 / c_1) / 4d;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(1, c_2, c_1, Result);

            return Result;
        }
        public static double CalcFalse(double TimesFactor, double c_2, double c_1)
        {
            // The factor scales the whole ratio term: TimesFactor = 0.8 with the same inputs gives
            // 0.6.
            var Result = TimesFactor * (1d + c_2 / c_1) / 4d;

            //Results
            if (IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, c_2, c_1, Result);

            return Result;
        }
    }
}
