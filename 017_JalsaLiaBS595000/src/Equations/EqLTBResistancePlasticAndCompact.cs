/*
 * Computes a moment as the product of a bending strength p_b and a section modulus S_x, optionally
 * scaled by a factor, and writes the working to the equation log. Each Calc overload first does
 * the arithmetic. Only when logging is active does it pass the inputs and the result to
 * WriteToLog, which chooses one of two templates: one with the factor and one without.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqLTBResistancePlasticAndCompact : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor decides whether the factor is printed in front of the bracketed
        /// product. The six fixed tokens take indices 0 to 5, so the named symbols start at {6},
        /// and the result is written between two {5} tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_b, double S_x, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new[] 
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.M_b),
                TimesFactor.ToSmartString(DataType.Number),
                Nomenclature.DisplayName(Nomenclatures.pb),
                Nomenclature.DisplayName(Nomenclatures.Sx),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                S_x.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                }, "Cl. 4.3.6.4", EQuationPriority.High);
                // Returning here keeps each calculation to a single log entry; without it the
                // unfactored line would be logged as well.
                return;
            }
            AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new[] 
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                Nomenclature.DisplayName(Nomenclatures.M_b),
                Nomenclature.DisplayName(Nomenclatures.pb),
                Nomenclature.DisplayName(Nomenclatures.Sx),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                S_x.ToSmartString(DataType.Volume, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
            }, "Cl. 4.3.6.4", EQuationPriority.High);
        }

        /// <summary>
        /// The factor multiplies the whole product, as the log shows. Example: p_b = 200 N/mm², S_x
        /// = 500,000 mm³ and TimesFactor = 0.9 give 0.9 × 100,000,000 = 90,000,000 N·mm.
        /// </summary>
        public static double Calc(double TimesFactor, double p_b, double S_x)
        {
            var result = TimesFactor * (p_b * S_x);
            if (IsLogginActive()) {WriteToLog(TimesFactor, p_b, S_x, result); }
            return result;
        }
        /// <summary>
        /// Passes a factor of 1 so both overloads share one logger; MustApplyTimesFactor then
        /// decides whether a factor appears in the entry.
        /// </summary>
        public static double Calc(double p_b, double S_x)
        {
            var result = p_b * S_x;
            if (IsLogginActive()) { WriteToLog( 1,  p_b, S_x, result); }
            return result;
        }
    }
}
