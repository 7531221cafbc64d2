/*
 * Selects the pry-out factor k_3 from whether supplementary reinforcement is present. Condition
 * returns the flag, and the caller then uses CalcTrue, which gives 1.0 and logs it as 0.5*2.0, or
 * CalcFalse, which gives 2.0. Each method computes its value and, only while logging is active,
 * hands it to a matching private writer that prints the symbolic and numeric form. Overloads
 * taking TimesFactor multiply the constant, and the others pass 1.0 to the writer so it can choose
 * the unscaled layout.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using SteelFrameConnectionElements;
using static General.Core.DoubleExtension;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearPryOutCharacteristicResistanceFactor : EqEquation
    {
        /// <summary>
        /// Prints the reinforcement flag's name, its value and the resulting Boolean, which always
        /// match here.
        /// </summary>
        private static void WriteConditionToLog(bool HasSupplementaryReinforcement, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.HasSupplementaryReinforcement), HasSupplementaryReinforcement.ToString(), Convert.ToString(Result) },
                    string.Empty, EQuationPriority.Medium);
        }
        /// <summary>
        /// The unscaled layout prints only the constant product and no result, because that value
        /// is fixed.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.5*2.0) = {7} * (0.5*2.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Number) },
         "EN 1992-4: 2013, Sec. 6.3.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 0.5*2.0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3) },
                    "EN 1992-4: 2013, Sec. 6.3.4", EQuationPriority.Medium);
        }
        /// <summary>
        /// Mirrors WriteCalcTrueToLog for the constant 2.0.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0) = {7} * (2.0) = {5}{8}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3), TimesFactor.ToSmartString(DataType.Number), Result.ToSmartString(DataType.Number) },
         "EN 1992-4: 2013, Sec. 6.3.4", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = 2.0",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k_3) },
                    "EN 1992-4: 2013, Sec. 6.3.4", EQuationPriority.Medium);
        }
        public static bool Condition(bool HasSupplementaryReinforcement)
        {
            // The flag passes through unchanged; the method only adds a log entry around it.
            bool Result = HasSupplementaryReinforcement;
            if (IsLogginActive()) WriteConditionToLog(HasSupplementaryReinforcement, Result);
            return Result;
        }
        public static double CalcTrue()
        {
            // Returns the product 0.5 × 2.0 = 1.0 directly, so it equals CalcTrue(1.0).
            double Result = 1.0;
            if (IsLogginActive()) WriteCalcTrueToLog(1.0, Result);
            return Result;
        }
        public static double CalcTrue(double TimesFactor)
        {
            // Example: TimesFactor 1.2 gives 1.2 × 0.5 × 2.0 = 1.2.
            double Result = TimesFactor * 0.5 * 2.0;
            if (IsLogginActive()) WriteCalcTrueToLog(TimesFactor, Result);
            return Result;
        }
        public static double CalcFalse()
        {
            double Result = 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(1.0, Result);
            return Result;
        }
        public static double CalcFalse(double TimesFactor)
        {
            // Example: TimesFactor 1.2 gives 2.4. For the same TimesFactor this result is always
            // twice the reinforced case's.
            double Result = TimesFactor * 2.0;
            if (IsLogginActive()) WriteCalcFalseToLog(TimesFactor, Result);
            return Result;
        }
    }
}
