/*
 * Returns the constant minimum bolt count 4 through MathEx.Trunc and, when logging is active, logs
 * a fixed line with the symbol name.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqEndPlateCSMinBoltsNumber : EqEquation
    {
        private static void WriteToLog(int Result)
        {
            AddEquationToLog("{6} = trunc(4)",
                             new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
                                     Nomenclature.DisplayName(Symbol.S_n1_min) }); //6
        }

        public static int Calc()
        {
            int Result = MathEx.Trunc(4);
            if (IsLogginActive()) WriteToLog(Result);
            return Result;
        }
    }
}
