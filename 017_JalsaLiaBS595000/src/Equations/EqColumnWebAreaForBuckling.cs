/*
 * Computes the web area 40*t_c*t_c, optionally scaled by a TimesFactor, and logs it at low
 * priority when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// BCSA-JSCMC p71
	/// </summary>
	public class EqColumnWebAreaForBuckling : EqEquation
	{
		#region EqColumnWebAreaForBuckling
		/// <summary>
		/// Unlike the other equations here, both branches pass EQuationPriority.Low to
		/// AddEquationToLog. The t_c name and value placeholders each appear twice because the
		/// thickness is squared.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double t_c, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (40*{8}*{8}) = " +
					"{7} * (40*{9}*{9}) = " +
					"{5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.A_s), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.t_c), t_c.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) },
					"BCSA-JSCMC p71", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = 40*{7}*{7} = " +
					"40*{8}*{8} = " +
					"{5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.A_s),
						Nomenclature.DisplayName(eColumnNomenclature.t_c), t_c.ToSmartString(DataType.Length), Result.ToSmartString(DataType.Area) },
					"BCSA-JSCMC p71", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double t_c)
		{
			// Example: a t_c of 10 gives 40*10*10 = 4000. Because t_c is squared, a negative
			// thickness still yields a positive area.
			double Result = TimesFactor * (40 * t_c * t_c);
			if (IsLogginActive())
				WriteToLog(TimesFactor, t_c, Result);
			return Result;
		}

		public static double Calc(double t_c)
		{
			double Result = 40 * t_c * t_c;
			if (IsLogginActive())
				WriteToLog(1, t_c, Result);
			return Result;
		}
		#endregion
	}
}
