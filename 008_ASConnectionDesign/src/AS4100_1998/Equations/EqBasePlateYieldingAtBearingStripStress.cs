/*
 * Interpolates a bearing pressure f_b linearly between f_bmin and f_bmax according to the ratio
 * b_eff / Y, optionally scaled by a times factor. When logging is active, it logs the expression.
 * Each overload computes first and then passes all four inputs and the result to WriteToLog, so
 * the logged figures match the returned value.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBasePlateYieldingAtBearingStripStress : EqEquation
    {
        /// <summary>
        /// The template repeats placeholder 8 (factored) or 7 (plain) because f_bmin appears twice
        /// in the formula. MustApplyTimesFactor picks which template applies.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_bmin, double f_bmax, double b_eff, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + ({9} - {8})*(1 - {10}/{11})) = {7} * ({12} + ({13} - {12})*(1 - {14}/{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_b), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmin), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmax), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.Y), f_bmin.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_bmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), b_eff.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Y.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + ({8} - {7})*(1 - {9}/{10}) = {11} + ({12} - {11})*(1 - {13}/{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmin), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmax), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_eff), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.Y), f_bmin.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_bmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), b_eff.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Y.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_bmin, double f_bmax, double b_eff, double Y)
        {
            double timesFactor = TimesFactor;
            // b_eff = 0 returns f_bmax and b_eff = Y returns f_bmin. Y = 0 divides by zero, which
            // under double arithmetic gives infinity or NaN rather than an exception.
            double Result = (TimesFactor * (f_bmin + ((f_bmax - f_bmin) * (1 - (b_eff / Y)))));
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_bmin, f_bmax, b_eff, Y, Result);
            }
            return Result;
        }

        public static double Calc(double f_bmin, double f_bmax, double b_eff, double Y)
        {
            double timesFactor = 1;
            // Example: f_bmin = 2, f_bmax = 10, b_eff = 50, Y = 200 give 2 + 8 * 0.75 = 8. A b_eff
            // beyond Y carries the result below f_bmin.
            double Result = (f_bmin + ((f_bmax - f_bmin) * (1 - (b_eff / Y))));
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_bmin, f_bmax, b_eff, Y, Result);
            }
            return Result;
        }
    }
}
