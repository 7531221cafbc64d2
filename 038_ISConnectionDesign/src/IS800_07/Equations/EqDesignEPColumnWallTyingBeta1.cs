/*
 * Computes beta_1 = p/(B - 3t), optionally scaled by TimesFactor, and logs the formula with
 * substituted lengths when logging is active. The divisor B - 3t is the same expression
 * EqDesignFinPColumnWallTyingB0 returns. The result is logged under the find_beta_1 name that the
 * tying-resistance equation takes as an input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWallTyingBeta1 : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the factored or plain template. The display names logged for
        /// the three inputs come from Col.c, Col.b and Col.t_w, while the values are p, B and t in
        /// that order. Both templates pass the same reference string as the third argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p, double B, double t, double Result)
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
                    Nomenclature.DisplayName(Col.find_beta_1, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.c, false),
                    Nomenclature.DisplayName(Col.b, false),
                    Nomenclature.DisplayName(Col.t_w, false),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, "SCI P358 p. 29", EQuationPriority.High);
                // Stops after the factored entry so only one line is logged per call.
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
                Nomenclature.DisplayName(Col.find_beta_1, false),
                Nomenclature.DisplayName(Col.c, false),
                Nomenclature.DisplayName(Col.b, false),
                Nomenclature.DisplayName(Col.t_w, false),
                p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                B.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, "SCI P358 p. 29", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double p, double B, double t)
        {
            // Example: p = 100, B = 200 and t = 10 give 100/(200 - 30) ≈ 0.588. If B equals 3t,
            // the double division gives infinity, or NaN when p is also zero. B below 3t gives a
            // negative ratio, and neither case throws.
            double Result = TimesFactor * (p / (B - 3.0 * t));
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingBeta1.WriteToLog(TimesFactor, p, B, t, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double p, double B, double t)
        {
            double Result = p / (B - 3.0 * t);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWallTyingBeta1.WriteToLog(1.0, p, B, t, Result);
            }
            return Result;
        }
    }
}
