/*
 * Computes the reduced column wall width b - 3*t_2 for tying, with an overload that scales it by
 * TimesFactor. Both overloads log the equation through WriteToLog when IsLogginActive is true,
 * citing SCI P358 p.134.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqDesignFinPColumnWallTyingB0 : EqEquation
    {
        /// <summary>
        /// Writes the width equation with symbol names and then with values, formatting the result
        /// as a length. The unfactored template has one fewer entry, so its indices after {6} are
        /// one lower.
        /// </summary>
        private static void WriteToLog(double TimesFactor,double b, double t_2,double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} - 3*{9}) = {7} * ({10} - 3*{11}) = {5}{12}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_b_0_R),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_b),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_ColumnFlangeThickness),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "SCI P358 p.134", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} - 3*{8} = {9} - 3*{10} = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_b_0_R),
                    Nomenclature.DisplayName(Symbol.FinPlate_Column_Tying_b),
                    Nomenclature.DisplayName(Symbol.FinPlate_Object_ColumnFlangeThickness),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")}, "SCI P358 p.134", EQuationPriority.Medium);
            }
            
        }

        /// <summary>
        /// Measures the reduced width of the column wall for tying.
        /// SCI P358 p.134
        /// </summary>
        public static double Calc(double TimesFactor,double b, double t_2)
        {
            // Three flange thicknesses are taken off the width. Example: b = 300 and t_2 = 15 give
            // 300 - 45 = 255 before the factor. Nothing bounds the result, so a b smaller than
            // 3*t_2 gives a negative width.
            double Result = TimesFactor * (b - 3 * t_2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b, t_2, Result);
            }
            return Result;
        }

        public static double Calc(double b, double t_2)
        {
            // Gives the same width without scaling, so 300 and 15 still give 255.
            double Result = b - 3 * t_2;
            if (IsLogginActive())
            {
                // Logs with a factor of 1 and leaves MustApplyTimesFactor in WriteToLog to choose
                // the template.
                WriteToLog(1, b, t_2, Result);
            }
            return Result;
        }

    }
}
