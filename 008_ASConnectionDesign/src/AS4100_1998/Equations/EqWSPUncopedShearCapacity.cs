/*
 * Computes a shear capacity as 0.54·f_yw·A_w, optionally multiplied by TimesFactor, and logs it
 * under "DG3 Sec. 10.5" when logging is active. Calc evaluates the product first and passes the
 * same value to WriteToLog. The two-argument overload uses 1.0 as the factor. MustApplyTimesFactor
 * decides whether the factor appears in the logged line.
 */
using ConnectionDesignFramework.Design;
using General.Data;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqWSPUncopedShearCapacity : EqEquation
    {
        /// <summary>
        /// Here A_w is formatted as an area and the result as a force-type quantity, each wrapped
        /// in the {2} marker brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yw, double A_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.54*{8}*{9}) = {7} * (0.54*{10}*{11}) = {5}{12}{5}", new string[]
				{
					"~*s~",
					"~*S~",
					"~Unit1~",
					"~symbol~",
					"~*I~",
					"~*B~",
					Nomenclature.DisplayName(623),
					TimesFactor.ToSmartString(DataType.ATTRIBUTE_STORED_VALUE),
					Nomenclature.DisplayName(228),
					Nomenclature.DisplayName(46),
					f_yw.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
					A_w.ToSmartString(DataType.ATTRIBUTE_MT_AREA, "{2}[", "]{2}"),
					Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
				}, "DG3 Sec. 10.5", EQuationPriority.High);
                return;
            }
            AddEquationToLog("{6} = 0.54*{7}*{8} = 0.54*{9}*{10} = {5}{11}{5}", new string[]
			{
				"~*s~",
				"~*S~",
				"~Unit1~",
				"~symbol~",
				"~*I~",
				"~*B~",
				Nomenclature.DisplayName(623),
				Nomenclature.DisplayName(228),
				Nomenclature.DisplayName(46),
				f_yw.ToSmartString(DataType.ATTRIBUTE_MT_REAL_MOD, "{2}[", "]{2}"),
				A_w.ToSmartString(DataType.ATTRIBUTE_MT_AREA, "{2}[", "]{2}"),
				Result.ToSmartString(DataType.ATTRIBUTE_MT_INT_FLOAT, "{2}[", "]{2}")
			}, "DG3 Sec. 10.5", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double f_yw, double A_w)
        {
            // Example: f_yw=250, A_w=2000 gives 0.54·250·2000 = 270000, and TimesFactor=0.75 gives
            // 202500. The constant 0.54 equals the 0.9·0.6 product used in the web-capacity
            // equations.
            double num = TimesFactor * (0.54 * f_yw * A_w);
            if (IsLogginActive())
            {
                EqWSPUncopedShearCapacity.WriteToLog(TimesFactor, f_yw, A_w, num);
            }
            return num;
        }
        public static double Calc(double f_yw, double A_w)
        {
            double num = 0.54 * f_yw * A_w;
            if (IsLogginActive())
            {
                EqWSPUncopedShearCapacity.WriteToLog(1.0, f_yw, A_w, num);
            }
            return num;
        }
    }
}
