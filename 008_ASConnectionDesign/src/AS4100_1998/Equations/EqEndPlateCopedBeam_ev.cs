/*
 * Adds L_c and t_i, optionally scaled by a multiplier, and writes the worked equation to the
 * calculation log when logging is active. Both Calc overloads compute the value first and then
 * pass it to WriteToLog, so logging never changes what is returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqEndPlateCopedBeam_ev : EqEquation {
        /// <summary>
        /// When MustApplyTimesFactor is true, the factor is printed in front of the bracketed sum;
        /// otherwise only the plain sum is shown. Array entries after the six fixed tokens fill the
        /// numbered placeholders in order.
        /// </summary>
        static void WriteToLog(double TimesFactor, double L_c, double t_i, double Result) {
            if (MustApplyTimesFactor(TimesFactor)) 
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(88), TimesFactor.ToSmartString(DataType.UnitlessMultiplier), Nomenclature.DisplayName(154), Nomenclature.DisplayName(310), L_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(88), Nomenclature.DisplayName(154), Nomenclature.DisplayName(310), L_c.ToSmartString(DataType.Distance, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ VIII.D.9", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double L_c, double t_i) {
            // E.g. TimesFactor 2, L_c 100 and t_i 10 give 2 × 110 = 220.
            var temp = TimesFactor * (L_c + t_i);
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_c, t_i, temp);
            return temp;
        }

        public static double Calc(double L_c, double t_i) {
            var temp = L_c + t_i;
            if (IsLogginActive())
                WriteToLog(1, L_c, t_i, temp);
            return temp;
        }
    }
}
