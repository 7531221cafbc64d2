/*
 * Computes the minimum shear lag factor of Sec. D3 from depth d, flange thickness t_f, web
 * thickness t_w and gross area A_g. The value is (d − 2·t_f) times t_w, divided by A_g, optionally
 * multiplied by a factor. This is the area of the web between the flanges as a share of A_g, and
 * it is logged as a plain number with no unit. Each Calc overload computes first, then logs at
 * Medium priority when logging is active.
 */
namespace AISCSpecifications.AISC360._2010.Equations
{
    using global::ConnectionDesignFramework.Design;
    using global::General.Core;

    // Sec. D3
    public class EqMinShearLagFactor : EqEquation
    {
        /// <summary>
        /// Depth and thicknesses are formatted as LENGTH_AREA_VOL and A_g as
        /// AREA_WEIGHT_PER_LENGTH. Result gets no data type because the ratio has no unit.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d, double t_f, double t_w, double A_g, double Result)
        {
            // The factored template wraps the whole quotient in the factor, matching the Calc
            // overload that takes one.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - 2.0*{9})*{10}/{11}) = {7} * (({12} - 2.0*{13})*{14}/{15}) = {5}{16}{5}",
                                                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_min),
                                                               DoubleExtension.ToSmartString(TimesFactor),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                                                               DoubleExtension.ToSmartString(d, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_f, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_w, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(A_g, DataType.AREA_WEIGHT_PER_LENGTH, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result)},
                                                     "Sec. D3", EQuationPriority.Medium);
            else

                AddEquationToLog("{6} = ({7} - 2.0*{8})*{9}/{10} = ({11} - 2.0*{12})*{13}/{14} = {5}{15}{5}",
                                                       new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.U_min),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.d),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_f),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.t_w),
                                                               EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_g),
                                                               DoubleExtension.ToSmartString(d, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_f, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(t_w, DataType.LENGTH_AREA_VOL, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(A_g, DataType.AREA_WEIGHT_PER_LENGTH, "{2}[", "]{2}"),
                                                               DoubleExtension.ToSmartString(Result)},
                                                     "Sec. D3", EQuationPriority.Medium);
        }

        /// <summary>
        /// 2·t_f is subtracted before multiplying by t_w. Example: d 12, t_f 0.5, t_w 0.3 and A_g
        /// 10 give (12 − 1) × 0.3 / 10 = 0.33, and factor 0.9 gives 0.297. If d is less than 2·t_f
        /// the result is negative; nothing here clamps it.
        /// </summary>
        public static double Calc(double TimesFactor, double d, double t_f, double t_w, double A_g)
        {
            // ******
            double Result = TimesFactor * (((d - 2.0 * t_f) * t_w) / A_g);
            // ******

            if (IsLogginActive())
                WriteToLog(TimesFactor, d, t_f, t_w, A_g, Result);

            return Result;
        }

        /// <summary>
        /// An A_g of 0 throws nothing: double division yields infinity or NaN, which is returned
        /// and logged as is.
        /// </summary>
        public static double Calc(double d, double t_f, double t_w, double A_g)
        {
            // ******
            double Result = (((d - 2.0 * t_f) * t_w) / A_g);
            // ******

            if (IsLogginActive())
                WriteToLog(1.0, d, t_f, t_w, A_g, Result);

            return Result;
        }
    }
}
