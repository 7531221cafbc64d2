/*
 * Computes a length as π/4 times l_beff100, optionally multiplied by TimesFactor. When logging is
 * active, it records the worked equation against "DG27 Sec. 3.11.6" at low priority. Both Calc
 * overloads compute first, then log.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOLwefflapping100 : EqEquation
	{


		#region Calc {Stateless}
		static void WriteToLog(double TimesFactor, double l_beff100,double Result)
		{
			// The scaled text shows "{7} * (π/4*…)" in both halves. The plain text drops the
			// multiplier, and its indexes shift down by one.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Display-name index 118 labels the length input, matching the index the l_beff100
				// variants use.
				var eqtIE = Nomenclature.DisplayName(214);
				var hdnLweff = Nomenclature.DisplayName(118);

				AddEquationToLog("{6} = {7} * (π/4*{8}) = {7} * (π/4*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtIE,
					TimesFactor.ToSmartString(),
					hdnLweff,
					l_beff100.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
			else
			{
				var eqtIE = Nomenclature.DisplayName(214);
				var hdnLweff = Nomenclature.DisplayName(118);


				AddEquationToLog("{6} = π/4*{7} = π/4*{8} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					 eqtIE,
					 hdnLweff,
					 l_beff100.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					 Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					 "DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
		}

		public static double Calc(double TimesFactor, double l_beff100)
		{
			// Example: l_beff100 360 gives π/4·360 ≈ 282.74, and a TimesFactor of 2 gives about
			// 565.49. A zero or negative input passes straight through unchecked.
			double Result = TimesFactor * (Math.PI/4*l_beff100);

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_beff100, Result);

            return Result;
		}

		public static double Calc(double l_beff100)
		{
			// Unscaled form. It logs with a factor of 1.
			double Result = Math.PI / 4 * l_beff100;

			if (IsLogginActive())
				WriteToLog(1, l_beff100, Result);

			return Result;
		}

		#endregion
	}
}
