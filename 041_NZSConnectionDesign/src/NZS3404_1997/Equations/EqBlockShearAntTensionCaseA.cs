/*
 * Computes ((n_c - 1)*s_g - (n_c - 1)*d_h)*t_p, optionally scaled by a factor, and logs the
 * substituted expression when logging is active. Calc does the arithmetic and passes the finished
 * value to WriteToLog. WriteToLog picks a template with or without the factor according to
 * MustApplyTimesFactor, and the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAntTensionCaseA : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double n_c, double s_g, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The n_c name and value each fill two slots ({8} and {12}) because both bracketed
				// terms use n_c - 1. Keep the slot numbers in step with the array if a term is
				// added or removed.
				AddEquationToLog(
                    "{6} = {7} * ((({8} - 1)*{9} - ({8} - 1)*{10})*{11}) = " +
                    "{7} * ((({12} - 1)*{13} - ({12} - 1)*{14})*{15}) = {5}{16}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_c),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_g1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_c.ToSmartString(),
						s_g.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(
					"{6} = (({7} - 1)*{8} - ({7} - 1)*{9})*{10} = " +
					"(({11} - 1)*{12} - ({11} - 1)*{13})*{14} = {5}{15}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_c),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_g1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_c.ToSmartString(),
						s_g.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double n_c, double s_g, double d_h, double t_p)
		{
			// The result equals (n_c - 1)*(s_g - d_h)*t_p, so n_c = 3, s_g = 60, d_h = 22, t_p =
			// 10 gives 2*38*10 = 760. With n_c = 1 the result is zero, and nothing clamps a
			// negative value when d_h exceeds s_g.
			double mnt = TimesFactor * (((n_c - 1) * s_g - (n_c - 1) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_c, s_g, d_h, t_p, mnt);

			return mnt;
		}

		public static double Calc(double n_c, double s_g, double d_h, double t_p)
		{
			double mnt = ((n_c - 1) * s_g - (n_c - 1) * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1, n_c, s_g, d_h, t_p, mnt);

			return mnt;
		}
	}
}
