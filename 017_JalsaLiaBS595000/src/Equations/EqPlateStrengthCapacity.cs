/*
 * Computes a force capacity as the effective area A_e times the stress p_y, which can be scaled by
 * a multiplier. While logging is on, it logs the working under "BCSA-JSCMC p75" at medium
 * priority. The caller must supply consistent units, since the code only multiplies. The log
 * formats A_e as an area, p_y as a stress and the result as a force.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqPlateStrengthCapacity : EqEquation
    {
        /// <summary>
        /// Entries 0 to 5 are fixed tokens, and the symbols start at {6}. The scaled template puts
        /// the multiplier in {7}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_e, double p_y, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(288),
                    TimesFactor.ToSmartString(DataType.Number),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(323),
                    A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                }, "BCSA-JSCMC p75", EQuationPriority.Medium);
                return;
            }
            // This array has no multiplier entry, so every placeholder after {6} is one lower.
            EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
            {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    Nomenclature.DisplayName(288),
                    Nomenclature.DisplayName(2),
                    Nomenclature.DisplayName(323),
                    A_e.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                    p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
            }, "BCSA-JSCMC p75", EQuationPriority.Medium);
        }
        public static double Calc(double TimesFactor, double A_e, double p_y)
        {
            // Example: A_e = 1000 and p_y = 275 give 275000. A zero or negative area passes
            // straight through, because nothing checks the inputs.
            double result = TimesFactor * (A_e * p_y);
            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, A_e, p_y, result);
            }
            return result;
        }
        public static double Calc(double A_e, double p_y)
        {
            double result = A_e * p_y;
            if (EqEquation.IsLogginActive())
            {
                // Passes 1.0 so this overload shares the same logger.
                WriteToLog(1.0, A_e, p_y, result);
            }
            return result;
        }
    }
}
