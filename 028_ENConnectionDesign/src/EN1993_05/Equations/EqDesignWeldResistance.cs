/*
 * Computes a weld resistance as F_wRd times L_w, optionally scaled by a factor. When logging is
 * active, it writes the equation with its values filled in to the log. Each Calc overload computes
 * the result before handing it to WriteToLog, so the logged value matches the returned one. The
 * two-argument overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqDesignWeldResistance : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double F_wRd, double L_w, double Result)
		{
			// The choice of template depends only on the inherited MustApplyTimesFactor. When it
			// returns false, the factor is left out of the logged text.
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[13]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(191),
					TimesFactor.ToSmartString(),
					Nomenclature.DisplayName(190),
					Nomenclature.DisplayName(317),
					F_wRd.ToSmartString(DataType.V505_j002, "{2}[", "]{2}"),
					L_w.ToSmartString(DataType.V100_j002, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.V090_j002, "{2}[", "]{2}")
				}, "Sec 4.5.3.3");
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[12]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(191),
					Nomenclature.DisplayName(190),
					Nomenclature.DisplayName(317),
					F_wRd.ToSmartString(DataType.V505_j002, "{2}[", "]{2}"),
					L_w.ToSmartString(DataType.V100_j002, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.V090_j002, "{2}[", "]{2}")
				}, "Sec 4.5.3.3");
			}
		}

		public static double Calc(double TimesFactor, double F_wRd, double L_w)
		{
			// Example: TimesFactor 0.5, F_wRd 2 and L_w 100 give 0.5 * 200 = 100.
			double num = TimesFactor * (F_wRd * L_w);
			if (IsLogginActive())
			{
				WriteToLog(TimesFactor, F_wRd, L_w, num);
			}
			return num;
		}

		public static double Calc(double F_wRd, double L_w)
		{
			double num = F_wRd * L_w;
			if (IsLogginActive())
			{
				WriteToLog(1.0, F_wRd, L_w, num);
			}
			return num;
		}
	}
}
