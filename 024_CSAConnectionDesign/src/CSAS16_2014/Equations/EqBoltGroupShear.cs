/*
 * Multiplies a single-bolt resistance V_r by a coefficient C, optionally scaled by a leading
 * factor. Each Calc overload computes first and then, only when logging is active, calls
 * WriteToLog. WriteToLog records the product under the "Table 3-14 .. Table 3-20" tag, formatting
 * V_r and the result as forces and C as a plain number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBoltGroupShear : EqEquation
    {
        /// <summary>
        /// If MustApplyTimesFactor accepts the factor, the entry reads factor * (V_r*C). Otherwise
        /// it reads V_r*C, and every value slot sits one index lower.
        /// </summary>
        static void WriteToLog(double TimesFactor, double V_r, double C, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_boltgroup), DoubleExtension.ToSmartString(TimesFactor), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.C_w), DoubleExtension.ToSmartString(V_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(C), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Table 3-14 .. Table 3-20", EQuationPriority.High);
                return;
            }

            EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.P_boltgroup), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.V_r), NomenclatureBolts.DisplayName(NomenclatureBolts.Symbol.C_w), DoubleExtension.ToSmartString(V_r, DataType.Force, "{2}[", "]{2}"), DoubleExtension.ToSmartString(C), DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}") }, "Table 3-14 .. Table 3-20", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double V_r, double C)
        {
            // Example: V_r=100 and C=3.5 give 350, which is then multiplied by the factor. A zero
            // or negative C passes straight through with no check.
            double returnValue = TimesFactor * (V_r * C);

            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, V_r, C, returnValue);

            return returnValue;
        }
        /// <summary>
        /// Factor-free overload. It logs with 1.0 as the multiplier.
        /// </summary>
        public static double Calc(double V_r, double C)
        {
            double returnValue = (V_r * C);

            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, V_r, C, returnValue);

            return returnValue;
        }
    }
}
