/*
 * Computes an effective length shown under the l_e display name. It takes the smallest of
 * max(l_e2, l_e3), l_e1, and max(0.5*l_e2, l_e3 - 0.5*l_e2) + 0.5*s_p, optionally scaled, and logs
 * the substitution when logging is active. The parameter order puts l_e2 and l_e3 before l_e1, and
 * callers and templates must follow that order.
 */
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSecondOfThreeRowsLength : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// l_e2 appears three times and l_e3 twice in the expression, so the templates reuse their
		/// placeholders instead of adding entries.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l_e2, double l_e3, double l_e1, double s_p, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
			// Names are {8} to {11} and values {12} to {15}, in the parameter order l_e2, l_e3,
			// l_e1, s_p.
			AddEquationToLog("{6} = {7} * (min(max({8}, {9}), {10}, max(0.5*{8}, {9} - 0.5*{8}) + 0.5*{11})) = {7} * (min(max({12}, {13}), {14}, max(0.5*{12}, {13} - 0.5*{12}) + 0.5*{15})) = {5}{16}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e),
							TimesFactor.ToSmartString(General.Core.DataType.Scalar),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e2),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e3),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e1),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_p),
							l_e2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e3.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
							, Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
						},
					 "SCNZ X.D.5",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
			else
			{
			AddEquationToLog("{6} = min(max({7}, {8}), {9}, max(0.5*{7}, {8} - 0.5*{7}) + 0.5*{10}) = min(max({11}, {12}), {13}, max(0.5*{11}, {12} - 0.5*{11}) + 0.5*{14}) = {5}{15}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e2),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e3),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e1),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_p),
							l_e2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e3.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_p.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
							, Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
						},
					 "SCNZ X.D.5",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
		}
		
		public static double Calc(double TimesFactor, double l_e2, double l_e3, double l_e1, double s_p)
		{
			// Example: l_e2 = 40, l_e3 = 70, l_e1 = 90, s_p = 60 gives max(40, 70) = 70 and
			// max(20, 50) + 30 = 80, so min(70, 90, 80) = 70. With l_e1 = 30, l_e1 controls and
			// the result is 30.
			var result = TimesFactor * MathEx.Min(MathEx.Max(l_e2, l_e3), l_e1, MathEx.Max(0.5 * l_e2, l_e3 - 0.5 * l_e2) + 0.5 * s_p);
			if (IsLogginActive())
				WriteToLog(TimesFactor, l_e2, l_e3, l_e1, s_p, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor, so the logged equation shows the unscaled minimum.
		/// </summary>
		public static double Calc(double l_e2, double l_e3, double l_e1, double s_p)
		{
			var result = MathEx.Min(MathEx.Max(l_e2, l_e3), l_e1, MathEx.Max(0.5 * l_e2, l_e3 - 0.5 * l_e2) + 0.5 * s_p);
			if (IsLogginActive())
				WriteToLog(1, l_e2, l_e3, l_e1, s_p, result);
			return result;
		}
	}
}
