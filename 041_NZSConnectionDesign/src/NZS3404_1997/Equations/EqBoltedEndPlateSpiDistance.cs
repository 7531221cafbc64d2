/*
 * Chooses between two distances, a_h and s_pi, and records the choice and the chosen value in the
 * equation log under ASI DG12 p. 63. Condition only echoes the boolean it is given and writes it
 * to the log. Picking CalcTrue or CalcFalse from that outcome is left to the caller, since this
 * class does no branching of its own. The calc methods return their input, optionally multiplied
 * by a factor, and log afterwards. Each method is independent, and they share only the log that
 * EqEquation writes to.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqBoltedEndPlateSpiDistance : EqEquation
    {
        /// <summary>
        /// The condition line carries an empty reference string, unlike the calculation lines. Both
        /// booleans are rendered as "True" or "False".
        /// </summary>
        private static void WriteConditionToLog(bool IsGreater, bool Result)
        {
            AddEquationToLog("{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(70),
                    IsGreater.ToString(),
                    System.Convert.ToString(Result)
                }, "", EQuationPriority.Medium);
        }
        /// <summary>
        /// In the factored template DisplayName(3) labels a_h inside the parentheses. The
        /// unfactored template prints only the symbol and the result.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double a_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(134),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureStiffeners.DisplayName(3),
                    a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG12 p. 63", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(134),
                    NomenclatureStiffeners.DisplayName(3),
                    a_h.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG12 p. 63", EQuationPriority.Medium);
        }
        /// <summary>
        /// DisplayName(134) is used both for the result and for the input s_pi, so in the log the
        /// input appears under the same symbol as the result.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double s_pi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(134),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureStiffeners.DisplayName(134),
                    s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG12 p. 63", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7} = {5}{9}{5}",
                    new string[]
                    {
                    "~*s~", "~*S~", "~Unit1~",
                    "~symbol~",
                    "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(134),
                    NomenclatureStiffeners.DisplayName(134),
                    s_pi.ToSmartString(DataType.Distance, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Distance, "{2}[", "]{2}") }, "ASI DG12 p. 63", EQuationPriority.Medium);
        }

        public static bool Condition(bool IsGreater)
        {
            // The result is simply the input, and the method exists so the decision appears in the
            // calculation log.
            bool Result = IsGreater;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsGreater, Result);
            }
            return Result;
        }

        public static double CalcTrue(double a_h)
        {
            // Returns a_h unchanged, so a_h = 45 gives 45.
            double Result = a_h;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, a_h, Result);
            }
            return Result;
        }


        public static double CalcTrue(double TimesFactor, double a_h)
        {
            // Example: a factor of 0.9 and a_h = 50 give 45. No range checks are applied to either
            // value.
            double Result = TimesFactor * a_h;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, a_h, Result);
            }
            return Result;
        }

        public static double CalcFalse(double s_pi)
        {
            // Returns s_pi unchanged and logs it with a factor of 1.
            double Result = s_pi;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, s_pi, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double s_pi)
        {
            // Example: a factor of 1.2 and s_pi = 40 give 48. The factor applies directly, with no
            // lower or upper bound.
            double Result = TimesFactor * s_pi;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, s_pi, Result);
            }
            return Result;
        }
    }
}
