/*
 * Holds the three parts of an effective weld length check. Condition tests whether beta exceeds
 * 0.85 or theta exceeds 50, CalcTrue takes the smaller of B_b/2 and B_e, and CalcFalse returns
 * B_e; the Calc methods come in overloads with and without TimesFactor. None of these methods
 * calls another, so which Calc result applies is decided outside the class. Each public method
 * computes its value first and, only while logging is active, hands it to its own log writer.
 */
using General.Core;
using ConnectionDesignFramework.Design;
namespace AISCSpecifications.AISC360._2016.Equations
{
	public class EqRect_YT_X_Be_EffectiveWeldLength : EqEquation
	{
		/// <summary>
		/// Logs the test as written, then with substituted values, ending in the boolean text;
		/// unlike the Calc writers, it passes an empty reference label.
		/// </summary>
		private static void WriteConditionToLog(double beta, double theta, bool Result)
		{
			var betaName = EquationNomenclatureAISC360Truss.DisplayName(23);
			var thetaName = EquationNomenclatureAISC360Truss.DisplayName(174);
			var betaText = General.Core.DoubleExtension.ToSmartString(beta, 0);
			var thetaText = General.Core.DoubleExtension.ToSmartString(theta, 0);
			var resultText = System.Convert.ToString(Result);
			EqEquation.AddEquationToLog("({6}>0.85) or ({7}>50){3} ® {3}({8}>0.85) or ({9}>50){3} ® {3}{5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", betaName, thetaName, betaText, thetaText, resultText}, "", (EQuationPriority)1);
		}
		/// <summary>
		/// Both branches format B_b, B_e and the result the same way. The factor branch inserts the
		/// factor text at slot 7, which shifts every later slot number by one.
		/// </summary>
		private static void WriteCalcTrueToLog(double TimesFactor, double B_b, double B_e, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(16);
				var timesFactorText = General.Core.DoubleExtension.ToSmartString(TimesFactor, 0);
				var B_bName = EquationNomenclatureAISC360Truss.DisplayName(5);
				var B_eName = EquationNomenclatureAISC360Truss.DisplayName(12);
				var B_bText = General.Core.DoubleExtension.ToSmartString(B_b, (General.Core.DataType)8, "{2}[", "]{2}");
				var B_eText = General.Core.DoubleExtension.ToSmartString(B_e, (General.Core.DataType)8, "{2}[", "]{2}");
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)8, "{2}[", "]{2}");
				EqEquation.AddEquationToLog("{6} = {7} * (Min({8}/2, {9})) = {7} * (Min({10}/2, {11})) = {5}{12}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, timesFactorText, B_bName, B_eName, B_bText, B_eText, resultText}, "Eq. K5-5", (EQuationPriority)1);
			}
			else
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(16);
				var B_bName = EquationNomenclatureAISC360Truss.DisplayName(5);
				var B_eName = EquationNomenclatureAISC360Truss.DisplayName(12);
				var B_bText = General.Core.DoubleExtension.ToSmartString(B_b, (General.Core.DataType)8, "{2}[", "]{2}");
				var B_eText = General.Core.DoubleExtension.ToSmartString(B_e, (General.Core.DataType)8, "{2}[", "]{2}");
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)8, "{2}[", "]{2}");
				EqEquation.AddEquationToLog("{6} = Min({7}/2, {8}) = Min({9}/2, {10}) = {5}{11}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, B_bName, B_eName, B_bText, B_eText, resultText}, "Eq. K5-5", (EQuationPriority)1);
			}
		}
		/// <summary>
		/// The unfactored template prints only the name and the result, so B_e's formatted value is
		/// passed but not shown; it equals the result anyway.
		/// </summary>
		private static void WriteCalcFalseToLog(double TimesFactor, double B_e, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(16);
				var timesFactorText = General.Core.DoubleExtension.ToSmartString(TimesFactor, 0);
				var B_eName = EquationNomenclatureAISC360Truss.DisplayName(12);
				var B_eText = General.Core.DoubleExtension.ToSmartString(B_e, (General.Core.DataType)8, "{2}[", "]{2}");
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)8, "{2}[", "]{2}");
				EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, timesFactorText, B_eName, B_eText, resultText}, "Eq. K5-5", (EQuationPriority)1);
			}
			else
			{
				var resultName = EquationNomenclatureAISC360Truss.DisplayName(16);
				var B_eName = EquationNomenclatureAISC360Truss.DisplayName(12);
				var B_eText = General.Core.DoubleExtension.ToSmartString(B_e, (General.Core.DataType)8, "{2}[", "]{2}");
				var resultText = General.Core.DoubleExtension.ToSmartString(Result, (General.Core.DataType)8, "{2}[", "]{2}");
				EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", resultName, B_eName, B_eText, resultText}, "Eq. K5-5", (EQuationPriority)1);
			}
		}
		public static bool Condition(double beta, double theta)
		{
			// Each limit is offset by MathEx.ZERO, so a value must exceed 0.85 or 50 by more than
			// that offset. Either test alone makes the result true: for example, beta = 0.5 with
			// theta = 60 gives true.
			bool MathReplace1 = (beta > 0.85 + MathExtensions.MathEx.ZERO) || (theta > 50 + MathExtensions.MathEx.ZERO);
			if (IsLogginActive())
			{
				WriteConditionToLog(beta, theta, MathReplace1);
			}
			return MathReplace1;
		}
		/// <summary>
		/// Example: B_b = 6 and B_e = 4 give Min(3, 4) = 3, while B_b = 10 gives Min(5, 4) = 4, so
		/// B_e caps the result.
		/// </summary>
		public static double CalcTrue(double B_b, double B_e)
		{
			double MathReplace2 = MathExtensions.MathEx.Min(new double[]{B_b / 2, B_e});
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(1, B_b, B_e, MathReplace2);
			}
			return MathReplace2;
		}
		/// <summary>
		/// The factor scales the minimum after it is taken: TimesFactor 0.5 with B_b = 6 and B_e =
		/// 4 gives 1.5.
		/// </summary>
		public static double CalcTrue(double TimesFactor, double B_b, double B_e)
		{
			double MathReplace3 = TimesFactor * MathExtensions.MathEx.Min(new double[]{B_b / 2, B_e});
			if (IsLogginActive())
			{
				WriteCalcTrueToLog(TimesFactor, B_b, B_e, MathReplace3);
			}
			return MathReplace3;
		}
		public static double CalcFalse(double B_e)
		{
			double MathReplace4 = B_e;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(1, B_e, MathReplace4);
			}
			return MathReplace4;
		}
		/// <summary>
		/// Returns B_e times the factor with no further bound; the unfactored overload returns B_e
		/// itself and logs with a factor of 1.
		/// </summary>
		public static double CalcFalse(double TimesFactor, double B_e)
		{
			double MathReplace5 = TimesFactor * B_e;
			if (IsLogginActive())
			{
				WriteCalcFalseToLog(TimesFactor, B_e, MathReplace5);
			}
			return MathReplace5;
		}
	}
}
