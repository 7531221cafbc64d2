/*
 * Computes (a_e1 + (n_p - 1)*s_p - (n_p - 0.5)*d_h)*t_p, which is the same bracket as the doubled
 * form in the case A class but taken once. The result is optionally multiplied by a factor and
 * then logged. Calc computes the value, then, if IsLogginActive() is true, WriteToLog formats
 * names and values into the template that MustApplyTimesFactor selects. The overload without a
 * factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAnvTensionCaseB : EqEquation

	{
		private static void WriteToLog(double TimesFactor, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The n_p name and value are each used twice ({9} and {14}) because both the pitch
				// term and the hole term depend on n_p.
				AddEquationToLog(("{6} = {7} * (({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12}) = " +
					"{7} * (({13} + ({14} - 1)*{15} - ({14} - 0.5)*{16})*{17}) = {5}{18}{5}"),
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
				AddEquationToLog(("{6} = ({7} + ({8} - 1)*{9} - ({8} - 0.5)*{10})*{11} = " +
					"({12} + ({13} - 1)*{14} - ({13} - 0.5)*{15})*{16} = {5}{17}{5}"),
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
			// Example: a_e1 = 40, n_p = 3, s_p = 70, d_h = 22, t_p = 10 gives (40 + 140 - 55)*10 =
			// 1250. With n_p = 1 it reduces to (a_e1 - 0.5*d_h)*t_p. Inputs are not checked, so a
			// negative bracket gives a negative result.
			double anv = TimesFactor * ((a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, a_e1, n_p, s_p, d_h, t_p, anv);

			return anv;
		}

		public static double Calc(double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			double anv = ((a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(1, a_e1, n_p, s_p, d_h, t_p, anv);

			return anv;
		}
	}
}
