/*
 * Computes a shear stress on a weld as the shear force V_f over the effective weld length L_w,
 * optionally scaled by a factor. The result is logged under f_vWeld, the name the combined weld
 * stress equation uses for its shear input. Calc evaluates the result first. Only afterwards, when
 * IsLogginActive is true, does it call WriteToLog, which uses MustApplyTimesFactor to decide
 * whether the factor appears.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateWeldShearStress : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double V_f, double L_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // V_f is formatted as a force, and L_w is formatted as a distance under the
                // L_weldEff symbol. The entry is logged at Medium priority with no reference text.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[] {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_vWeld),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.V_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_weldEff),
                        
                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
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
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.f_vWeld),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.V_f),
                        NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Symbol.L_weldEff),

                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), 
                        L_w.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Stress, "{2}[", "]{2}")
                    }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double V_f, double L_w)
        {
            // Example: V_f = 360 and L_w = 1200 give 0.3, or 0.36 with TimesFactor = 1.2. A
            // negative V_f keeps its sign here, and L_w = 0 gives infinity or NaN without an
            // exception.
            double Result = TimesFactor * (V_f / L_w);

            if (IsLogginActive())
                WriteToLog(TimesFactor, V_f, L_w, Result);

            return Result;
        }

        public static double Calc(double V_f, double L_w)
        {
            // Unscaled ratio; the log receives a factor of 1.
            double Result = V_f / L_w;

            if (IsLogginActive())
                WriteToLog(1, V_f, L_w, Result);

            return Result;
        }
    }
}
