/*
 * Returns SumF_tRd as the resistance, optionally multiplied by TimesFactor, and logs it against
 * pt.1-8 Table 6.2 when IsLogginActive is true. No geometry or moment enters the value.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Drawing;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using ConnectionDesignFramework.Drawing;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqFTRdOfTstubPryingMode3 : EqEquation
    {
        public static double Calc(double TimesFactor, double SumF_tRd)
        {
            // Example: TimesFactor 0.9, SumF_tRd 200 gives 180. Negative or zero sums pass
            // straight through.
            double result = TimesFactor * SumF_tRd;
            if (IsLogginActive())
                WriteToLog(TimesFactor, SumF_tRd, result);
    
            return result;
        }
        public static double Calc(double SumF_tRd)
        {
            double result = SumF_tRd;
            if (IsLogginActive())
                WriteToLog(1, SumF_tRd, result);
            return result;
        }

        /// <summary>
        /// The plain template prints the result symbol, the input symbol and then the result,
        /// leaving array entry {8} unused. Because the result equals the input there, showing the
        /// input value would repeat it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double SumF_tRd, double Result)
        {
            if (MustApplyTimesFactor (TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(29), ((TimesFactor).ToSmartString()), NomenclatureBEP.DisplayName(79), (SumF_tRd).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}", new String[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBEP.DisplayName(29), NomenclatureBEP.DisplayName(79), (SumF_tRd).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}"), (Result).ToSmartString(DataType.ROUNDTO_001, "{2}[", "]{2}")}, "pt.1-8 Table 6.2", EQuationPriority.Medium);
        }
    }
}
