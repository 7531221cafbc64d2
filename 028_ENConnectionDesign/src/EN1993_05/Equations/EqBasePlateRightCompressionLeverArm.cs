/*
 * Computes the compression lever arm (h - t_f) / 2 from the column depth and flange thickness,
 * with an optional times factor. When logging is active, the substituted formula is recorded with
 * an empty reference string. Calc computes the value first, then passes it to WriteToLog
 * unchanged.
 */
using ConnectionDesignFramework.Design;
using General.Core;
namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqBasePlateRightCompressionLeverArm : EqEquation
    {
        /// <summary>
        /// h is displayed under the h_col symbol and the result under L_rc. Values are formatted
        /// with the default ToSmartString, with no data type given.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double h, double t_f, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                // L_rc = (h - t_f) / 2
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2.0) = {7} * (({10} - {11})/2.0) = {5}{12}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_rc),
                    TimesFactor.ToSmartString(DataType.GENERAL),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_col),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_f),
                    h.ToSmartString(),
                t_f.ToSmartString(),
               Result.ToSmartString()
        },
                "", EQuationPriority.Low);
            }
            else
            {
                // Plain form without the factor; its placeholders are shifted down by one to match
                // the shorter array.
                EqEquation.AddEquationToLog("{6} = ({7} - {8})/2.0 = ({9} - {10})/2.0 = {5}{11}{5}", new string[]
        {
        "~*s~",
        "~*S~",
        "~Unit1~",
        "~symbol~",
        "~*I~",
        "~*B~",
              NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.L_rc),
                          NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.h_col),
                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.IDs.t_f),
                    h.ToSmartString(),
                t_f.ToSmartString(),
               Result.ToSmartString()
        },
                "", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double h, double t_f)
        {
            // For example, h = 300 and t_f = 20 give (300 - 20) / 2 = 140, which is then
            // multiplied by the factor. Nothing requires t_f < h, so a flange thicker than the
            // depth gives a negative arm.
            double Result = TimesFactor * ((h - t_f) / 2.0);
            if (IsLogginActive() == true)
            {
                WriteToLog(TimesFactor, h, t_f, Result);
            }
            return Result;
        }

        public static double Calc(double h, double t_f)
        {
            double Result = (h - t_f) / 2.0;
            if (IsLogginActive() == true)
            {
                // Logs with a factor of 1.
                WriteToLog(1, h, t_f, Result);
            }
            return Result;
        }
    }
}
