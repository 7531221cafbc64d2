using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Second moment of area of the stiffener pair with the web strip b_eff,c,wc about the web centre
    /// line, t_q*(2*b_sg + t_wc)^3/12 + (b_eff,c,wc - t_q)*t_wc^3/12 (the web under the stiffeners is
    /// counted once). Example: t_q = 10, b_sg = 80, b_eff,c,wc = 200, t_wc = 8 give 3951360 + 8106.7
    /// = 3959466.7.
    /// </summary>
    public class EqCompressionStiffenerInertia : EqEquation
    {
        private static void WriteCalcToLog(double t_q, double b_sg, double b_effcwc, double t_wc, double Result)
        {
            AddEquationToLog("{6} = {7}*(2*{8} + {10}){1}3{1}/12 + ({9} - {7})*{10}{1}3{1}/12 = {11}*(2*{12} + {14}){1}3{1}/12 + ({13} - {11})*{14}{1}3{1}/12 = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("I_q"), Nomenclature.DisplayName("t_q"), Nomenclature.DisplayName("b_sg"), Nomenclature.DisplayName("b_effcwc"), Nomenclature.DisplayName("t_wc"), t_q.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_sg.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_effcwc.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_wc.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}") }, "Cl. 8.7.1.2", EQuationPriority.Medium);
        }

        public static double Calc(double t_q, double b_sg, double b_effcwc, double t_wc)
        {
            double Result = t_q * Math.Pow(2.0 * b_sg + t_wc, 3.0) / 12.0 + (b_effcwc - t_q) * Math.Pow(t_wc, 3.0) / 12.0;
            if (IsLogginActive())
                WriteCalcToLog(t_q, b_sg, b_effcwc, t_wc, Result);
            return Result;
        }
    }
}
