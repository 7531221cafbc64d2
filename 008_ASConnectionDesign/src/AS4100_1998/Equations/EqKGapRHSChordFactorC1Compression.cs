/*
 * Computes the Q_f factor for the compression case as 0.5 - 0.5*beta with a floor of 0.1,
 * optionally multiplied by a scaling factor. When logging is active it writes the formula and
 * substituted values to the equation log. The result shares the Q_f display name with the
 * tension-case equation, which returns a fixed 0.10.
 */
using System.Linq;
using MathExtensions;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKGapRHSChordFactorC1Compression : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double beta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (Max(0.5 - 0.5*{8}, 0.1)) = {7} * (Max(0.5 - 0.5*{9}, 0.1)) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_f),
                            TimesFactor.ToSmartString(DataType.Unitless),
                            NomenclatureTubular.DisplayName(NomenclatureTubular.Name.beta),
                            beta.ToSmartString(DataType.Unitless),
                            Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {              
                AddEquationToLog("{6} = Max(0.5 - 0.5*{7}, 0.1) = Max(0.5 - 0.5*{8}, 0.1) = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.Q_f),
                             NomenclatureTubular.DisplayName(NomenclatureTubular.Name.beta),
                             beta.ToSmartString(DataType.Unitless),
                             Result.ToSmartString(DataType.Unitless) }, "DG26 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }


        public static double Calc(double TimesFactor, double beta)
        {
            // The floor takes over once beta exceeds 0.8: beta = 0.6 gives 0.5 - 0.3 = 0.2, while
            // beta = 0.9 gives 0.05, which is raised to 0.1. The multiplier is applied after the
            // floor, so a TimesFactor below 1 can push the result under 0.1.
            double result = TimesFactor * MathEx.Max(0.5 - 0.5 * beta, 0.1);

            if (IsLogginActive())
                WriteToLog(TimesFactor, beta, result);
            
            return result;
        }

        public static double Calc(double beta)
        {
            double result = MathEx.Max(0.5 - 0.5 * beta, 0.1);

            if (IsLogginActive())
                WriteToLog(1, beta, result);

            return result;
        }
    }
}
