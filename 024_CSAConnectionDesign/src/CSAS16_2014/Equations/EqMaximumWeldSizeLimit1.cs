/*
 * Returns the thickness t unchanged, or t times a multiplier, as a length limit, and logs the
 * equation when logging is active. Both Calc overloads compute first and call WriteToLog only when
 * EqEquation.IsLogginActive returns true. The single-argument overload passes 1.0 as the factor.
 * WriteToLog writes the factored template only when EqEquation.MustApplyTimesFactor accepts the
 * factor, and the plain template otherwise.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMaximumWeldSizeLimit1 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows the symbol for t at {8} and its formatted value at
                // {9} inside the parentheses, both scaled by {7}, and puts the result at {10}.
                EqEquation.AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[]
                {
                    "~*s~",
                    "~*S~",
                    "~Unit1~",
                    "~symbol~",
                    "~*I~",
                    "~*B~",
                    NomenclatureWelds.DisplayName(3),
                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureWelds.DisplayName(1),
                    t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                }, "CISC Manual p. 6-187", EQuationPriority.Low);
                return;
            }
            EqEquation.AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[]
            {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                NomenclatureWelds.DisplayName(3),
                NomenclatureWelds.DisplayName(1),
                t.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
            }, "CISC Manual p. 6-187", EQuationPriority.Low);
        }
        public static double Calc(double TimesFactor, double t)
        {
            // Example: t 10 with TimesFactor 0.5 gives 5. No sign or range check is made, so a
            // negative t passes straight through.
            double result = TimesFactor * t;
            if (EqEquation.IsLogginActive())
            {
                EqMaximumWeldSizeLimit1.WriteToLog(TimesFactor, t, result);
            }
            return result;
        }
        public static double Calc(double t)
        {
            // The result is the input itself; this overload only exists to record the equation in
            // the log.
            double result = t;
            if (EqEquation.IsLogginActive())
            {
                EqMaximumWeldSizeLimit1.WriteToLog(1.0, t, result);
            }
            return result;
        }
    }
}
