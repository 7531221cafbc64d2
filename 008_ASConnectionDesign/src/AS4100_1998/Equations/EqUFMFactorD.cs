/*
 * Computes tanTHETA squared plus (alphaBar/betaBar) squared, optionally times TimesFactor, and
 * logs it under the label DU. Both Calc overloads compute the value directly and call WriteToLog
 * only while IsLogginActive is true. WriteToLog picks the factored or plain layout through
 * MustApplyTimesFactor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqUFMFactorD : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double tanTHETA, double alphaBar, double betaBar,
            double Result)
        {
            // In both layouts entries 0 to 5 are marker tokens and the labels follow them. The
            // factored form adds TimesFactor at {7}, which pushes later indices up by one.
            // alphaBar and betaBar go to ToSmartString with "{2}[" and "]{2}" around them, while
            // tanTHETA and the result do not.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (({8}){1}2{1} + ({9}/{10}){1}2{1}) = {7} * (({11}){1}2{1} + ({12}/{13}){1}2{1}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "DU", //6
                        TimesFactor.ToSmartString(), //7
                        "tanTHETA", //8
                        "AlphaBar", //9
                        "BetaBar", //10
                        tanTHETA.ToSmartString(), //11
                        alphaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //12
                        betaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //13
                        Result.ToSmartString() //14
                    }, 1, EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = ({7}){1}2{1} + ({8}/{9}){1}2{1} = ({10}){1}2{1} + ({11}/{12}){1}2{1} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "DU", //6
                        "tanTHETA", //7
                        "AlphaBar", //8
                        "BetaBar", //9
                        tanTHETA.ToSmartString(), //10
                        alphaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //11
                        betaBar.ToSmartString(DataType.Double, "{2}[", "]{2}"), //12
                        Result.ToSmartString() //13
                    }, 1, EQuationPriority.Low);
            }
        }

        #endregion

        public static double Calc(double TimesFactor, double tanTHETA, double alphaBar, double betaBar)
        {
            // Example: tanTHETA = 0.5, alphaBar = 6 and betaBar = 8 give 0.25 + 0.5625 = 0.8125,
            // and TimesFactor 2 gives 1.625. Both terms are squares, so the sum is non-negative
            // for finite inputs. betaBar = 0 makes the ratio infinite, or NaN if alphaBar is also
            // 0.
            var Result = TimesFactor * (Math.Pow(tanTHETA, 2) + Math.Pow(alphaBar / betaBar, 2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, tanTHETA, alphaBar, betaBar, Result);
            }

            return Result;
        }

        public static double Calc(double tanTHETA, double alphaBar, double betaBar)
        {
            // The parameter order here is tanTHETA, alphaBar, betaBar, which differs from
            // EqUFMFactorKp.Calc, so positional arguments need checking.
            var Result = Math.Pow(tanTHETA, 2) + Math.Pow(alphaBar / betaBar, 2);

            if (IsLogginActive())
            {
                WriteToLog(1, tanTHETA, alphaBar, betaBar, Result);
            }

            return Result;
        }
    }
}
