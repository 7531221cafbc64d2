/*
 * Computes the fastener tension–shear interaction sum with exponent 1.5 and returns it. While
 * IsLogginActive reports true, it also records the sum in symbolic and numeric form. Calc does the
 * arithmetic first and calls WriteCalcToLog only afterwards, so logging never changes the returned
 * value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Tension and shear interaction of the failure modes other than steel failure,
    /// (N_Ed/N_Rd,i)^1.5 + (V_Ed/V_Rd,i)^1.5, to be at most 1. Example: 0.5 and 0.5 give 0.7071.
    /// </summary>
    public class EqFastenerTensionAndShearInteraction1 : EqEquation
    {
        /// <summary>
        /// The first six array entries fill placeholders {0} to {5}. Symbol names therefore start
        /// at {6} and the formatted values at {11}, so the array length must reach the highest
        /// placeholder index.
        /// </summary>
        private static void WriteCalcToLog(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi, double Result)
        {
            AddEquationToLog("{6} = ({7}/{8}){1}1.5{1} + ({9}/{10}){1}1.5{1} = ({11}/{12}){1}1.5{1} + ({13}/{14}){1}1.5{1} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("beta_NV"), Nomenclature.DisplayName("N_Ed"), Nomenclature.DisplayName("N_Rdi"), Nomenclature.DisplayName("V_Ed"), Nomenclature.DisplayName("V_Rdi"), N_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_Rdi.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_Rdi.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Unitless) }, "EN 1992-4 7.2.3", EQuationPriority.High);
        }

        public static double Calc(double N_Ed, double N_Rdi, double V_Ed, double V_Rdi)
        {
            // Each ratio is raised to 1.5 with Math.Pow. A ratio of 0.5 gives about 0.3536, so two
            // such ratios sum to 0.7071. A zero resistance makes its term infinite, and a negative
            // ratio gives NaN.
            double Result = Math.Pow(N_Ed / N_Rdi, 1.5) + Math.Pow(V_Ed / V_Rdi, 1.5);
            if (IsLogginActive())
                WriteCalcToLog(N_Ed, N_Rdi, V_Ed, V_Rdi, Result);
            return Result;
        }
    }
}
