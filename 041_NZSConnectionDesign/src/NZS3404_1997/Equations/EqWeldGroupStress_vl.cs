using General.Core;
using ConnectionDesignFramework.Design;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Longitudinal weld shear per unit length from the applied shear. V* is shared equally over
	/// two weld lengths of L_w.
	/// </summary>
	public class EqWeldGroupStress_vl : EqEquation
	{
		/// <summary>
		/// The priority and the clause reference here differ from the inertia equations. Both log
		/// branches must carry the same clause.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_gus, double L_w, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				AddEquationToLog(
					"{6} = {7} * ({8}/(2*{9})) = {7} * ({10}/(2*{11})) = {5}{12}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureWelds.DisplayName(NomenclatureWelds.v_l),
						TimesFactor.ToSmartString(DataType.Unitless),
						NomenclatureWelds.DisplayName(NomenclatureWelds.V_gus),
						NomenclatureWelds.DisplayName(NomenclatureWelds.L_w),
						V_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
					},
					"Cl. 9.7.3.10",
					EQuationPriority.Medium);
			}
			else
			{
				// In this branch {7} is V_gus rather than the factor, so all indices are one lower
				// than in the branch above.
				AddEquationToLog(
					"{6} = {7}/(2*{8}) = {9}/(2*{10}) = {5}{11}{5}",
					new string[]
					{
						"~*s~",
						"~*S~",
						"~Unit1~",
						"~symbol~",
						"~*I~",
						"~*B~",
						NomenclatureWelds.DisplayName(NomenclatureWelds.v_l),
						NomenclatureWelds.DisplayName(NomenclatureWelds.V_gus),
						NomenclatureWelds.DisplayName(NomenclatureWelds.L_w),
						V_gus.ToSmartString(DataType.Force, "{2}[", "]{2}"),
						L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"),
						Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
					},
					"Cl. 9.7.3.10",
					EQuationPriority.Medium);
			}
		}

		/// <summary>
		/// <para>Calculates the weld group shear stress in the longitudinal direction due to applied shear load.</para>
		/// <para>Used for the weld categories G_40 (HSS Mitre Knee) and G_41 (UB/UC - HSS Mitre Knee)</para>
		/// </summary>
		/// <param name="TimesFactor">The times factor.</param>
		/// <param name="V_gus">The ultimate limit state shear force (V*)</param>
		/// <param name="L_w">The developed length of the weld profile.</param>
		/// <returns></returns>
		public static double Calc(double TimesFactor, double V_gus, double L_w)
		{
			// Example: V* = 100 kN and L_w = 250 mm give 100/(2*250) = 0.2 kN/mm. A zero L_w gives
			// infinity or NaN in floating point rather than an exception.
			var retval = TimesFactor * (V_gus / (2.0 * L_w));

			if(IsLogginActive())
				WriteToLog(TimesFactor, V_gus, L_w, retval);

			return retval;
		}

		/// <summary>
		/// <para>Calculates the weld group shear stress in the longitudinal direction due to applied shear load.</para>
		/// <para>Used for the weld categories G_40 (HSS Mitre Knee) and G_41 (UB/UC - HSS Mitre Knee)</para>
		/// </summary>
		/// <param name="V_gus">The ultimate limit state shear force (V*)</param>
		/// <param name="L_w">The developed length of the weld profile.</param>
		/// <returns></returns>
		public static double Calc(double V_gus, double L_w)
		{
			// A factor of 1 makes the log use the form of the formula without a multiplier.
			const int TimesFactor = 1;
			var retval = (V_gus / (2.0 * L_w));

			if(IsLogginActive())
				WriteToLog(TimesFactor, V_gus, L_w, retval);

			return retval;
		}
	}
}
