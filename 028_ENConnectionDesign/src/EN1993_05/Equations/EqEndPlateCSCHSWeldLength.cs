/*
 * Computes a circular hollow section weld length as π times the diameter D, optionally scaled by
 * TimesFactor, and writes the worked equation to the calculation log. Both Calc overloads compute
 * the result first and call WriteToLog only when IsLogginActive is true, so logging never changes
 * the returned value. The overload without a factor passes 1 as the factor, so its result stays
 * exactly π*D.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSCHSWeldLength : EqEquation
    {
        /// <summary>
        /// MustApplyTimesFactor picks the template: one shows the factor, the other shows plain
        /// π*D. Array slots 0-5 hold the same fixed tokens in every equation here, and slots from 6
        /// on fill the template with the symbol names first and the formatted values after.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))

                AddEquationToLog("{6} = {7} * (π*{8}) = {7} * (π*{9}) = {5}{10}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_l_PFIL),
                                         DoubleExtension.ToSmartString(TimesFactor), //7
                                         Nomenclature.DisplayName(Symbol.S_D), //8
                                         DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), //9
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //10
            else
                AddEquationToLog("{6} = π*{7} = π*{8} = {5}{9}{5}",
                                 new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                         Nomenclature.DisplayName(Symbol.S_l_PFIL), //6
                                         Nomenclature.DisplayName(Symbol.S_D), //7
                                         DoubleExtension.ToSmartString(D, DataType.Length, "{2}[", "]{2}"), //8
                                         DoubleExtension.ToSmartString(Result, DataType.Length, "{2}[", "]{2}") }); //9
        }

        public static double Calc(double TimesFactor, double D)
        {
            // Example: TimesFactor 2 and D 100 give 2 * 314.16 = 628.32, in the same length unit
            // as D.
            double Result = TimesFactor * (System.Math.PI * D);
            if (IsLogginActive()) WriteToLog(TimesFactor, D, Result);
            return Result;
        }

        public static double Calc(double D)
        {
            double Result = System.Math.PI * D;
            if (IsLogginActive()) WriteToLog(1, D, Result);
            return Result;
        }
    }
}
