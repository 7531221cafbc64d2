using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Moment at the root of the seat angle from the reaction spread evenly over the bearing length b_1,
    /// of which the length b_2 lies beyond the root: M = V*b_2^2/(2*b_1). Example: V = 100000, b_2 = 30,
    /// b_1 = 60 give 750000.
    /// </summary>
    public class EqSAMomentAtAngleRoot : EqEquation
    {
        private static void WriteCalcToLog(double V, double b_2, double b_1, double Result)
        {
            AddEquationToLog("{6} = {7}*{8}{1}2{1}/(2*{9}) = {10}*{11}{1}2{1}/(2*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M"), Nomenclature.DisplayName("V"), Nomenclature.DisplayName("b_2"), Nomenclature.DisplayName("b_1"), V.ToSmartString(DataType.Force, "{2}[", "]{2}"), b_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double V, double b_2, double b_1)
        {
            double Result = V * b_2 * b_2 / (2.0 * b_1);
            if (IsLogginActive())
                WriteCalcToLog(V, b_2, b_1, Result);
            return Result;
        }
    }
}
