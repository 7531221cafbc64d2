/*
 * Returns the constant 0.50, optionally multiplied by TimesFactor, and logs it against DG. 12 p.
 * 49 when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqTransverseStiffenerAlphaB : EqEquation
	{

		#region Log Methods

		/// <summary>
		/// The unscaled template shows only the constant and does not print Result. The scaled
		/// template prints both the factor and the result.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (0.50) = {7} * (0.50) = {5}{8}{5}"
					, new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(53), TimesFactor.ToSmartString(), Result.ToSmartString() }
					, "DG. 12 p. 49"
					, EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 0.50"
				   , new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(53) }
				   , "DG. 12 p. 49"
				   , EQuationPriority.Low);
		}

		#endregion

		#region Methods

		public static double Calc(double TimesFactor)
		{
			// For example, a factor of 0.8 gives 0.40.
			double Result = TimesFactor * 0.50;
			if (IsLogginActive()) WriteToLog(TimesFactor, Result);
			return Result;
		}

		public static double Calc()
		{
			// The value is fixed, so this overload logs with a factor of 1.0.
			double Result = 0.50;
			if (IsLogginActive()) WriteToLog(1.0, Result);
			return Result;
		}

		#endregion

	}
}
