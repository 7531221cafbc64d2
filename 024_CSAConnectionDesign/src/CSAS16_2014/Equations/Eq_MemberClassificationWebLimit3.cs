/*
 * Computes a dimensionless limit as 1900/√F_y × (1 − 0.65 × C_f / (phi × C_y)), optionally
 * multiplied by TimesFactor, so the limit drops as the force ratio rises. Each Calc overload
 * computes first. Then, only while IsLogginActive reports true, it passes every input and the
 * result to WriteToLog, which records the formula in symbol and value form in the equation log
 * inherited from EqEquation. No state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;
using Bentley.Structural.Units;
using static Bentley.Structural.Units.GlobalUnitSystem;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberClassificationWebLimit3 : EqEquation
    {        
        /// <summary>
        /// F_y is formatted as a pressure and C_f and C_y as forces, while phi and the result carry
        /// no unit. The template without the factor has one array entry fewer, so its slot numbers
        /// from {7} on are one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_y, double C_f, double phi, double C_y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6}" + 
                    " = {7} * ((1900/({8})" + 
                    "{1}(1/2){1})*(1 - 0.65*({9}" +
                    "/({10}*{11})))) = {7} * ((1900/({12})" +
                    "{1}(1/2){1})*(1 - 0.65*({13}" +
                    "/({14}*{15})))) = {5}{16}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), TimesFactor.ToSmartString(), NomenclatureStiffeners.DisplayName(17), NomenclatureStiffeners.DisplayName(72), NomenclatureStiffeners.DisplayName(29), NomenclatureStiffeners.DisplayName(73), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(), C_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6}" +
                    " = (1900/({7})" +
                    "{1}(1/2){1})*(1 - 0.65*({8}" +
                    "/({9}*{10}))) = (1900/({11})" +
                    "{1}(1/2){1})*(1 - 0.65*({12}" +
                    "/({13}*{14}))) = {5}{15}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(70), NomenclatureStiffeners.DisplayName(17), NomenclatureStiffeners.DisplayName(72), NomenclatureStiffeners.DisplayName(29), NomenclatureStiffeners.DisplayName(73), F_y.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), phi.ToSmartString(), C_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString() },
                "Table 2", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double C_f, double phi, double C_y)
        {
            // F_y goes into the square root as its stored number, and the two forces cancel in the
            // ratio. Example: F_y 350 and C_f/(phi·C_y) = 0.2 give 101.56 × 0.87 ≈ 88.36. A ratio
            // above 1/0.65 ≈ 1.54 yields a negative limit. A zero phi or C_y gives infinity or
            // NaN, unchecked.
            double Result = TimesFactor *
                (
                    1900 / Math.Pow(F_y, 0.5) * (1 - 0.65 * (C_f / (phi * C_y)))
                );
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_y, C_f, phi, C_y, Result);
            return Result;
        }
        /// <summary>
        /// Unfactored form. It passes 1 as the factor, and MustApplyTimesFactor decides whether
        /// that factor is displayed.
        /// </summary>
        public static double Calc(double F_y, double C_f, double phi, double C_y)
        {
            double Result =
                    1900 / Math.Pow(F_y, 0.5) * (1 - 0.65 * (C_f / (phi * C_y)));
            if (IsLogginActive())
                WriteToLog(1, F_y, C_f, phi, C_y, Result);
            return Result;
        }
    }
}
