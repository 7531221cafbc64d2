/*
 * Computes a column web capacity as 0.9·(0.6·f_yc·d_i·t_wc), optionally multiplied by TimesFactor,
 * and logs it under "DG3 Sec. 10.10.2" when logging is active. The result is fixed before any
 * logging, and that exact value is what WriteToLog prints and Calc returns. The three-argument
 * overload forwards 1.0 as the factor. MustApplyTimesFactor decides whether the factored template
 * or the plain one is written.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPSupportingColumnWebCapacity : EqEquation
    {
        /// <summary>
        /// The factored template reuses {7}, the factor, in both halves of the line. The plain
        /// template shifts symbols and values down one index. The result is formatted as a
        /// force-type quantity with unit brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yc, double d_i, double t_wc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9*(0.6*{8}*{9}*{10})) = {7} * (0.9*(0.6*{11}*{12}*{13})) = {5}{14}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(485),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(218),
					Nomenclature.DisplayName(139),
					Nomenclature.DisplayName(602),
					f_yc.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					t_wc.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
				}, "DG3 Sec. 10.10.2", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = 0.9*(0.6*{7}*{8}*{9}) = 0.9*(0.6*{10}*{11}*{12}) = {5}{13}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(485),
				Nomenclature.DisplayName(218),
				Nomenclature.DisplayName(139),
				Nomenclature.DisplayName(602),
				f_yc.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				t_wc.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
			}, "DG3 Sec. 10.10.2", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double f_yc, double d_i, double t_wc)
        {
            // Example: f_yc=250, d_i=150, t_wc=8 gives 0.6·250·150·8 = 180000, then ×0.9 = 162000.
            // With TimesFactor=0.5 the result is 81000. The factor scales the whole product, so it
            // is the last multiplication.
            double num = TimesFactor * (0.9 * (0.6 * f_yc * d_i * t_wc));
            if (IsLogginActive())
            {
                EqWSPSupportingColumnWebCapacity.WriteToLog(TimesFactor, f_yc, d_i, t_wc, num);
            }
            return num;
        }
        public static double Calc(double f_yc, double d_i, double t_wc)
        {
            double num = 0.9 * (0.6 * f_yc * d_i * t_wc);
            if (IsLogginActive())
            {
                EqWSPSupportingColumnWebCapacity.WriteToLog(1.0, f_yc, d_i, t_wc, num);
            }
            return num;
        }
    }
}
