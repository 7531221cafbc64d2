/*
 * Computes alphaBar times (tanTHETA + alphaBar/betaBar), optionally multiplied by TimesFactor, and
 * logs it as KpU. Both Calc overloads evaluate the expression directly and, while IsLogginActive
 * is true, pass inputs and result to WriteToLog. WriteToLog uses MustApplyTimesFactor to pick
 * between the factored and plain layouts.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqUFMFactorKp : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double alphaBar, double tanTHETA, double betaBar, double Result)
        {
            // AlphaBar appears twice in the symbolic line, so its label index ({8} here, {7}
            // below) is reused in the format, and so is its value index. The factored layout adds
            // TimesFactor at {7}, which shifts everything after it by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}*({9} + {8}/{10})) = {7} * ({11}*({12} + {11}/{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "KpU", //6
                        TimesFactor.ToSmartString(), //7
                        "AlphaBar", //8
                        "tanTHETA", //9
                        "BetaBar", //10
                        alphaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //11
                        tanTHETA.ToSmartString(), //12
                        betaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //13
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}") //14
                    }, 1, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}*({8} + {7}/{9}) = {10}*({11} + {10}/{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "KpU", //6
                        "AlphaBar", //7
                        "tanTHETA", //8
                        "BetaBar", //9
                        alphaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //10
                        tanTHETA.ToSmartString(), //11
                        betaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //12
                        Result.ToSmartString(DataType.Double, "{2}[", "]{2}") //13
                    }, 1, EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double alphaBar, double tanTHETA, double betaBar)
        {
            // Example: alphaBar = 6, tanTHETA = 0.5 and betaBar = 8 give 6 * (0.5 + 0.75) = 7.5,
            // and TimesFactor 2 gives 15. Expanded, the expression is alphaBar*tanTHETA +
            // alphaBar²/betaBar. betaBar = 0 gives an infinite or NaN result.
            var Result = TimesFactor * (alphaBar * (tanTHETA + alphaBar / betaBar));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, alphaBar, tanTHETA, betaBar, Result);
            }

            return Result;
        }

        public static double Calc(double alphaBar, double tanTHETA, double betaBar)
        {
            // The parameter order is alphaBar, tanTHETA, betaBar, unlike EqUFMFactorD.Calc, which
            // takes tanTHETA first. Swapping the arguments silently changes the result.
            var Result = alphaBar * (tanTHETA + alphaBar / betaBar);

            if (IsLogginActive())
            {
                WriteToLog(1, alphaBar, tanTHETA, betaBar, Result);
            }

            return Result;
        }

    }
}
