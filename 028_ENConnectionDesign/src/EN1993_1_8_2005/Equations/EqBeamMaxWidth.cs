/*
 * Returns the beam width limit as the input width b_0, scaled by a multiplying factor if one is
 * given. When logging is active it writes the working to the equation log. Both Calc overloads
 * compute the result first and then pass it to WriteToLog, so logging never changes the returned
 * value.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqBeamMaxWidth : EqEquation
    {		
		/// <summary>
		/// Placeholders {0}-{5} take fixed tokens used by every equation, and the result is printed
		/// between two copies of token {5}. The factor branch prints the factor in front of both
		/// the symbolic and the numeric bracket, so the value indexes shift by one between the two
		/// branches.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double b_0, double Result)
		{
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(34), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     NomenclatureHSSMitredKnee.DisplayName(17), //8			
                     b_0.ToSmartString(DataType.mm), //9
                     Result.ToSmartString(DataType.mm) //10
                 }, "ASI DG25 Sec. 3.2", EQuationPriority.Medium);
            else
                AddEquationToLog(
                      "{6} = {7} = {5}{9}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(34), //6
                     NomenclatureHSSMitredKnee.DisplayName(17), //7
                     b_0.ToSmartString(DataType.mm), //8
                     Result.ToSmartString(DataType.mm) //9
                 }, "ASI DG25 Sec. 3.2", EQuationPriority.Medium);

		}

		public static double Calc(double TimesFactor, double b_0)
		{
			// Example: factor 1.2 and b_0 = 200 mm give 240 mm.
			var ret = TimesFactor * b_0;

			if (IsLogginActive()) WriteToLog(TimesFactor, b_0, ret);

			return ret;
		}

		public static double Calc(double b_0)
		{
			// The width comes back unchanged, and 1.0 is handed to the log as the factor.
			var ret = b_0;

			if(IsLogginActive()) WriteToLog(1.0, b_0, ret);

			return ret;
		}
	}
}
