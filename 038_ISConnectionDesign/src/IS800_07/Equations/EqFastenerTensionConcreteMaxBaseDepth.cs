using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Effective depth of the concrete member taken for the internal lever arm, at most 2*h_ef and
    /// 2*c_1: Min(d, 2*h_ef, 2*c_1). Example: d = 542, h_ef = 200, c_1 = 300 give 400.
    /// </summary>
    public class EqFastenerTensionConcreteMaxBaseDepth : EqEquation
    {
        private static void WriteCalcToLog(double d, double h_ef, double c_1, double Result)
        {
            AddEquationToLog("{6} = Min({7}, 2*{8}, 2*{9}) = Min({10}, 2*{11}, 2*{12}) = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("d"), Nomenclature.DisplayName("d"), Nomenclature.DisplayName("h_ef"), Nomenclature.DisplayName("c_1"), d.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_ef.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "EN 1992-4 7.2.1.4", EQuationPriority.Medium);
        }

        public static double Calc(double d, double h_ef, double c_1)
        {
            double Result = Math.Min(d, Math.Min(2.0 * h_ef, 2.0 * c_1));
            if (IsLogginActive())
                WriteCalcToLog(d, h_ef, c_1, Result);
            return Result;
        }
    }
}
