/*
 * Computes ((n_c - 1)*s_g + a_e3 - (n_c - 0.5)*d_h)*t_p, optionally times a factor, and records
 * the working in the equation log. Both Calc overloads compute before logging, and the log is
 * written only when IsLogginActive() is true. WriteToLog shows the factor only where
 * MustApplyTimesFactor allows, and the overload without a factor passes 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqBlockShearAntTensionCaseB : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double n_c, double s_g, double a_e3, double d_h, double t_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The logged text is built separately from the arithmetic in Calc. Keep the
				// literal 0.5 and the placeholder order matching that expression, or the log will
				// show a different formula from the value actually computed.
				AddEquationToLog(("{6} = {7} * ((({8} - 1)*{9} + {10} - ({8} - 0.5)*{11})*{12}) = " +
					"{7} * ((({13} - 1)*{14} + {15} - ({13} - 0.5)*{16})*{17}) = {5}{18}{5}"),
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						TimesFactor.ToSmartString(),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_c),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_g1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e3),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_c.ToSmartString(),
						s_g.ToSmartString(DataType.LengthDisplay),
						a_e3.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
			else
			{
				AddEquationToLog(("{6} = (({7} - 1)*{8} + {9} - ({7} - 0.5)*{10})*{11} = " +
					"(({12} - 1)*{13} + {14} - ({12} - 0.5)*{15})*{16} = {5}{17}{5}"),
					new[]
					{
						"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_Ant),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_n_c),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_s_g1),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_a_e3),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_d_h),
						NomenclatureMembers.DisplayName(NomenclatureMembers.EA_t_p),
						n_c.ToSmartString(),
						s_g.ToSmartString(DataType.LengthDisplay),
						a_e3.ToSmartString(DataType.LengthDisplay),
						d_h.ToSmartString(DataType.LengthDisplay),
						t_p.ToSmartString(DataType.LengthDisplay),
						Result.ToSmartString(DataType.ForceDisplay)
					}, "", EQuationPriority.Low);
			}
		}

		public static double Calc(double TimesFactor, double n_c, double s_g, double a_e3, double d_h, double t_p)
		{
			// Example: n_c = 2, s_g = 60, a_e3 = 35, d_h = 22, t_p = 10 gives (60 + 35 - 33)*10 =
			// 620. With n_c = 1 the s_g term drops out and the result is (35 - 11)*10 = 240.
			double mnt = TimesFactor * ((((n_c-1)*s_g + a_e3 - (n_c - 0.5)*d_h)* t_p));

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_c, s_g, a_e3,d_h,t_p, mnt);

			return mnt;
		}

		public static double Calc(double n_c, double s_g, double a_e3, double d_h, double t_p)
		{
			double mnt = ((((n_c - 1) * s_g + a_e3 - (n_c - 0.5) * d_h) * t_p));

			if (IsLogginActive())
				WriteToLog(1, n_c, s_g, a_e3, d_h, t_p, mnt);

			return mnt;
		}
	}
}
