/*
 * Computes the projected area of the concrete edge failure surface from the width L_v, the member
 * thickness h and the edge distance c_1, with an optional TimesFactor on the whole product. The
 * result is fixed before logging and reported as an area. Its symbol A_cV is the numerator of the
 * area ratio A_cV/A0_cV in the characteristic resistance equation.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Actual projected area for concrete edge failure at the control edge, L_v*Min(h, 1.5*c_1): the
    /// width of the failure surface times its depth, which the member thickness cuts off. Example: L_v = 300,
    /// h = 200, c_1 = 100 give 300*150 = 45000.
    /// </summary>
    public class EqFastenerShearConcreteEdgeActualProjectedArea : EqEquation
    {
        private static void WriteCalcToLog(double TimesFactor, double L_v, double h, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*Min({9}, 1.5*{10})) = {7} * ({11}*Min({12}, 1.5*{13})) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cV"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("L_v"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("c_1"), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*Min({8}, 1.5*{9}) = {10}*Min({11}, 1.5*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_cV"), Nomenclature.DisplayName("L_v"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("c_1"), L_v.ToSmartString(DataType.Length, "{2}[", "]{2}"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "EN 1992-4 7.2.2.5", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double L_v, double h, double c_1)
        {
            // Math.Min picks the thickness when the member is thinner than 1.5*c_1: L_v = 300, h =
            // 100 and c_1 = 100 give 300*Min(100, 150) = 30000, two thirds of the unlimited value.
            double Result = TimesFactor * (L_v * Math.Min(h, 1.5 * c_1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, L_v, h, c_1, Result);
            return Result;
        }

        public static double Calc(double L_v, double h, double c_1)
        {
            // With L_v = 3*c_1 and h at least 1.5*c_1, the result equals 4.5*c_1², the reference
            // area, so the ratio to it is 1.
            double Result = L_v * Math.Min(h, 1.5 * c_1);
            if (IsLogginActive())
                WriteCalcToLog(1.0, L_v, h, c_1, Result);
            return Result;
        }
    }
}
