/*
 * Computes the ratio (r_max − r_min)/(r_max + r_min), optionally scaled by a factor, and records
 * the worked equation in the calculation log when logging is on. Both Calc overloads compute the
 * value first and only then call WriteToLog, so logging never changes the returned number. The
 * overload without a factor passes 1 as the factor.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqMinMaxDiffRatio : EqEquation
    {
        static void WriteToLog(double TimesFactor, double r_max, double r_min, double Result)
        {
            // MustApplyTimesFactor decides whether the logged text shows the factor as a leading
            // multiplier. The value itself is already computed by the caller.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (({8} - {9})/({8} + {9})) = {7} * (({10} - {11})/({10} + {11})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(41),
                        TimesFactor.ToSmartString(),
                        NomenclatureHSSMitredKnee.DisplayName(39), 
                        NomenclatureHSSMitredKnee.DisplayName(40),
                        r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "DG25 Sec. 3.11.5", EQuationPriority.Low);
            }
            else
                AddEquationToLog("{6} = ({7} - {8})/({7} + {8}) = ({9} - {10})/({9} + {10}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureHSSMitredKnee.DisplayName(41),
                        NomenclatureHSSMitredKnee.DisplayName(39), 
                        NomenclatureHSSMitredKnee.DisplayName(40),
                        r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_min.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString() }, "DG25 Sec. 3.11.5", EQuationPriority.Low);
        }
        /// <param name="r_max">Maximum ratio in the Dominant chord</param>
        public static double Calc(double TimesFactor, double r_max, double r_min)
        {
            // For example, r_max = 3 and r_min = 1 give (3 − 1)/(3 + 1) = 0.5, and a factor of 2
            // makes it 1.0. Equal inputs give 0, and r_max + r_min = 0 gives a floating-point
            // division by zero rather than an exception.
            var result = TimesFactor * ((r_max - r_min) / (r_max + r_min));
            if (IsLogginActive())
                WriteToLog(TimesFactor, r_max, r_min, result);
            return result;
        }
        public static double Calc(double r_max, double r_min)
        {
            var result = (r_max - r_min) / (r_max + r_min);
            if (IsLogginActive())
                WriteToLog(1, r_max, r_min, result);
            return result;
        }
    }
}
