using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of packed splice bolt minimum diameter.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqPackedSpliceBoltMinimumDiameter : EqEquation
	{
		/// <summary>
		/// Writes to log.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="t_pa">The thickness of packing.</param>
		/// <param name="Result">The result.</param>
		private static void WriteToLog(double TimesFactor, double t_pa, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Unlike the ratio equations, the result here is formatted as a Length, because it
				// is a diameter.
				AddEquationToLog("{6} = {7} * (0.75*{8}) = {7} * (0.75*{9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.t_pa), t_pa.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358 p.185");
			}
			else
			{
				AddEquationToLog("{6} = 0.75*{7} = 0.75*{8} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d), Nomenclature.DisplayName(Symbol.t_pa), t_pa.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "SCI P358 p.185");
			}
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="t_pa">The thickness of packing.</param>
		/// <returns>The result.</returns>
		public static double Calc(double TimesFactor, double t_pa)
		{
			// Minimum bolt diameter is three quarters of the packing thickness, in the same length
			// unit as t_pa. A t_pa of 20 gives 15.
			double Result = TimesFactor * (0.75 * t_pa);
			if (IsLogginActive()) WriteToLog(TimesFactor, t_pa, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="t_pa">The thickness of packing.</param>
		/// <returns>The result.</returns>
		public static double Calc(double t_pa)
		{
			double Result = 0.75 * t_pa;
			// The plain overload logs with a factor of 1 so its report line matches the unscaled
			// result.
			if (IsLogginActive()) WriteToLog(1, t_pa, Result);
			return Result;
		}
	}
}
