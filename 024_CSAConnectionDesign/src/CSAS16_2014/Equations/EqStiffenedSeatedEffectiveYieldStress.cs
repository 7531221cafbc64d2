/*
 * Computes an effective yield stress as F_y plus two thirds of the gap between F_u and F_y, scaled
 * by a multiplier, and logs the worked equation when logging is active. Calc does the arithmetic
 * first. WriteToLog then formats the stresses as pressures and picks a factored or plain layout
 * through MustApplyTimesFactor. The two-argument Calc supplies a multiplier of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqStiffenedSeatedEffectiveYieldStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_y, double F_u, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The F_y symbol and value placeholders each appear twice per half because F_y
                // occurs twice in the formula, so reordering the array would break both
                // occurrences.
                AddEquationToLog
                (
                    "{6} = {7} * ({8} + (2/3)*({9} - {8})) = {7} * ({10} + (2/3)*({11} - {10})) = {5}{12}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ye), // 6
                    TimesFactor.ToSmartString(DataType.GeneralInformation), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), // 8
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u), // 9
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 10
                    F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 11
                    Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")}, // 12
                    4,
                    EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog
                (
                    "{6} = {7} + (2/3)*({8} - {7}) = {9} + (2/3)*({10} - {9}) = {5}{11}{5}",
                    new string[] { EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_ye), // 6
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y), // 7
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_u), // 8
                    F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 9
                    F_u.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), // 10
                    Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}")}, // 11
                    4,
                    EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double F_y, double F_u)
        {
            // The result lies two thirds of the way from F_y toward F_u. Example: F_y = 350 MPa
            // and F_u = 450 MPa give 350 + (2/3)(100) ≈ 416.7 MPa. If F_u is below F_y the result
            // falls below F_y, because nothing checks their order.
            double res = TimesFactor * (F_y + (2.0 / 3.0) * (F_u - F_y));

            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, F_y, F_u, res);
            }
            return res;
        }
        public static double Calc(double F_y, double F_u)
        {
            return Calc(1, F_y, F_u);
        }
    }
}
