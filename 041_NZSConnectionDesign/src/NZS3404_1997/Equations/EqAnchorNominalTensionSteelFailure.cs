/*
 * Computes the total steel tension capacity of an anchor group as anchor count times effective
 * area times ultimate strength, optionally scaled by an extra multiplier, and records the step in
 * the equation log under the label "Eq. 17-6". Both Calc overloads evaluate the product first.
 * Only then, and only if IsLogginActive reports true, do they hand every input and the finished
 * value to WriteToLog. WriteToLog picks one of two templates through MustApplyTimesFactor. One
 * template shows the multiplier in front of the bracketed product and the other omits it, so from
 * index 7 on the placeholder numbers of the first are one higher than those of the second.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Equation: Anchor Nominal Tension Steel Failure.
    /// </summary>
    public class EqAnchorNominalTensionSteelFailure : EqEquation
    {
        /// <summary>
        /// Write Times Variable calculation into equation log.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="n_anchor"></param>
        /// <param name="A_se"></param>
        /// <param name="f_ut"></param>
        /// <param name="Result"></param>
        private static void WriteToLog(double TimesFactor, int n_anchor, double A_se, double f_ut, double Result)
        {
            // check if need for times factor
            if (MustApplyTimesFactor(TimesFactor))
            {
                //write to log
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}) = {7} * ({11}*{12}*{13}) = {5}{14}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sNs),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sn),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sA),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sf),
                                     Convert.ToString(n_anchor),
                                     A_se.ToSmartString(DataType.Area),
                                     f_ut.ToSmartString(DataType.Stress),
                                     Result.ToSmartString(DataType.Force)
                                 },
                                 "Eq. 17-6",
                                 EQuationPriority.Medium
                );
            }
            else
            {
                //write to log
                AddEquationToLog("{6} = {7}*{8}*{9} = {10}*{11}*{12} = {5}{13}{5}",
                                 new string[]
                                 {
                                     "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sNs),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sn),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sA),
                                     NomenclatureAnchor.DisplayName(NomenclatureAnchor.sf),
                                     Convert.ToString(n_anchor),
                                     A_se.ToSmartString(DataType.Area),
                                     f_ut.ToSmartString(DataType.Stress),
                                     Result.ToSmartString(DataType.Force)
                                 },
                                 "Eq. 17-6",
                                 EQuationPriority.Medium
                );
            }
        }

        /// <summary>
        /// Calculate Equation with additional times-Factor.
        /// </summary>
        /// <param name="TimesFactor"></param>
        /// <param name="n_anchor"></param>
        /// <param name="A_se"></param>
        /// <param name="f_ut"></param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, int n_anchor, double A_se, double f_ut)
        {
            //the equation
            double Result = TimesFactor * (n_anchor * A_se * f_ut);

            //write equation calc to log
            if (IsLogginActive()) { WriteToLog(TimesFactor, n_anchor, A_se, f_ut, Result); }

            // Result is formed before logging and the log receives the same number, so the printed
            // value equals the returned one. n_anchor is promoted to double before multiplying, so
            // a large count cannot overflow int arithmetic, and zero anchors give zero. No unit
            // conversion is applied: the value is in whatever units the caller's area and stress
            // produce. Example: factor 0.8, 4 anchors, A_se 100 and f_ut 400 give 0.8 *
            // (4*100*400) = 0.8 * 160000 = 128000.
            return Result;
        }

        /// <summary>
        /// Calculate Equation.
        /// </summary>
        /// <param name="n_anchor"></param>
        /// <param name="A_se"></param>
        /// <param name="f_ut"></param>
        /// <returns></returns>
        public static double Calc(int n_anchor, double A_se, double f_ut)
        {
            //the equation
            double Result = n_anchor * A_se * f_ut;

            //write equation calc to log
            if (IsLogginActive()) { WriteToLog(1.0, n_anchor, A_se, f_ut, Result); }

            // This is the same product without a multiplier, so 4, 100 and 400 return 160000. The
            // log call passes 1.0 as the factor, which leaves the value unchanged, and
            // MustApplyTimesFactor decides which template is written for it. A change to the
            // formula here must be mirrored in the other overload.
            return Result;
        }
    }
}
