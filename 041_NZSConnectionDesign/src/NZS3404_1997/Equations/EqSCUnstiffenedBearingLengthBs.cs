/*
 * Computes the unstiffened bearing length shown under the Bs display name. The first candidate is
 * the smaller of V_cseat/k_1 - k_4 and L_h - c; the second is twice (t_a + r_a - c). The result is
 * the larger of these two candidates, optionally scaled, so it never drops below the second
 * candidate times the factor. Each Calc overload evaluates this once, then passes every input and
 * the result to WriteToLog when logging is active.
 */
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSCUnstiffenedBearingLengthBs : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Takes all seven inputs so the log can show each one; the template needs the names at {8}
		/// to {14} and the values at {15} to {21}, with c repeated where it appears twice.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The displayed expression uses c ({12} and {19}) in both the L_h term and the
				// (t_a + r_a) term, which matches the arithmetic in Calc.
				AddEquationToLog("{6} = {7} * (Max(Min({8}/{9} - {10}, {11} - {12}), ({13} + {14} - {12})*2)) = {7} * (Max(Min({15}/{16} - {17}, {18} - {19}), ({20} + {21} - {19})*2)) = {5}{22}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Bs),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.VCSeat),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.k1),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.k4),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.C),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.t_a),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.r_a),
							V_cseat.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
							k_1.ToSmartString(General.Core.DataType.ForcePerLength, "{2}[", "]{2}"),
							k_4.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							t_a.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							r_a.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 4",
					ConnectionDesignFramework.Design.EQuationPriority.High);
			}
			else
			{
				// Without the factor the names shift to {7} to {13} and the values to {14} to
				// {20}; c is reused at {11} and {18}.
				AddEquationToLog("{6} = Max(Min({7}/{8} - {9}, {10} - {11}), ({12} + {13} - {11})*2) = Max(Min({14}/{15} - {16}, {17} - {18}), ({19} + {20} - {18})*2) = {5}{21}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.Bs),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.VCSeat),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.k1),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.k4),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.LH),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.C),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.t_a),
							NomenclatureSeatedConnectors.DisplayName(NomenclatureSeatedConnectors.SeatedConnectorPropertyIndex.r_a),
							V_cseat.ToSmartString(General.Core.DataType.Force, "{2}[", "]{2}"),
							k_1.ToSmartString(General.Core.DataType.ForcePerLength, "{2}[", "]{2}"),
							k_4.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							L_h.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							c.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							t_a.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							r_a.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							Result.ToSmartString(General.Core.DataType.Scalar)
						},
					"ASI DG6,  Design check 4",
					ConnectionDesignFramework.Design.EQuationPriority.High);
			}
		}
		
		/// <summary>
		/// k_1 divides V_cseat, so a zero k_1 makes the first term infinite or NaN under double
		/// arithmetic instead of throwing.
		/// </summary>
		public static double Calc(double TimesFactor, double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a)
		{
			// Example: V_cseat = 200, k_1 = 10, k_4 = 5, L_h = 100, c = 10, t_a = 12, r_a = 8
			// gives Min(15, 90) = 15 against (12 + 8 - 10)*2 = 20, so the result is 20.
			var result = TimesFactor * MathEx.Max(MathEx.Min(V_cseat / k_1 - k_4, L_h - c), (t_a + r_a - c) * 2.0);
			if (IsLogginActive())
				WriteToLog(TimesFactor, V_cseat, k_1, k_4, L_h, c, t_a, r_a, result);
			return result;
		}
		
		/// <summary>
		/// Same formula with a factor of 1 passed to logging, so the returned value is the unscaled
		/// Max/Min result.
		/// </summary>
		public static double Calc(double V_cseat, double k_1, double k_4, double L_h, double c, double t_a, double r_a)
		{
			var result = MathEx.Max(MathEx.Min(V_cseat / k_1 - k_4, L_h - c), (t_a + r_a - c) * 2.0);
			if (IsLogginActive())
				WriteToLog(1, V_cseat, k_1, k_4, L_h, c, t_a, r_a, result);
			return result;
		}
	}
}
