/*
 * Gives the seismic Cpr factor for flange plates as static equation steps. Condition passes the
 * frame-type flag through unchanged, CalcTrue yields 1.1 and CalcFalse yields 1.0, and both Calc
 * methods take an optional multiplier. Each public method computes its value first and then writes
 * a formatted line through a private helper, but only when IsLogginActive returns true.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqSeismicCprFlangePlate : EqEquation
    {
        /// <summary>
        /// The array's first six entries are fixed tokens, so placeholders {6} onward refer to the
        /// appended values; here the Cpr flange-plate symbol is followed by the result, which is
        /// wrapped by the sixth token.
        /// </summary>
        static void WriteConditionToLog(bool IsSeismicFrameTypeDorDM, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                             new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                           NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Cpr_FlangePlate),
                                           IsSeismicFrameTypeDorDM.ToString(),
                                           Convert.ToString(Result)},
                             "", EQuationPriority.Low);
        }

        /// <summary>
        /// When MustApplyTimesFactor accepts the multiplier, the line shows the multiplier and the
        /// product; otherwise it shows only the constant 1.1.
        /// </summary>
        static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1.1) = {7} * (1.1) = {5}{8}{5}",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Cpr),
                                               TimesFactor.ToSmartString(),
                                               Result.ToSmartString()},
                                 "Seismic CSA eq (2.1)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1.1",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Cpr)},
                                 "Seismic CSA eq (2.1)", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Mirrors WriteCalcTrueToLog, with the constant 1 in place of 1.1.
        /// </summary>
        static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Cpr),
                                               TimesFactor.ToSmartString(),
                                               Result.ToSmartString()},
                                 "Seismic CSA eq (2.1)", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 1",
                                 new string[] {"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                               NomenclatureSeismic.DisplayName((int)NomenclatureSeismic.Symbol.Cpr)},
                                 "Seismic CSA eq (2.1)", EQuationPriority.Low);
            }

        }

        /// <summary>
        /// The result is the flag itself, with no further test. Its only other effect is the log
        /// entry.
        /// </summary>
        public static bool Condition(bool IsSeismicFrameTypeDorDM)
        {
            bool Result = false;

            Result = IsSeismicFrameTypeDorDM;

            if (IsLogginActive() == true)
            {
                WriteConditionToLog(IsSeismicFrameTypeDorDM, Result);
            }

            return Result;
        }

        /// <summary>
        /// The parameterless overload uses a multiplier of 1.0, giving exactly 1.1.
        /// </summary>
        public static double CalcTrue() { return CalcTrue(1.0); }
        public static double CalcTrue(double TimesFactor)
        {
            double Result = 0;

            // Example: a TimesFactor of 2.0 gives 2.2. A zero multiplier gives 0 and a negative
            // one gives a negative factor, because the range is never checked.
            Result = TimesFactor * 1.1;

            if (IsLogginActive() == true)
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }

            return Result;
        }

        /// <summary>
        /// The parameterless overload returns 1.0.
        /// </summary>
        public static double CalcFalse() { return CalcFalse(1.0); }
        public static double CalcFalse(double TimesFactor)
        {
            double Result = 0;

            // The result equals TimesFactor, so 2.0 stays 2.0.
            Result = TimesFactor * 1.0;

            if (IsLogginActive() == true)
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            return Result;
        }
    }
}
