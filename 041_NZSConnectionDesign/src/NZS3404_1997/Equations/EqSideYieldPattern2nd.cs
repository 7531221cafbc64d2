using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
	/// <summary>
	/// Yield-line length 4 * m_1 + 1.25 * e, optionally scaled by a multiplier.
	/// </summary>
	public class EqSideYieldPattern2nd : EqEquation
	{
		private static void WriteToLog(double TimesFactor, double m_1, double e, double Result)
		{
			if (EqEquation.MustApplyTimesFactor(TimesFactor))
			{
				// The coefficients are repeated as text in both templates, so they must change
				// together with Calc.
				EqEquation.AddEquationToLog("{6} = {7} * (4*{8} + 1.25*{9}) = {7} * (4*{10} + 1.25*{11}) = {5}{12}{5}", new string[]
				{
				"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					NomenclatureBEP.DisplayName(27),
					DoubleExtension.ToSmartString(TimesFactor, DataType.Integer),
					NomenclatureBEP.DisplayName(44),
					NomenclatureBEP.DisplayName(14),
					DoubleExtension.ToSmartString(m_1, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(e, DataType.Lenght, "{2}[", "]{2}"),
					DoubleExtension.ToSmartString(Result, DataType.Lenght, "{2}[", "]{2}")
				}, "SCNZ X.D.5", EQuationPriority.High);
				return;
			}
			EqEquation.AddEquationToLog("{6} = 4*{7} + 1.25*{8} = 4*{9} + 1.25*{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				NomenclatureBEP.DisplayName(27),
				NomenclatureBEP.DisplayName(44),
				NomenclatureBEP.DisplayName(14),
				DoubleExtension.ToSmartString(m_1, DataType.Lenght, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(e, DataType.Lenght, "{2}[", "]{2}"),
				DoubleExtension.ToSmartString(Result, DataType.Lenght, "{2}[", "]{2}")
			}, "SCNZ X.D.5", EQuationPriority.High);
		}

		public static double Calc(double TimesFactor, double m_1, double e)
		{
			// For m_1 = 40 and e = 30 this gives 160 + 37.5 = 197.5, or 395 with a factor of 2.
			double result = TimesFactor * (4.0 * m_1 + 1.25 * e);
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldPattern2nd.WriteToLog(TimesFactor, m_1, e, result);
			}
			return result;
		}

		public static double Calc(double m_1, double e)
		{
			double result = 4.0 * m_1 + 1.25 * e;
			if (EqEquation.IsLogginActive())
			{
				EqSideYieldPattern2nd.WriteToLog(1.0, m_1, e, result);
			}
			return result;
		}
	}
}
