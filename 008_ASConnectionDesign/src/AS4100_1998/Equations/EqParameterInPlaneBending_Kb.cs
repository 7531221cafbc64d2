/*
 * Computes a dimensionless factor from an angle theta as (3 + 1/s)/(4s), where s is
 * MathEx.SinDeg(theta), either scaled by a multiplier or not. When logging is on, it records the
 * formula first with symbol names and then with values, through AddEquationToLog inherited from
 * EqEquation.
 */
using General;
using General.Core;

using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqParameterInPlaneBending_Kb : EqEquation  
	{
		private static void WriteToLog(double TimesFactor, double theta, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ((3 + 1/SinDeg({8}))/(4*SinDeg({8}))) = {7} * ((3 + 1/SinDeg({9}))/(4*SinDeg({9}))) = {5}{10}{5}", //TEQUATION
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
						 NomenclatureTubular.DisplayName(228), // 6
						 TimesFactor.ToSmartString(), //7
						 NomenclatureTubular.DisplayName(184), //8
						 theta.ToSmartString(), // 9
						 Result.ToSmartString() // 10
					},
					"AWS D1.1", EQuationPriority.Medium); // TEQUATION
			}
			else
			{
				AddEquationToLog("{6} = (3 + 1/SinDeg({7}))/(4*SinDeg({7})) = (3 + 1/SinDeg({8}))/(4*SinDeg({8})) = {5}{9}{5}", //TEQUATION
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", // 0-5
						 NomenclatureTubular.DisplayName(228), // 6
						 NomenclatureTubular.DisplayName(184), //7
						 theta.ToSmartString(), // 8
						 Result.ToSmartString() // 9
					},
					"AWS D1.1", EQuationPriority.Medium); // TEQUATION

			}
		}

		public static double Calc(double TimesFactor, double theta)
		{
			// With s = SinDeg(theta), s = 0.5 gives (3 + 2)/(4*0.5) = 2.5 and s = 1 gives 4/4 = 1.
			// If s is zero, double division throws no exception and the result is infinite or NaN.
			double Result = TimesFactor * ((3 + 1 / MathEx.SinDeg(theta)) / (4 * MathEx.SinDeg(theta)));

			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, theta, Result);
			}

			return Result;
		}

		public static double Calc(double theta)
		{
			double Result = ((3 + 1 / MathEx.SinDeg(theta)) / (4 * MathEx.SinDeg(theta)));

			if (IsLogginActive())
			{
				// Passes 1 as the factor. Whether the log then shows that factor is decided by
				// MustApplyTimesFactor.
				WriteToLog(1, theta, Result);
			}

			return Result;
		}
	}
}
