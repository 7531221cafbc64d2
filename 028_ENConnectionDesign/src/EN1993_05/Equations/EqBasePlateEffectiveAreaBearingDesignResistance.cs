/*
 * Computes the bearing resistance under a base plate as effective area times joint bearing
 * strength f_jd, optionally scaled by TimesFactor. Calc returns the product and, only while
 * logging is active, calls WriteToLog. WriteToLog selects the factored or plain template through
 * MustApplyTimesFactor and formats each value by its data type; the overload without a factor
 * passes 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Bearing resistance of the effective area under the plate, A_eff f_jd.
    /// </summary>
    public class EqBasePlateEffectiveAreaBearingDesignResistance : EqEquation
    {
        /// <summary>
        /// The values follow the six fixed tokens and the symbol names, in the order the template's
        /// placeholders expect. A_eff is formatted as an area, f_jd as a stress and the result as a
        /// force.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_eff, double f_jd, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(221), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureBasePlate.DisplayName(4), NomenclatureBasePlate.DisplayName(194), A_eff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_jd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.4", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(221), 
                        NomenclatureBasePlate.DisplayName(4), NomenclatureBasePlate.DisplayName(194), A_eff.ToSmartString(DataType.Area, "{2}[", "]{2}"), f_jd.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    }, "pt.1-8 Eq. 6.4", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_eff, double f_jd)
        {
            // For example, 50000 mm2 * 20 N/mm2 = 1000 kN.
            double result = TimesFactor * (A_eff * f_jd);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_eff, f_jd, result);
            return result;
        }

        public static double Calc(double A_eff, double f_jd)
        {
            // A zero area or bearing strength gives a zero resistance, and negative inputs pass
            // straight through into the product.
            double result = A_eff * f_jd;
            if (IsLogginActive()) WriteToLog(1, A_eff, f_jd, result);
            return result;
        }
    }
}
