/*
 * Computes t_cp/2 + t_w2, optionally scaled by a times factor, and writes the worked equation to
 * the shared equation log when logging is on. Both Calc overloads do the arithmetic first and then
 * hand the inputs and result to WriteToLog, which picks one of two format strings. The returned
 * value does not depend on whether logging ran.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeY : EqEquation
    {
        /// <summary>
        /// Builds the log line. Format slots 0 to 5 hold the markup tokens and slot 6 the result
        /// symbol. Each length value is wrapped in the slot 2 token on both sides, while the result
        /// is wrapped in the slot 5 token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_cp, double t_w2, double Result)
        {

            // When the factor is applied, slot 7 holds the factor and appears twice, before the
            // symbolic bracket and before the numeric bracket. The else branch drops it and shifts
            // every later slot down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}/2 + {9}) = {7} * ({10}/2 + {11}) = {5}{12}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.Phi_b_M_abp),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.t_w2),
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/2 + {8} = {9}/2 + {10} = {5}{11}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.Phi_b_M_abp),
                Nomenclature.DisplayName(ENomenclature.t_cp),
                Nomenclature.DisplayName(ENomenclature.t_w2),
                t_cp.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_w2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_cp, double t_w2)
        {
            // Example: t_cp = 20, t_w2 = 8 and a factor of 2 give 2 * (10 + 8) = 36.
            var equation = TimesFactor * (t_cp / 2d + t_w2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_cp, t_w2, equation);
            }
            return equation;
        }

        public static double Calc(double t_cp, double t_w2)
        {
            var equation = t_cp / 2d + t_w2;
            if (IsLogginActive())
            {
                // Passes 1 as the factor, so which log form is shown here rests on
                // MustApplyTimesFactor.
                WriteToLog(1, t_cp, t_w2, equation);
            }
            return equation;
        }
    }
}
