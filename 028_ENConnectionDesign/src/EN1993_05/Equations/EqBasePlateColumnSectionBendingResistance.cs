/*
 * Computes the plastic bending resistance of the column as yield strength times plastic modulus,
 * optionally scaled by TimesFactor. The equation goes to the calculation log only while logging is
 * active. WriteToLog picks the factored or plain template through MustApplyTimesFactor, and the
 * Calc without a factor passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Plastic bending resistance of the column section, W_pl f_y.
    /// </summary>
    public class EqBasePlateColumnSectionBendingResistance : EqEquation
    {
        /// <summary>
        /// The placeholder indices in each template point at positions in the argument array. In
        /// the factored template the factor sits at index 7, which shifts the symbol and value
        /// indices by one against the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yc, double W_plc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(237), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(235), NomenclatureBasePlate.DisplayName(236), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_plc.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.13", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(237), 
                        NomenclatureBasePlate.DisplayName(235), NomenclatureBasePlate.DisplayName(236), f_yc.ToSmartString(DataType.Stress, "{2}[", "]{2}"), W_plc.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    }, "pt.1-1 Eq. 6.13", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double f_yc, double W_plc)
        {
            // For example, 355 N/mm2 * 1.0e6 mm3 = 355 kNm.
            double result = TimesFactor * (f_yc * W_plc);
            if (IsLogginActive()) WriteToLog(TimesFactor, f_yc, W_plc, result);
            return result;
        }

        public static double Calc(double f_yc, double W_plc)
        {
            // No unit conversion happens here: N/mm2 times mm3 gives Nmm, so the two inputs must
            // come in matching units.
            double result = f_yc * W_plc;
            if (IsLogginActive()) WriteToLog(1, f_yc, W_plc, result);
            return result;
        }
    }
}
