/*
 * Computes a flange weld length as twice B_b, optionally scaled by a factor, and logs the working
 * when logging is active. The value is computed before the logging check and returned unchanged,
 * and the single-argument overload logs with a factor of 1.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
    public class EqBeamFlangeWeldLength : EqEquation
    {
        /// <summary>
        /// The result is labelled with the weld-length-per-weld symbol and formatted as a distance
        /// in millimetres. The reference text passed to the log is empty.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_b, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.Weld_LengthPerWeld), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Bb), B_b.ToSmartString(DataType.Distance_mm), Result.ToSmartString(DataType.Distance_mm)},
                    "", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                   Nomenclature.DisplayName(Nomenclature.Weld_LengthPerWeld), Nomenclature.DisplayName(Nomenclature.EQbfc_1_Bb), B_b.ToSmartString(DataType.Distance_mm), Result.ToSmartString(DataType.Distance_mm)},
                    "", EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double B_b)
        {
            // Example: B_b 150 gives 300, or 150 with factor 0.5.
            var Result = TimesFactor * (2.0 * B_b);
            if (IsLogginActive())
                WriteToLog(TimesFactor, B_b, Result);
            return Result;
        }

        public static double Calc(double B_b)
        {
            // The returned value is the same as calling the factored overload with a factor of 1.
            var Result = 2.0 * B_b;
            if (IsLogginActive())
                WriteToLog(1, B_b, Result);
            return Result;
        }
    }
}
