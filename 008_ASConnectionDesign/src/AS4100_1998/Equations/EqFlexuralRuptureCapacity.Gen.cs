/*
 * Computes phi times f_u times Z_net, the same product EqFlexuralRupture divides by e, so here the
 * result is logged as a moment rather than a force. Each Calc overload computes first and then
 * logs the inputs and the result when logging is active. The overload without a factor passes 1 as
 * the factor.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>Equation to compute the flexural rupture design strength Rn<sub>(fm)</sub></summary>
    public class EqFlexuralRuptureCapacity : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double phi, double f_u, double Z_net, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored layout shows the factor in slot 7, in both the symbolic and the
                // substituted part. Every later slot is one higher than in the unfactored layout
                // below.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(427), ((double)(TimesFactor)).ToSmartString(DataType.NODATA), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(684), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.MU_USECTION, "{2}[", "]{2}"), Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(427), Nomenclature.DisplayName(412), Nomenclature.DisplayName(200), Nomenclature.DisplayName(684), phi.ToSmartString(DataType.NODATA), f_u.ToSmartString(DataType.TENSILE, "{2}[", "]{2}"), Z_net.ToSmartString(DataType.MU_USECTION, "{2}[", "]{2}"), Result.ToSmartString(DataType.MOMENT, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
            }
        }

        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double TimesFactor, double phi, double f_u, double Z_net)
        {
            // The factor multiplies the whole product, so a factor of 2 simply doubles the
            // unfactored value.
            double Result = ((double)TimesFactor) * (phi * f_u * Z_net);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_u, Z_net, Result);

            return Result;
        }
        /// <summary>Computes the equation.</summary>
        /// <returns>Result of the equation</returns>
        public static double Calc(double phi, double f_u, double Z_net)
        {
            // Example: phi 0.9, f_u 400 and Z_net 5000 give 0.9*400*5000 = 1800000. No input is
            // checked, so zero or negative values pass straight through.
            double Result = phi * f_u * Z_net;
            if (IsLogginActive())
                WriteToLog(1d, phi, f_u, Z_net, Result);

            return Result;
        }
    }
}
