/*
 * Computes (t_f + 2s)/(B − 3t_w) from four lengths, optionally scaled by TimesFactor, and logs it.
 * The numerator matches EqFactorBeta1Web, but the denominator is a width reduced by three
 * thicknesses instead of a depth. The overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqFactorBetaWall : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// The templates spell out the 2 and 3 literally and use the Width and Width_t names for B
		/// and t_w.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_f, double s, double B, double t_w, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * (({8} + 2*{9})/({10} - 3*{11})) = {7} * (({12} + 2*{13})/({14} - 3*{15})) = {5}{16}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorBetaWall.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.FlangeThickness.DisplayName(), Nomenclature.FilletWeldLength.DisplayName(), Nomenclature.Width.DisplayName(), Nomenclature.Width_t.DisplayName(), t_f.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), s.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), B.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p172", ConnectionDesignFramework.Design.EQuationPriority.Low);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = ({7} + 2*{8})/({9} - 3*{10}) = ({11} + 2*{12})/({13} - 3*{14}) = {5}{15}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.FactorBetaWall.DisplayName(), Nomenclature.FlangeThickness.DisplayName(), Nomenclature.FilletWeldLength.DisplayName(), Nomenclature.Width.DisplayName(), Nomenclature.Width_t.DisplayName(), t_f.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), s.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), B.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), t_w.ToSmartString(DataType.LengthNotFormatted, "{2}[", "]{2}"), Result.ToSmartString() }, "BCSA-JSCSC p172", ConnectionDesignFramework.Design.EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_f, double s, double B, double t_w)
		{
			// Example: t_f = 12 mm, s = 8 mm, B = 200 mm, t_w = 10 mm gives 28/(200 − 30) = 28/170
			// ≈ 0.165. When B equals 3·t_w the denominator is zero and the result is infinite, and
			// a smaller B makes it negative.
			double f_res = TimesFactor * ((t_f + 2 * s) / (B - 3 * t_w));
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, t_f, s, B, t_w, f_res); }
			return f_res;
		}

		public static double Calc(double t_f, double s, double B, double t_w)
		{
			// The lengths must share one unit so the ratio comes out as a pure number.
			double f_res = ((t_f + 2 * s) / (B - 3 * t_w));
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, t_f, s, B, t_w, f_res); }
			return f_res;
		}
	}
}
