/*
 * Computes a distance a_2 as half the difference between b_i and either b_c (CalcTrue) or d_c
 * (CalcFalse), optionally scaled by a times factor. Condition returns the IsMajorAxis flag as
 * given and logs it, recording the branch these pairs are named for. Each public method computes
 * its result first. Then, only when logging is active, it hands the inputs and result to the
 * matching private writer, which renders the formula, the substituted values and the result as
 * lengths. Nothing is stored between calls.
 */
namespace ASConnectionDesign.AS4100_1998.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqBasePlateYieldingAtBearingStiffenerDistToEdge : EqEquation
    {
        /// <summary>
        /// Logs the flag's display name with the boolean outcome; the template uses slot 6 for the
        /// name and slot 8 for the outcome.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            EqEquation.AddEquationToLog("{6}{3} ® {3}{5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.IsMajorAxis), IsMajorAxis.ToString(), Convert.ToString(Result) }, "", EQuationPriority.Medium);
        }

        /// <summary>
        /// The first operand's symbol is B's display name, while its substituted value is b_i.
        /// MustApplyTimesFactor selects whether the factor prefix appears.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double b_i, double b_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.B), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_c), b_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), b_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.B), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.b_c), b_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), b_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Same layout as WriteCalcTrueToLog, with d_c's name and value as the subtracted term.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double b_i, double d_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (({8} - {9})/2) = {7} * (({10} - {11})/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), TimesFactor.ToSmartString(DataType.Undefined), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.B), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.d_c), b_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = ({7} - {8})/2 = ({9} - {10})/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.a_2), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.B), NomenclatureBasePlate.DisplayName(NomenclatureBasePlate._NomenclatureBasePlate.d_c), b_i.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), d_c.ToSmartString(DataType.LengthSection, "{2}[", "]{2}"), Result.ToSmartString(DataType.LengthSection, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static bool Condition(bool IsMajorAxis)
        {
            // Returns the flag unchanged; the log entry is the only other effect.
            bool Result = IsMajorAxis;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, Result);
            }
            return Result;
        }

        public static double CalcTrue(double b_i, double b_c)
        {
            double timesFactor = 1;
            // Example: b_i = 400, b_c = 200 give (400 - 200) / 2 = 100. A b_c larger than b_i
            // yields a negative distance, which is returned as is.
            double Result = (b_i - b_c) / 2;
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(timesFactor, b_i, b_c, Result);
            }
            return Result;
        }

        public static double CalcTrue(double TimesFactor, double b_i, double b_c)
        {
            double timesFactor = TimesFactor;
            // TimesFactor applies after halving; 1.2 with the numbers above gives 120.
            double Result = (TimesFactor * ((b_i - b_c) / 2));
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(timesFactor, b_i, b_c, Result);
            }
            return Result;
        }

        public static double CalcFalse(double b_i, double d_c)
        {
            double timesFactor = 1;
            // Example: b_i = 400, d_c = 250 give (400 - 250) / 2 = 75.
            double Result = (b_i - d_c) / 2;
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(timesFactor, b_i, d_c, Result);
            }
            return Result;
        }

        public static double CalcFalse(double TimesFactor, double b_i, double d_c)
        {
            double timesFactor = TimesFactor;
            // Scaled CalcFalse; the factor is forwarded unchanged to the logger, so the logged
            // expression matches the returned value.
            double Result = (TimesFactor * ((b_i - d_c) / 2));
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(timesFactor, b_i, d_c, Result);
            }
            return Result;
        }
    }
}
