/*
 * Computes an available moment as PhiOmega*F_y*Z_pl, optionally scaled by a factor, and records
 * the working in the equation log when logging is active. Each Calc overload computes the value
 * first and then passes it to the shared private WriteToLog; the unscaled overload passes 1 as the
 * factor. The log formats F_y as a pressure, Z_pl as a section modulus and the result as a moment,
 * so the inputs are expected in consistent units.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAvailableShearPlateMoment : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double Z_pl, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Scaled form: the factor sits outside the parentheses, and {7} is reused for it
                // on both sides of the equation.
                AddEquationToLog(
                "{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(23),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    EquationNomenclatureAISC360.DisplayName(29),
                                    EquationNomenclatureAISC360.DisplayName(12),
                                    EquationNomenclatureAISC360.DisplayName(48),
                                    DoubleExtension.ToSmartString(PhiOmega),
                                    DoubleExtension.ToSmartString(F_y,DataType.Pressure, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Z_pl,DataType.SectionModulus, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Moment, "{2}[", "]{2}")
                                       }, "AISC p. 10-105", EQuationPriority.Low);
            }
            else
            {
                // Plain form: with no factor slot, the symbol and value placeholders shift down by
                // one.
                AddEquationToLog(
                "{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(23),
                                    EquationNomenclatureAISC360.DisplayName(29),
                                    EquationNomenclatureAISC360.DisplayName(12),
                                    EquationNomenclatureAISC360.DisplayName(48),
                                    DoubleExtension.ToSmartString(PhiOmega),
                                    DoubleExtension.ToSmartString(F_y,DataType.Pressure, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Z_pl,DataType.SectionModulus, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Moment, "{2}[", "]{2}")
                                       }, "AISC p. 10-105", EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double Z_pl)
        {
            // Example: PhiOmega = 0.9, F_y = 50 and Z_pl = 10 give 450; a factor of 2 gives 900.
            // PhiOmega is used as a plain multiplier with no checks.
            var _Result = TimesFactor * (PhiOmega * F_y * Z_pl);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, Z_pl, _Result);
            }

            return _Result;
        }
        public static double Calc(double PhiOmega, double F_y, double Z_pl)
        {
            // Unscaled form, equal to the other overload with a factor of 1.
            var _Result = PhiOmega * F_y * Z_pl;
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_y, Z_pl, _Result);
            }

            return _Result;
        }
    }
}
