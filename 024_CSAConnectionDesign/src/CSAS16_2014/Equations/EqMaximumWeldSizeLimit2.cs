/*
 * Computes t minus a fixed 2 mm, a length, with an optional multiplier applied to the whole
 * difference. The millimetre amount comes from GlobalUnitSystem.Length.mm, so the subtraction
 * stays consistent in the active length unit. Each Calc overload evaluates first and calls
 * WriteToLog only while EqEquation.IsLogginActive is true, and the factorless overload forwards
 * 1.0. WriteToLog uses EqEquation.MustApplyTimesFactor to choose between the factored and the
 * plain template.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMaximumWeldSizeLimit2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double t, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                // The "2 [mm]" in the template is literal text, so it must be kept in agreement
                // with the 2.0 * GlobalUnitSystem.Length.mm term in Calc.
                EqEquation.AddEquationToLog("{6} = {7} * ({8} - 2 {2}[mm]{2}) = {7} * ({9} - 2 {2}[mm]{2}) = {5}{10}{5}", new string[]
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
            EqEquation.AddEquationToLog("{6} = {7} - 2 {2}[mm]{2} = {8} - 2 {2}[mm]{2} = {5}{9}{5}", new string[]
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
            // The parentheses make the factor scale the reduced thickness rather than t alone.
            // Example: in millimetres, t 10 gives 8, and a TimesFactor of 0.5 gives 4.
            double result = TimesFactor * (t - 2.0 * GlobalUnitSystem.Length.mm);
            if (EqEquation.IsLogginActive())
            {
                EqMaximumWeldSizeLimit2.WriteToLog(TimesFactor, t, result);
            }
            return result;
        }
        public static double Calc(double t)
        {
            // There is no clamping, so a t below 2 mm produces a negative result, which is
            // returned as is.
            double result = t - 2.0 * GlobalUnitSystem.Length.mm;
            if (EqEquation.IsLogginActive())
            {
                EqMaximumWeldSizeLimit2.WriteToLog(1.0, t, result);
            }
            return result;
        }
    }
}
