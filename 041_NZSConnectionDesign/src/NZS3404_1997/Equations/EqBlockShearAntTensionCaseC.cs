/*
 * Computes n_con*(a_e3 - 0.5*d_h)*t_p, optionally scaled by a factor, and logs the substituted
 * working when logging is active. Each Calc computes the value before calling WriteToLog.
 * WriteToLog uses the factored template when MustApplyTimesFactor is true for the given factor,
 * and the overload without a factor logs with 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAntTensionCaseC : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double n_con, double a_e3, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
                    "{6} = {7} * ({8}*({9} - 0.5*{10})*{11}) = " +
					"{7} * ({12}*({13} - 0.5*{14})*{15}) = {5}{16}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e3),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
						a_e3.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
			else
			{
				// Without the factor, every index after {6} shifts down by one compared with the
				// factored template above. The array therefore drops the factor entry so that
				// names and values stay aligned.
				AddEquationToLog(
					"{6} = {7}*({8} - 0.5*{9})*{10} = " +
					"{11}*({12} - 0.5*{13})*{14} = {5}{15}{5}",
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_con),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e3),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_con.ToSmartString(),
						a_e3.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double n_con, double a_e3, double d_h, double t_p)
		{
			// Example: n_con = 2, a_e3 = 35, d_h = 22, t_p = 10 gives 2*(35 - 11)*10 = 480. If
			// a_e3 is less than half of d_h the result is negative and is returned as it is.
			double mnt = TimesFactor * (n_con*(a_e3 - 0.5*d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_con, a_e3, d_h, t_p, mnt);

			return mnt;
		}

		public static double Calc(double n_con, double a_e3, double d_h, double t_p)
		{
			double mnt = n_con*(a_e3 - 0.5 * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1, n_con, a_e3, d_h, t_p, mnt);

			return mnt;
		}
	}
}
