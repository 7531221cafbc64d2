/*
 * Computes gamma_1 = d_0/h_w for the web case, optionally scaled by TimesFactor, and logs the
 * formula and values when logging is active. It mirrors the wall gamma_1 equation with h_w in
 * place of B - 3t. The result is logged under find_gamma_1, which the tying-resistance equation
 * reads as an input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWebTyingGamma1 : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template. Both lengths are formatted with the {2} unit
        /// markers and the ratio as unitless, so d_0 and h_w need the same length unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_0, double h_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[]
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
                    Nomenclature.DisplayName(Col.h_w, false),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, "SCI P358 p. 29", EQuationPriority.High);
                // Returns after the factored entry so the plain one is skipped.
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_gamma_1, false),
                Nomenclature.DisplayName(Col.d_0, false),
                Nomenclature.DisplayName(Col.h_w, false),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, "SCI P358 p. 29", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_0, double h_w)
        {
            // Example: d_0 = 22 and h_w = 400 give 0.055, and with a factor of 2 the result is
            // 0.11. h_w = 0 gives infinity instead of throwing.
            double Result = TimesFactor * (d_0 / h_w);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingGamma1.WriteToLog(TimesFactor, d_0, h_w, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with 1.0.
        /// </summary>
        public static double Calc(double d_0, double h_w)
        {
            double Result = d_0 / h_w;
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingGamma1.WriteToLog(1.0, d_0, h_w, Result);
            }
            return Result;
        }
    }
}
