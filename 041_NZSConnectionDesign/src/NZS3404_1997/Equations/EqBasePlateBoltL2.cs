/*
 * Computes a base-plate bolt length L_2 as l_1·l_3 divided by (x − √(d_h²/4 − l_1²)), optionally
 * scaled by a factor, and adds the worked equation to the design log when logging is active. Both
 * Calc overloads compute the value first and only then hand the inputs and result to WriteToLog,
 * which picks one of two display formats.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBasePlateBoltL2 : EqEquation
    {
        /// <summary>
        /// The first six array entries are fixed tokens that the format strings refer to by index:
        /// {1} brackets exponents, {2} wraps each value and {5} wraps the result. Entries from 6
        /// onward are symbol names followed by formatted values, so their order must match the
        /// indices in the format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_1, double l_3, double x, double d_h, double Result)
        {
            // When the factor is not shown, the else branch drops it, so every later placeholder
            // index is one lower than in this branch.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/({10} - ({11}{1}2{1}/4 - {8}{1}2{1}){1}1/2{1})) = {7} * ({12}*{13}/({14} - ({15}{1}2{1}/4 - {12}{1}2{1}){1}1/2{1})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.L_2) /*6*/, TimesFactor.ToSmartString() /*7*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.l_1) /*8*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.l_3) /*9*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.x) /*10*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.d_h) /*11*/, l_1.ToSmartString(DataType.Length, "{2}[", "]{2}") /*12*/, l_3.ToSmartString(DataType.Length, "{2}[", "]{2}") /*13*/, x.ToSmartString(DataType.Length, "{2}[", "]{2}") /*14*/, d_h.ToSmartString(DataType.Length, "{2}[", "]{2}") /*15*/, Result.ToSmartString(DataType.Length, "{2}[", "]{2}") /*16*/ },
                    "ASI DG7 Sec. 10.1", EQuationPriority.Medium
                );
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}/({9} - ({10}{1}2{1}/4 - {7}{1}2{1}){1}1/2{1}) = {11}*{12}/({13} - ({14}{1}2{1}/4 - {11}{1}2{1}){1}1/2{1}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.L_2) /*6*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.l_1) /*7*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.l_3) /*8*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.x) /*9*/, NomenclatureBasePlate.DisplayName((int)BasePlateNomenclature.d_h) /*10*/, l_1.ToSmartString(DataType.Length, "{2}[", "]{2}") /*11*/, l_3.ToSmartString(DataType.Length, "{2}[", "]{2}") /*12*/, x.ToSmartString(DataType.Length, "{2}[", "]{2}") /*13*/, d_h.ToSmartString(DataType.Length, "{2}[", "]{2}") /*14*/, Result.ToSmartString(DataType.Length, "{2}[", "]{2}") /*15*/ },
                    "ASI DG7 Sec. 10.1", EQuationPriority.Medium
                );
            }
        }

        public static double Calc(double TimesFactor, double l_1, double l_3, double x, double d_h)
        {
            double result;
            // Example: l_1=10, l_3=20, x=30, d_h=20 gives 400/4−100=0, √0=0, so 200/30≈6.667. If
            // d_h²/4 < l_1², Sqrt returns NaN; if the denominator is zero, the result is infinite.
            result = TimesFactor * ((l_1 * l_3) / (x - Math.Sqrt(Math.Pow(d_h, 2) / 4 - Math.Pow(l_1, 2))));
            if (IsLogginActive()) WriteToLog(TimesFactor, l_1, l_3, x, d_h, result);
            return result;
        }

        public static double Calc(double l_1, double l_3, double x, double d_h)
        {
            double result;
            result = ((l_1 * l_3) / (x - Math.Sqrt(Math.Pow(d_h, 2) / 4 - Math.Pow(l_1, 2))));
            // Passes a factor of 1 and leaves MustApplyTimesFactor to choose which format is
            // logged.
            if (IsLogginActive()) WriteToLog(1, l_1, l_3, x, d_h, result);
            return result;
        }
    }
}
