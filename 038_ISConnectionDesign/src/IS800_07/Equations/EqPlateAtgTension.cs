/*
 * Computes t × ((n_1 − 1) × p_1 + e_1): n_1 − 1 spacings of p_1 plus e_1, times thickness t, with
 * an optional times factor. The Calc methods log through WriteToLog only while logging is active,
 * and the unfactored overload supplies 1.0 as the factor.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqPlateAtgTension : EqEquation
    {
        /// <summary>
        /// The two format strings differ only in the leading factor. In the factored form,
        /// placeholders {8} to {11} hold the symbol names and {12} to {15} hold the substituted
        /// values in the same order. In the plain form these ranges shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t, double n_1, double p_1, double e_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*(({9} - 1)*{10} + {11})) = {7} * ({12}*(({13} - 1)*{14} + {15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x16), TimesFactor.ToSmartString(0), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x5a), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), e_1.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*(({8} - 1)*{9} + {10}) = {11}*(({12} - 1)*{13} + {14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(0x16), Nomenclature.DisplayName(0x126), Nomenclature.DisplayName(0xf4), Nomenclature.DisplayName(0x105), Nomenclature.DisplayName(0x5a), t.ToSmartString((DataType)8, "{2}[", "]{2}"), n_1.ToSmartString(0), p_1.ToSmartString((DataType)8, "{2}[", "]{2}"), e_1.ToSmartString((DataType)8, "{2}[", "]{2}"), Result.ToSmartString((DataType)33, "{2}[", "]{2}") }, "", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double t, double n_1, double p_1, double e_1)
        {
            // Example: t = 10, n_1 = 4, p_1 = 60 and e_1 = 40 give 10 × (3 × 60 + 40) = 2200. With
            // n_1 = 1 the spacing term drops out and the result is t × e_1.
            double result = TimesFactor * (t * (((n_1 - 1.0) * p_1) + e_1));
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, t, n_1, p_1, e_1, result);
            }
            return result;
        }

        public static double Calc(double t, double n_1, double p_1, double e_1)
        {
            double result = t * (((n_1 - 1.0) * p_1) + e_1);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1.0, t, n_1, p_1, e_1, result);
            }
            return result;
        }
    }
}
