/*
 * Computes a plate thickness value as 6 times a moment, divided by yield stress times the plate
 * length squared, optionally multiplied by TimesFactor. When logging is active, it also records
 * the evaluated formula. The two Calc overloads share the expression. The unfactored overload
 * hands 1.0 to WriteToLog, which uses MustApplyTimesFactor to pick a template that shows the
 * factor or one that leaves it out.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    public class EqExtendedPlateMaxThickness : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_max, double F_y, double L_plate, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                // With the factor shown, {7} holds TimesFactor, so the values move to {11} through
                // {13} and the result to {14}. The page reference is identical in both branches.
                AddEquationToLog("{6} = {7} * ((6*{8})/({9}*{10}{1}2{1})) = {7} * ((6*{11})/({12}*{13}{1}2{1})) = {5}{14}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_ext_max),
                    TimesFactor.ToSmartString(DataType.Integer), 
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_p_ext),
                    M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-104", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (6*{7})/({8}*{9}{1}2{1}) = (6*{10})/({11}*{12}{1}2{1}) = {5}{13}{5}",
                    new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_p_ext_max),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.M_u),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.F_y),
                    EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.L_p_ext),
                    M_max.ToSmartString(DataType.Moment, "{2}[", "]{2}"), F_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), L_plate.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "p. 10-104", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double M_max, double F_y, double L_plate)
        {
            // Example: M_max 100, F_y 50 and L_plate 4 give 600/(50*16) = 0.75, then times
            // TimesFactor. Units are whatever the caller supplies and must agree with each other.
            // A zero F_y or L_plate makes the divisor zero and yields infinity or NaN.
            double t_p_ext_max = TimesFactor * ((6.0 * M_max) / (F_y * Math.Pow(L_plate, 2.0)));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_max, F_y, L_plate, t_p_ext_max);
            }

            return t_p_ext_max;
        }

        public static double Calc(double M_max, double F_y, double L_plate)
        {
            // Math.Pow with exponent 2 gives the same value as 2.0 in the other overload; only the
            // multiplier is absent.
            double t_p_ext_max = ((6.0 * M_max) / (F_y * Math.Pow(L_plate, 2)));
            if (IsLogginActive())
            {
                WriteToLog(1.0, M_max, F_y, L_plate, t_p_ext_max);
            }

            return t_p_ext_max;
        }
    }
}
