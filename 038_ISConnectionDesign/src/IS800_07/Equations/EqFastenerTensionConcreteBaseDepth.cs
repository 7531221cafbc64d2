using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective depth of the concrete member, d = h - c - d_re/2: the thickness less the free cover
    /// and half the reinforcement bar. Example: h = 600, c = 50, d_re = 16 give 542.
    /// </summary>
    public class EqFastenerTensionConcreteBaseDepth : EqEquation
    {
        private static void WriteCalcToLog(double h, double c, double d_re, double Result)
        {
            AddEquationToLog("{6} = {7} - {8} - {9}/2 = {10} - {11} - {12}/2 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d"), Nomenclature.DisplayName("h"), Nomenclature.DisplayName("c"), Nomenclature.DisplayName("d_re"), h.ToSmartString(DataType.Length, "{2}[", "]{2}"), c.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_re.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double h, double c, double d_re)
        {
            double Result = h - c - d_re / 2.0;
            if (IsLogginActive())
                WriteCalcToLog(h, c, d_re, Result);
            return Result;
        }
    }
}
