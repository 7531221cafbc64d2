/*
 * Computes a length as π/4 times l_beff, optionally multiplied by TimesFactor. When logging is
 * active, it records the formula, the value and the result against "DG27 Sec. 3.11.6" at low
 * priority. It differs from the l_beff100 variant only in its parameter and in using display-name
 * index 117 for it.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOLwefflapping25100 : EqEquation
	{


		#region Calc {Stateless}
		static void WriteToLog(double TimesFactor, double l_beff,double Result)
		{
			// If MustApplyTimesFactor is true, {7} carries the multiplier and the length moves to
			// {8} and {9}. Otherwise it sits at {7} and {8}.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var eqtIE = Nomenclature.DisplayName(214);
				var hdnLweff = Nomenclature.DisplayName(117);

				// Both the input and the result are formatted with the Thickness data type and
				// wrapped with the {2}-based prefix and suffix.
				AddEquationToLog("{6} = {7} * (π/4*{8}) = {7} * (π/4*{9}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtIE,
					TimesFactor.ToSmartString(),
					hdnLweff,
					l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);

			}
			else
			{
				var eqtIE = Nomenclature.DisplayName(214);
				var hdnLweff = Nomenclature.DisplayName(117);

				AddEquationToLog("{6} = π/4*{7} = π/4*{8} = {5}{9}{5}",
				   new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtIE,
					hdnLweff,
					l_beff.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Thickness, "{2}[", "]{2}") },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}

		}

		public static double Calc(double TimesFactor, double l_beff)
		{
			// Example: l_beff 350 gives π/4·350 ≈ 274.89. A TimesFactor of 1.5 gives about 412.33.
			double Result = TimesFactor * (Math.PI / 4 * l_beff);

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_beff, Result);

            return Result;
		}

		public static double Calc(double l_beff)
		{
			// Unscaled form, logged with a factor of 1.
			double Result = Math.PI / 4 * l_beff;

			if (IsLogginActive())
				WriteToLog(1, l_beff, Result);

			return Result;
		}



		#endregion
	}
}
