/*
 * Computes the weld factor 1/(2π·sin θ2), with θ2 in degrees, optionally scaled by a times factor,
 * and writes the substituted equation to the calculation log when logging is active. Each Calc
 * overload evaluates the formula itself and then passes its inputs and the result to WriteToLog.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOverlappedWeldFactorL1 : EqEquation
	{

		#region Calc {Stateless}
		/// <summary>
		/// Chooses between a template that shows the factor as a multiplier and one that leaves it
		/// out. Array entries 0 to 5 are markup tokens; placeholders from {6} onward index the
		/// symbol names and then the numeric values, in array order.
		/// </summary>
		static void WriteToLog(double TimesFactor, double theta_2,double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var eqtl1 = Nomenclature.DisplayName(113);
				var hdnTheta2 = Nomenclature.DisplayName(186);
				AddEquationToLog("{6} = {7} * (1/(2*π*SinDeg({8}))) = {7} * (1/(2*π*SinDeg({9}))) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtl1,
					TimesFactor.ToSmartString(),
					hdnTheta2,
					theta_2.ToSmartString(),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);

			}
			else
			{
				var eqtl1 = Nomenclature.DisplayName(113);
				var hdnTheta2 = Nomenclature.DisplayName(186);

				AddEquationToLog("{6} = 1/(2*π*SinDeg({7})) = 1/(2*π*SinDeg({8})) = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtl1,
					hdnTheta2,
					theta_2.ToSmartString(),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);

			}
		}

		public static double Calc(double TimesFactor, double theta_2)
		{
			// Example: θ2 = 30 gives 1/(2π·0.5) ≈ 0.318. A zero sine would make the double
			// division return infinity rather than throw.
			double Result = TimesFactor * (1 / (2 * Math.PI * MathEx.SinDeg(theta_2)));

            if (IsLogginActive())
                WriteToLog(TimesFactor, theta_2, Result);

            return Result;
		}

		public static double Calc(double theta_2)
		{
			double Result = 1 / (2 * Math.PI * MathEx.SinDeg(theta_2));

            if (IsLogginActive())
                WriteToLog(1, theta_2, Result);

            return Result;
		}

		#endregion
	}
}
