/*
 * Computes the ratio (t_f + 2s)/d_c from three lengths, optionally scaled by TimesFactor, and logs
 * it. The lengths are written to the log with LengthNotFormatted units, and the result is written
 * as a bare number. The overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqFactorBeta1Web : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Each length is formatted with its unit between the "{2}[" and "]{2}" markers, while
		/// Result uses the plain ToSmartString form because the ratio has no unit.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_f, double s, double d_c, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (({8} + 2*{9})/{10}) = {7} * (({11} + 2*{12})/{13}) = {5}{14}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorBeta1Web.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.FlangeThickness.DisplayName(), Nomenclature.FilletWeldLength.DisplayName(), Nomenclature.DepthWeb.DisplayName(), t_f.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), s.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p171", ConnectionDesignFramework.Design.EQuationPriority.Low);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = ({7} + 2*{8})/{9} = ({10} + 2*{11})/{12} = {5}{13}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorBeta1Web.DisplayName(), Nomenclature.FlangeThickness.DisplayName(), Nomenclature.FilletWeldLength.DisplayName(), Nomenclature.DepthWeb.DisplayName(), t_f.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), s.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p171", ConnectionDesignFramework.Design.EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_f, double s, double d_c)
		{
			// All three lengths must be in the same unit for it to cancel. Example: t_f = 12 mm, s
			// = 8 mm, d_c = 200 mm gives 28/200 = 0.14. A d_c of zero gives infinity, or NaN when
			// the numerator is also zero.
			double f_res = TimesFactor * ((t_f + 2 * s) / d_c);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, t_f, s, d_c, f_res); }
			return f_res;
		}

		public static double Calc(double t_f, double s, double d_c)
		{
			// s is counted twice, so a larger s raises the ratio twice as fast as the same
			// increase in t_f.
			double f_res = ((t_f + 2 * s) / d_c);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, t_f, s, d_c, f_res); }
			return f_res;
		}
	}
}
