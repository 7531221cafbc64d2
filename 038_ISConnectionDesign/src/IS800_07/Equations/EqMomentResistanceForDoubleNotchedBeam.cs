/// <summary>
/// Moment resistance for double notched beam.
/// </summary>
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment resistance for double notched beam.
    /// </summary>
    /// <remarks>9.2.2</remarks>
    public class EqMomentResistanceForDoubleNotchedBeam : EqEquation
    {
        #region LOG

        /// <summary>
        /// Writes the low-shear test to the equation log as three parts: the inequality with symbol
        /// names, the same inequality with formatted force values, and then the boolean outcome.
        /// </summary>
        private static void WriteConditionToLog(double V, double V_d, bool Result)
        {
            // Slots 0 to 5 of every template in these classes are the six fixed tokens at the head
            // of the symbol array, and the expression's own entries start at slot 6. The {2} pair
            // brackets each value that ToSmartString formats.
            string ExpressionText =
                "{6}<=0.6*{7}{3} ® {3}" +
                "{8}<=0.6*{9}{3} ® {3}" +
                "{5}{10}{5}";

            string[] ExpressionSymbols = new string[]
                { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                Nomenclature.DisplayName(328),
                Nomenclature.DisplayName(330),
                V.ToSmartString(DataType.Force,"{2}[","]{2}"),
                V_d.ToSmartString(DataType.Force,"{2}[","]{2}"),
                Convert.ToString(Result),
                };

            // This entry is logged without a clause reference, unlike the calculation entries,
            // which cite Cl. 9.2.2.
            EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols);
        }

        /// <summary>
        /// Logs the unreduced moment capacity twice, first by symbol names and then by values. Each
        /// index in the template must match its position in the array below, so inserting or
        /// removing one symbol shifts every later slot.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_m0, double Result)
        {
            // When MustApplyTimesFactor holds, the factor sits in slot 7 and wraps the bracketed
            // formula in both rows. In the other branch the names start at slot 7, so every later
            // index is one lower.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8}*{9}*({10} - {11} - {12}){1}2{1}/6.0/{13}) = " +
                    "{7} * ({14}*{15}*({16} - {17} - {18}){1}2{1}/6.0/{19}) = " +
                    "{5}{20}{5}";

                // The array runs in this order: result name (6), factor (7), six input names
                // (8–13), six formatted inputs (14–19), then the result (20).
                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(323),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(85),
                    Nomenclature.DisplayName(82),
                    Nomenclature.DisplayName(148),
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    h_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nt.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nb.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),

                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
            else
            {
                string ExpressionText =
                    "{6} = {7}*{8}*({9} - {10} - {11}){1}2{1}/6.0/{12} = " +
                    "{13}*{14}*({15} - {16} - {17}){1}2{1}/6.0/{18} = " +
                    "{5}{19}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(323),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(85),
                    Nomenclature.DisplayName(82),
                    Nomenclature.DisplayName(148),
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    h_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nt.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nb.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),

                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
        }

        /// <summary>
        /// Logs the shear-reduced capacity. The extra V and V_d names and values push the result to
        /// slot 24 when the factor is shown and to slot 23 when it is not.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double t_w, double h_b, double d_nt, double d_nb, double gamma_m0, double V, double V_d, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8}*{9}*({10} - {11} - {12}){1}2{1}/6.0/{13}*" +
                    "(1.0 - (2.0*{14}/{15} - 1.0){1}2.0{1})) = " +
                    "{7} * ({16}*{17}*({18} - {19} - {20}){1}2{1}/6.0/{21}*" +
                    "(1.0 - (2.0*{22}/{23} - 1.0){1}2.0{1})) = " +
                    "{5}{24}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(323),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(85),
                    Nomenclature.DisplayName(82),
                    Nomenclature.DisplayName(148),
                    Nomenclature.DisplayName(328),
                    Nomenclature.DisplayName(330),
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    h_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nt.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nb.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),
                    V.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_d.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
            else
            {
                string ExpressionText =
                    "{6} = {7}*{8}*({9} - {10} - {11}){1}2{1}/6.0/{12}*" +
                    "(1.0 - (2.0*{13}/{14} - 1.0){1}2.0{1}) = " +
                    "{15}*{16}*({17} - {18} - {19}){1}2{1}/6.0/{20}*" +
                    "(1.0 - (2.0*{21}/{22} - 1.0){1}2.0{1}) = " +
                    "{5}{23}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(323),
                    Nomenclature.DisplayName(155),
                    Nomenclature.DisplayName(85),
                    Nomenclature.DisplayName(82),
                    Nomenclature.DisplayName(148),
                    Nomenclature.DisplayName(328),
                    Nomenclature.DisplayName(330),
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    t_w.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    h_b.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nt.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    d_nb.ToSmartString(DataType.Length,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),
                    V.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_d.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
        }

        #endregion

        /// <summary>
        /// Condition for: Moment resistance for double notched beam.
        /// </summary>
        public static bool Condition(double V, double V_d)
        {
            bool Result;

            // The test is inclusive and is widened by MathEx.ZERO. With V_d = 100 the limit is 60,
            // so V = 60 returns true. The result is worked out before it is logged, so logging
            // never changes it.
            Result = V <= 0.6 * V_d + MathEx.ZERO;
            if (EqEquation.IsLogginActive())
                WriteConditionToLog(V, V_d, Result);

            return Result;
        }

        /// <summary>
        /// Gives the elastic moment capacity of the web depth left between the two notches, taken
        /// as a rectangle with section modulus t_w·d²/6, where d = h_b − d_nt − d_nb. It matches
        /// Condition's true outcome by name only: nothing here calls Condition, so the caller
        /// chooses between CalcTrue and CalcFalse.
        /// </summary>
        public static double CalcTrue(
            double f_y,
            double t_w,
            double h_b,
            double d_nt,
            double d_nb,
            double gamma_m0)
        {
            double Result;

            // Example: f_y = 250, t_w = 10, h_b = 400 and notches of 50 each give d = 300 and
            // 10·300²/6 = 150,000. Multiplying by 250 and dividing by 1.1 gives about 34,090,909.
            // A gamma_m0 of zero yields infinity or NaN rather than an exception.
            Result = f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2.0) / 6.0 / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1, f_y, t_w, h_b, d_nt, d_nb, gamma_m0, Result);

            return Result;
        }

        /// <summary>
        /// Uses the same formula, scaled by TimesFactor. The unfactored overload computes the same
        /// value with the factor left out and passes 1 to the log writer.
        /// </summary>
        public static double CalcTrue(
            double TimesFactor,
            double f_y,
            double t_w,
            double h_b,
            double d_nt,
            double d_nb,
            double gamma_m0)
        {
            double Result;

            // The factor multiplies the whole product, so a factor of 0.5 halves the capacity
            // exactly.
            Result = TimesFactor * f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2.0) / 6.0 / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, f_y, t_w, h_b, d_nt, d_nb, gamma_m0, Result);

            return Result;
        }

        /// <summary>
        /// Reduces the capacity for high shear by the factor 1 − (2V/V_d − 1)², applied to the same
        /// rectangular-web moment as CalcTrue. Here gamma_m0 comes before V and V_d, unlike the
        /// single notched class. All arguments are doubles, so a call with swapped arguments still
        /// compiles.
        /// </summary>
        public static double CalcFalse(
            double f_y,
            double t_w,
            double h_b,
            double d_nt,
            double d_nb,
            double gamma_m0,
            double V,
            double V_d)
        {
            double Result;

            // Example: V = 0.8·V_d gives 2·0.8 − 1 = 0.6, squared 0.36, so the factor is 0.64. V =
            // V_d gives a factor of 0. V = 1.2·V_d gives 1 − 1.96 = −0.96, which makes the
            // capacity negative. A V_d of zero divides by zero.
            Result = f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2.0) / 6.0 / gamma_m0 *
                (1.0 - Math.Pow(2.0 * V / V_d - 1.0, 2.0));
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1, f_y, t_w, h_b, d_nt, d_nb, gamma_m0, V, V_d, Result);

            return Result;
        }

        /// <summary>
        /// This is the factored form. The unfactored CalcFalse passes 1 as TimesFactor to the log
        /// writer.
        /// </summary>
        public static double CalcFalse(
            double TimesFactor,
            double f_y,
            double t_w,
            double h_b,
            double d_nt,
            double d_nb,
            double gamma_m0,
            double V,
            double V_d)
        {
            double Result;

            Result = TimesFactor * f_y * t_w * Math.Pow(h_b - d_nt - d_nb, 2.0) / 6.0 / gamma_m0 *
                (1.0 - Math.Pow(2.0 * V / V_d - 1.0, 2.0));
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_y, t_w, h_b, d_nt, d_nb, gamma_m0, V, V_d, Result);

            return Result;
        }
    }
}
