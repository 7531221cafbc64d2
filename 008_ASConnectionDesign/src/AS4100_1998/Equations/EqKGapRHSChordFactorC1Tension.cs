/*
 * Returns the constant 0.10 for the Q_f factor in the tension case, optionally multiplied by a
 * scaling factor, and logs it when logging is active.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordFactorC1Tension : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.10) = {7} * (0.10) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_f),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {              
                // Without the multiplier, only the constant is written to the log; the result
                // value itself is not passed into this entry.
                AddEquationToLog("{6} = 0.10", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_f) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor)
        {
            // For example, a TimesFactor of 1.5 returns 0.15; the result does not depend on any
            // section property.
            double result = TimesFactor * 0.10;

            if (IsLogginActive())
                WriteToLog(TimesFactor, result);
            
            return result;
        }

        public static double Calc()
        {
            double result = 0.10;

            if (IsLogginActive())
                WriteToLog(1, result);

            return result;
        }
    }
}
