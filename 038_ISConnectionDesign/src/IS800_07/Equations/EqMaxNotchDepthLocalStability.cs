using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Maximum notch depth for which the local stability of the notched beam need not be checked, half
    /// the beam depth, h_b/2. Example: h_b = 400 gives 200.
    /// </summary>
    public class EqMaxNotchDepthLocalStability : EqEquation
    {
        private static void WriteCalcToLog(double h_b, double Result)
        {
            AddEquationToLog("{6} = {7}/2 = {8}/2 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d_n,max"), Nomenclature.DisplayName("h_b"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double h_b)
        {
            double Result = h_b / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(h_b, Result);
            return Result;
        }
    }
}
