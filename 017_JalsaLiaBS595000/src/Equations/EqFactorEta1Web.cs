/*
 * Computes the ratio l/d_c of two lengths, optionally scaled by TimesFactor, and logs it. The
 * lengths go into the log with LengthNotFormatted units and the result as a bare number. The
 * overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqFactorEta1Web : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Uses the WeldTai name for l and the DepthWeb name for d_c, which is the same depth
		/// symbol as in EqFactorBeta1Web.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l, double d_c, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorEta1Web.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.WeldTai.DisplayName(), Nomenclature.DepthWeb.DisplayName(), l.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p171", ConnectionDesignFramework.Design.EQuationPriority.Low);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorEta1Web.DisplayName(), Nomenclature.WeldTai.DisplayName(), Nomenclature.DepthWeb.DisplayName(), l.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p171", ConnectionDesignFramework.Design.EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double l, double d_c)
		{
			// Example: l = 150 mm and d_c = 300 mm give 0.5. A d_c of zero gives infinity, or NaN
			// if l is also zero.
			double f_res = TimesFactor * (l / d_c);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, l, d_c, f_res); }
			return f_res;
		}

		public static double Calc(double l, double d_c)
		{
			// Both lengths must be in the same unit; the ratio exceeds 1 whenever l is longer than
			// d_c.
			double f_res = (l / d_c);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, l, d_c, f_res); }
			return f_res;
		}
	}
}
