/*
 * Computes beta_1 = p/h_w for the web case, optionally scaled by TimesFactor, and logs the formula
 * and substituted values when logging is active. Unlike the wall variant, it divides by h_w
 * directly rather than by B - 3t. The result goes under the same find_beta_1 name the
 * tying-resistance equation reads.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWebTyingBeta1 : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor selects the factored or plain template, and p is shown under the
        /// Col.c display name. This variant passes the integer 1 instead of a reference string as
        /// the third argument.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p, double h_w, double Result)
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
                    Nomenclature.DisplayName(Col.find_beta_1, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.c, false),
                    Nomenclature.DisplayName(Col.h_w, false),
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, 1, EQuationPriority.High);
                // Keeps the plain template from being logged as well.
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
                Nomenclature.DisplayName(Col.find_beta_1, false),
                Nomenclature.DisplayName(Col.c, false),
                Nomenclature.DisplayName(Col.h_w, false),
                p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, 1, EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double p, double h_w)
        {
            // Example: p = 100 and h_w = 400 give 0.25. h_w = 0 gives infinity, or NaN when p is
            // also zero.
            double Result = TimesFactor * (p / h_w);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingBeta1.WriteToLog(TimesFactor, p, h_w, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, logged with a factor of 1.0.
        /// </summary>
        public static double Calc(double p, double h_w)
        {
            double Result = p / h_w;
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingBeta1.WriteToLog(1.0, p, h_w, Result);
            }
            return Result;
        }
    }
}
