/*
 * Computes a combined shear V_x1·d_i2/d_i1 + V_x2, that is the first shear scaled by the ratio of
 * two depths plus the second shear. The sum is optionally multiplied by TimesFactor and logged
 * under "DG3 Sec. 10.10.3" when logging is active. Each Calc overload finishes the arithmetic
 * before calling WriteToLog with the same result. The four-argument overload passes 1.0 as the
 * factor. MustApplyTimesFactor picks the template that either wraps the expression with the factor
 * or leaves it bare.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPSupportingTotalShearBothSides : EqEquation
    {
        /// <summary>
        /// The parameter order (V_x1, d_i2, d_i1, V_x2) matches the order of both Calc overloads,
        /// and it also matches the order the values appear in the log line.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_x1, double d_i2, double d_i1, double V_x2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In this template the parentheses enclose the whole sum, which matches the code:
                // the factor multiplies V_x2 as well, not only the scaled term.
                AddEquationToLog("{6} = {7} * ({8}*{9}/{10} + {11}) = {7} * ({12}*{13}/{14} + {15}) = {5}{16}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(637),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(635),
					Nomenclature.DisplayName(142),
					Nomenclature.DisplayName(141),
					Nomenclature.DisplayName(636),
					V_x1.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
					d_i2.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					d_i1.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					V_x2.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
				}, "DG3 Sec. 10.10.3", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = {7}*{8}/{9} + {10} = {11}*{12}/{13} + {14} = {5}{15}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(637),
				Nomenclature.DisplayName(635),
				Nomenclature.DisplayName(142),
				Nomenclature.DisplayName(141),
				Nomenclature.DisplayName(636),
				V_x1.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
				d_i2.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				d_i1.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				V_x2.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
			}, "DG3 Sec. 10.10.3", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double V_x1, double d_i2, double d_i1, double V_x2)
        {
            // Evaluation runs left to right, first V_x1·d_i2 and then /d_i1. Example: V_x1=50,
            // d_i2=300, d_i1=200, V_x2=40 gives 15000/200 = 75, plus 40 = 115. TimesFactor=1.5
            // gives 172.5. A d_i1 of zero yields an infinite or NaN double.
            double num = TimesFactor * (V_x1 * d_i2 / d_i1 + V_x2);
            if (IsLogginActive())
            {
                EqWSPSupportingTotalShearBothSides.WriteToLog(TimesFactor, V_x1, d_i2, d_i1, V_x2, num);
            }
            return num;
        }
        public static double Calc(double V_x1, double d_i2, double d_i1, double V_x2)
        {
            double num = V_x1 * d_i2 / d_i1 + V_x2;
            if (IsLogginActive())
            {
                EqWSPSupportingTotalShearBothSides.WriteToLog(1.0, V_x1, d_i2, d_i1, V_x2, num);
            }
            return num;
        }
    }
}
