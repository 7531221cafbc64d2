/*
 * Tests whether a/h is at least 1, using the same tolerance as
 * EqElasticMemberShearBucklingCoefficientLimit1, and logs "True" or "False".
 */
using General.Core;

using ConnectionDesignFramework.Design;
using ConnectionDesignFramework;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
	public class EqElasticMemberShearBucklingCoefficientLimit2 : EqEquation
	{
		static private void WriteToLog(double a, double h, bool Result)
		{
			string _a = a.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
			string _h = h.ToSmartString(DataType.BigLength, "{2}[", "]{2}");
			string _Result = Result.ToString();

			AddEquationToLog("{6} = {7}/{8}>=1 = {9}/{10}>=1 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.Limit2),
				NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.a), NomenclatureColumnPanel.DisplayName(NomenclatureColumnPanel.Symbol.h),
				_a, _h, _Result }, "Cl. 13.4.1.1", EQuationPriority.High);
		}

		static public bool Calc(double a, double h)
		{
			// This uses the same 1.0 - MathEx.ZERO threshold as Limit1, so for any non-NaN ratio
			// exactly one of the two returns true. With h = 0 and a > 0, the ratio is infinity and
			// this returns true.
			bool Result = (a / h) >= (1.0 - MathEx.ZERO);

			if (IsLogginActive())
			{
				EqElasticMemberShearBucklingCoefficientLimit2.WriteToLog(a, h, Result);
			}

			return Result;
		}
	}
}
