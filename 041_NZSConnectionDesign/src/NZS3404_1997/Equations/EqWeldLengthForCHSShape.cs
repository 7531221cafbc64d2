/*
 * Computes 2π·d_o/4, which equals π·d_o/2, optionally multiplied by a factor, and logs the formula
 * with substituted values when logging is active. The factor-free overload logs with a factor of
 * 1, and both overloads return the same value whether or not logging runs.
 */
using ConnectionDesignFramework.Design;
using DoubleExtension = General.Core.DoubleExtension;
using DataType = General.Core.DataType;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqWeldLengthForCHSShape: EqEquation
    {
        private static void WriteToLog(double TimesFactor, double d_o, double Result)
        {
            if(MustApplyTimesFactor(TimesFactor))            
				AddEquationToLog("{6} = {7} * (2.0*π*{8}/4) = {7} * (2.0*π*{9}/4) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(61), DoubleExtension.ToSmartString(TimesFactor, DataType.Currency), NomenclatureBasePlate.DisplayName(51), DoubleExtension.ToSmartString(d_o, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 2.0*π*{7}/4 = 2.0*π*{8}/4 = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",NomenclatureBasePlate.DisplayName(61), NomenclatureBasePlate.DisplayName(51), DoubleExtension.ToSmartString(d_o, DataType.Distance, "{2}[", "]{2}"), DoubleExtension.ToSmartString(Result, DataType.Distance, "{2}[", "]{2}") }, "ASI DG7 Sec. 9.3", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double d_o)
        {
            // Example: d_o 100 gives 2π*100/4 = 50π ≈ 157.08, and a factor of 2 doubles it to ≈
            // 314.16. Nothing checks d_o, so zero gives zero and a negative value gives a negative
            // length.
            double Result = TimesFactor * (2.0 * System.Math.PI * d_o / 4);
		    if(IsLogginActive())
				WriteToLog(TimesFactor, d_o, Result);
            return Result;
        }

        public static double Calc(double d_o)
        {
            double Result = 2.0 * System.Math.PI * d_o / 4;
		    if(IsLogginActive())
				WriteToLog(1, d_o, Result);
            return Result;
        }
    }
}
