/*
 * Computes an axial stress on a weld as the force C_f spread over an effective weld length L_w,
 * optionally multiplied by a factor, and logs it under the f_aWeld symbol. Calc evaluates the
 * result first. Only then, when IsLogginActive is true, does it pass the result to WriteToLog,
 * which uses MustApplyTimesFactor to choose a template with or without the factor.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateWeldAxialStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double C_f, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The length parameter L_w is displayed under the L_weldEff symbol. The result is
                // formatted with DataType.Stress and logged at Medium priority with no reference
                // text.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_weldEff),
                        
                        C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        L_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_aWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.C_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_weldEff),

                        C_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        L_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double C_f, double L_w)
        {
            // Example: C_f = 600 and L_w = 1200 give 0.5, or 1.0 with TimesFactor = 2. L_w = 0
            // yields infinity or NaN, which is returned and logged without an exception.
            double Result = TimesFactor * (C_f / L_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, C_f, L_w, Result);

            return Result;
        }

        public static double Calc(double C_f, double L_w)
        {
            // Unscaled ratio; the log receives a factor of 1.
            double Result = C_f / L_w;

            if (IsLogginActive())
                WriteToLog(1, C_f, L_w, Result);

            return Result;
        }
    }
}
