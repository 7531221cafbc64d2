/*
 * Computes a maximum bolt count from h and pitch p as 2h/p + 2, converted to an integer through
 * MathEx.Trunc, and logs it. Unlike most equations here it takes no scaling factor and has a
 * single log template.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMaxBoltsNumber : EqEquation
    {
        private static void WriteToLog(double h, double p, int Result)
        {
            AddEquationToLog("{6} = trunc(2*{7}/{8} + 2) = trunc(2*{9}/{10} + 2) = {5}{11}{5}",
                new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                        Nomenclature.DisplayName(Symbol.S_n1_max),
                        Nomenclature.DisplayName(Symbol.S_h),
                        Nomenclature.DisplayName(Symbol.S_p),
                        DoubleExtension.ToSmartString(h, DataType.Length, "{2}[", "]{2}"), //9
                        DoubleExtension.ToSmartString(p, DataType.Length, "{2}[", "]{2}"),
                        System.Convert.ToString(Result) }); //11
        }

        public static int Calc(double h, double p)
        {
            // Example: h 300 and p 100 give 2*3 + 2 = 8. The log text names the step trunc, and
            // the integer result is written with Convert.ToString.
            int Result = MathEx.Trunc(2 * h / p + 2);
            if (IsLogginActive()) WriteToLog(h, p, Result);
            return Result;
        }
    }
}
