/*
 * Supplies the bolt-type factor used in prying calculations: 1 for pretensioned bolts and 2
 * otherwise, each optionally scaled by a multiplier, logged under "Cl. 10.4.7" at Low priority.
 * Condition returns the pretension flag unchanged and logs the decision. The caller then picks
 * CalcTrue or CalcFalse based on that flag; nothing in this class links the two calls. Every
 * public method computes its value first and writes to the log only while IsLogginActive is true.
 */
using System;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqBoltTypeFactorForPrying : EqEquation
    {
        /// <summary>
        /// Logs the branch decision. The formatted result string is bolded via {5}, and the boolean
        /// is converted with Convert.ToString.
        /// </summary>
        static private void WriteConditionToLog(bool IsPretensionedBolt, bool Result)
        {
            // Index 6 is the condition label and index 8 the result. Indices 0–5 are the LogStyler
            // markers, which is why {3} and {5} can appear in the text.
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,

                        Nomenclature.r.Disp_Condition,
                        IsPretensionedBolt.ToString(),
                        Convert.ToString(Result)
                    },
                    "", EQuationPriority.Low
                    );
        }

        /// <summary>
        /// Logs the value for the pretensioned branch. The factored form shows "factor * (1)"
        /// together with the scaled result.
        /// </summary>
        static private void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1) = {7} * (1) = {5}{8}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.Disp_k_1__BoltTypeFactorForPrying,
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),

                        Result.ToSmartString(DataType.DefaultWithNoUnit)
                    },
                    "Cl. 10.4.7", EQuationPriority.Low
                    );
            }
            else
            {
                // The unfactored form writes a fixed "= 1" and does not print Result, so it is
                // correct only while CalcTrue's unscaled value stays 1.0.
                AddEquationToLog("{6} = 1",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.Disp_k_1__BoltTypeFactorForPrying,
                    },
                    "Cl. 10.4.7", EQuationPriority.Low
                    );
            }
        }
        /// <summary>
        /// Mirror of WriteCalcTrueToLog for the other branch, with 2 in place of 1.
        /// </summary>
        static private void WriteCalcFalseToLog(double TimesFactor, double Result)
        {

            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (2) = {7} * (2) = {5}{8}{5}",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.Disp_k_1__BoltTypeFactorForPrying,
                        TimesFactor.ToSmartString(DataType.DefaultWithNoUnit),

                        Result.ToSmartString(DataType.DefaultWithNoUnit)
                    },
                    "Cl. 10.4.7", EQuationPriority.Low
                    );
            }
            else
            {
                // The fixed "= 2" likewise assumes CalcFalse's unscaled value is 2.0.
                AddEquationToLog("{6} = 2",
                    new string[]
                    {
                        LogStyler.Major, LogStyler.SizeMajor, LogStyler.Unit1, LogStyler.Symbol, LogStyler.Italic, LogStyler.Bold,
                        Nomenclature.Disp_k_1__BoltTypeFactorForPrying,
                    },
                    "Cl. 10.4.7", EQuationPriority.Low
                    );
            }
        }
        /// <summary>
        /// Returns the input unchanged. Its only effect besides returning the flag is the log
        /// entry, which records which branch the caller should take.
        /// </summary>
        static public bool Condition(bool IsPretensionedBolt)
        {
            bool Result = IsPretensionedBolt;

            if (IsLogginActive())
            {
                WriteConditionToLog(IsPretensionedBolt, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns 1.0 and logs with a factor of 1.
        /// </summary>
        static public double CalcTrue()
        {
            double Result = 1.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: TimesFactor 0.5 returns 0.5. Because the base is 1, the result always equals
        /// the factor.
        /// </summary>
        static public double CalcTrue(double TimesFactor)
        {
            double Result = TimesFactor * 1.0;

            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, Result);
            }

            return Result;
        }

        /// <summary>
        /// Returns 2.0 for bolts that are not pretensioned and logs with a factor of 1.
        /// </summary>
        static public double CalcFalse()
        {
            double Result = 2.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Example: TimesFactor 0.5 returns 1.0, which is twice the factor.
        /// </summary>
        static public double CalcFalse(double TimesFactor)
        {
            double Result = TimesFactor * 2.0;

            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, Result);
            }

            return Result;
        }
    }
}
