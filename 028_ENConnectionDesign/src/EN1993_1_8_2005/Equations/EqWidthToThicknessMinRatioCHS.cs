/*
 * Returns a fixed minimum width-to-thickness ratio of 10, optionally multiplied by a factor. The
 * ratio takes no inputs, so the Calc overloads need only the factor, or nothing at all. When
 * logging is active, the result is written through WriteToLog after it has been computed.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqWidthToThicknessMinRatioCHS : EqEquation
    {		
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// With a factor, the log shows the factor times 10 and the result without a unit.
			// Without one, the format holds only the symbol and the literal 10, so the array stops
			// at index 6 and the Result argument is not printed.
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * (10) = {7} * (10) = {5}{8}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(35), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     Result.ToSmartString(DataType.None) //8
                 }, "DG25 Table 3.1", EQuationPriority.Medium);
            else
                AddEquationToLog(
                      "{6} = 10", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(35) //6
                 }, "DG25 Table 3.1", EQuationPriority.Medium);

		}

		public static double Calc(double TimesFactor)
		{
			// Example: factor 1.5 gives 15.
			var ret = TimesFactor * 10.0;

			if (IsLogginActive()) WriteToLog(TimesFactor, ret);

			return ret;
		}

		public static double Calc()
		{
			var ret = 10.0;

			if(IsLogginActive()) WriteToLog(1.0, ret);

			return ret;
		}
	}
}
