/*
 * Evaluates a function of the slenderness lambda_hs, 0.5*(1 + sqrt(1 + λ²) + λ²*ln((1 + sqrt(1 +
 * λ²))/λ)), times an optional factor, and logs it when logging is active. Its result carries the
 * f_lambda label that the hinge capacity equation takes as an input.
 */
#region Using Directives
using System;


using General.Core;


using ConnectionDesignFramework.Design;
#endregion

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqHSSTeeCapPlateAndTubeWallsPlasticHingeLambdaFunction : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double lambda_hs, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.5*(1 + (1 + {8}{1}2{1}){1}1/2{1} + {8}{1}2{1}*Ln(1/{8}*(1 + (1 + {8}{1}2{1}){1}1/2{1})))) = {7} * (0.5*(1 + (1 + {9}{1}2{1}){1}1/2{1} + {9}{1}2{1}*Ln(1/{9}*(1 + (1 + {9}{1}2{1}){1}1/2{1})))) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.f_lambda_FunctionOflambda_hs), 
						DoubleExtension.ToSmartString(TimesFactor, DataType.PFACTOR), Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness), 
						DoubleExtension.ToSmartString(lambda_hs, DataType.PFACTOR), DoubleExtension.ToSmartString(Result, DataType.PFACTOR)},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
			else
			{
				AddEquationToLog("{6} = 0.5*(1 + (1 + {7}{1}2{1}){1}1/2{1} + {7}{1}2{1}*Ln(1/{7}*(1 + (1 + {7}{1}2{1}){1}1/2{1}))) = 0.5*(1 + (1 + {8}{1}2{1}){1}1/2{1} + {8}{1}2{1}*Ln(1/{8}*(1 + (1 + {8}{1}2{1}){1}1/2{1}))) = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Variables.f_lambda_FunctionOflambda_hs),
						Nomenclature.DisplayName(Variables.lambda_hs_HingeSlenderness),
						DoubleExtension.ToSmartString(lambda_hs, DataType.PFACTOR), DoubleExtension.ToSmartString(Result, DataType.PFACTOR)},
					"DG21 Sec. 4.11",
					EQuationPriority.High);
			}
		}
		public static double Calc(double TimesFactor, double lambda_hs)
		{
			double Result;

			// Example: λ = 1 gives sqrt(2) ≈ 1.4142, ln(2.4142) ≈ 0.8814 and 0.5*(2.4142 + 0.8814)
			// ≈ 1.648. λ must be positive. With λ = 0, 1/λ is infinite and 0 times the infinite
			// logarithm is NaN. A negative λ makes the argument of the logarithm negative, which
			// also gives NaN.
			Result = TimesFactor * (0.5*(1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2)) + Math.Pow(lambda_hs, 2)*Math.Log(1/lambda_hs*(1 + Math.Sqrt(1 + Math.Pow(lambda_hs, 2))))));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, lambda_hs, Result);
			}
			return Result;
		}

		public static double Calc(double lambda_hs)
		{
			return Calc(1, lambda_hs);
		}
	}
}
