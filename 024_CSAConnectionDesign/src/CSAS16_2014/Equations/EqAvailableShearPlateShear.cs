/*
 * Computes an available shear as PhiOmega*0.6*F_y*A_g, optionally scaled by a factor, and logs the
 * formula, symbols and values when logging is active. Both Calc overloads compute the value and
 * then pass it to one private WriteToLog, the unscaled one with a factor of 1. WriteToLog uses
 * MustApplyTimesFactor to choose whether the factor appears in the printed formula. F_y is shown
 * as a pressure, A_g as an area and the result as a force.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqAvailableShearPlateShear : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega, double F_y, double A_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.6 coefficient is written literally into both templates rather than passed
                // as a value, so it must be kept in step with the Calc expressions.
                AddEquationToLog(
                "{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(46),
                                     DoubleExtension.ToSmartString(TimesFactor),
                                    EquationNomenclatureAISC360.DisplayName(29),
                                    EquationNomenclatureAISC360.DisplayName(12),
                                    EquationNomenclatureAISC360.DisplayName(0),
                                    DoubleExtension.ToSmartString(PhiOmega),
                                    DoubleExtension.ToSmartString(F_y,DataType.Pressure, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(A_g,DataType.Area, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Force, "{2}[", "]{2}")
                                       }, "AISC p. 10-105", EQuationPriority.Low);
            }
            else
            {
                // Symbols occupy {6} to {9} and values {10} to {13}, one slot earlier than in the
                // scaled template, where {7} holds the factor.
                AddEquationToLog(
                "{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}",
                                     new[] {
                                   "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                     EquationNomenclatureAISC360.DisplayName(46),
                                    EquationNomenclatureAISC360.DisplayName(29),
                                    EquationNomenclatureAISC360.DisplayName(12),
                                    EquationNomenclatureAISC360.DisplayName(0),
                                    DoubleExtension.ToSmartString(PhiOmega),
                                    DoubleExtension.ToSmartString(F_y,DataType.Pressure, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(A_g,DataType.Area, "{2}[", "]{2}"),
                                    DoubleExtension.ToSmartString(Result,DataType.Force, "{2}[", "]{2}")
                                       }, "AISC p. 10-105", EQuationPriority.Low);
            }

        }

        public static double Calc(double TimesFactor, double PhiOmega, double F_y, double A_g)
        {
            // Example: PhiOmega = 1.0, F_y = 50 and A_g = 6 give 1.0*0.6*50*6 = 180; with a factor
            // of 0.5 it becomes 90.
            var _Result = TimesFactor * (PhiOmega * 0.6 * F_y * A_g);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, PhiOmega, F_y, A_g, _Result);
            }

            return _Result;
        }
        public static double Calc(double PhiOmega, double F_y, double A_g)
        {
            // Unscaled form; gives the same result as the overload above called with a factor of
            // 1.
            var _Result = PhiOmega * 0.6 * F_y * A_g;
            if (IsLogginActive())
            {
                WriteToLog(1, PhiOmega, F_y, A_g, _Result);
            }

            return _Result;
        }
    }
}
