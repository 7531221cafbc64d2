/*
 * Computes a moment as a bending strength p_b times an effective elastic modulus Z_xeff,
 * optionally scaled by a factor, and records the working in the equation log. Each Calc returns
 * the product and calls WriteToLog only when logging is active. WriteToLog shows the formula once
 * in symbols and once in values, with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqLTBResistanceSlender : EqEquation
    {
        /// <summary>
        /// Z_xeff is formatted as a volume and the result as a moment. The symbol names start at
        /// {6} because the six fixed tokens take indices 0 to 5.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_b, double Z_xeff, double Result)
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
                Nomenclature.DisplayName(Nomenclatures.Zxeff),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                Z_xeff.ToSmartString(DataType.Volume, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                }, "Cl. 4.3.6.4", EQuationPriority.High);
                // Returning here means the unfactored template is never logged as well.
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
                Nomenclature.DisplayName(Nomenclatures.Zxeff),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                Z_xeff.ToSmartString(DataType.Volume, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
            }, "Cl. 4.3.6.4", EQuationPriority.High);
        }

        /// <summary>
        /// Example: p_b = 160 N/mm² and Z_xeff = 350,000 mm³ give 56,000,000 N·mm. A factor of 0.5
        /// gives 28,000,000 N·mm.
        /// </summary>
        public static double Calc(double TimesFactor, double p_b, double Z_xeff)
        {
            var result = TimesFactor * (p_b * Z_xeff);
            if (IsLogginActive()) {WriteToLog(TimesFactor, p_b, Z_xeff, result); }
            return result;
        }
        /// <summary>
        /// Passes 1 as the factor, so both overloads share one logging path; MustApplyTimesFactor
        /// decides how the entry looks.
        /// </summary>
        public static double Calc(double p_b, double Z_xeff)
        {
            var result = p_b * Z_xeff;
            if (IsLogginActive()) { WriteToLog( 1,  p_b, Z_xeff, result); }
            return result;
        }
    }
}
