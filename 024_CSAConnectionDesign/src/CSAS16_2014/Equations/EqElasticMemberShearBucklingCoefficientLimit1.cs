/*
 * Tests whether a/h is below 1 and logs the boolean outcome under clause 13.4.1.1.
 * EqElasticMemberShearBucklingCoefficientLimit2 tests the complementary condition against the same
 * threshold.
 */
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqElasticMemberShearBucklingCoefficientLimit1 : EqEquation
	{
		static private void WriteToLog(double a, double h, bool Result)
		{
			string _a = a.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
			string _h = h.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
			string _Result = Result.ToString();

			AddEquationToLog("{6} = {7}/{8}<1.0 = {9}/{10}<1.0 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Limit1),
				NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.h),
				_a, _h, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
		}

		static public bool Calc(double a, double h)
		{
			// The threshold is 1.0 minus MathEx.ZERO, so ratios just under 1 within that tolerance
			// return false. If a and h are both 0, the ratio is NaN and the result is false.
			bool Result = (a / h) < (1.0 - MathEx.ZERO);

			if (IsLogginActive())
			{
				EqElasticMemberShearBucklingCoefficientLimit1.WriteToLog(a, h, Result);
			}

			return Result;
		}
	}
}
