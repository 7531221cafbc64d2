/*
 * Returns a zero value and logs it. The value is either a literal 0 or TimesFactor × 0.
 */
using ConnectionDesignFramework.Design;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEtaLT1 : ConnectionDesignFramework.Design.EqEquation
	{

		/// <summary>
		/// Without a factor, only the symbol name goes into the log and Result is ignored, so the
		/// text always reads as 0.0 whatever was computed.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (0.0) = {7} * (0.0) = {5}{8}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName(), TimesFactor.ToSmartString(), Result.ToSmartString() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = 0.0",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EtaLT.DisplayName() }, "Annex C.2", ConnectionDesignFramework.Design.EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor)
		{
			// Finite factors give 0, but an infinite or NaN TimesFactor gives NaN under double
			// arithmetic.
			double f_res = TimesFactor * 0;
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, f_res); }
			return f_res;
		}

		public static double Calc()
		{
			double f_res = 0;
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, f_res); }
			return f_res;
		}
	}
}
