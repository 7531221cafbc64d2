/*
 * Computes a moment as a bending strength p_b times an effective section modulus S_xeff,
 * optionally scaled by a factor, and logs the working. Each Calc works out the value before
 * logging. It calls WriteToLog only while logging is active, and WriteToLog prints the formula
 * first with symbol names and then with formatted values.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqLTBResistanceSemiCompact : EqEquation
    {
        /// <summary>
        /// The factored and unfactored templates differ only in the leading factor. Indices 0 to 5
        /// are fixed tokens, and S_xeff is formatted as a volume so that p_b times it is shown as a
        /// moment.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_b, double S_xeff, double Result)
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
                Nomenclature.DisplayName(Nomenclatures.Sxeff),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                S_xeff.ToSmartString(DataType.Volume, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
                }, "Cl. 4.3.6.4", EQuationPriority.High);
                // The early return stops a second, unfactored entry being added for the same call.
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
                Nomenclature.DisplayName(Nomenclatures.Sxeff),
                p_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), 
                S_xeff.ToSmartString(DataType.Volume, "{2}[", "]{2}"), 
                Result.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
            }, "Cl. 4.3.6.4", EQuationPriority.High);
        }

        /// <summary>
        /// Example: p_b = 180 N/mm² and S_xeff = 400,000 mm³ give 72,000,000 N·mm. With TimesFactor
        /// = 0.8 they give 57,600,000 N·mm. A zero modulus gives a zero moment.
        /// </summary>
        public static double Calc(double TimesFactor, double p_b, double S_xeff)
        {
            var result = TimesFactor * (p_b * S_xeff);
            if (IsLogginActive()) {WriteToLog(TimesFactor, p_b, S_xeff, result); }
            return result;
        }
        /// <summary>
        /// Logs with a factor of 1 so this overload reuses the same WriteToLog. The choice of
        /// template still rests on MustApplyTimesFactor.
        /// </summary>
        public static double Calc(double p_b, double S_xeff)
        {
            var result = p_b * S_xeff;
            if (IsLogginActive()) { WriteToLog( 1,  p_b, S_xeff, result); }
            return result;
        }
    }
}
