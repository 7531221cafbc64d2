using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqWeldGroupStress_vn : EqEquation
	{
		/// <summary>
		/// The logged formula must keep the same two terms as Calc. In the first branch {9} is
		/// reused for L_w in both terms.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double N_gus, double L_w, double M_gus, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8}/(2*{9}) + 3*{10}/{9}{1}2{1}) = {7} * ({11}/(2*{12}) + 3*{13}/{12}{1}2{1}) = {5}{14}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureWelds.DisplayName(NomenclatureWelds.v_n),
						TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureWelds.DisplayName(NomenclatureWelds.N_gus),
						NomenclatureWelds.DisplayName(NomenclatureWelds.L_w),
						NomenclatureWelds.DisplayName(NomenclatureWelds.M_gus),
						N_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						M_gus.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
					},
					"Cl. 9.7.3.10",
					EQuationPriority.Medium);
			}
			else
			{
				// In this branch L_w is {8} in both the axial and the bending term. Renumbering
				// one use without the other misrepresents the equation.
				AddEquationToLog(
					"{6} = {7}/(2*{8}) + 3*{9}/{8}{1}2{1} = {10}/(2*{11}) + 3*{12}/{11}{1}2{1} = {5}{13}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureWelds.DisplayName(NomenclatureWelds.v_n),
						NomenclatureWelds.DisplayName(NomenclatureWelds.N_gus),
						NomenclatureWelds.DisplayName(NomenclatureWelds.L_w),
						NomenclatureWelds.DisplayName(NomenclatureWelds.M_gus),
						N_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						M_gus.ToSmartString(DataType.Moment, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
					},
					"Cl. 9.7.3.10",
					EQuationPriority.Medium);
			}

		}

		/// <summary>
		/// <para>Calculates the weld group normal stress due to applied axial load and moment.</para>
		/// <para>Used for the weld categories G_40 (HSS Mitre Knee) and G_41 (UB/UC - HSS Mitre Knee)</para>
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="N_gus">The ultimate limit state axial compressive force (N*c)</param>
		/// <param name="L_w">The developed length of the weld profile.</param>
		/// <param name="M_gus">The ultimate limit state bending moment.</param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double N_gus, double L_w, double M_gus)
		{
			// Example: N* = 100 kN, L_w = 250 mm and M* = 10000 kNmm give 0.2 + 30000/62500 = 0.2
			// + 0.48 = 0.68 kN/mm. The units of M* must be force times the length unit of L_w.
			var retval = TimesFactor * ((N_gus / (2.0 * L_w)) + (3.0 * M_gus / (Math.Pow(L_w, 2))));

			if(IsLogginActive())
				WriteToLog(TimesFactor, N_gus, L_w, M_gus, retval);

			return retval;
		}

		/// <summary>
		/// <para>Calculates the weld group normal stress due to applied axial load and moment.</para>
		/// <para>Used for the weld categories G_40 (HSS Mitre Knee) and G_41 (UB/UC - HSS Mitre Knee)</para>
		/// </summary>
		/// <param name="N_gus">The ultimate limit state axial compressive force (N*c)</param>
		/// <param name="L_w">The developed length of the weld profile.</param>
		/// <param name="M_gus">The ultimate limit state bending moment.</param>
		/// <returns></returns>
		public static double Calc(double N_gus, double L_w, double M_gus)
		{
			// A factor of 1 makes the log use the form of the formula without a multiplier.
			const int TimesFactor = 1;
			var retval = (N_gus / (2.0 * L_w)) + (3.0 * M_gus / (Math.Pow(L_w, 2)));

			if(IsLogginActive())
				WriteToLog(TimesFactor, N_gus, L_w, M_gus, retval);

			return retval;
		}
	}
}
