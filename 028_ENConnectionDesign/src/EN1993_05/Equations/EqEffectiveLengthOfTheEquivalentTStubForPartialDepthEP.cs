/*
 * Computes the effective length of a partial-depth end-plate T-stub as two end distances e_1A plus
 * n_1 - 1 pitches p_1A, optionally scaled by TimesFactor. Each Calc overload computes the value,
 * logs it via WriteToLog only while IsLogginActive() is true, and returns it; the unfactored
 * overload logs 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqEffectiveLengthOfTheEquivalentTStubForPartialDepthEP : EqEquation
	{
		static void WriteToLog(double TimesFactor, double e_1A, int n_1, double p_1A, double Result)
        {
			// The log shows e_1A under Symbol.e1 and p_1A under Symbol.p1_prop. n_1 goes through
			// System.Convert.ToString, so it prints as a plain integer rather than as a dimension.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (2*{8} + ({9} - 1.0)*{10}) = {7} * (2*{11} + ({12} - 1.0)*{13}) = {5}{14}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leff), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.e1), Nomenclature.DisplayName(Symbol.n), Nomenclature.DisplayName(Symbol.p1_prop), e_1A.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), System.Convert.ToString(n_1), p_1A.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
			else
                AddEquationToLog("{6} = 2*{7} + ({8} - 1.0)*{9} = 2*{10} + ({11} - 1.0)*{12} = {5}{13}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leff), Nomenclature.DisplayName(Symbol.e1), Nomenclature.DisplayName(Symbol.n), Nomenclature.DisplayName(Symbol.p1_prop), e_1A.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), System.Convert.ToString(n_1), p_1A.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
		}

		public static double Calc(double TimesFactor, double e_1A, int n_1, double p_1A)
		{
			// Example: e_1A=40, n_1=4, p_1A=70 gives 80 + 3*70 = 290. With n_1=1 only 2*e_1A
			// remains.
			double Result = TimesFactor * (2.0 * e_1A + (n_1 - 1.0) * p_1A);

			if (IsLogginActive()) WriteToLog(TimesFactor, e_1A, n_1, p_1A, Result);

			return Result;
		}

		public static double Calc(double e_1A, int n_1, double p_1A)
		{
			double Result = 2.0 * e_1A + (n_1 - 1.0) * p_1A;

			if (IsLogginActive()) WriteToLog(1.0, e_1A, n_1, p_1A, Result);

			return Result;
		}
	}
}
