/*
 * Interpolates the side length linearly between its 0 % and 100 % overlap values using the overlap
 * percentage Ov. The result is optionally scaled by a times factor, and the substituted equation
 * is logged when logging is active. Both Calc overloads evaluate the formula directly and then
 * hand all three inputs and the result to WriteToLog; the factor-free overload passes 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOverlappingDside : EqEquation
	{


		#region Calc {Stateless}
		/// <summary>
		/// Resolves four symbol names for the template. The numeric values follow them in the
		/// array, so the value placeholders start right after the last name in each branch.
		/// </summary>
		static void WriteToLog(double TimesFactor, double d_side0,double Ov,double d_side100,double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var eqtDside = Nomenclature.DisplayName(215);
				var hdnDside0 = Nomenclature.DisplayName(216);
				var hdnDside100 = Nomenclature.DisplayName(217);
				var hdnOvpct = Nomenclature.DisplayName(155);

				AddEquationToLog("{6} = {7} * ({8} + {9}/100*({10} - {8})) = {7} * ({11} + {12}/100*({13} - {11})) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtDside,
					TimesFactor.ToSmartString(),
					hdnDside0,
					hdnOvpct,
					hdnDside100,
					d_side0.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Ov.ToSmartString(),
					d_side100.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
			else
			{
				var eqtDside = Nomenclature.DisplayName(215);
				var hdnDside0 = Nomenclature.DisplayName(216);
				var hdnDside100 = Nomenclature.DisplayName(217);
				var hdnOvpct = Nomenclature.DisplayName(155);

				AddEquationToLog("{6} = {7} + {8}/100*({9} - {7}) = {10} + {11}/100*({12} - {10}) = {5}{13}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				eqtDside,
				hdnDside0,
				hdnOvpct,
				hdnDside100,
				d_side0.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
				Ov.ToSmartString(),
				d_side100.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
				"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
			);
			}
		}

		public static double Calc(double TimesFactor, double d_side0,double Ov,double d_side100)
		{
			// Ov is a percentage: Ov = 0 returns d_side0 and Ov = 100 returns d_side100. For
			// example, d_side0 = 100, Ov = 40 and d_side100 = 150 give 100 + 0.4·50 = 120. Values
			// outside 0–100 extrapolate, because nothing clamps Ov.
			double Result = TimesFactor * (d_side0 + Ov / 100 * (d_side100 - d_side0));

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_side0, Ov, d_side100, Result);

            return Result;
		}

		public static double Calc(double d_side0, double Ov, double d_side100)
		{
			double Result = d_side0 + Ov / 100 * (d_side100 - d_side0);

			if (IsLogginActive())
                WriteToLog(1, d_side0, Ov, d_side100, Result);

            return Result;
		}

		#endregion
	}
}
