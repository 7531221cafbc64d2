/*
 * Computes a thickness as t_web·(f_ub/f_yi), the web thickness scaled by the ratio of two
 * strengths. The thickness is optionally multiplied by TimesFactor and logged under "DG3 Sec.
 * 10.5" when logging is active. Calc computes the value first and then passes it unchanged to
 * WriteToLog. The three-argument overload supplies 1.0 as the factor. MustApplyTimesFactor selects
 * the factored or plain log template.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPThicknessToPreventPunchingBeam : EqEquation
    {
        /// <summary>
        /// Unlike the capacity equations, this result is written with the length format, matching
        /// the thickness input. The two strengths use the modulus/stress format.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_web, double f_ub, double f_yi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*({9}/{10})) = {7} * ({11}*({12}/{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(584),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(605),
					Nomenclature.DisplayName(202),
					Nomenclature.DisplayName(224),
					t_web.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					f_ub.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					f_yi.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}")
				}, "DG3 Sec. 10.5", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*({8}/{9}) = {10}*({11}/{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(584),
				Nomenclature.DisplayName(605),
				Nomenclature.DisplayName(202),
				Nomenclature.DisplayName(224),
				t_web.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				f_ub.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				f_yi.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}")
			}, "DG3 Sec. 10.5", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double t_web, double f_ub, double f_yi)
        {
            // The ratio in parentheses is evaluated before multiplying. Example: t_web=10,
            // f_ub=430, f_yi=250 gives 430/250 = 1.72, so the result is 17.2. TimesFactor=2 gives
            // 34.4. An f_yi of zero yields an infinite or NaN double instead of throwing.
            double num = TimesFactor * (t_web * (f_ub / f_yi));
            if (IsLogginActive())
            {
                EqWSPThicknessToPreventPunchingBeam.WriteToLog(TimesFactor, t_web, f_ub, f_yi, num);
            }
            return num;
        }
        public static double Calc(double t_web, double f_ub, double f_yi)
        {
            double num = t_web * (f_ub / f_yi);
            if (IsLogginActive())
            {
                EqWSPThicknessToPreventPunchingBeam.WriteToLog(1.0, t_web, f_ub, f_yi, num);
            }
            return num;
        }
    }
}
