/*
 * Computes a weld capacity as 2·d_i·phi_v_w/√(1+(6e/d_i)²), optionally multiplied by TimesFactor,
 * and logs the worked equation under "DG3 Sec. 10.2" when logging is active. Each Calc overload
 * computes the value and then passes that same value to WriteToLog. The three-argument overload
 * supplies 1.0 as the factor. MustApplyTimesFactor selects the factored or plain template. Both
 * templates write the square root as an exponent of 0.5 between {1} markers.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPWeldCapacity : EqEquation
    {
        /// <summary>
        /// The d_i symbol and value each appear twice in the templates, once in the numerator and
        /// once inside the ratio, so their placeholder indices are reused.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_i, double phi_v_w, double e, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2*{8}*{9}/(1 + (6*{10}/{8}){1}2{1}){1}0.5{1}) = {7} * (2*{11}*{12}/(1 + (6*{13}/{11}){1}2{1}){1}0.5{1}) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(612),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(139),
					Nomenclature.DisplayName(489),
					Nomenclature.DisplayName(165),
					d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					phi_v_w.ToSmartString(DataType.ATTRIBUTE_MT_TAU, "{2}[", "]{2}"),
					e.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
				}, "DG3 Sec. 10.2", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = 2*{7}*{8}/(1 + (6*{9}/{7}){1}2{1}){1}0.5{1} = 2*{10}*{11}/(1 + (6*{12}/{10}){1}2{1}){1}0.5{1} = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(612),
				Nomenclature.DisplayName(139),
				Nomenclature.DisplayName(489),
				Nomenclature.DisplayName(165),
				d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				phi_v_w.ToSmartString(DataType.ATTRIBUTE_MT_TAU, "{2}[", "]{2}"),
				e.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
			}, "DG3 Sec. 10.2", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double d_i, double phi_v_w, double e)
        {
            // Example: d_i=200, phi_v_w=1, e=50 gives 6·50/200 = 1.5, then 1+2.25 = 3.25, and
            // √3.25 ≈ 1.803, so the result is 400/1.803 ≈ 221.9. With e=0 the divisor is 1 and the
            // result is 2·d_i·phi_v_w. Squaring makes the sign of e irrelevant.
            double num = TimesFactor * (2.0 * d_i * phi_v_w / Math.Pow(1.0 + Math.Pow(6.0 * e / d_i, 2.0), 0.5));
            if (IsLogginActive())
            {
                EqWSPWeldCapacity.WriteToLog(TimesFactor, d_i, phi_v_w, e, num);
            }
            return num;
        }
        public static double Calc(double d_i, double phi_v_w, double e)
        {
            double num = 2.0 * d_i * phi_v_w / Math.Pow(1.0 + Math.Pow(6.0 * e / d_i, 2.0), 0.5);
            if (IsLogginActive())
            {
                EqWSPWeldCapacity.WriteToLog(1.0, d_i, phi_v_w, e, num);
            }
            return num;
        }
    }
}
