/*
 * Computes a buckling coefficient from the ratio of L_c to d_w + t_f, using one of two formulas.
 * For short L_c it is 2.2·((d_w + t_f)/L_c)^1.65; otherwise it is 2.2·(d_w + t_f)/L_c. Condition
 * tests whether L_c/(d_w + t_f) ≤ 1, and the caller must use its answer to choose between CalcTrue
 * and CalcFalse; the class itself never makes that choice. Each method logs through its own
 * private writer when IsLogginActive reports true. The two formulas meet at a ratio of 1, where
 * both give 2.2.
 */
using General.Core;
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqSingleWebCopedBeam_PlatebucklingCoefficient : EqEquation
    {
        /// <summary>
        /// Logs the ratio test with symbols, then with values, then the boolean outcome. It uses an
        /// empty reference string and Low priority.
        /// </summary>
        private static void WriteConditionToLog(double L_c, double d_w, double t_f, bool Result)
        {
            // Convert.ToString turns the bool into "True" or "False" for the last placeholder.
            AddEquationToLog("{6}/({7} + {8})<=1{3} ® {3}{9}/({10} + {11})<=1{3} ® {3}{5}{12}{5}",
                           new string[] {
                               EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                               NomenclatureMembers.DisplayName(NomenclatureMembers.L_c),
                               NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                               NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                               DoubleExtension.ToSmartString(L_c, DataType.Length, "{2}[", "]{2}"),
                               DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                               DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                               Convert.ToString(Result)}
                           , "", EQuationPriority.Low);
        }

        /// <summary>
        /// Log writer for the power-law branch. The 1.65 exponent is typed into the templates as
        /// text, so it must be kept in step with CalcTrue.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double d_w, double t_f, double L_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is the factor and {11} to {13} are the values of d_w, t_f and L_c. The
                // result is formatted with DataType.Int, as are the other dimensionless values
                // here.
                AddEquationToLog("{6} = {7} * (2.2*(({8} + {9})/{10}){1}1.65{1}) = {7} * (2.2*(({11} + {12})/{13}){1}1.65{1}) = {5}{14}{5}",
                               new string[] {
                                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.L_c),
                                   DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(L_c, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.Int)
                               }
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2.2*(({7} + {8})/{9}){1}1.65{1} = 2.2*(({10} + {11})/{12}){1}1.65{1} = {5}{13}{5}",
                                new string[] {
                                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.L_c),
                                    DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(L_c, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.Int) }
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Log writer for the linear branch; its templates match CalcTrue's except that there is no
        /// exponent.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double d_w, double t_f, double L_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2.2*({8} + {9})/{10}) = {7} * (2.2*({11} + {12})/{13}) = {5}{14}{5}",
                               new string[] {
                                   EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                   DoubleExtension.ToSmartString(TimesFactor, DataType.Int),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                   NomenclatureMembers.DisplayName(NomenclatureMembers.L_c),
                                   DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(L_c, DataType.Length, "{2}[", "]{2}"),
                                   DoubleExtension.ToSmartString(Result, DataType.Int)
                               }
                               , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Low);
            }
            else
            {
                // Without the factor, each placeholder index is one lower than in the branch
                // above.
                AddEquationToLog("{6} = 2.2*({7} + {8})/{9} = 2.2*({10} + {11})/{12} = {5}{13}{5}",
                                new string[] {
                                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.k_cr),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.d_w),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.t_f),
                                    NomenclatureMembers.DisplayName(NomenclatureMembers.L_c),
                                    DoubleExtension.ToSmartString(d_w, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(t_f, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(L_c, DataType.Length, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result, DataType.Int)}
                                , "ASI Handbook 1 Sec. 6.4", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Example: d_w = 300, t_f = 12 and L_c = 156 give a ratio of 0.5, so the result is true.
        /// L_c = 624 gives a ratio of 2, so the result is false.
        /// </summary>
        public static bool Condition(double L_c, double d_w, double t_f)
        {
            // Adding MathEx.ZERO lets a ratio that is 1 apart from rounding error still count as
            // true. L_c = 0 gives a ratio of 0 and true. A zero d_w + t_f with positive L_c gives
            // +∞ and false.
            bool Result = L_c / (d_w + t_f) <= 1 + MathEx.ZERO;

            if (IsLogginActive())
            {
                WriteConditionToLog(L_c, d_w, t_f, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: d_w = 300, t_f = 12 and L_c = 156 give (312/156)^1.65 = 2^1.65 ≈ 3.138, so the
        /// coefficient is about 6.90. At L_c = 312 the base is 1 and the coefficient is 2.2.
        /// </summary>
        public static double CalcTrue(double d_w, double t_f, double L_c)
        {
            // With positive d_w + t_f, L_c = 0 makes the base +∞ and the result +∞. Double
            // division does not throw an exception.
            double Result =
                2.2
                * Math.Pow((d_w + t_f) / L_c, 1.65);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, d_w, t_f, L_c, Result);
            }

            return Result;
        }

        /// <summary>
        /// Scaled form of the power-law branch; the factor multiplies the whole coefficient.
        /// </summary>
        public static double CalcTrue(double TimesFactor, double d_w, double t_f, double L_c)
        {
            double Result =
                TimesFactor
                * 2.2
                * Math.Pow((d_w + t_f) / L_c, 1.65);

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, d_w, t_f, L_c, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: d_w = 300, t_f = 12 and L_c = 624 give 2.2 × 312 / 624 = 1.1. The coefficient
        /// falls as L_c grows.
        /// </summary>
        public static double CalcFalse(double d_w, double t_f, double L_c)
        {
            // Evaluated as (2.2 × (d_w + t_f)) / L_c. At L_c = d_w + t_f it equals 2.2, matching
            // CalcTrue at the switch point.
            double Result =
                2.2
                * (d_w + t_f) / L_c;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, d_w, t_f, L_c, Result);
            }

            return Result;
        }

        /// <summary>
        /// Scaled form of the linear branch; keep its expression in step with the unscaled one.
        /// </summary>
        public static double CalcFalse(double TimesFactor, double d_w, double t_f, double L_c)
        {
            double Result =
                TimesFactor
                * 2.2
                * (d_w + t_f) / L_c;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, d_w, t_f, L_c, Result);
            }

            return Result;
        }
    }
}
