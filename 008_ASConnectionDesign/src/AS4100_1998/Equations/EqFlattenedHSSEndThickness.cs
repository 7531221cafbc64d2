/*
 * Computes the flattened HSS end thickness as twice the wall thickness t, with an overload that
 * also multiplies by TimesFactor. Each overload logs its equation only when IsLogginActive() is
 * true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
	/// This class determines the end thickness of flattened HSS.
    /// </summary>
    public class EqFlattenedHSSEndThickness: EqEquation
    {
		#region Write to Log
		/// <summary>
		/// MustApplyTimesFactor chooses between the factored and plain layouts, and the
		/// one-argument Calc passes 1.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(582), TimesFactor.ToSmartString(DataType.None),
					Nomenclature.DisplayName(564), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG21 Sec. 5.11", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					"{6} = 2*{7} = 2*{8} = {5}{9}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(582), Nomenclature.DisplayName(564), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG21 Sec. 5.11", EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double t)
		{
			// With t = 6 the result is 12, and TimesFactor = 1.5 scales that to 18.
			var Result = TimesFactor * (2.0 * t);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, t, Result);
			}

			return Result;
        }

		public static double Calc(double t)
		{
			// There is no check on t, so a zero or negative thickness passes straight through as 0
			// or a negative result.
			var Result = 2.0 * t;
			if (IsLogginActive())
			{
				WriteToLog(1, t, Result);
			}

			return Result;
        }
	}
}
