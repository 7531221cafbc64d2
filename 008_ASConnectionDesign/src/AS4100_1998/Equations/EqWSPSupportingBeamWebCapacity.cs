/*
 * Computes a beam web capacity as 0.9·(0.6·f_yb·d_i·t_web), optionally multiplied by TimesFactor,
 * and logs the worked equation under "DG3 Sec. 10.10.5" when logging is active. Both Calc
 * overloads evaluate the result before logging and pass it unchanged to WriteToLog. The
 * three-argument overload supplies 1.0 as the factor. WriteToLog uses MustApplyTimesFactor to
 * choose between a template that shows the factor and one that omits it. Each template gives the
 * symbolic form, then the substituted values, then the result.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPSupportingBeamWebCapacity : EqEquation
    {
        /// <summary>
        /// The six marker strings occupy {0}–{5}, so the first symbol name is {6}. In the plain
        /// template every later placeholder sits one index lower than in the factored one, because
        /// no factor entry is inserted into the array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yb, double d_i, double t_web, double Result)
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
					Nomenclature.DisplayName(216),
					Nomenclature.DisplayName(139),
					Nomenclature.DisplayName(605),
					f_yb.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					t_web.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
				}, "DG3 Sec. 10.10.5", EQuationPriority.High);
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
				Nomenclature.DisplayName(216),
				Nomenclature.DisplayName(139),
				Nomenclature.DisplayName(605),
				f_yb.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				d_i.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				t_web.ToSmartString(DataType.ATTRIBUTE_MT_LEN, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
			}, "DG3 Sec. 10.10.5", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double f_yb, double d_i, double t_web)
        {
            // Example: f_yb=300, d_i=200, t_web=10 gives 0.6·300·200·10 = 360000, and 0.9 of that
            // is 324000. The two constants combine to 0.54, so a zero in any input gives zero.
            double num = TimesFactor * (0.9 * (0.6 * f_yb * d_i * t_web));
            if (IsLogginActive())
            {
                EqWSPSupportingBeamWebCapacity.WriteToLog(TimesFactor, f_yb, d_i, t_web, num);
            }
            return num;
        }
        public static double Calc(double f_yb, double d_i, double t_web)
        {
            double num = 0.9 * (0.6 * f_yb * d_i * t_web);
            if (IsLogginActive())
            {
                EqWSPSupportingBeamWebCapacity.WriteToLog(1.0, f_yb, d_i, t_web, num);
            }
            return num;
        }
    }
}
