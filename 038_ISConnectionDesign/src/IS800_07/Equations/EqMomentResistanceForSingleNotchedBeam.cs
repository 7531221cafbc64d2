/// <summary>
/// Moment resistance for single notched beam.
/// </summary>
using System;

using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment resistance for single notched beam.
    /// </summary>
    /// <remarks>9.2.2</remarks>
    public class EqMomentResistanceForSingleNotchedBeam : EqEquation
    {
        #region LOG

        /// <summary>
        /// Writes the same low-shear log entry as the double notched class: the inequality by
        /// names, then with formatted forces, then the boolean, with no clause reference.
        /// </summary>
        private static void WriteConditionToLog(double V, double V_d, bool Result)
        {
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

            EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols);
        }

        /// <summary>
        /// Logs f_y·W_elNy/gamma_m0, formatting W_elNy as DataType.Various rather than as a length
        /// or area type. With the factor shown, slot 7 holds the factor and the result lands in
        /// slot 14. Without it, the slots shift down by one and the result lands in slot 13.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double W_elNy, double gamma_m0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8}*{9}/{10}) = " +
                    "{7} * ({11}*{12}/{13}) = " +
                    "{5}{14}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(362),
                    Nomenclature.DisplayName(148),
                    

                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    W_elNy.ToSmartString(DataType.Various,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),

                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
            else
            {
                string ExpressionText =
                    "{6} = {7}*{8}/{9} = " +
                    "{10}*{11}/{12} = " +
                    "{5}{13}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(362),
                    Nomenclature.DisplayName(148),
                    
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    W_elNy.ToSmartString(DataType.Various,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),

                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
        }

        /// <summary>
        /// Logs the shear-reduced moment, with the parameters in the same order as CalcFalse: V and
        /// V_d before gamma_m0. With the factor shown, the names fill slots 8–12, the values 13–17
        /// and the result 18. Without it, each of these is one lower.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double W_elNy, double V, double V_d, double gamma_m0, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                string ExpressionText =
                    "{6} = {7} * ({8}*{9}*(" +
                    "1.0 - (2.0*{10}/{11} - 1.0){1}2.0{1})/{12}) = " +
                    "{7} * ({13}*{14}*(" +
                    "1.0 - (2.0*{15}/{16} - 1.0){1}2.0{1})/{17}) = " +
                    "{5}{18}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(362),
                    Nomenclature.DisplayName(328),
                    Nomenclature.DisplayName(330),
                    Nomenclature.DisplayName(148),
                    
                    
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    W_elNy.ToSmartString(DataType.Various,"{2}[","]{2}"),
                    V.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_d.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),
                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
            else
            {
                string ExpressionText =
                    "{6} = {7}*{8}*(" +
                    "1.0 - (2.0*{9}/{10} - 1.0){1}2.0{1})/{11} = " +
                    "{12}*{13}*(" +
                    "1.0 - (2.0*{14}/{15} - 1.0){1}2.0{1})/{16} = " +
                    "{5}{17}{5}";

                string[] ExpressionSymbols = new string[]
                    { @"~*s~", @"~*S~", @"~Unit1~", @"~symbol~", @"~*I~", @"~*B~",
                    Nomenclature.DisplayName(238),
                    Nomenclature.DisplayName(134),
                    Nomenclature.DisplayName(362),
                    Nomenclature.DisplayName(328),
                    Nomenclature.DisplayName(330),
                    Nomenclature.DisplayName(148),
                    
                    f_y.ToSmartString(DataType.StressOrStrength,"{2}[","]{2}"),
                    W_elNy.ToSmartString(DataType.Various,"{2}[","]{2}"),
                    V.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    V_d.ToSmartString(DataType.Force,"{2}[","]{2}"),
                    gamma_m0.ToSmartString(),
                    Result.ToSmartString(DataType.MomentOrTorque,"{2}[","]{2}"),
                    };

                EqEquation.AddEquationToLog(ExpressionText, ExpressionSymbols, "Cl. 9.2.2");
            }
        }

        #endregion

        /// <summary>
        /// Condition for: Moment resistance for single notched beam.
        /// </summary>
        public static bool Condition(double V, double V_d)
        {
            bool Result;

            // This is the same test as in the double notched class: inclusive and widened by
            // MathEx.ZERO. With V_d = 200 the limit is 120, so V = 120 returns true.
            Result = V <= 0.6 * V_d + MathEx.ZERO;
            if (EqEquation.IsLogginActive())
                WriteConditionToLog(V, V_d, Result);

            return Result;
        }

        /// <summary>
        /// Gives the design moment as f_y times the elastic section modulus W_elNy, divided by
        /// gamma_m0, with no shear reduction. The caller supplies the section modulus; it is not
        /// derived from notch depths.
        /// </summary>
        public static double CalcTrue(
            double f_y,
            double W_elNy,
            double gamma_m0)
        {
            double Result;

            // Example: f_y = 250, W_elNy = 150,000 and gamma_m0 = 1.1 give 37,500,000 / 1.1 ≈
            // 34,090,909. This is the same figure as the double notched example with a web 300
            // deep and 10 thick.
            Result = f_y * W_elNy / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(1, f_y, W_elNy, gamma_m0, Result);

            return Result;
        }

        /// <summary>
        /// This is the factored form. The unfactored overload passes 1 as the factor to the log
        /// writer.
        /// </summary>
        public static double CalcTrue(
            double TimesFactor,
            double f_y,
            double W_elNy,
            double gamma_m0)
        {
            double Result;

            Result = TimesFactor * f_y * W_elNy / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcTrueToLog(TimesFactor, f_y, W_elNy, gamma_m0, Result);

            return Result;
        }

        /// <summary>
        /// Gives the shear-reduced capacity: the CalcTrue value times 1 − (2V/V_d − 1)². Here V and
        /// V_d come before gamma_m0, the reverse of the order in the double notched CalcFalse.
        /// </summary>
        public static double CalcFalse(
            double f_y,
            double W_elNy,
            double V,
            double V_d,
            double gamma_m0)
        {
            double Result;

            // The reduction is applied before dividing by gamma_m0, which does not change the
            // value. Example: V = 0.7·V_d gives (1.4 − 1)² = 0.16, so 84% of the unreduced moment
            // remains. A V above V_d makes the factor negative, and a V_d of zero gives infinity
            // or NaN.
            Result = f_y * W_elNy * (1.0 - Math.Pow(2.0 * V / V_d - 1.0, 2.0)) / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(1, f_y, W_elNy, V, V_d, gamma_m0, Result);

            return Result;
        }

        /// <summary>
        /// Works like the unfactored overload, with TimesFactor multiplying the whole result.
        /// </summary>
        public static double CalcFalse(
            double TimesFactor,
            double f_y,
            double W_elNy,
            double V,
            double V_d,
            double gamma_m0)
        {
            double Result;

            Result = TimesFactor * f_y * W_elNy * (1.0 - Math.Pow(2.0 * V / V_d - 1.0, 2.0)) / gamma_m0;
            if (EqEquation.IsLogginActive())
                WriteCalcFalseToLog(TimesFactor, f_y, W_elNy, V, V_d, gamma_m0, Result);

            return Result;
        }
    }
}
