/*
 * Computes a required plate thickness as the square root of 4·P_r·b1Prying divided by
 * 0.9·n·pPrying·F_y, optionally scaled by a factor. The log shows P_r in kN, lengths and the
 * result in mm, and F_y in MPa. Calc evaluates the expression, calls WriteToLog only when
 * IsLogginActive() is true, and returns the value whether or not it was logged. The class keeps no
 * state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqRectEndPlateFourSidesCSMinimumPlateThickness : EqEquation
    {
        /// <summary>
        /// Six symbol names follow the fixed tokens {0}–{5}. The factor-free template omits the
        /// factor entry, so all later placeholders shift down by one. Both entries carry an empty
        /// reference string at low priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_r, double b1Prying, double n, double pPrying, double F_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (((4*{8}*{9})/(0.9*{10}*{11}*{12})){1}1/2{1}) = {7} * (((4*{13}*{14})/(0.9*{15}*{16}*{17})){1}1/2{1}) = {5}{18}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(117),
                TimesFactor.ToSmartString(),

                EquationNomenclatureAISC360.DisplayName(28),
                EquationNomenclatureAISC360.DisplayName(57),
                EquationNomenclatureAISC360.DisplayName(25),
                EquationNomenclatureAISC360.DisplayName(58),
                EquationNomenclatureAISC360.DisplayName(12),

                P_r.ToSmartString(DataType.kN, "{2}[", "]{2}"),
                b1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                n.ToSmartString(),
                pPrying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.MPa, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.mm, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ((4*{7}*{8})/(0.9*{9}*{10}*{11})){1}1/2{1} = ((4*{12}*{13})/(0.9*{14}*{15}*{16})){1}1/2{1} = {5}{17}{5}",
                new string[]
                {
                "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                EquationNomenclatureAISC360.DisplayName(117),
                EquationNomenclatureAISC360.DisplayName(28),
                EquationNomenclatureAISC360.DisplayName(57),
                EquationNomenclatureAISC360.DisplayName(25),
                EquationNomenclatureAISC360.DisplayName(58),
                EquationNomenclatureAISC360.DisplayName(12),

                P_r.ToSmartString(DataType.kN, "{2}[", "]{2}"),
                b1Prying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                n.ToSmartString(),
                pPrying.ToSmartString(DataType.mm, "{2}[", "]{2}"),
                F_y.ToSmartString(DataType.MPa, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.mm, "{2}[", "]{2}")
                }, "", EQuationPriority.Low);

        }
        /// <summary>
        /// Example: P_r 90, b1Prying 40, n 4, pPrying 100 and F_y 10 give 14400/3600 = 4 and a root
        /// of 2, and factor 1.5 returns 3. If n, pPrying or F_y is zero the quotient is infinite or
        /// NaN. A negative quotient makes Math.Sqrt return NaN, and no exception is thrown.
        /// </summary>
        public static double Calc(double TimesFactor, double P_r, double b1Prying, double n, double pPrying, double F_y)
        {
            double result = TimesFactor * Math.Sqrt((4 * P_r * b1Prying) / (0.9 * n * pPrying * F_y));
            if (IsLogginActive()) WriteToLog(TimesFactor, P_r, b1Prying, n, pPrying, F_y, result);
            return result;
        }

        /// <summary>
        /// Uses the same formula without scaling and passes 1 to the log writer.
        /// </summary>
        public static double Calc(double P_r, double b1Prying, double n, double pPrying, double F_y)
        {
            double result = Math.Sqrt((4 * P_r * b1Prying) / (0.9 * n * pPrying * F_y));
            if (IsLogginActive()) WriteToLog(1, P_r, b1Prying, n, pPrying, F_y, result);
            return result;
        }

    }
}
