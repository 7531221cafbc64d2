using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Yield-line length alpha * m_4. It has the same shape as the m_1 variant but is driven by
	/// m_4.
	/// </summary>
	public class EqSideYieldNearFlangePattern : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double alpha, double m_4, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// Name entries 3 and 47 must match the alpha and m_4 values placed at {10} and
				// {11}.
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
					NomenclatureBEP.DisplayName(47),
					DoubleExtension.ToSmartString(alpha, DataType.Integer),
					DoubleExtension.ToSmartString(m_4, DataType.Lenght, "{2}[", "]{2}"),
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
					NomenclatureBEP.DisplayName(47),
					DoubleExtension.ToSmartString(alpha, DataType.Integer),
					DoubleExtension.ToSmartString(m_4, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, DataType.Lenght, "{2}[", "]{2}")
			}, "SCNZ X.D.5", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double alpha, double m_4)
		{
			// For alpha = 5 and m_4 = 40 the length is 200, or 400 with a factor of 2.
			double result = TimesFactor * (alpha * m_4);
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldNearFlangePattern.WriteToLog(TimesFactor, alpha, m_4, result);
			}
			return result;
		}

		public static double Calc(double alpha, double m_4)
		{
			// A zero alpha or m_4 gives zero length, and that zero is still logged.
			double result = alpha * m_4;
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldNearFlangePattern.WriteToLog(1.0, alpha, m_4, result);
			}
			return result;
		}
	}
}
