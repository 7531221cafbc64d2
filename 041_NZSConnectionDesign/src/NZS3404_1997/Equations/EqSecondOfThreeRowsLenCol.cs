/*
 * Computes an effective length shown under the l_e display name as the smallest of l_e1, l_e2 and
 * half the sum of s_pt and s_pb, optionally scaled. The result is logged when logging is active,
 * under the reference label passed with the entry. The result therefore never exceeds either input
 * length, and any one small input controls it.
 */
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	public class EqSecondOfThreeRowsLenCol : ConnectionDesignFramework.Design.EqEquation
	{
		/// <summary>
		/// Every value, including the result, is formatted as a length; the result is passed as the
		/// last array entry and is referenced as {16} or {15} depending on the template.
		/// </summary>
		private static void WriteToLog(double TimesFactor, double l_e1, double l_e2, double s_pt, double s_pb, double Result)
		{
			if (MustApplyTimesFactor(TimesFactor))
			{
				// The factor template uses {8} to {11} for the four names and {12} to {15} for
				// their values, in the same order as the parameters.
				AddEquationToLog("{6} = {7} * (min({8}, {9}, 0.5*{10} + 0.5*{11})) = {7} * (min({12}, {13}, 0.5*{14} + 0.5*{15})) = {5}{16}{5}",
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
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e1),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e2),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_pt),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_pb),
							l_e1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_pt.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_pb.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
							, Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
						},
					"SCNZ X.D.5",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
			else
			{
				AddEquationToLog("{6} = min({7}, {8}, 0.5*{9} + 0.5*{10}) = min({11}, {12}, 0.5*{13} + 0.5*{14}) = {5}{15}{5}",
					new string[]
						{
							"~*s~",
							"~*S~",
							"~Unit1~",
							"~symbol~",
							"~*I~",
							"~*B~",
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e1),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.l_e2),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_pt),
							NomenclatureBEP.DisplayName(NomenclatureBEP.CommonShearConnectorPropertyIndex.s_pb),
							l_e1.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							l_e2.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_pt.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}"),
							s_pb.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
							, Result.ToSmartString(General.Core.DataType.Length, "{2}[", "]{2}")
						},
					"SCNZ X.D.5",
					ConnectionDesignFramework.Design.EQuationPriority.Medium);
			}
		}
		
		public static double Calc(double TimesFactor, double l_e1, double l_e2, double s_pt, double s_pb)
		{
			// Example: l_e1 = 60, l_e2 = 50, s_pt = 80, s_pb = 60 gives min(60, 50, 70) = 50;
			// raising l_e2 to 100 makes the result 60.
			var result = TimesFactor * MathEx.Min(l_e1, l_e2, 0.5 * s_pt + 0.5 * s_pb);
			if (IsLogginActive())
				WriteToLog(TimesFactor, l_e1, l_e2, s_pt, s_pb, result);
			return result;
		}
		
		/// <summary>
		/// Passes 1 as the factor, so the logged result is the plain minimum.
		/// </summary>
		public static double Calc(double l_e1, double l_e2, double s_pt, double s_pb)
		{
			var result = MathEx.Min(l_e1, l_e2, 0.5 * s_pt + 0.5 * s_pb);
			if (IsLogginActive())
				WriteToLog(1, l_e1, l_e2, s_pt, s_pb, result);
			return result;
		}
	}
}
