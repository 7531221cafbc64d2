/*
 * Computes a block shear net shear area: n_con lines of t_p thickness, each an end distance a_e1
 * plus n_p - 1 pitches less n_p - 0.5 hole diameters, optionally scaled by a factor. Each Calc
 * evaluates the expression and logs it only when IsLogginActive is true. Symbols come from
 * Nomenclature.DisplayName and numbers from ToSmartString.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
	public class EqClawAngleGussetTotalBlockShearAnv : EqEquation
	{

		#region static

		/// <summary>
		/// Counts are formatted with TextDefault, lengths with TextInclusive and the result with
		/// TextStandard; entries go in at Medium priority.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p, double Result)
		{
			// n_p fills two placeholders in each template ({10} and {16} with a factor, {9} and
			// {15} without), once for the pitch count and once for the hole count.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11} - ({10} - 0.5)*{12})*{13}) = {7} * ({14}*({15} + ({16} - 1)*{17} - ({16} - 0.5)*{18})*{19}) = {5}{20}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(31),
					TimesFactor.ToSmartString(DataType.TextDefault),
					Nomenclature.DisplayName(424),
					Nomenclature.DisplayName(7),
					Nomenclature.DisplayName(219),
					Nomenclature.DisplayName(296),
					Nomenclature.DisplayName(66),
					Nomenclature.DisplayName(314),
					n_con.ToSmartString(DataType.TextDefault),
					a_e1.ToSmartString(DataType.TextInclusive),
					n_p.ToSmartString(DataType.TextDefault),
					s_p.ToSmartString(DataType.TextInclusive),
					d_h.ToSmartString(DataType.TextInclusive),
					t_p.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "", EQuationPriority.Medium);
			else
				AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10} - ({9} - 0.5)*{11})*{12} = {13}*({14} + ({15} - 1)*{16} - ({15} - 0.5)*{17})*{18} = {5}{19}{5}", new string[] {
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(31),
					Nomenclature.DisplayName(424),
					Nomenclature.DisplayName(7),
					Nomenclature.DisplayName(219),
					Nomenclature.DisplayName(296),
					Nomenclature.DisplayName(66),
					Nomenclature.DisplayName(314),
					n_con.ToSmartString(DataType.TextDefault),
					a_e1.ToSmartString(DataType.TextInclusive),
					n_p.ToSmartString(DataType.TextDefault),
					s_p.ToSmartString(DataType.TextInclusive),
					d_h.ToSmartString(DataType.TextInclusive),
					t_p.ToSmartString(DataType.TextInclusive),
					Result.ToSmartString(DataType.TextStandard)
				}, "", EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			// Example: n_con = 2, a_e1 = 35, n_p = 3, s_p = 70, d_h = 22, t_p = 10 gives 35 + 140
			// - 2.5*22 = 120, times 2 = 240, times 10 = 2400. The 0.5 deducts n_p - 1 full holes
			// plus one half hole.
			double result = TimesFactor * (n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p);

			if (IsLogginActive())
				WriteToLog(TimesFactor, n_con, a_e1, n_p, s_p, d_h, t_p, result);

			return result;
		}

		/// <summary>
		/// Same expression without the factor; it logs through WriteToLog with 1.0 as the factor.
		/// </summary>
		public static double Calc(double n_con, double a_e1, double n_p, double s_p, double d_h, double t_p)
		{
			double result = n_con * (a_e1 + (n_p - 1) * s_p - (n_p - 0.5) * d_h) * t_p;

			if (IsLogginActive())
				WriteToLog(1.0, n_con, a_e1, n_p, s_p, d_h, t_p, result);

			return result;
		}

		#endregion
	}
}
