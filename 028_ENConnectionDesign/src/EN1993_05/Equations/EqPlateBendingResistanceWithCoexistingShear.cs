using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	/// <summary>
	/// Class for calculation of plate bending resistance with coexisting shear.
	/// </summary>
	/// <seealso cref="ConnectionDesignFramework.Design.EqEquation" />
	public class EqPlateBendingResistanceWithCoexistingShear : EqEquation
	{
		/// <summary>
		/// Writes the condition to log.
		/// </summary>
		/// <param name="V_Ed">The design value of applied shear force.</param>
		/// <param name="V_plRd">The design plastic shear resistance of plate.</param>
		/// <param name="Result">The result.</param>
		private static void WriteConditionToLog(double V_Ed, double V_plRd, bool Result)
		{
			// Both the symbolic and the numeric inequality are logged, followed by the boolean
			// outcome. This lets the report show why the low-shear or high-shear formula was
			// chosen.
			AddEquationToLog("{6}<=0.5*{7}{3} ® {3}{8}<=0.5*{9}{3} ® {3}{5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.V_Ed), Nomenclature.DisplayName(Symbol.V_plneta_Rd), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_plRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), Convert.ToString(Result) }, "");
		}

		/// <summary>
		/// Writes to log with condition to use.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The elastic section modulus.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <param name="Result">The result.</param>
		private static void WriteCalcTrueToLog(double TimesFactor, double f_y, double W_el, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// Stress, section modulus and moment use their own DataType formats, so each value
				// carries its own unit in the report. gamma_M0 is unitless.
				AddEquationToLog("{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_EdV_Ed), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.gamma_M0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "pt. 1-1 Cl. 6.2.5");
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_EdV_Ed), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.gamma_M0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "pt. 1-1 Cl. 6.2.5");
			}
		}

		/// <summary>
		/// Writes to log without condition to use.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The elastic section modulus.</param>
		/// <param name="V_Ed">The design value of applied shear force.</param>
		/// <param name="V_plRd">The design plastic shear resistance of plate.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <param name="Result">The result.</param>
		private static void WriteCalcFalseToLog(double TimesFactor, double f_y, double W_el, double V_Ed, double V_plRd, double gamma_M0, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// {1} brackets the exponent 2.0 with the ~*S~ token. The same bracketing is used
				// for the squared term in both forms.
				AddEquationToLog("{6} = {7} * ({8}*{9}*(1.0 - (2.0*{10}/{11} - 1.0){1}2.0{1})/{12}) = {7} * ({13}*{14}*(1.0 - (2.0*{15}/{16} - 1.0){1}2.0{1})/{17}) = {5}{18}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_EdV_Ed), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.V_Ed), Nomenclature.DisplayName(Symbol.V_plneta_Rd), Nomenclature.DisplayName(Symbol.gamma_M0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_plRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "pt. 1-1 Cl. 6.2.8");
			}
			else
			{
				AddEquationToLog("{6} = {7}*{8}*(1.0 - (2.0*{9}/{10} - 1.0){1}2.0{1})/{11} = {12}*{13}*(1.0 - (2.0*{14}/{15} - 1.0){1}2.0{1})/{16} = {5}{17}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.M_EdV_Ed), Nomenclature.DisplayName(Symbol.f_y), Nomenclature.DisplayName(Symbol.W_el), Nomenclature.DisplayName(Symbol.V_Ed), Nomenclature.DisplayName(Symbol.V_plneta_Rd), Nomenclature.DisplayName(Symbol.gamma_M0), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_el.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), V_Ed.ToSmartString(DataType.Force, "{2}[", "]{2}"), V_plRd.ToSmartString(DataType.Force, "{2}[", "]{2}"), gamma_M0.ToSmartString(), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}") }, "pt. 1-1 Cl. 6.2.8");
			}
		}

		/// <summary>
		/// Evaluate this instance.
		/// </summary>
		/// <param name="V_Ed">The design value of applied shear force.</param>
		/// <param name="V_plRd">The design plastic shear resistance of plate.</param>
		/// <returns>The result.</returns>
		public static bool Condition(double V_Ed, double V_plRd)
		{
			// Low shear means V_Ed at most half of V_plRd. MathEx.ZERO is added so that a V_Ed
			// equal to half of V_plRd, within that margin, still takes the true branch rather than
			// failing on rounding.
			bool Result = V_Ed <= 0.5 * V_plRd + MathExtensions.MathEx.ZERO;
			if (IsLogginActive()) WriteConditionToLog(V_Ed, V_plRd, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The design elastic section modulus.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <returns>The result.</returns>
		public static double CalcTrue(double f_y, double W_el, double gamma_M0)
		{
			// Full elastic bending resistance with no shear reduction. f_y = 355, W_el = 1000 and
			// gamma_M0 = 1.0 give 355000, in the product of the input units.
			double Result = f_y * W_el / gamma_M0;
			if (IsLogginActive()) WriteCalcTrueToLog(1, f_y, W_el, gamma_M0, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The design elastic section modulus.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <returns>The result.</returns>
		public static double CalcTrue(double TimesFactor, double f_y, double W_el, double gamma_M0)
		{
			// The factor scales the whole resistance. A factor of 0.5 on the example above gives
			// 177500.
			double Result = TimesFactor * f_y * W_el / gamma_M0;
			if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, f_y, W_el, gamma_M0, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The design elastic section modulus.</param>
		/// <param name="V_Ed">The design value of applied shear force.</param>
		/// <param name="V_plRd">The design plastic shear resistance of plate.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <returns>The result.</returns>
		public static double CalcFalse(double f_y, double W_el, double V_Ed, double V_plRd, double gamma_M0)
		{
			// The reduction term is 1 - (2·V_Ed/V_plRd - 1)². It is meant for V_Ed from 0.5·V_plRd
			// up to V_plRd, where it falls from 1 to 0. With V_Ed = 0.75·V_plRd: 2·0.75 - 1 = 0.5,
			// squared 0.25, factor 0.75. At exactly half of V_plRd the factor is 1, so this result
			// meets CalcTrue at the boundary.
			double Result = f_y * W_el * (1.0 - Math.Pow(((2.0 * V_Ed) / V_plRd) - 1.0, 2.0)) / gamma_M0;
			if (IsLogginActive()) WriteCalcFalseToLog(1, f_y, W_el, V_Ed, V_plRd, gamma_M0, Result);
			return Result;
		}

		/// <summary>
		/// Calc this instance.
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="f_y">The design yield stress of plate.</param>
		/// <param name="W_el">The design elastic section modulus.</param>
		/// <param name="V_Ed">The design value of applied shear force.</param>
		/// <param name="V_plRd">The design plastic shear resistance of plate.</param>
		/// <param name="gamma_M0">The Partial safety factor for all other cases, as specified in EN 1993-1-1 and its National Annex.</param>
		/// <returns>The result.</returns>
		public static double CalcFalse(double TimesFactor, double f_y, double W_el, double V_Ed, double V_plRd, double gamma_M0)
		{
			// Same reduction as the plain overload, with the factor applied to the whole product.
			double Result = TimesFactor * f_y * W_el * (1.0 - Math.Pow(((2.0 * V_Ed) / V_plRd) - 1.0, 2.0)) / gamma_M0;
			if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, f_y, W_el, V_Ed, V_plRd, gamma_M0, Result);
			return Result;
		}
	}
}
