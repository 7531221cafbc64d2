/*
 * Computes an integer count n as trunc(2·h/p + 2) and logs the equation with the integer result
 * when logging is active. Unlike the other equations here, it takes no times factor.
 */
using System;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public class EqEndPlateCSMaxBoltsNumber : EqEquation
    {
        private static void WriteToLog(double h, double p, int Result)
        {
            // The integer result is turned into text with Convert.ToString, since it has no unit
            // type to format.
            EqEquation.AddEquationToLog("{6} = trunc(2*{7}/{8} + 2) = trunc(2*{9}/{10} + 2) = {5}{11}{5}", new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", //0 - 5
                    EquationNomenclatureAISC360.DisplayName(511),//n
                    EquationNomenclatureAISC360.DisplayName(278),//h
                    EquationNomenclatureAISC360.DisplayName(528),//p
                    h.ToSmartString(DataType.Length, "{2}[", "]{2}"), //9 
                    p.ToSmartString(DataType.Length, "{2}[", "]{2}"), //10 
                    Convert.ToString(Result) }, 
                    "", EQuationPriority.Medium);
        }

        public static int Calc(double h, double p)
        {
            // Example: h 18 and p 4 give 9 + 2 = 11; h 17 gives 10.5, which truncates to 10.
            int Result = MathEx.Trunc(2.0 * h / p + 2.0);
            if(EqEquation.IsLogginActive()) WriteToLog(h, p, Result);
            return Result;
        } 
    }
}
