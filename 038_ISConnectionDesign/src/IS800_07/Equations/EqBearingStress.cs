/*
 * Computes a bearing pressure as load P divided by the plate area h_p * b_p, optionally scaled by
 * TimesFactor. Each Calc computes the value before logging, and calls WriteToLog only while
 * IsLogginActive is true. The log entry uses base-plate names, formats P as a load, both
 * dimensions as lengths and the result as a stress, and carries an empty clause reference at low
 * priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using General.DataRepository;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBearingStress : EqEquation
    {
        /// <summary>
        /// In the factored template, {7} holds the factor in both the symbolic and numeric halves,
        /// which shifts every later index up by one compared with the plain template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P, double h_p, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Result_BearingPressure), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_TotalLoad), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Depth), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Width), P.ToSmartString(DataType.LOAD), h_p.ToSmartString(DataType.LENGTH), b_p.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.STRESS)
                }, "", EQuationPriority.Low);
            }
            else
                AddEquationToLog(
                    "{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Result_BearingPressure), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_TotalLoad), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Depth), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EPD_Width), P.ToSmartString(DataType.LOAD), h_p.ToSmartString(DataType.LENGTH), b_p.ToSmartString(DataType.LENGTH), Result.ToSmartString(DataType.STRESS) }, "", EQuationPriority.Low);
        }

        public static double Calc(double TimesFactor, double P, double h_p, double b_p)
        {
            // Example: P = 100000, h_p = 400, b_p = 250 gives 100000 / 100000 = 1. A zero
            // dimension makes the double division return an infinite value or NaN, not an
            // exception.
            var Result = TimesFactor * (P / (h_p * b_p));
            if (IsLogginActive())
                WriteToLog(TimesFactor, P, h_p, b_p, Result);

            return Result;
        }

        public static double Calc(double P, double h_p, double b_p)
        {
            var Result = P / (h_p * b_p);
            // Passing 1 lets both overloads share one WriteToLog signature, and the logged value
            // still equals the unscaled result.
            if (IsLogginActive())
                WriteToLog(1, P, h_p, b_p, Result);

            return Result;
        }


    }
}
