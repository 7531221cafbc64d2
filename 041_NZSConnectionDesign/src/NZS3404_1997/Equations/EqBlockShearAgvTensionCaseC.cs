/*
 * Computes n_con*(a_e1 + (n_p - 1)*s_p)*t_p, optionally scaled by a factor, and records the
 * working in the equation log. Each Calc overload evaluates the formula first. Then, only if
 * IsLogginActive() is true, it passes the inputs and the finished result to WriteToLog, which
 * formats them into one of two templates. The overload without a factor logs with a factor of 1,
 * so which template appears depends on what MustApplyTimesFactor returns for 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAgvTensionCaseC : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// In this template {7} is the factor and appears twice, once on the symbolic side
				// and once on the numeric side. The first six array entries fill {0} to {5}, and
				// {5} wraps the result; the names and then the values follow in the order the
				// formula uses them.
				AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + ({10} - 1)*{11})*{12}) = " +
                    "{7} * ({13}*({14} + ({15} - 1)*{16})*{17}) = {5}{18}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Agv),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
						a_e1.ToSmartString(DataType.LengthDisplay),
						n_p.ToSmartString(),
						s_p.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(
					"{6} = {7}*({8} + ({9} - 1)*{10})*{11} = " +
					"{12}*({13} + ({14} - 1)*{15})*{16} = {5}{17}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Agv),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_p),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
						a_e1.ToSmartString(DataType.LengthDisplay),
						n_p.ToSmartString(),
						s_p.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double t_p)
		{
			// Example: n_con = 2, a_e1 = 40, n_p = 3, s_p = 70, t_p = 10 gives 2*(40 + 2*70)*10 =
			// 3600, and a factor of 0.5 gives 1800.
			double opt = TimesFactor * (n_con*(a_e1 + (n_p - 1) * s_p) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_con, a_e1, n_p,s_p,t_p, opt);

			return opt;
		}

		public static double Calc(double n_con, double a_e1, double n_p, double s_p, double t_p)
		{
			double opt = n_con * (a_e1 + (n_p - 1) * s_p) * t_p;

			if (IsLogginActive())
				WriteToLog(1, n_con, a_e1, n_p, s_p, t_p, opt);

			return opt;
		}
	}
}
