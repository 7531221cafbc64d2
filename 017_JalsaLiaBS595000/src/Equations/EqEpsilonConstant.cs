/*
 * Computes TimesFactor × √(275 N/mm² / p_y) from a yield strength. When equation logging is
 * active, it also records the formula twice, once with symbol names and once with the actual
 * values. The overload without a factor passes 1 to the logger, and MustApplyTimesFactor decides
 * whether the logged formula shows the factor at all.
 */
using ConnectionDesignFramework.Design;
using System;
using MathExtensions;
using General.Core;
using Bentley.Structural.Units;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqEpsilonConstant : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// The first six array entries fill placeholders {0} to {5}, and the named values start at
		/// {6}, so the two templates number their values differently depending on whether the
		/// factor takes slot {7}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double p_y, double Result)
		{
			if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor) == true)
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = {7} * ((275 {2}[MPa]{2}/{8}){1}1/2{1}) = {7} * ((275 {2}[MPa]{2}/{9}){1}1/2{1}) = {5}{10}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EpsilonConstant.DisplayName(), TimesFactor.ToSmartString(), Nomenclature.Yield_strength_of_material.DisplayName(), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString() }, "Cl. 1.4", ConnectionDesignFramework.Design.EQuationPriority.Low);
			else
				ConnectionDesignFramework.Design.EqEquation.AddEquationToLog("{6} = (275 {2}[MPa]{2}/{7}){1}1/2{1} = (275 {2}[MPa]{2}/{8}){1}1/2{1} = {5}{9}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.EpsilonConstant.DisplayName(), Nomenclature.Yield_strength_of_material.DisplayName(), p_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString() }, "Cl. 1.4", ConnectionDesignFramework.Design.EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double p_y)
		{
			// 275 is scaled through the unit system so that dividing by p_y leaves a pure number:
			// p_y = 355 N/mm² gives √(275/355) ≈ 0.880. A p_y of zero gives infinity and a
			// negative one gives NaN, since double division does not throw.
			double f_res = TimesFactor * Math.Sqrt(275 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / p_y);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(TimesFactor, p_y, f_res); }
			return f_res;
		}

		public static double Calc(double p_y)
		{
			// Same value as the other overload with a factor of 1, so p_y = 275 N/mm² gives
			// exactly 1.
			double f_res = Math.Sqrt(275 * GlobalUnitSystem.Force.N / GlobalUnitSystem.Length.mm / GlobalUnitSystem.Length.mm / p_y);
			if (EqEquation.IsLogginActive() == true) { WriteToLog(1d, p_y, f_res); }
			return f_res;
		}
	}
}
