/*
 * Computes the axial tension capacity of a section as the smaller of gross yield and reduced net
 * fracture, optionally scaled by a factor. Both Calc overloads share WriteToLog, which builds one
 * of two equation templates with display symbols and with area, stress and force values formatted
 * by type. The formula holds no other overall multiplier, only TimesFactor. The result is logged
 * under a DG27 reference.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Axial tension capacity: the lesser of gross-section yield A_g*f_y and net-section fracture
    /// 0.85*k_t*A_n*f_u.
    /// </summary>
    public class EqKovSectionCapacityInAxialTens : EqEquation
    {
        /// <summary>
        /// Slots {0} to {5} are fixed tokens and {6} is the result symbol. Next come the display
        /// symbols in the positions of A_g, f_y, k_t, A_n and f_u, then their values in the same
        /// order, and the result last.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u, double Result)
        {
            // The factor multiplies the minimum, not each branch, matching the computation in
            // Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Factor template: {7} is the factor, the symbols are at 8 to 12, the values at 13
                // to 17 and the result at 18.
                AddEquationToLog("{6} = {7} * (Min({8}*{9}, 0.85*{10}*{11}*{12})) = {7} * (Min({13}*{14}, 0.85*{15}*{16}*{17})) = {5}{18}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(153), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(1), Nomenclature.DisplayName(87), Nomenclature.DisplayName(110), Nomenclature.DisplayName(2), Nomenclature.DisplayName(83), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), k_t.ToSmartString(DataType.Unitless), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
                // Returning here keeps the plain template below from also being logged.
                return;
            }
            // Plain template: the same array without the factor, so every index from {7} on is one
            // lower than above.
            AddEquationToLog("{6} = Min({7}*{8}, 0.85*{9}*{10}*{11}) = Min({12}*{13}, 0.85*{14}*{15}*{16}) = {5}{17}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(153), Nomenclature.DisplayName(1), Nomenclature.DisplayName(87), Nomenclature.DisplayName(110), Nomenclature.DisplayName(2), Nomenclature.DisplayName(83), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), k_t.ToSmartString(DataType.Unitless), A_n.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_u.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor, double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            // Example: A_g = 1000, f_y = 350 gives 350000; k_t = 1, A_n = 900, f_u = 450 gives
            // 0.85*405000 = 344250, so the fracture branch, 344250, governs.
            double result = TimesFactor * (MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u));

            // Only the logged text depends on IsLogginActive; the returned value does not.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, A_g, f_y, k_t, A_n, f_u, result);
            }

            return result;
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double A_g, double f_y, double k_t, double A_n, double f_u)
        {
            // Example: A_g = 1000 and f_y = 300 give 300000, against the same 344250 fracture
            // value as above, so yield governs here. Zero or negative areas are not checked.
            double result = MathEx.Min(A_g * f_y, 0.85 * k_t * A_n * f_u);

            if (IsLogginActive())
            {
                // A factor of 1 selects the plain Min(...) log template.
                WriteToLog(1, A_g, f_y, k_t, A_n, f_u, result);
            }

            return result;
        } // End of function Calc
    }
}
