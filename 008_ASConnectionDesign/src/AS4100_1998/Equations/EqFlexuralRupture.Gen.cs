/*
 * Computes phi times f_u times Z_net divided by e, optionally scaled by a times factor, and
 * records the substituted equation in the calculation log when logging is active. Both Calc
 * overloads compute the value first and then pass every input and the result to WriteToLog, so the
 * logged numbers are exactly the ones used. The overload without a factor passes 1 as the factor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equation to compute the flexural rupture design strength Rn<sub>(fm)</sub></summary>
    public class EqFlexuralRupture : EqEquation
    {
        /// <summary>
        /// Slot 6 of the argument array holds the result symbol, and the log line shows symbols,
        /// then input values, then the result. The factored layout puts the factor in slot 7, so
        /// every later slot is one higher than in the unfactored layout. Adding a parameter
        /// therefore means renumbering both format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double Z_net, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(619), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(684), Nomenclature.DisplayName(165), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.MU_USECTION, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(619), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(684), Nomenclature.DisplayName(165), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.MU_USECTION, "{2}[", "]{2}"), e.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.FORCE, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double phi, double f_u, double Z_net, double e)
        {
            // Example: phi 0.75, f_u 400, Z_net 10000 and e 50 give 0.75*400*10000/50 = 60000. An
            // e of zero yields infinity or NaN from double division rather than an exception.
            double Result = ((double)TimesFactor) * (phi * f_u * Z_net / e);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_u, Z_net, e, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double phi, double f_u, double Z_net, double e)
        {
            // This is the same expression without scaling, and nothing checks the inputs, so zero
            // or negative values pass straight through.
            double Result = phi * f_u * Z_net / e;
            if (IsLogginActive())
                WriteToLog(1d, phi, f_u, Z_net, e, Result);

            return Result;
        }
    }
}
