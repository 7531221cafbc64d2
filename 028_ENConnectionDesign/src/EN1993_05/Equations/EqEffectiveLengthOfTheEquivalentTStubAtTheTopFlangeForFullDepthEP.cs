/*
 * Computes the effective length of the equivalent T-stub at the top flange of a full-depth end
 * plate as the larger of alphaTstub_t*m - (4m + 1.25e_2)/2 and (4m + 1.25e_2)/2, optionally scaled
 * by TimesFactor. Both Calc overloads compute first, log through WriteToLog only while
 * IsLogginActive() is true, and return the value; the unscaled overload passes 1.0 as the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqEffectiveLengthOfTheEquivalentTStubAtTheTopFlangeForFullDepthEP : EqEquation
    {
		static void WriteToLog(double TimesFactor, double alphaTstub_t, double m, double e_2, double Result)
        {
			// The result is logged under Symbol.leftt. The full-depth sum equation shows its
			// l_efft input under the same symbol, so the two log lines name this length the same
			// way.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (max({8}*{9} - (4.0*{9} + 1.25*{10})/2.0, (4.0*{9} + 1.25*{10})/2.0)) = {7} * (max({11}*{12} - (4.0*{12} + 1.25*{13})/2.0, (4.0*{12} + 1.25*{13})/2.0)) = {5}{14}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leftt), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.alphaTstub_t), Nomenclature.DisplayName(Symbol.m_eff), Nomenclature.DisplayName(Symbol.e2), alphaTstub_t.ToSmartString(), m.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
			else
                AddEquationToLog("{6} = max({7}*{8} - (4.0*{8} + 1.25*{9})/2.0, (4.0*{8} + 1.25*{9})/2.0) = max({10}*{11} - (4.0*{11} + 1.25*{12})/2.0, (4.0*{11} + 1.25*{12})/2.0) = {5}{13}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leftt), Nomenclature.DisplayName(Symbol.alphaTstub_t), Nomenclature.DisplayName(Symbol.m_eff), Nomenclature.DisplayName(Symbol.e2), alphaTstub_t.ToSmartString(), m.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

		public static double Calc(double TimesFactor, double alphaTstub_t, double m, double e_2)
		{
			// The first term wins only when alphaTstub_t*m exceeds 4m + 1.25e_2. Example:
			// alphaTstub_t=5, m=30, e_2=40 gives 150 - 85 = 65, so max(65, 85) = 85, the second
			// term.
			double Result = TimesFactor * MathExtensions.MathEx.Max((alphaTstub_t * m - (4.0 * m + 1.25 * e_2) / 2.0), (4.0 * m + 1.25 * e_2) / 2.0);

			if (IsLogginActive()) WriteToLog(TimesFactor, alphaTstub_t, m, e_2, Result);

			return Result;
		}

		public static double Calc(double alphaTstub_t, double m, double e_2)
		{
            double Result = MathExtensions.MathEx.Max((alphaTstub_t * m - (4.0 * m + 1.25 * e_2) / 2.0), (4.0 * m + 1.25 * e_2) / 2.0);

            if (IsLogginActive()) WriteToLog(1.0, alphaTstub_t, m, e_2, Result);

			return Result;
		}
	}
}
