/*
 * Returns an axial limit equal to 20 percent of N_plRd, optionally multiplied by a factor. When
 * logging is active it records the formula and the values in kN. Each Calc overload computes the
 * result first and then calls WriteToLog, whose output does not affect the returned value. The log
 * entry cites the same reference text in both layouts.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_1_8_2005.Equations
{
    public class EqMitredKneeAxialMax : EqEquation
    {		
		private static void WriteToLog(double TimesFactor, double N_plRd, double Result)
		{
			// The factor branch prints the factor before the symbolic and the numeric bracket. The
			// plain branch shows 0.2 times the symbol, then 0.2 times the value, then the result
			// between two copies of token {5}.
			if(MustApplyTimesFactor(TimesFactor))
				AddEquationToLog(
                      "{6} = {7} * (0.2*{8}) = {7} * (0.2*{9}) = {5}{10}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(39), //6
                     TimesFactor.ToSmartString(DataType.None), //7
                     NomenclatureHSSMitredKnee.DisplayName(4), //8
                     N_plRd.ToSmartString(DataType.kN), //9
                     Result.ToSmartString(DataType.kN) //10
                 }, "pt. 1-8 Table 6.2.5", EQuationPriority.Medium);
            else
                AddEquationToLog(
                      "{6} = 0.2*{7} = 0.2*{8} = {5}{9}{5}", //format
                      new String[] {
                     "~*s~", //0
                     "~*S~", //1
                     "~Unit1~", //2
                     "~symbol~", //3
                     "~*I~", //4
                     "~*B~", //5
                     NomenclatureHSSMitredKnee.DisplayName(39), //6
                     NomenclatureHSSMitredKnee.DisplayName(4), //7
                     N_plRd.ToSmartString(DataType.kN), //8
                     Result.ToSmartString(DataType.kN) //9
                 }, "pt. 1-8 Table 6.2.5", EQuationPriority.Medium);
		
		}

		public static double Calc(double TimesFactor, double N_plRd)
		{
			// Example: factor 1.0 and N_plRd 1000 kN give 200 kN. With factor 1.1 the result is
			// 220 kN.
			var ret = TimesFactor * (0.2 * N_plRd);

			if (IsLogginActive()) WriteToLog(TimesFactor, N_plRd, ret);

			return ret;
		}

		public static double Calc(double N_plRd)
		{
			// This is the unscaled form, and 1.0 is passed to WriteToLog as the factor.
			var ret = 0.2 * N_plRd;

			if(IsLogginActive()) WriteToLog(1.0, N_plRd, ret);

			return ret;
		}
	}
}
