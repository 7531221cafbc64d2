/*
 * Computes the plain product phi_a·f_y·t·l_beff, optionally scaled by a multiplier. When logging
 * is active it writes the equation to the calculation log, first with symbols and then with
 * values. The value is fixed before logging, which only reads it.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateSpliceRectMemberTwoSideConnLocalYielding : EqEquation
    {
        /// <summary>
        /// The numbered placeholders take the array entries after the six fixed tokens by position:
        /// names first, then values in the same order. This keeps the symbolic and numeric halves
        /// of the logged line aligned.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi_a, double f_y, double t, double l_beff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(15),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(14),
                        Nomenclature.DisplayName(90),
                        Nomenclature.DisplayName(75),
                        Nomenclature.DisplayName(16),
                        phi_a.ToSmartString(),
                        f_y.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        l_beff.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    });
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(15),
                        Nomenclature.DisplayName(14),
                        Nomenclature.DisplayName(90),
                        Nomenclature.DisplayName(75),
                        Nomenclature.DisplayName(16),
                        phi_a.ToSmartString(),
                        f_y.ToSmartString(DataType.Pressure_psi, "{2}[", "]{2}"),
                        t.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        l_beff.ToSmartString(DataType.Length_in, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force_kip, "{2}[", "]{2}")
                    });
            }
        }

        public static double Calc(double TimesFactor, double phi_a, double f_y, double t, double l_beff)
        {
            // A plain product with no minimum or clamp. E.g. phi_a 0.9, f_y 350, t 10 and l_beff
            // 200 give 630000. Any zero input gives zero, and a negative length gives a negative
            // result.
            double result = TimesFactor * (phi_a * f_y * t * l_beff);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi_a, f_y, t, l_beff, result);
            }

            return result;
        }

        /// <summary>
        /// Equivalent to the five-argument overload with TimesFactor 1, which it also passes to the
        /// log.
        /// </summary>
        public static double Calc(double phi_a, double f_y, double t, double l_beff)
        {
            double result = phi_a * f_y * t * l_beff;

            if (IsLogginActive())
            {
                WriteToLog(1, phi_a, f_y, t, l_beff, result);
            }

            return result;
        }
    }
}
