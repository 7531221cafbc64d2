/*
 * Computes the ratio d_2/d_0, optionally multiplied by TimesFactor. When logging is active, it
 * records the symbols, the values and the ratio against "DG27 Sec. 3.11.6" at low priority. Calc
 * always computes before logging, so the returned ratio does not depend on whether logging is on.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqKovCHSOverlappedBranchChordBeta : EqEquation
	{


		#region Calc {Stateless}
		static void WriteToLog(double TimesFactor, double d_2,double d_0,double Result)
		{
			// The scaled branch prints "{7} * (…)" around the ratio. The plain branch prints the
			// bare division, with every index one lower.
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var eqtBeta2 = Nomenclature.DisplayName(32);
				var hdnD2 = Nomenclature.DisplayName(45);
				var hdnD0 = Nomenclature.DisplayName(43);

				// d_2 and d_0 are formatted as thicknesses, but the result uses plain
				// ToSmartString because it is a dimensionless ratio.
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					eqtBeta2,
					TimesFactor.ToSmartString(),
					hdnD2,
					hdnD0,
					d_2.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					d_0.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					Result.ToSmartString() },
					"DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
			else
			{
				var eqtBeta2 = Nomenclature.DisplayName(32);
				var hdnD2 = Nomenclature.DisplayName(45);
				var hdnD0 = Nomenclature.DisplayName(43);


				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					 eqtBeta2,
					 hdnD2,
					 hdnD0,
					 d_2.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					 d_0.ToSmartString(DataType.Thickness, "{2}[", "]{2}"),
					 Result.ToSmartString() },
					 "DG27 Sec. 3.11.6", ConnectionDesignFramework.Design.EQuationPriority.Low
				);
			}
		}

		public static double Calc(double TimesFactor, double d_2,double d_0)
		{
			// Example: d_2 60 and d_0 120 give 0.5, and a TimesFactor of 2 gives 1.0. This is
			// floating-point division, so a d_0 of zero yields infinity or NaN rather than an
			// exception.
			double Result = TimesFactor * (d_2/d_0);

            if (IsLogginActive())
                WriteToLog(TimesFactor, d_2, d_0, Result);

            return Result;
		}

		public static double Calc(double d_2, double d_0)
		{
			// Unscaled ratio, logged with a factor of 1.
			double Result = d_2 / d_0;

			if (IsLogginActive())
				WriteToLog(1, d_2, d_0, Result);

			return Result;
		}

		#endregion
	}
}
