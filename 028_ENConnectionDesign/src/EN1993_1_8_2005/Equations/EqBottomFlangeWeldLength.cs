/*
 * Computes a bottom flange weld length as twice the flange width, minus the web thickness, minus
 * twice r_bBottom, with an optional multiplying factor. The Calc overloads compute the value and,
 * when logging is active, pass the inputs and result to WriteToLog. WriteToLog prints the formula
 * with Nomenclature display names and the values in mm. The log entry has an empty reference text.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqBottomFlangeWeldLength : EqEquation
    {
		//specificare i parametri del metodo per la stampa nel log
		private static void WriteToLog(double TimesFactor, double b_fBottom, double t_w, double r_bBottom, double Result)
		{
			// MustApplyTimesFactor selects the layout. With a factor, the whole bracket is shown
			// multiplied by it twice, once with symbols and once with numbers. Without one, the
			// plain expression is shown and the value indexes move down by one.
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * (2.0*{8} - {9} - 2.0*{10}) = {7} * (2.0*{11} - {12} - 2.0*{13}) = {5}{14}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     Nomenclature.DisplayName(317), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     Nomenclature.DisplayName(48), //8
                     Nomenclature.DisplayName(468), //9
                     Nomenclature.DisplayName(423), //10
                     b_fBottom.ToSmartString(DataType.mm), //11
                     t_w.ToSmartString(DataType.mm), //12
                     r_bBottom.ToSmartString(DataType.mm), //13
                     Result.ToSmartString(DataType.mm) //14
                 }, "", EQuationPriority.Low);
            else
                AddEquationToLog(
                      "{6} = 2.0*{7} - {8} - 2.0*{9} = 2.0*{10} - {11} - 2.0*{12} = {5}{13}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     Nomenclature.DisplayName(317), //6
                     Nomenclature.DisplayName(48), //7
                     Nomenclature.DisplayName(468), //8
                     Nomenclature.DisplayName(423), //9
                     b_fBottom.ToSmartString(DataType.mm), //10
                     t_w.ToSmartString(DataType.mm), //11
                     r_bBottom.ToSmartString(DataType.mm), //12
                     Result.ToSmartString(DataType.mm) //13
                 }, "", EQuationPriority.Low);
		
		}

		
		public static double Calc(
					             double TimesFactor,
					             double b_fBottom, //bf,b
					             double t_w, //tw
					             double r_bBottom
		                        )
		{
			// Example: b_fBottom 150, t_w 8, r_bBottom 10 gives 300 - 8 - 20 = 272 mm. Nothing
			// limits the result, so an r_bBottom or t_w large compared with the width yields zero
			// or a negative length.
			var ret = TimesFactor * (2.0 * b_fBottom - t_w - 2.0 * r_bBottom);

			if (IsLogginActive()) WriteToLog(TimesFactor, b_fBottom, t_w, r_bBottom, ret);

			return ret;
		}

        public static double Calc(
					             double b_fBottom, //bf,b
					             double t_w,
					             double r_bBottom
		                        )
		{
            // This is the unscaled form, and 1.0 stands in the log as the factor.
            var ret = 2.0 * b_fBottom - t_w - 2.0 * r_bBottom;

            if (IsLogginActive()) WriteToLog(1.0, b_fBottom, t_w, r_bBottom, ret);

            return ret;
		}
	}
}
