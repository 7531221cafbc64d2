/*
 * Computes an axial section capacity as the product k_f · A_n · f_y, optionally scaled by a
 * factor, and writes the equation with its symbols and values to the design log when logging is
 * active. Both Calc overloads compute the result first and then pass the inputs and result to
 * WriteToLog; the factor-free overload passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovSectionCapacityInAxialComp : EqEquation
    {
        /// <summary>
        /// WriteToLog picks one of two templates: the factor as a leading multiplier when
        /// MustApplyTimesFactor accepts it, otherwise the bare product. The first six array entries
        /// are fixed marker tokens addressed as {0} to {5}, so the symbol names start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double k_f, double A_n, double f_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(152), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(108), Nomenclature.DisplayName(2), Nomenclature.DisplayName(87), k_f.ToSmartString(DataType.Unitless), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
                return;
            }
            AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(152), Nomenclature.DisplayName(108), Nomenclature.DisplayName(2), Nomenclature.DisplayName(87), k_f.ToSmartString(DataType.Unitless), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor, double k_f, double A_n, double f_y)
        {
            // Example: TimesFactor 0.9, k_f 1, A_n 2000 and f_y 350 give 0.9 × 700000 = 630000.
            double result = TimesFactor * (k_f * A_n * f_y);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, k_f, A_n, f_y, result);
            }

            return result;
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double k_f, double A_n, double f_y)
        {
            double result = k_f * A_n * f_y;

            if (IsLogginActive())
            {
                WriteToLog(1, k_f, A_n, f_y, result);
            }

            return result;
        } // End of function Calc
    }
}
