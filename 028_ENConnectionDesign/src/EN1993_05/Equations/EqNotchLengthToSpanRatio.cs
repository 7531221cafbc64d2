using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of notch length to beam span ratio.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqNotchLengthToSpanRatio : EqEquation
	{
		/// <summary>
		/// Writes to log.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="l_n">The length of notch.</param>
		/// <param name="L_b">The length of beam.</param>
		/// <param name="Result">The result.</param>
		private static void WriteToLog(double TimesFactor, double l_n, double L_b, double Result)
		{
			// l_n is formatted as a Length and L_b as a Distance, so the two values may show in
			// different units in the report.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.lnb_Lb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.l_n), Nomenclature.DisplayName(Symbol.L_b), l_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() });
			}
			else
			{
				AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.lnb_Lb), Nomenclature.DisplayName(Symbol.l_n), Nomenclature.DisplayName(Symbol.L_b), l_n.ToSmartString(DataType.Length, "{2}[", "]{2}"), L_b.ToSmartString(DataType.Distance, "{2}[", "]{2}"), Result.ToSmartString() });
			}
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="l_n">The length of notch.</param>
		/// <param name="L_b">The length of beam.</param>
		/// <returns>The result.</returns>
		public static double Calc(double TimesFactor, double l_n, double L_b)
		{
			// Notch length over beam length, on the same scale as the 0.15 limit. l_n = 450 and
			// L_b = 3000 give 0.15. An L_b of zero yields Infinity or NaN rather than an
			// exception.
			double Result = TimesFactor * (l_n / L_b);
			if (IsLogginActive()) WriteToLog(TimesFactor, l_n, L_b, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="l_n">The length of notch.</param>
		/// <param name="L_b">The length of beam.</param>
		/// <returns>The result.</returns>
		public static double Calc(double l_n, double L_b)
		{
			// The plain overload logs with a factor of 1 so its report line matches the unscaled
			// result.
			double Result = l_n / L_b;
			if (IsLogginActive()) WriteToLog(1, l_n, L_b, Result);
			return Result;
		}
	}
}
