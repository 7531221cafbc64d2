/*
 * Computes t_p + 2*t_w1, optionally scaled by a times factor, and writes the worked equation to
 * the shared log when logging is active. Both Calc overloads return the computed value whether or
 * not WriteToLog runs; the log only mirrors it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG21 (cl.4.11)
    /// </summary>
    public class EqHSSTeeConnectorCapPlatePunchingWe : EqEquation
    {
        /// <summary>
        /// The result symbol is in slot 6. In the factored branch slot 7 is the factor, slots 8 and
        /// 9 the symbols, and slots 10 and 11 the lengths, each wrapped in the slot 2 token.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_p, double t_w1, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + 2*{9}) = {7} * ({10} + 2*{11}) = {5}{12}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.w_e),
                TimesFactor.ToSmartString(),
                Nomenclature.DisplayName(ENomenclature.t_p),
                Nomenclature.DisplayName(ENomenclature.t_w1),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
            Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor the symbols take slots 7 and 8 and the values slots 9 and 10,
                // with the result in slot 11.
                AddEquationToLog("{6} = {7} + 2*{8} = {9} + 2*{10} = {5}{11}{5}", new string[] {
                "~*s~", //Dim warning text light On 
                "~*S~", //Dim error text light On 
                "~Unit1~", //Color Unit1
                "~symbol~", //Text under the equation of symbols
                "~*I~", //Text of symbol definition
                "~*B~",    //Result
                Nomenclature.DisplayName(ENomenclature.w_e),
                Nomenclature.DisplayName(ENomenclature.t_p),
                Nomenclature.DisplayName(ENomenclature.t_w1),
                t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                t_w1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "DG21 Sec. 4.11", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_p, double t_w1)
        {
            // Example: t_p = 10 and t_w1 = 6 give 10 + 12 = 22; a factor of 2 doubles it to 44.
            var equation = TimesFactor * (t_p + 2d * t_w1);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_p, t_w1, equation);
            }
            return equation;
        }

        public static double Calc(double t_p, double t_w1)
        {
            // 1 is passed to the log as the factor for this overload, and the returned value is
            // the plain sum.
            var equation = t_p + 2d * t_w1;
            if (IsLogginActive())
            {
                WriteToLog(1, t_p, t_w1, equation);
            }
            return equation;
        }


    }
}
