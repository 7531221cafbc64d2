using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Tension and shear interaction of the failure modes other than steel failure in its linear
    /// form, N_Ed/N_Rd,i + V_Ed/V_Rd,i, to be at most 1.2. Example: 0.5 and 0.5 give 1.0.
    /// </summary>
    public class EqFastenerTensionAndShearInteraction2 : EqEquation
    {
        private static void WriteCalcToLog(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi, double Result)
        {
            AddEquationToLog("{6} = {7}/{8} + {9}/{10} = {11}/{12} + {13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_NV"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rdi"), Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("V_Rdi"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rdi.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rdi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.3", EQuationPriority.High);
        }

        public static double Calc(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi)
        {
            double Result = N_Ed / N_Rdi + V_Ed / V_Rdi;
            if (IsLogginActive())
                WriteCalcToLog(N_Ed, N_Rdi, V_Ed, V_Rdi, Result);
            return Result;
        }
    }
}
