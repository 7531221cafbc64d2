/*
 * Computes a tension capacity as phi times 0.85 times f_up times the sum of k_ti*A_ni and twice
 * k_to*A_no, and writes the working to the design log. The Calc overloads evaluate the formula,
 * then call WriteToLog with the finished result only while logging is active. WriteToLog's branch
 * depends on MustApplyTimesFactor. Both templates log an empty reference string at medium
 * priority, and no state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqAxialTensionShearLagCapacity : EqEquation
    {
        /// <summary>
        /// Only formats text, and Result is printed as passed in. Areas are formatted as Area, f_up
        /// as UnitStress and the result as Force. phi, k_ti and k_to are printed without a unit
        /// type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double k_ti, double A_ni, double k_to, double A_no, double f_up, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template writes TimesFactor as {7} on both sides. It wraps the
                // whole capacity expression, which matches a factor multiplied over the full
                // product.
                AddEquationToLog("{6} = {7} * ({8}*0.85*({9}*{10} + 2*{11}*{12})*{13}) = {7} * ({14}*0.85*({15}*{16} + 2*{17}*{18})*{19}) = {5}{20}{5}",
                new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(376),
                                     TimesFactor.ToSmartString(),
                                     Nomenclature.DisplayName(412),
                                     Nomenclature.DisplayName(288),
                                     Nomenclature.DisplayName(35),
                                     Nomenclature.DisplayName(289),
                                     Nomenclature.DisplayName(36),
                                     Nomenclature.DisplayName(206),
                                     phi.ToSmartString(),
                                     k_ti.ToSmartString(),
                                     A_ni.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     k_to.ToSmartString(),
                                     A_no.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_up.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, 
                               "",
                                ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                // In the unfactored template, {7} is phi's symbol and {13} is phi's value, so each
                // value index sits six places after its symbol.
                AddEquationToLog("{6} = {7}*0.85*({8}*{9} + 2*{10}*{11})*{12} = {13}*0.85*({14}*{15} + 2*{16}*{17})*{18} = {5}{19}{5}",
                    new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     Nomenclature.DisplayName(376),
                                     Nomenclature.DisplayName(412),
                                     Nomenclature.DisplayName(288),
                                     Nomenclature.DisplayName(35),
                                     Nomenclature.DisplayName(289),
                                     Nomenclature.DisplayName(36),
                                     Nomenclature.DisplayName(206),
                                     phi.ToSmartString(),
                                     k_ti.ToSmartString(),
                                     A_ni.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     k_to.ToSmartString(),
                                     A_no.ToSmartString(DataType.Area, "{2}[", "]{2}"),
                                     f_up.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                     "",
                            ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: phi 0.9, k_ti 0.85, A_ni 1000, k_to 0.75, A_no 500 and f_up 400 give 850 + 750
        /// = 1600. Multiplying by 0.85 gives 1360, by 0.9 gives 1224, and by 400 gives 489600. A
        /// factor of 0.5 halves that to 244800.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double k_ti, double A_ni, double k_to, double A_no, double f_up)
        {
            // The 2.0 doubles only the k_to*A_no term, while 0.85, phi and f_up scale the whole
            // bracket.
            double Result = TimesFactor * (phi * 0.85 * (k_ti * A_ni + 2.0 * k_to * A_no) * f_up);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, phi, k_ti, A_ni, k_to, A_no, f_up, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored form of the same capacity. It logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double phi, double k_ti, double A_ni, double k_to, double A_no, double f_up)
        {
            double Result = phi * 0.85 * (k_ti * A_ni + 2.0 * k_to * A_no) * f_up;

            if (IsLogginActive())
            {
                WriteToLog(1.0, phi, k_ti, A_ni, k_to, A_no, f_up, Result);
            }

            return Result;
        }

    }
}
