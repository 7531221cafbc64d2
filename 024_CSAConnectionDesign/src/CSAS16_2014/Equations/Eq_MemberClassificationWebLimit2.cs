/*
 * Computes a dimensionless limit as 1700/√F_y × (1 − 0.61 × C_f / (phi × C_y)), optionally
 * multiplied by TimesFactor, so the limit shrinks as C_f approaches phi × C_y. Both Calc overloads
 * compute the value and only afterwards, while logging is active, send the inputs and result to
 * WriteToLog. WriteToLog adds the symbolic and substituted formula to the equation log inherited
 * from EqEquation. The class keeps no state.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberClassificationWebLimit2 : EqEquation
    {        
        /// <summary>
        /// The templates show the same expression twice, first with symbol names and then with
        /// formatted values. F_y is shown as a pressure, C_f and C_y as forces, and phi and the
        /// result bare. Without the factor, the indices from {7} on shift down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double C_f, double phi, double C_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * ((1700/({8})" + 
                    "{1}(1/2){1})*(1 - 0.61*({9}" +
                    "/({10}*{11})))) = {7} * ((1700/({12})" +
                    "{1}(1/2){1})*(1 - 0.61*({13}" +
                    "/({14}*{15})))) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(17), NomenclatureStiffeners.DisplayName(72), NomenclatureStiffeners.DisplayName(29), NomenclatureStiffeners.DisplayName(73), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(), C_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = (1700/({7})" +
                    "{1}(1/2){1})*(1 - 0.61*({8}" +
                    "/({9}*{10}))) = (1700/({11})" +
                    "{1}(1/2){1})*(1 - 0.61*({12}" +
                    "/({13}*{14}))) = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), NomenclatureStiffeners.DisplayName(17), NomenclatureStiffeners.DisplayName(72), NomenclatureStiffeners.DisplayName(29), NomenclatureStiffeners.DisplayName(73), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(), C_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double C_f, double phi, double C_y)
        {
            // No unit factor is applied to F_y; the ratio of the two forces is unitless. Example:
            // F_y 350 and C_f/(phi·C_y) = 0.2 give 90.87 × 0.878 ≈ 79.78. The result turns
            // negative once the ratio exceeds 1/0.61 ≈ 1.64. A zero phi or C_y gives infinity or
            // NaN without an exception.
            double Result = TimesFactor *
                (
                    1700 / Math.Pow(F_y, 0.5) * (1 - 0.61 * (C_f / (phi * C_y)))
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, C_f, phi, C_y, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It logs with a factor of 1, leaving MustApplyTimesFactor to decide
        /// whether it is shown.
        /// </summary>
        public static double Calc(double F_y, double C_f, double phi, double C_y)
        {
            double Result =
                    1700 / Math.Pow(F_y, 0.5) * (1 - 0.61 * (C_f / (phi * C_y)));
            if (IsLogginActive())
                WriteToLog(1, F_y, C_f, phi, C_y, Result);
            return Result;
        }
    }
}
