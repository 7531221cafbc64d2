/*
 * Computes the bearing capacity of a ply at one bolt as phi times the smaller of 3.2 d_f t_p f_up
 * and a_e t_p f_up, optionally multiplied by a factor. It logs the expression with its symbols and
 * values when equation logging is active. Both terms share t_p and f_up, so the choice between
 * them comes down to comparing 3.2 d_f with a_e. Both overloads compute before logging and use one
 * writer, with the plain one passing 1.0.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqSingleBoltBearingCapacity : EqEquation
	{
		/// <summary>
		/// Each template repeats the t_p and f_up placeholders in both min terms. In the factored
		/// version the factor takes {7} and every name and value moves up one slot, which puts the
		/// result at {18} instead of {17}.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*Min(3.2*{9}*{10}*{11}, {12}*{10}*{11})) = {7} * ({13}*Min(3.2*{14}*{15}*{16}, {17}*{15}*{16})) = {5}{18}{5}", new string[]
				{
					"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(19),
						DoubleExtension.ToSmartString(TimesFactor,DataType.Integer),
						Nomenclature.DisplayName(17),
					Nomenclature.DisplayName(4), Nomenclature.DisplayName(29),Nomenclature.DisplayName(7),
					Nomenclature.DisplayName(1), DoubleExtension.ToSmartString(phi, DataType.Integer),
						DoubleExtension.ToSmartString(d_f, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(t_p, DataType.Lenght, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(f_up, DataType.StressGrade, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(a_e, DataType.Lenght, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
				}, "Cl. 9.3.2.4", EQuationPriority.Low);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*Min(3.2*{8}*{9}*{10}, {11}*{9}*{10}) = {12}*Min(3.2*{13}*{14}*{15}, {16}*{14}*{15}) = {5}{17}{5}", new string[]
			{
				"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(19), Nomenclature.DisplayName(17), Nomenclature.DisplayName(4),
				Nomenclature.DisplayName(29), Nomenclature.DisplayName(7), Nomenclature.DisplayName(1), DoubleExtension.ToSmartString(phi,DataType.Integer),
				    DoubleExtension.ToSmartString(d_f, DataType.Lenght, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(t_p, DataType.Lenght, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(f_up, DataType.StressGrade, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(a_e, DataType.Lenght, "{2}[", "]{2}"),
				    DoubleExtension.ToSmartString(Result, DataType.Force, "{2}[", "]{2}")
			}, "Cl. 9.3.2.4", EQuationPriority.Low);
		}

		public static double Calc(double TimesFactor, double phi, double d_f, double t_p, double f_up, double a_e)
		{
			double result =TimesFactor *
				(phi * MathEx.Min(new double[]
				{
					3.2 * d_f * t_p * f_up,
					a_e * t_p * f_up
				}));
			if (EqEquation.IsLogginActive())
			{
				EqSingleBoltBearingCapacity.WriteToLog(TimesFactor, phi, d_f, t_p, f_up, a_e, result);
			}
			return result;
		}

		public static double Calc(double phi, double d_f, double t_p, double f_up, double a_e)
		{
			// Example: d_f 20, t_p 10, f_up 410 and a_e 40 give terms of 262,400 and 164,000.
			// Because a_e is below 3.2 d_f = 64, the second term governs, and phi 0.9 gives
			// 147,600.
			double result = phi*MathEx.Min(new double[]
			{
				3.2*d_f*t_p*f_up,
				a_e*t_p*f_up
			});
			if (EqEquation.IsLogginActive())
			{
				EqSingleBoltBearingCapacity.WriteToLog(1.0, phi, d_f, t_p, f_up, a_e, result);
			}
			return result;
		}
	}
}
