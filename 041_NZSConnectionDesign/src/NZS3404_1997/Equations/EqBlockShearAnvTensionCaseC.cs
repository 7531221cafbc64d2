/*
 * Computes n_con*(a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h)*t_p, which is the once-taken bracket of
 * the case B class multiplied by n_con. The result is optionally scaled by a factor and the
 * working is logged. Both Calc overloads compute the value before logging and return it unchanged.
 * WriteToLog is reached only when IsLogginActive() is true and picks a template through
 * MustApplyTimesFactor; the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAnvTensionCaseC : EqEquation

	{
		private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// This template runs up to {20}. The first six array entries fill {0} to {5}, {6}
				// is the result name and {7} the factor. The six names follow in {8} to {13},
				// their six values in {14} to {19}, and the result in {20}.
				AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})*{13}) = " +
			    "{7} * ({14}*({15} + ({16} - 1)*{17} - ({16} - 0.5)*{18})*{19}) = {5}{20}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Anv),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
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
				AddEquationToLog(
					"{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12} = " +
					"{13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})*{18} = {5}{19}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Anv),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
						a_e1.ToSmartString(DataType.LengthDisplay),
						n_p.ToSmartString(),
						s_p.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			// Example: n_con = 2, a_e1 = 40, n_p = 3, s_p = 70, d_h = 22, t_p = 10 gives 2*(40 +
			// 140 - 55)*10 = 2500. With n_con = 0 the result is 0 whatever the other inputs are.
			double anv = TimesFactor * (n_con*(a_e1 + (n_p - 1) * s_p - (n_p- 0.5) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, d_h, t_p, anv);

			return anv;
		}

		public static double Calc(double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			double anv = n_con*(a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1, n_con, a_e1, n_p, s_p, d_h, t_p, anv);

			return anv;
		}
	}
}
