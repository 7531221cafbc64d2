/*
 * Interpolates a stress f_p linearly between f_pmin and f_pmax by the ratio B_eff/Y, with an
 * optional scale factor. The step is logged when EqEquation.IsLogginActive() is true. The result
 * is logged under the f_p symbol that EqFlexuralYieldingBearingStripAverageStress averages with
 * f_pmax.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFlexuralYieldingBearingStripStress : EqEquation
    {
        /// <summary>
        /// f_pmin appears twice in each formula, at index 8 in the factor form and 7 in the plain
        /// one, so one array entry serves both places. The factor form keeps every index one higher
        /// than the plain form.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog(@"{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_p),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmin),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmax),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_B_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_Y),
                    f_pmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    B_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog(@"{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_p),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmin),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_f_pmax),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_B_eff),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.Symbol_Y),
                    f_pmin.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    f_pmax.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    B_eff.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Y.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_pmin, double f_pmax, double B_eff, double Y)
        {
            // Example: f_pmin = 4, f_pmax = 12, B_eff = 50 and Y = 200 give 4 + 8*(1 − 0.25) = 10.
            // B_eff = 0 returns f_pmax and B_eff = Y returns f_pmin, while B_eff beyond Y falls
            // below f_pmin. Y = 0 is not checked, so the double division gives an infinity or NaN
            // rather than an exception.
            double Result = TimesFactor*(f_pmin + (f_pmax - f_pmin)*(1 - B_eff/Y));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(TimesFactor, f_pmin, f_pmax, B_eff, Y, Result);
            }

            return Result;
        }

        public static double Calc(double f_pmin, double f_pmax, double B_eff, double Y)
        {
            // Same interpolation without scaling; the log gets a factor of 1.
            double Result = (f_pmin + (f_pmax - f_pmin)*(1 - B_eff/Y));

            if (EqEquation.IsLogginActive())
            {
                WriteToLog(1, f_pmin, f_pmax, B_eff, Y, Result);
            }

            return Result;
        }
    }
}
