using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of notch depth to beam depth ratio.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqNotchDepthToBeamDepthRatio : EqEquation
	{
		/// <summary>
		/// Writes to log.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="d_n">The depth of notch.</param>
		/// <param name="h_b">The height of beam web.</param>
		/// <param name="Result">The result.</param>
		private static void WriteToLog(double TimesFactor, double d_n, double h_b, double Result)
		{
			// The first six array items are fixed markup tokens, so named values start at {6}. {5}
			// brackets the result with the ~*B~ token.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d_n_h_b), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.d_n), Nomenclature.DisplayName(Symbol.h_b), d_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() });
			}
			else
			{
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.d_n_h_b), Nomenclature.DisplayName(Symbol.d_n), Nomenclature.DisplayName(Symbol.h_b), d_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), h_b.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() });
			}
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="d_n">The depth of notch.</param>
		/// <param name="h_b">The height of beam web.</param>
		/// <returns>The result.</returns>
		public static double Calc(double TimesFactor, double d_n, double h_b)
		{
			// Notch depth over beam height, on the same scale as the 0.20 limit. d_n = 60 and h_b
			// = 300 give exactly 0.20. An h_b of zero yields Infinity or NaN, because double
			// division does not throw.
			double Result = TimesFactor * (d_n / h_b);
			if (IsLogginActive()) WriteToLog(TimesFactor, d_n, h_b, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="d_n">The depth of notch.</param>
		/// <param name="h_b">The height of beam web.</param>
		/// <returns>The result.</returns>
		public static double Calc(double d_n, double h_b)
		{
			double Result = d_n / h_b;
			// The plain overload logs with a factor of 1 so its report line matches the unscaled
			// result.
			if (IsLogginActive()) WriteToLog(1, d_n, h_b, Result);
			return Result;
		}
	}
}
