/*
 * Computes the required bearing area A1 as the force P divided by f_pmax, optionally scaled, and
 * records the formula with its values when logging is active. The force is formatted as
 * NORM_FORCE1, the stress as NORM_STRESS_CONCRETE and the result as AREA. Entries carry the
 * reference string "DG1 Sec 3.1.1" and medium priority. Each Calc overload computes A1 before
 * logging, so the logged area equals the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public  class EqBasePlateRequiredArea : EqEquation
    {
        /// <summary>
        /// The array has six marker strings, followed by the symbol names and then the formatted
        /// values, in the order the chosen template's placeholders require. MustApplyTimesFactor
        /// decides whether the "{7} * (...)" form is used.
        /// </summary>
        static private void WriteToLog(double TimesFactor, double P, double f_pmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_c),
                        P.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"),
                        f_pmax.ToSmartString(DataType.NORM_STRESS_CONCRETE, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    }
                    ,
                    "DG1 Sec 3.1.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.A_1),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.P),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.f_c),
                        P.ToSmartString(DataType.NORM_FORCE1, "{2}[", "]{2}"),
                        f_pmax.ToSmartString(DataType.NORM_STRESS_CONCRETE, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.AREA, "{2}[", "]{2}")
                    }
                    ,
                    "DG1 Sec 3.1.1", EQuationPriority.Medium);

        }
        public static double Calc(double TimesFactor, double P, double f_pmax)
        {
            // Example: P = 300 and f_pmax = 2.5 give 120, and a factor of 1.2 gives 144. If f_pmax
            // is zero, double division yields infinity, or NaN when P is also zero, instead of
            // throwing, and that value is both logged and returned.
            double A1 = TimesFactor * (P / f_pmax);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P, f_pmax, A1);
            }
            return A1;
        }
        public static double Calc(double P, double f_pmax)
        {
            // This is the unfactored division; the integer 1 passed to the log converts to 1.0.
            double A1 = P / f_pmax;

            if (IsLogginActive())
            {
                WriteToLog(1, P, f_pmax, A1);
            }
            return A1;
        }

    }
}
