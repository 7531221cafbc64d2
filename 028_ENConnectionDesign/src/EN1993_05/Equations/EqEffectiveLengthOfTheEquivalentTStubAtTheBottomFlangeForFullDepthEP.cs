/*
 * Computes the effective length of the equivalent T-stub at the bottom flange of a full-depth end
 * plate as the larger of alphaTstub_b*m - (4m + 1.25e_2)/2 and (4m + 1.25e_2)/2, optionally
 * multiplied by TimesFactor. Each Calc overload computes the value, writes the worked equation
 * through WriteToLog when logging is active, and returns it; the overload without a factor logs
 * with 1.0. The log shows the result as leffb and m under the symbol m_eff.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ENConnectionDesign.EN1993_05.Equations
{
	public class EqEffectiveLengthOfTheEquivalentTStubAtTheBottomFlangeForFullDepthEP : EqEquation
    {
		static void WriteToLog(double TimesFactor, double alphaTstub_b, double m, double e_2, double Result)
        {
			// In both templates, slots 0–5 come from the fixed marker strings, followed by symbol
			// names and then formatted values. The factored form inserts TimesFactor at index 7,
			// so its numbering differs from the plain form by one.
			if (MustApplyTimesFactor(TimesFactor))
				AddEquationToLog("{6} = {7} * (max({8}*{9} - (4.0*{9} + 1.25*{10})/2.0, (4.0*{9} + 1.25*{10})/2.0)) = {7} * (max({11}*{12} - (4.0*{12} + 1.25*{13})/2.0, (4.0*{12} + 1.25*{13})/2.0)) = {5}{14}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leffb), TimesFactor.ToSmartString(), Nomenclature.DisplayName(Symbol.alphaTstub_b), Nomenclature.DisplayName(Symbol.m_eff), Nomenclature.DisplayName(Symbol.e2), alphaTstub_b.ToSmartString(), m.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
			else
                AddEquationToLog("{6} = max({7}*{8} - (4.0*{8} + 1.25*{9})/2.0, (4.0*{8} + 1.25*{9})/2.0) = max({10}*{11} - (4.0*{11} + 1.25*{12})/2.0, (4.0*{11} + 1.25*{12})/2.0) = {5}{13}{5}",
								new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Symbol.leffb), Nomenclature.DisplayName(Symbol.alphaTstub_b), Nomenclature.DisplayName(Symbol.m_eff), Nomenclature.DisplayName(Symbol.e2), alphaTstub_b.ToSmartString(), m.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), e_2.ToSmartString(DataType.Dimension, "{2}[", "]{2}"), Result.ToSmartString(DataType.Dimension, "{2}[", "]{2}") }, 1, EQuationPriority.Medium);
        }

		public static double Calc(double TimesFactor, double alphaTstub_b, double m, double e_2)
		{
			// Example: alphaTstub_b=6, m=30, e_2=40 gives (120+50)/2 = 85 and 180-85 = 95, so
			// max(95, 85) = 95.
			double Result = TimesFactor * MathExtensions.MathEx.Max((alphaTstub_b * m - (4.0 * m + 1.25 * e_2) / 2.0), (4.0 * m + 1.25 * e_2) / 2.0);

			if (IsLogginActive()) WriteToLog(TimesFactor, alphaTstub_b, m, e_2, Result);

			return Result;
		}

		public static double Calc(double alphaTstub_b, double m, double e_2 )
		{
            double Result = MathExtensions.MathEx.Max((alphaTstub_b * m - (4.0 * m + 1.25 * e_2) / 2.0), (4.0 * m + 1.25 * e_2) / 2.0);

			if (IsLogginActive()) WriteToLog(1.0, alphaTstub_b, m, e_2, Result);

			return Result;
		}
	}
}
