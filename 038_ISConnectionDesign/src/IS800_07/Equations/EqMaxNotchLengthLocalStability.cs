using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Maximum notch length for which the local stability of the notched beam need not be checked, the
    /// beam depth h_b. Example: h_b = 400 gives 400.
    /// </summary>
    public class EqMaxNotchLengthLocalStability : EqEquation
    {
        private static void WriteCalcToLog(double h_b, double Result)
        {
            AddEquationToLog("{6} = {7} = {8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("l_n,max"), Nomenclature.DisplayName("h_b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double h_b)
        {
            double Result = h_b;
            if (IsLogginActive())
                WriteCalcToLog(h_b, Result);
            return Result;
        }
    }
}
