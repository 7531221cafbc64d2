/*
 * Checks whether a slenderness ratio lambda_s is within the fixed limit of 82, returns the outcome
 * as a bool, and logs the comparison while logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqLambda_sLimit1 : EqEquation
	{
		private static void WriteToLog(double lambda_s, bool Result)
		{
			EqEquation.AddEquationToLog("{6} = {7}<=82 = {8}<=82 = {5}{9}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.ENames.M_ASDoubleSidedSplice_M_AreaOfWeldPerMeter_TransitionFactor),
				Nomenclature.DisplayName(Nomenclature.ENames.M_ConnectionDesign_M_Constant6_SlendernessRatio),
				lambda_s.ToSmartString(DataType.Unitless),
				Result.ToString()
			}, "Cl. 5.2", EQuationPriority.Medium);
		}

		public static bool Calc(double lambda_s)
		{
			// The bound is 82 plus MathEx.ZERO rather than exactly 82, so a value of 82 passes;
			// for example 80 gives true and 90 gives false.
			bool flag = lambda_s <= 82.0 + MathEx.ZERO;
			if (EqEquation.IsLogginActive())
			{
				EqLambda_sLimit1.WriteToLog(lambda_s, flag);
			}
			return flag;
		}
	}
}
