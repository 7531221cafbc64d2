using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of notch depth to beam depth ratio limit(coping).
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqNotchDepthToBeamDepthLimit : EqEquation
	{
		/// <summary>
		/// Writes to log.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="Result">The result.</param>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			// When the factor applies, the log shows it times the fixed 0.20 limit, with the
			// scaled result at {8}. Otherwise only the bare constant is written.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * (0.20) = {7} * (0.20) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d_nb_lim), TimesFactor.ToSmartString(), Result.ToSmartString() });
			}
			else
			{
				AddEquationToLog("{6} = 0.20", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d_nb_lim) });
			}
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <returns>The result.</returns>
		public static double Calc(double TimesFactor)
		{
			// The depth limit is the constant ratio 0.20 scaled by the factor. A factor of 2 gives
			// 0.40.
			double Result = TimesFactor * 0.20;
			if (IsLogginActive()) WriteToLog(TimesFactor, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <returns>The result.</returns>
		public static double Calc()
		{
			double Result = 0.20;
			// Passing 1 as the factor keeps the logged line consistent with the unscaled constant
			// returned.
			if (IsLogginActive()) WriteToLog(1, Result);
			return Result;
		}
	}
}
