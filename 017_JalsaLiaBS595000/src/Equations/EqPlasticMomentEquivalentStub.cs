using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Plastic moment of a plate strip of length L_eff, taken as L_eff·t²·p_y/4.
	/// </summary>
	public class EqPlasticMomentEquivalentStub : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double L_eff, double t, double p_y, double Result)
		{
			// TimesFactor sits at {7} in the factored template only. Symbols and values therefore
			// run one index higher there than in the plain template.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8}*{9}{1}2{1}*{10})/4) = {7} * (({11}*{12}{1}2{1}*{13})/4) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(242), TimesFactor.ToSmartString(DataType.None), Nomenclature.DisplayName(184), Nomenclature.DisplayName(362), Nomenclature.DisplayName(323), L_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCMC p18", EQuationPriority.Low);
			else
				AddEquationToLog("{6} = ({7}*{8}{1}2{1}*{9})/4 = ({10}*{11}{1}2{1}*{12})/4 = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(242), Nomenclature.DisplayName(184), Nomenclature.DisplayName(362), Nomenclature.DisplayName(323), L_eff.ToSmartString(DataType.Length, "{2}[", "]{2}"), t.ToSmartString(DataType.Length, "{2}[", "]{2}"), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "BCSA-JSCMC p18", EQuationPriority.Low);
		}

		/// <summary>
		/// Plastic Moment of Resistance at Pl.1 ⊥ to axis of L_eff [Mpl]
		/// </summary>
		/// <param name="L_eff">Effective Length of Plate at AA and/or BB [mm]</param>
		/// <param name="t">Plate Thickness [mm]</param>
		/// <param name="p_y">Design strength [N/mm²]</param>
		public static double Calc(double TimesFactor, double L_eff, double t, double p_y)
		{
			// The result is quadratic in t, so doubling the thickness quadruples the moment.
			// Example: L_eff = 100, t = 10, p_y = 275 gives 100·100·275/4 = 687500 N·mm.
			var Result = TimesFactor * (L_eff * Math.Pow(t, 2) * p_y / 4);
			
			if (IsLogginActive())
				WriteToLog(TimesFactor, L_eff, t, p_y, Result);
			
			return Result;
		}
		/// <summary>
		/// Plastic Moment of Resistance at Pl.1 ⊥ to axis of L_eff [Mpl]
		/// </summary>
		/// <param name="L_eff">Effective Length of Plate at AA and/or BB [mm]</param>
		/// <param name="t">Plate Thickness [mm]</param>
		/// <param name="p_y">Design strength [N/mm²]</param>
		public static double Calc(double L_eff, double t, double p_y)
		{
			// This matches the factored overload with a factor of 1, and 1 is also the factor
			// passed to the log writer.
			var Result = L_eff * Math.Pow(t, 2) * p_y / 4;
			
			if (IsLogginActive())
				WriteToLog(1, L_eff, t, p_y, Result);
			
			return Result;
		}
	}
}
