using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System.Diagnostics.CodeAnalysis;

namespace ENConnectionDesign.EN1993_05.Equations
{
    /// <summary>
    /// k1 of the concrete cone resistance of headed fasteners is 8.9 for cracked concrete and 12.7 for non-cracked concrete (EN 1992-4 Eq. 7.2). Condition reports which
    /// branch applies, and the caller picks CalcTrue or CalcFalse from it.
    /// </summary>
    public class EqFastenerTensionSingleConcreteConeCharacteristicResistancek9Factor : EqEquation
    {
        #region Logging

        /// <summary>
        /// Writes the cracked-concrete check and its boolean outcome to the report. No clause
        /// reference is attached to this entry.
        /// </summary>
        private static void WriteConditionToLog(bool CrackedConcrete, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}"
                , new[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.CrackedConcrete),
                    CrackedConcrete.ToString(), Convert.ToString(Result)
                }
                , "");
        }

        /// <summary>
        /// Only the format string and its placeholders are logged; the value 8.9 is written
        /// literally in the text. If the constant in CalcTrue changes, the text here must change
        /// with it or the report will disagree with the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (8.9) = {7} * (8.9) = {5}{8}{5}"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(188),
                        TimesFactor.ToSmartString(), Result.ToSmartString()
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.4");
            }
            else
            {
                AddEquationToLog(
                    "{6} = 8.9"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(188)
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.4");
            }
        }

        /// <summary>
        /// The literal 12.7 in these strings must match the constant in CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (12.7) = {7} * (12.7) = {5}{8}{5}"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(188),
                        TimesFactor.ToSmartString(), Result.ToSmartString()
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.4");
            }
            else
            {
                AddEquationToLog(
                    "{6} = 12.7"
                    , new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(188)
                    }
                    , "EN 1992-4: 2013, Cl. 7.2.1.4");
            }
        }

        #endregion

        /// <summary>
        /// This is a shortcut to check if a local CrackedConcrete is true or false
        /// </summary>
        public static bool Condition(bool CrackedConcrete)
        {
            // The result is the input unchanged. The method exists so the decision shows up in the
            // report.
            bool Result = CrackedConcrete;

            #region Logging

            if (IsLogginActive())
            {
                WriteConditionToLog(CrackedConcrete, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcTrue()
        {
            double Result = 8.9;

            #region Logging

            if (IsLogginActive())
            {
                // Passing 1.0 makes MustApplyTimesFactor choose the plain "k1 = 8.9" wording for
                // the overload without a factor.
                WriteCalcTrueToLog(1.0, Result);
            }

            #endregion

            return Result;
        }

        /// <summary>
        /// TimesFactor scales the constant. Example: 0.5 gives 4.35.
        /// </summary>
        public static double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * 8.9;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcFalse()
        {
            double Result = 12.7;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1.0, Result);
            }

            #endregion

            return Result;
        }

        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor 0.5 gives 6.1.
            double Result = TimesFactor * 12.7;

            #region Logging

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            #endregion

            return Result;
        }
    }
}
