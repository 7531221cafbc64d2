/*
 * Computes the distance from a bearing stiffener to the plate edge in one of two ways, split by
 * axis. Condition reports the axis choice, CalcTrue halves the plate width b_p minus b_c, and
 * CalcFalse halves b_p minus h_c. The class holds no state, so nothing ties a Condition call to
 * the matching Calc branch. Every public method logs its inputs and result only while logging is
 * active and returns the same value either way.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
	public class EqFlexuralYieldingBearingStiffenerDistToEdge : EqEquation
	{
		/// <summary>
		/// Writes the condition outcome under the delc display name, showing the boolean result as
		/// text.
		/// </summary>
		private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
		{
			EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.delc),
				IsMajorAxis.ToString(),
				Convert.ToString(Result)
			}, "", EQuationPriority.Medium);
		}

		/// <summary>
		/// Logs the b_c branch and labels its result dis. The scaled template is used when
		/// MustApplyTimesFactor accepts the factor.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double b_p, double b_c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.dis),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_p),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_c),
					b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.dis),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_p),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_c),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				b_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		/// <summary>
		/// Same layout as WriteCalcTrueToLog, with h_c in place of b_c, so both branches read alike
		/// in the log.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double b_p, double h_c, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.dis),
					TimesFactor.ToSmartString(DataType.Unknown),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_p),
					NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.h_c),
					b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
				}, "", EQuationPriority.Medium);
				return;
			}
			EqEquation.AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.dis),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.b_p),
				NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.DisplayNames.h_c),
				b_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				h_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
			}, "", EQuationPriority.Medium);
		}

		/// <summary>
		/// Returns IsMajorAxis unchanged; apart from that, its only effect is the log entry. The
		/// True and False suffixes of the two Calc methods line up with this result.
		/// </summary>
		public static bool Condition(bool IsMajorAxis)
		{
			bool flag = IsMajorAxis;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerDistToEdge.WriteConditionToLog(IsMajorAxis, flag);
			}
			return flag;
		}

		public static double CalcTrue(double b_p, double b_c)
		{
			// Example: b_p = 400 and b_c = 200 give 100. If b_c exceeds b_p the result is
			// negative, because nothing clamps it.
			double result = (b_p - b_c) / 2.0;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerDistToEdge.WriteCalcTrueToLog(1.0, b_p, b_c, result);
			}
			return result;
		}

		public static double CalcTrue(double TimesFactor, double b_p, double b_c)
		{
			// The factor multiplies the difference before halving, which gives the same value as
			// scaling the half-difference.
			double result = TimesFactor * (b_p - b_c) / 2.0;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerDistToEdge.WriteCalcTrueToLog(TimesFactor, b_p, b_c, result);
			}
			return result;
		}

		public static double CalcFalse(double b_p, double h_c)
		{
			// Example: b_p = 400 and h_c = 300 give 50.
			double result = (b_p - h_c) / 2.0;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerDistToEdge.WriteCalcFalseToLog(1.0, b_p, h_c, result);
			}
			return result;
		}

		public static double CalcFalse(double TimesFactor, double b_p, double h_c)
		{
			// Scaled variant: with a factor of 2, the example above gives 100.
			double result = TimesFactor * (b_p - h_c) / 2.0;
			if (EqEquation.IsLogginActive())
			{
				EqFlexuralYieldingBearingStiffenerDistToEdge.WriteCalcFalseToLog(TimesFactor, b_p, h_c, result);
			}
			return result;
		}
	}
}
