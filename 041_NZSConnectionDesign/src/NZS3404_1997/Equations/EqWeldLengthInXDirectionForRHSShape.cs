/*
 * Computes 2*b, optionally scaled by a factor, and logs the formula with substituted values when
 * logging is active. The factor-free overload logs with a factor of 1. In both overloads, the
 * return value is computed before logging and does not depend on it.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWeldLengthInXDirectionForRHSShape: EqEquation
    {
        private static void WriteToLog(double TimesFactor, double b, double Result)
        {
            // The factor template places the formatted factor at index 7, so its later
            // placeholders sit one index above those of the plain template.
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * (2.0*{8}) = {7} * (2.0*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(62), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), NomenclatureBasePlate.DisplayName(27), DoubleExtension.ToSmartString(b, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2.0*{7} = 2.0*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureBasePlate.DisplayName(62), NomenclatureBasePlate.DisplayName(27), DoubleExtension.ToSmartString(b, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double b)
        {
            // Example: b 150 gives 300, and a factor of 1.5 gives 450.
            double Result = TimesFactor * (2 * b);
		    if(IsLogginActive())
				WriteToLog(TimesFactor, b, Result);
            return Result;
        }

        public static double Calc(double b)
        {
            double Result = 2 * b;
		    if(IsLogginActive())
				WriteToLog(1, b, Result);
            return Result;
        }
    }
}
