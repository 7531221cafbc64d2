/*
 * Computes a length reduction factor for a fillet weld from the ratio of its length to its size,
 * min(1.0, 1.2 − 0.002·L_w/w_size), optionally scaled by a factor. The substituted formula is
 * logged when logging is active. Both Calc overloads compute the value first and then pass it to
 * WriteToLog.
 */
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2010.Equations
{
    /// <summary>
    /// Weld Length Reduction Factor where there are two longitudinal welds only. (Only use it, if length of the end fillet is lass than 10 times the wesl size)
    /// </summary>    
    public class EqWeldLengthReductionFactor : EqEquation
    {

        /// <summary>
        /// The result is logged without a unit because it is a ratio, while L_w and w_size are
        /// shown with length units.
        /// </summary>
        static void WriteToLog(double TimesFactor,double L_w, double w_size, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (min(1.0, (1.2 - 0.002*({8}/{9})))) = {7} * (min(1.0, (1.2 - 0.002*({10}/{11})))) = {5}{12}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(94), TimesFactor.ToSmartString(),
                            EquationNomenclatureAISC360.DisplayName(412), EquationNomenclatureAISC360.DisplayName(784),
                            L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString() },
                        "Eq. J2-1", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = min(1.0, (1.2 - 0.002*({7}/{8}))) = min(1.0, (1.2 - 0.002*({9}/{10}))) = {5}{11}{5}",
                        new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            EquationNomenclatureAISC360.DisplayName(94),
                            EquationNomenclatureAISC360.DisplayName(412), EquationNomenclatureAISC360.DisplayName(784),
                            L_w.ToSmartString(DataType.Length, "{2}[", "]{2}"), w_size.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                            Result.ToSmartString() },
                        "Eq. J2-1", EQuationPriority.Low);
            }
            
        }

        /// <param name="L_w">Weld length, mm</param>
        /// <param name="w_size">weld size</param>
        public static double Calc(double TimesFactor, double L_w, double w_size)
        {
            // The factor stays at 1.0 until L_w/w_size exceeds 100 and then falls linearly.
            // Example: L_w = 900 and w_size = 6 give a ratio of 150 and 1.2 − 0.3 = 0.9. No lower
            // bound is applied, so the factor reaches 0 at a ratio of 600 and turns negative
            // beyond it. A w_size of 0 divides by zero.
            double Result= TimesFactor * MathEx.Min(1.0, 1.2 - 0.002 * (L_w / w_size));
            if (IsLogginActive())
                WriteToLog(TimesFactor, L_w, w_size, Result);
            return  Result;
        }

        public static double Calc(double L_w, double w_size)
        {
            // Unscaled variant; it passes 1 as the factor when logging.
            double Result = MathEx.Min(1.0, 1.2 - 0.002 * (L_w / w_size));
            if (IsLogginActive())
                WriteToLog(1, L_w, w_size, Result);
            return Result;

        }
    }
}
