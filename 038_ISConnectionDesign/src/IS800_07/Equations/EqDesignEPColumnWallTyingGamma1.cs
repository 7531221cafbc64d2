/*
 * Computes gamma_1 = d_0/(B - 3t), optionally scaled by TimesFactor, and logs the formula with
 * substituted values when logging is active. It shares its divisor with the wall beta_1 and eta_1
 * equations. Its result is logged under find_gamma_1, which the tying-resistance equation takes as
 * an input and uses inside sqrt(1 - gamma_1).
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWallTyingGamma1 : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides which template is written. The inputs are formatted as
        /// lengths and the result as unitless, so d_0, B and t must share one length unit for the
        /// ratio to hold.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double B, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/({9} - 3*{10})) = {7} * ({11}/({12} - 3*{13})) = {5}{14}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_gamma_1, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.d_0, false),
                    Nomenclature.DisplayName(Col.b, false),
                    Nomenclature.DisplayName(Col.t_w, false),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, "SCI P358 p. 30", EQuationPriority.High);
                // Ends the call so that just one log entry is written.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/({8} - 3*{9}) = {10}/({11} - 3*{12}) = {5}{13}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_gamma_1, false),
                Nomenclature.DisplayName(Col.d_0, false),
                Nomenclature.DisplayName(Col.b, false),
                Nomenclature.DisplayName(Col.t_w, false),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, "SCI P358 p. 30", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_0, double B, double t)
        {
            // Example: d_0 = 22, B = 200 and t = 10 give 22/170 ≈ 0.129. A result above 1 would
            // make the square root in the tying-resistance equation NaN. B = 3t gives infinity
            // here without an exception.
            double Result = TimesFactor * (d_0 / (B - 3.0 * t));
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingGamma1.WriteToLog(TimesFactor, d_0, B, t, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, which logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double d_0, double B, double t)
        {
            double Result = d_0 / (B - 3.0 * t);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingGamma1.WriteToLog(1.0, d_0, B, t, Result);
            }
            return Result;
        }
    }
}
