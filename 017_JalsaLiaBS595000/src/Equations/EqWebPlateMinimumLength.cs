using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Equations for BS web cover plate minimum length
	/// </summary>
	public class EqWebPlateMinimumLength : EqEquation
	{
		/// <summary>
		/// The input and the result are both lengths, so the same mm display wraps each.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double D, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.5*{8}) = {7} * (0.5*{9}) = {5}{10}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexL),
			                 TimesFactor.ToSmartString(),
			                 Nomenclature.DisplayName((int)Nomenclatures.IndexD),
									   D.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
			                 Result.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}") },
			                 "BCSA-JSCSC p213, p220");
			else
				AddEquationToLog("{6} = 0.5*{7} = 0.5*{8} = {5}{9}{5}",
				                 new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexL),
				                 Nomenclature.DisplayName((int)Nomenclatures.IndexD),
				                 D.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}"),
				                 Result.ToSmartString(General.Core.UnitDisplay.Length_mm, "{2}[", "]{2}") },
				                 "BCSA-JSCSC p213, p220");
		}

		/// <summary>
		/// Equation to calculate L = 0.5 * D
		/// </summary>
		/// <param name="TimesFactor">if this factor is <= 0, then use the other Calc function w/o TimesFactor</param>
		/// <param name="D">depth of the beam or column section [mm]</param>
		/// <returns>Returns L</returns>
		public static double Calc(double TimesFactor, double D)
		{
			// Example: D=500 gives 250. D is not checked, so a zero or negative depth passes
			// straight through as the minimum length.
			double Result = TimesFactor * (0.5 * D);

			if (IsLogginActive())
				WriteToLog(TimesFactor, D, Result);

			return Result;
		}

		/// <summary>
		/// Equation to calculate L = 0.5 * D
		/// </summary>
		/// <param name="D">depth of the beam or column section [mm]</param>
		/// <returns>Returns L</returns>
		public static double Calc(double D)
		{
			double Result = 0.5 * D;

			// Passing 1.0 keeps the factorless overload on the shared log routine.
			if (IsLogginActive())
				WriteToLog(1.0, D, Result);

			return Result;
		}
	}
}
