/*
 * Computes a thickness as t_wc·(f_uc/f_yi), the column web thickness scaled by the ratio of two
 * strengths. The thickness is optionally multiplied by TimesFactor and logged under "DG3 Sec.
 * 10.3" when logging is active. Both Calc overloads compute the value before logging, so the
 * printed result and the returned one are identical. The three-argument overload forwards 1.0.
 * MustApplyTimesFactor chooses between the factored and plain log layouts.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPThicknessToPreventPunchingColumn : EqEquation
    {
        /// <summary>
        /// Symbol entry {8} names the column thickness, and the strength symbols follow as {9} and
        /// {10} in the factored layout. The plain layout drops the factor, so each shifts down by
        /// one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_wc, double f_uc, double f_yi, double Result)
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
					Nomenclature.DisplayName(602),
					Nomenclature.DisplayName(203),
					Nomenclature.DisplayName(224),
					t_wc.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					f_uc.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					f_yi.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}")
				}, "DG3 Sec. 10.3", EQuationPriority.High);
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
				Nomenclature.DisplayName(602),
				Nomenclature.DisplayName(203),
				Nomenclature.DisplayName(224),
				t_wc.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				f_uc.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				f_yi.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}")
			}, "DG3 Sec. 10.3", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double t_wc, double f_uc, double f_yi)
        {
            // Example: t_wc=12, f_uc=410, f_yi=300 gives 410/300 ≈ 1.3667, so the result is ≈
            // 16.4. Equal strengths return t_wc unchanged. An f_yi of zero gives an infinite or
            // NaN double.
            double num = TimesFactor * (t_wc * (f_uc / f_yi));
            if (IsLogginActive())
            {
                EqWSPThicknessToPreventPunchingColumn.WriteToLog(TimesFactor, t_wc, f_uc, f_yi, num);
            }
            return num;
        }
        public static double Calc(double t_wc, double f_uc, double f_yi)
        {
            double num = t_wc * (f_uc / f_yi);
            if (IsLogginActive())
            {
                EqWSPThicknessToPreventPunchingColumn.WriteToLog(1.0, t_wc, f_uc, f_yi, num);
            }
            return num;
        }
    }
}
