/*
 * Computes 2*(a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h)*t_p, optionally scaled by a factor, and
 * writes the substituted working to the equation log. The Calc overloads finish the arithmetic
 * first and call WriteToLog only if IsLogginActive() is true. WriteToLog chooses between a
 * template with the factor and one without through MustApplyTimesFactor, and the overload without
 * a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAnvTensionCaseA : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The constant 2 is written directly into both halves of the template rather than
				// supplied through the array. If it changes, it must be edited here as well as in
				// Calc.
				AddEquationToLog(("{6} = {7} * (2*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12})" +
					" = {7} * (2*({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}"),
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Anv),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						a_e1.ToSmartString(DataType.LengthDisplay),
						n_p.ToSmartString(),
						s_p.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(("{6} = 2*({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} =" +
					" 2*({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}"),
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Anv),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						a_e1.ToSmartString(DataType.LengthDisplay),
						n_p.ToSmartString(),
						s_p.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			// Example: a_e1 = 40, n_p = 3, s_p = 70, d_h = 22, t_p = 10 gives 40 + 140 - 55 = 125,
			// then 2*125*10 = 2500. A factor of 0.8 gives 2000.
			double anv = TimesFactor * (2 * (a_e1 + (n_p - 1) * s_p - (n_p-0.5) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, a_e1, n_p, s_p,d_h,t_p, anv);

			return anv;
		}
		
		public static double Calc(double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			double anv = 2* (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1,a_e1, n_p,s_p,d_h,t_p, anv);

			return anv;
		}
	}
}
