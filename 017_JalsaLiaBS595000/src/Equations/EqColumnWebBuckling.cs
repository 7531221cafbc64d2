/*
 * Provides a web buckling check in three parts. Condition tests a_ebw < 0.7*d. CalcTrue computes
 * (a_ebw + 0.7*d)/(1.4*d)*25*epsilon*t_c*P_bw/sqrt(L_cb*d), and CalcFalse computes the same
 * expression without the leading ratio. The class does not choose between the formulas itself, so
 * callers run Condition and then the Calc they need. Each public method computes first and, when
 * logging is active, passes its inputs and result to its own log writer.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace JalsaLia.BS5950_00.Equations
{
	/// <summary>
	/// Cl. 4.5.3.1
	/// </summary>
	public class EqColumnWebBuckling : EqEquation
	{
		#region EqColumnWebBuckling
		/// <summary>
		/// Logs the comparison with both lengths and the boolean rendered by Convert.ToString. The
		/// reference string is empty, unlike the Calc log entries.
		/// </summary>
		private static void WriteConditionToLog(double a_ebw, double d, bool Result)
		{
			AddEquationToLog("{6}<0.7*{7}{3} ® {3}{8}<0.7*{9}{3} ® {3}{5}{10}{5}",
				new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.f),
					Nomenclature.DisplayName(eColumnNomenclature.section_depth), a_ebw.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Convert.ToString(Result) },
				"");
		}

		/// <summary>
		/// With a factor, {8} and {9} are the names of a_ebw and d, {14} and {15} are their values,
		/// and {20} is the result. Without a factor, every index after {6} drops by one. The
		/// placeholder for d is reused three times in each half of the template.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double a_ebw, double d, double epsilon, double t_c, double P_bw, double L_cb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (({8} + 0.7*{9})/(1.4*{9})*25*{10}*{11}*{12}/(({13})*{9}){1}1/2{1}) = " +
					"{7} * (({14} + 0.7*{15})/(1.4*{15})*25*{16}*{17}*{18}/(({19})*{15}){1}1/2{1}) = " +
					"{5}{20}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_x), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.f), Nomenclature.DisplayName(eColumnNomenclature.section_depth), Nomenclature.DisplayName(eColumnNomenclature.epsilon),
						Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_b), Nomenclature.DisplayName(eColumnNomenclature.L_cb),
						a_ebw.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), epsilon.ToSmartString(), t_c.ToSmartString(DataType.Length), P_bw.ToSmartString(DataType.ForceInNewton),
						L_cb.ToSmartString(DataType.Length), Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.3.1");
			else
				AddEquationToLog("{6} = ({7} + 0.7*{8})/(1.4*{8})*25*{9}*{10}*{11}/(({12})*{8}){1}1/2{1} = " +
					"({13} + 0.7*{14})/(1.4*{14})*25*{15}*{16}*{17}/(({18})*{14}){1}1/2{1} = " +
					"{5}{19}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_x),
						Nomenclature.DisplayName(eColumnNomenclature.f), Nomenclature.DisplayName(eColumnNomenclature.section_depth), Nomenclature.DisplayName(eColumnNomenclature.epsilon),
						Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_b), Nomenclature.DisplayName(eColumnNomenclature.L_cb),
						a_ebw.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), epsilon.ToSmartString(), t_c.ToSmartString(DataType.Length), P_bw.ToSmartString(DataType.ForceInNewton),
						L_cb.ToSmartString(DataType.Length), Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.3.1");
		}

		/// <summary>
		/// Takes d as its last length, matching CalcFalse rather than CalcTrue, so the two writers
		/// order their arguments differently.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double epsilon, double t_c, double P_bw, double L_cb, double d, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (25*{8}*{9}*{10}/(({11})*{12}){1}1/2{1}) = " +
					"{7} * (25*{13}*{14}*{15}/(({16})*{17}){1}1/2{1}) = " +
					"{5}{18}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_x), TimesFactor.ToSmartString(),
						Nomenclature.DisplayName(eColumnNomenclature.epsilon), Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_b),
						Nomenclature.DisplayName(eColumnNomenclature.L_cb), Nomenclature.DisplayName(eColumnNomenclature.section_depth), epsilon.ToSmartString(),
						t_c.ToSmartString(DataType.Length), P_bw.ToSmartString(DataType.ForceInNewton), L_cb.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length),
						Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.3.1");
			else
				AddEquationToLog("{6} = 25*{7}*{8}*{9}/(({10})*{11}){1}1/2{1} = " +
					"25*{12}*{13}*{14}/(({15})*{16}){1}1/2{1} = " +
					"{5}{17}{5}",
					new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(eColumnNomenclature.P_x),
						Nomenclature.DisplayName(eColumnNomenclature.epsilon), Nomenclature.DisplayName(eColumnNomenclature.t_c), Nomenclature.DisplayName(eColumnNomenclature.P_b),
						Nomenclature.DisplayName(eColumnNomenclature.L_cb), Nomenclature.DisplayName(eColumnNomenclature.section_depth), epsilon.ToSmartString(), t_c.ToSmartString(DataType.Length),
						P_bw.ToSmartString(DataType.ForceInNewton), L_cb.ToSmartString(DataType.Length), d.ToSmartString(DataType.Length), Result.ToSmartString(DataType.ForceInNewton) },
					"Cl. 4.5.3.1");
		}

		public static bool Condition(double a_ebw, double d)
		{
			// Subtracting MathEx.ZERO tightens the test by a tolerance: an a_ebw within that
			// tolerance below 0.7*d counts as false. Example: d 400 gives a bound of 280, so an
			// a_ebw of 100 is true and 280 is false.
			bool Result = a_ebw < 0.7 * d - MathEx.ZERO;
			if (IsLogginActive())
				WriteConditionToLog(a_ebw, d, Result);
			return Result;
		}

		public static double CalcTrue(double a_ebw, double d, double epsilon, double t_c, double P_bw, double L_cb)
		{
			// The ratio (a_ebw + 0.7*d)/(1.4*d) is 0.5 at a_ebw 0 and reaches 1 at a_ebw = 0.7*d,
			// so at the Condition boundary this matches CalcFalse. Example: a_ebw 100, d 400,
			// epsilon 1, t_c 10, P_bw 1000 and L_cb 100 give 380/560*25*10*1000/sqrt(40000) ≈
			// 0.6786*1250 ≈ 848.2. A d of 0 divides by zero. An L_cb*d below 0 gives NaN from
			// Math.Sqrt.
			double Result = (a_ebw + 0.7 * d) / (1.4 * d) * 25 * epsilon * t_c * P_bw / Math.Sqrt(L_cb * d);
			if (IsLogginActive())
				WriteCalcTrueToLog(1, a_ebw, d, epsilon, t_c, P_bw, L_cb, Result);
			return Result;
		}

		public static double CalcTrue(double TimesFactor, double a_ebw, double d, double epsilon, double t_c, double P_bw, double L_cb)
		{
			// TimesFactor leads the same left-to-right product, so it scales the whole unfactored
			// expression.
			double Result = TimesFactor * (a_ebw + 0.7 * d) / (1.4 * d) * 25 * epsilon * t_c * P_bw / Math.Sqrt(L_cb * d);
			if (IsLogginActive())
				WriteCalcTrueToLog(TimesFactor, a_ebw, d, epsilon, t_c, P_bw, L_cb, Result);
			return Result;
		}

		public static double CalcFalse(double epsilon, double t_c, double P_bw, double L_cb, double d)
		{
			// Here d is the last parameter but the second in CalcTrue, so positional calls differ
			// between the two. Example: epsilon 1, t_c 10, P_bw 1000, L_cb 100 and d 400 give
			// 25*10*1000/sqrt(40000) = 1250.
			double Result = 25 * epsilon * t_c * P_bw / Math.Sqrt(L_cb * d);
			if (IsLogginActive())
				WriteCalcFalseToLog(1, epsilon, t_c, P_bw, L_cb, d, Result);
			return Result;
		}

		public static double CalcFalse(double TimesFactor, double epsilon, double t_c, double P_bw, double L_cb, double d)
		{
			double Result = TimesFactor * 25 * epsilon * t_c * P_bw / Math.Sqrt(L_cb * d);
			if (IsLogginActive())
				WriteCalcFalseToLog(TimesFactor, epsilon, t_c, P_bw, L_cb, d, Result);
			return Result;
		}
		#endregion
	}
}
