/*
 * Computes eta_1 = ((n_1 - 1)*p_1 - n_1/2*d_0)/h_w for the web case, optionally scaled by
 * TimesFactor, and logs the formula with values when logging is active. The numerator is identical
 * to the wall eta_1 equation; only the divisor changes from B - 3t to h_w. The unitless result is
 * logged under the find_eta_1 name used by the tying-resistance equation.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqDesignEPColumnWebTyingEta1 : EqEquation
    {
        /// <summary>
        /// When the factor is applied, it sits at template index 7, so every later index in the
        /// factored template is one higher than in the plain one. Keep the argument array and the
        /// indices in step when editing either template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_1, double p_1, double d_0, double h_w, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ((({8} - 1)*{9} - {8}/2*{10})/{11}) = {7} * ((({12} - 1)*{13} - {12}/2*{14})/{15}) = {5}{16}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(Col.find_eta_1, false),
                    TimesFactor.ToSmartString(DataType.Unitless),
                    Nomenclature.DisplayName(Col.x, false),
                    Nomenclature.DisplayName(Col.find_p_1, false),
                    Nomenclature.DisplayName(Col.d_0, false),
                    Nomenclature.DisplayName(Col.h_w, false),
                    n_1.ToSmartString(DataType.Unitless),
                    p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Unitless)
                }, 1, EQuationPriority.High);
                // Only one template is logged per call.
                return;
            }
            EqEquation.AddEquationToLog("{6} = (({7} - 1)*{8} - {7}/2*{9})/{10} = (({11} - 1)*{12} - {11}/2*{13})/{14} = {5}{15}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Col.find_eta_1, false),
                Nomenclature.DisplayName(Col.x, false),
                Nomenclature.DisplayName(Col.find_p_1, false),
                Nomenclature.DisplayName(Col.d_0, false),
                Nomenclature.DisplayName(Col.h_w, false),
                n_1.ToSmartString(DataType.Unitless),
                p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                h_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Unitless)
            }, 1, EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double n_1, double p_1, double d_0, double h_w)
        {
            // Example: n_1 = 3, p_1 = 70, d_0 = 22 and h_w = 400 give (140 - 33)/400 = 0.2675.
            // n_1/2.0 is floating-point division, so an odd n_1 is not truncated. n_1 = 1 leaves
            // only -d_0/2 in the numerator and gives a negative result.
            double Result = TimesFactor * (((n_1 - 1.0) * p_1 - n_1 / 2.0 * d_0) / h_w);
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingEta1.WriteToLog(TimesFactor, n_1, p_1, d_0, h_w, Result);
            }
            return Result;
        }
        /// <summary>
        /// Unfactored form, which passes 1.0 as the factor to the logger.
        /// </summary>
        public static double Calc(double n_1, double p_1, double d_0, double h_w)
        {
            double Result = ((n_1 - 1.0) * p_1 - n_1 / 2.0 * d_0) / h_w;
            if (EqEquation.IsLogginActive())
            {
                EqDesignEPColumnWebTyingEta1.WriteToLog(1.0, n_1, p_1, d_0, h_w, Result);
            }
            return Result;
        }
    }
}
