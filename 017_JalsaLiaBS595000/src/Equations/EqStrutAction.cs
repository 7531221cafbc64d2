/*
 * Computes a value P_s as (p_y/P_c - 1) * f_c * S * sin(pi * L_z / L_e), optionally scaled by a
 * factor. When logging is active, it records the formula at low priority. The sine argument is
 * written as a degree expression converted to radians. Each Calc overload evaluates the whole
 * expression once and then forwards all six inputs and the result to WriteToLog, which chooses the
 * factored or plain template through MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace JalsaLia.BS5950_00.Equations
{
	public class EqStrutAction : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double p_y, double P_c, double f_c, double S, double L_z, double L_e, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The template prints the sine argument as 180*L_z/L_e converted with π/180, which
				// is the same expression the code evaluates, so the log and the arithmetic stay in
				// step.
				AddEquationToLog("{6} = {7} * ((({8}/{9} - 1)*{10}*{11})*Sin((180*{12}/{13})*π/180)) = {7} * ((({14}/{15} - 1)*{16}*{17})*Sin((180*{18}/{19})*π/180)) = {5}{20}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(Nomenclature.EnumType.P_s),
					((double)TimesFactor).ToSmartString(DataType.NoDecimal),
					Nomenclature.DisplayName(Nomenclature.EnumType.p_y),
					Nomenclature.DisplayName(Nomenclature.EnumType.P_c),
					Nomenclature.DisplayName(Nomenclature.EnumType.f_c),
					Nomenclature.DisplayName(Nomenclature.EnumType.S),
					Nomenclature.DisplayName(Nomenclature.EnumType.L_z),
					Nomenclature.DisplayName(Nomenclature.EnumType.L_e),
					((double)p_y).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					((double)P_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
					((double)f_c).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
					((double)S).ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
					((double)L_z).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)L_e).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
					((double)Result).ToSmartString(DataType.Deformation, "{2}[", "]{2}")
				}, "Annex C.3", EQuationPriority.Low);
				return;
			}
			AddEquationToLog("{6} = (({7}/{8} - 1)*{9}*{10})*Sin((180*{11}/{12})*π/180) = (({13}/{14} - 1)*{15}*{16})*Sin((180*{17}/{18})*π/180) = {5}{19}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(Nomenclature.EnumType.P_s),
				Nomenclature.DisplayName(Nomenclature.EnumType.p_y),
				Nomenclature.DisplayName(Nomenclature.EnumType.P_c),
				Nomenclature.DisplayName(Nomenclature.EnumType.f_c),
				Nomenclature.DisplayName(Nomenclature.EnumType.S),
				Nomenclature.DisplayName(Nomenclature.EnumType.L_z),
				Nomenclature.DisplayName(Nomenclature.EnumType.L_e),
				((double)p_y).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				((double)P_c).ToSmartString(DataType.Force, "{2}[", "]{2}"),
				((double)f_c).ToSmartString(DataType.Stress, "{2}[", "]{2}"),
				((double)S).ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"),
				((double)L_z).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)L_e).ToSmartString(DataType.Forces, "{2}[", "]{2}"),
				((double)Result).ToSmartString(DataType.Deformation, "{2}[", "]{2}")
			}, "Annex C.3", EQuationPriority.Low);
		}
		public static double Calc(double TimesFactor, double p_y, double P_c, double f_c, double S, double L_z, double L_e)
		{
			// The 180 and the /180 cancel, leaving sin(pi * L_z / L_e) in radians. Example: L_z
			// equal to half of L_e gives sin(pi/2) = 1, so the result is (p_y/P_c - 1) * f_c * S.
			// L_z of 0 or equal to L_e gives a sine of 0, or a tiny value from rounding.
			double result = TimesFactor * ((p_y / P_c - 1.0) * f_c * S * System.Math.Sin(180.0 * L_z / L_e * 3.1415926535897931 / 180.0));
			if (IsLogginActive())
			{
				EqStrutAction.WriteToLog(TimesFactor, p_y, P_c, f_c, S, L_z, L_e, result);
			}
			return result;
		}
		public static double Calc(double p_y, double P_c, double f_c, double S, double L_z, double L_e)
		{
			// If p_y equals P_c, the first factor is zero and so is the result. A zero P_c or L_e
			// is not guarded against and produces an infinite or NaN result.
			double result = (p_y / P_c - 1.0) * f_c * S * System.Math.Sin(180.0 * L_z / L_e * 3.1415926535897931 / 180.0);
			if (IsLogginActive())
			{
				EqStrutAction.WriteToLog(1.0, p_y, P_c, f_c, S, L_z, L_e, result);
			}
			return result;
		}
	}
}
