/*
 * Returns a shear limit equal to half of V_plRd, optionally multiplied by a factor. When logging
 * is active it records the working in kN. Both Calc overloads compute the value before calling
 * WriteToLog, so logging has no influence on the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqMitredKneeShearMax : EqEquation
    {		
		private static void WriteToLog(double TimesFactor, double V_plRd, double Result)
		{
			// Both layouts pass the integer 10 as the reference argument rather than a text, so
			// they bind to an AddEquationToLog overload that takes that type. The factor branch
			// prints the factor twice, and the plain branch prints 0.5 times the symbol and the
			// value.
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(40), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     NomenclatureHSSMitredKnee.DisplayName(14), //8
                     V_plRd.ToSmartString(DataType.kN), //9
                     Result.ToSmartString(DataType.kN) //10
                 }, 10, EQuationPriority.Medium);
            else
                AddEquationToLog(
                      "{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(40), //6
                     NomenclatureHSSMitredKnee.DisplayName(14), //7
                     V_plRd.ToSmartString(DataType.kN), //8
                     Result.ToSmartString(DataType.kN) //9
                 }, 10, EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double V_plRd)
		{
			// Example: V_plRd 400 kN gives 200 kN, and with factor 1.2 it gives 240 kN.
			var ret = TimesFactor * (0.5 * V_plRd);

			if (IsLogginActive()) WriteToLog(TimesFactor, V_plRd, ret);

			return ret;
		}

		public static double Calc(double V_plRd)
		{
			// This is the unscaled form, and 1.0 is handed to the log as the factor.
			var ret = 0.5 * V_plRd;

			if(IsLogginActive()) WriteToLog(1.0, V_plRd, ret);

			return ret;
		}
	}
}
