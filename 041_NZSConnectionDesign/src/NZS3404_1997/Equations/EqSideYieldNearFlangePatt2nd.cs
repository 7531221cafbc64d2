using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Yield-line length alpha * m_1, optionally scaled by a multiplier.
	/// </summary>
	public class EqSideYieldNearFlangePatt2nd : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double alpha, double m_1, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Both templates list the same names. Only the factor term and the index offset
				// differ.
				EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(29),
					DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
					NomenclatureBEP.DisplayName(3),
					NomenclatureBEP.DisplayName(44),
					DoubleExtension.ToSmartString(alpha, DataType.Integer),
					DoubleExtension.ToSmartString(m_1, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, DataType.Lenght, "{2}[", "]{2}")
				}, "SCNZ X.D.5", EQuationPriority.High);
				return;
			}
			EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(29),
					NomenclatureBEP.DisplayName(3),
					NomenclatureBEP.DisplayName(44),
					DoubleExtension.ToSmartString(alpha, DataType.Integer),
					DoubleExtension.ToSmartString(m_1, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, DataType.Lenght, "{2}[", "]{2}")
			}, "SCNZ X.D.5", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double alpha, double m_1)
		{
			// For alpha = 5 and m_1 = 40 the length is 200, or 400 with a factor of 2.
			double result = TimesFactor * (alpha * m_1);
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldNearFlangePatt2nd.WriteToLog(TimesFactor, alpha, m_1, result);
			}
			return result;
		}

		public static double Calc(double alpha, double m_1)
		{
			// A zero alpha or m_1 gives zero length, and that zero still goes to the report.
			double result = alpha * m_1;
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldNearFlangePatt2nd.WriteToLog(1.0, alpha, m_1, result);
			}
			return result;
		}
	}
}
