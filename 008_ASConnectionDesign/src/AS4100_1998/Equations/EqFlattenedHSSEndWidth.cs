/*
 * Computes the flattened HSS end width as the area A_g divided by twice the thickness t, with an
 * overload that also multiplies by TimesFactor. Each overload computes the value first and logs it
 * only when IsLogginActive() is true.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
	/// This class determines the end width of flattened HSS.
    /// </summary>
    public class EqFlattenedHSSEndWidth: EqEquation
    {
		#region Write to Log
		/// <summary>
		/// Through ToSmartString, A_g is formatted as an area, and t and Result as lengths. The
		/// branch comes from MustApplyTimesFactor.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double A_g, double t, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(75), TimesFactor.ToSmartString(DataType.None),
					Nomenclature.DisplayName(30), Nomenclature.DisplayName(564), A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG21 Sec. 5.8", EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog(
					"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
					new string[] {
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
					Nomenclature.DisplayName(75), Nomenclature.DisplayName(30), Nomenclature.DisplayName(564),
					A_g.ToSmartString(DataType.Area, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
					"DG21 Sec. 5.8", EQuationPriority.Medium);
			}
		}
		#endregion

		public static double Calc(double TimesFactor, double A_g, double t)
		{
			// With A_g = 1200 and t = 6 the result is 1200 / 12 = 100, and TimesFactor = 2 makes
			// it 200.
			var Result = TimesFactor * (A_g / (2.0 * t));
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, A_g, t, Result);
			}

			return Result;
        }

		public static double Calc(double A_g, double t)
		{
			// A value of t = 0 is not guarded, so the double division yields infinity, or NaN when
			// A_g is also 0.
			var Result = A_g / (2.0 * t);
			if (IsLogginActive())
			{
				WriteToLog(1, A_g, t, Result);
			}

			return Result;
        }
	}
}
