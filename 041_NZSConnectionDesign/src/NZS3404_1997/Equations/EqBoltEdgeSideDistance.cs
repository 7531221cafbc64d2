/*
 * Computes half the difference between two distances, (b_i - s_g) / 2, optionally scaled by a
 * multiplier, and records the worked equation in the equation log when logging is on. Each public
 * Calc computes the value first and only then, if IsLogginActive reports true, passes the inputs
 * and result to WriteToLog. WriteToLog picks one of two templates, so logging never changes the
 * returned number.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltEdgeSideDistance : EqEquation
    {
        /// <summary>
        /// Placeholders in each template index into the string array: the first six entries are
        /// fixed markup tokens, then come symbol names, then formatted values. The template that
        /// shows the multiplier is used only when MustApplyTimesFactor says the factor should
        /// appear.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double s_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(15),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureBEP.DisplayName(5),
                    NomenclatureBEP.DisplayName(91),
                    b_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ X.D.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureBEP.DisplayName(15),
                    NomenclatureBEP.DisplayName(5),
                    NomenclatureBEP.DisplayName(91),
                    b_i.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    s_g.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "SCNZ X.D.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double b_i, double s_g)
        {
            // There is no clamping, so if s_g exceeds b_i the result is negative. Example: b_i =
            // 200, s_g = 140 and factor 0.9 give 0.9 * 30 = 27.
            var Result = TimesFactor * ((b_i - s_g) / 2);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, s_g, Result);
            }
            return Result;
        }

        public static double Calc(double b_i, double s_g)
        {
            var Result = (b_i - s_g) / 2;
            if (IsLogginActive())
            {
                // A factor of 1 is passed so the unscaled case goes through the same template
                // choice in WriteToLog.
                WriteToLog(1, b_i, s_g, Result);
            }
            return Result;
        }
    }
}
