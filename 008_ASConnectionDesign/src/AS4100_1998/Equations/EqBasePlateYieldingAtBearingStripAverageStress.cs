/*
 * Averages two bearing pressures f_b and f_bmax into f_baver, optionally scaled by a times factor.
 * When logging is active, it records the formula with the substituted pressures. Both overloads
 * compute before logging, so the log carries the returned value.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBasePlateYieldingAtBearingStripAverageStress : EqEquation
    {
        /// <summary>
        /// The factored template adds factor * (...) and moves later placeholders up by one. Both
        /// templates render the inputs and the result as pressures.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_b, double f_bmax, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} + {9})/2) = {7} * (({10} + {11})/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmax), f_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_bmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} + {8})/2 = ({9} + {10})/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_baver), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_b), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.f_bmax), f_b.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), f_bmax.ToSmartString(DataType.Pressure, "{2}[", "]{2}"), Result.ToSmartString(DataType.Pressure, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_b, double f_bmax)
        {
            double timesFactor = TimesFactor;
            // Example: TimesFactor 2, f_b = 4, f_bmax = 6 give 2 * 5 = 10; the factor scales the
            // average, not each input.
            double Result = TimesFactor * ((f_b + f_bmax) / 2);
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_b, f_bmax, Result);
            }
            return Result;
        }

        public static double Calc(double f_b, double f_bmax)
        {
            double timesFactor = 1;
            // Example: f_b = 4 and f_bmax = 6 give 5; swapping the two inputs does not change the
            // result.
            double Result = (f_b + f_bmax) / 2;
            if (IsLogginActive())
            {
                WriteToLog(timesFactor, f_b, f_bmax, Result);
            }
            return Result;
        }
    }
}
