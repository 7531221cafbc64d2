/*
 * Computes 0.25*f_u2*t_2^2, which the summary describes as the column's plastic moment for tying,
 * and has an overload that scales this value by TimesFactor. Both overloads log the equation
 * through WriteToLog only when IsLogginActive is true, citing SCI P358 p.133.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignFinPColumnTyingMpl : EqEquation
    {
        /// <summary>
        /// Writes the equation with symbol names and then with values, and {1} markers wrap the
        /// exponent 2. The factored template shows TimesFactor at {7} in both halves, while the
        /// plain template drops it and shifts every later index down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_u2,double t_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/4*{8}*{9}{1}2{1}) = {7} * (1/4*{10}*{11}{1}2{1}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_Mpl_R),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_f_u2),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_ColumnFlangeThickness),
                    f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCI P358 p.133", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 1/4*{7}*{8}{1}2{1} = 1/4*{9}*{10}{1}2{1} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_Mpl_R),
                    Nomenclature.DisplayName(Symbol.FinPlate_Symbol_f_u2),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_ColumnFlangeThickness),
                    f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "SCI P358 p.133", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Measures the plastic moment of the column.
        /// SCI P358 p.133
        /// </summary>
        public static double Calc(double TimesFactor, double f_u2, double t_2)
        {
            // Math.Pow with exponent 2 squares the thickness, so the value grows with the square
            // of t_2 and doubling t_2 quadruples the result. Example: f_u2 = 410 and t_2 = 15 give
            // 0.25*410*225 = 23062.5 before the factor.
            double Result = TimesFactor * (0.25 * f_u2 * Math.Pow(t_2, 2));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_u2, t_2, Result);
            }
            return Result;
        }

        public static double Calc(double f_u2, double t_2)
        {
            double Result = 0.25 * f_u2 * Math.Pow(t_2, 2);
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and leaves MustApplyTimesFactor to choose the layout.
                WriteToLog(1, f_u2, t_2, Result);
            }
            return Result;
        }
    }
}
