/*
 * Computes a distance as the smaller of one eighth of h_p minus a section dimension and a limit Y,
 * where the section dimension depends on the axis. Condition only echoes IsMajorAxis so the choice
 * appears in the log. The caller then uses CalcTrue with h_c when it is true, or CalcFalse with
 * b_c when it is false. Each formula also has an overload with a leading factor that scales the
 * result after the minimum is taken. All public methods compute first and log only when logging is
 * active, through three private writers that hold the display templates.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using ISConnectionDesign.IS800_07;
using ISConnectionDesign.IS800_07.Equations;
using MathExtensions;
using System;
using System.Linq;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlexuralYieldingBearingEffectiveWidth : EqEquation
    {
        /// <summary>
        /// Writes the a_x symbol followed by the result as text. Because Condition returns its
        /// input unchanged, the logged result is always the axis flag itself.
        /// </summary>
        private static void WriteConditionToLog(bool IsMajorAxis, bool Result)
        {
            AddEquationToLog(
                "{6}{3} ® {3}{5}{8}{5}",
                new string[]
                {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_x),
                            IsMajorAxis.ToString(),
                            Convert.ToString(Result)
                },
                "",
                EQuationPriority.Medium
                );
        }
        /// <summary>
        /// Both templates label the result a_z and print h_p, h_c and Y first by symbol and then as
        /// formatted distances. The divisor 8 is written literally, matching the calculation. The
        /// factored form wraps the min expression in brackets after the factor.
        /// </summary>
        private static void WriteCalcTrueToLog(double TimesFactor, double h_p, double h_c, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(({8} - {9})/8, {10})) = {7} * (min(({11} - {12})/8, {13})) = {5}{14}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_z),
                            TimesFactor.ToSmartString(DataType.NUM),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_p),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.Y),
                            h_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            h_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Y.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(({7} - {8})/8, {9}) = min(({10} - {11})/8, {12}) = {5}{13}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_z),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_p),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.Y),
                            h_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            h_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Y.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
        }
        /// <summary>
        /// Identical layout to the h_c writer, with b_c printed in its place, matching CalcFalse.
        /// </summary>
        private static void WriteCalcFalseToLog(double TimesFactor, double h_p, double b_c, double Y, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min(({8} - {9})/8, {10})) = {7} * (min(({11} - {12})/8, {13})) = {5}{14}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_z),
                            TimesFactor.ToSmartString(DataType.NUM),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_p),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.b_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.Y),
                            h_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            b_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Y.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }
            else
            {
                AddEquationToLog(
                    "{6} = min(({7} - {8})/8, {9}) = min(({10} - {11})/8, {12}) = {5}{13}{5}",
                    new string[]
                    {
                            "~*s~",
                            "~*S~",
                            "~Unit1~",
                            "~symbol~",
                            "~*I~",
                            "~*B~",
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.a_z),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.h_p),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.b_c),
                            NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.EKeys.Y),
                            h_p.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            b_c.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Y.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}"),
                            Result.ToSmartString(DataType.DISTANCE, "{2}[", "]{2}")
                    },
                    "",
                    EQuationPriority.Medium
                    );
            }

        }
        public static bool Condition(bool IsMajorAxis)
        {
            // The result is the input unchanged; the only other effect is the log entry recording
            // which branch the caller should take.
            bool result = IsMajorAxis;
            if (IsLogginActive())
            {
                WriteConditionToLog(IsMajorAxis, result);
            }
            return result;
        }
        public static double CalcTrue(double h_p, double h_c, double Y)
        {
            // Example: h_p = 400, h_c = 300 and Y = 20 give min(12.5, 20) = 12.5, while Y = 10
            // gives 10. If h_c exceeds h_p, the first term is negative and is the value returned.
            double result = MathEx.Min(new double[] { (h_p - h_c) / 8, Y });
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(1, h_p, h_c, Y, result);
            }
            return result;
        }
        public static double CalcTrue(double TimesFactor, double h_p, double h_c, double Y)
        {
            // The factor is applied after the minimum, so factor 2 with h_p = 400, h_c = 300 and Y
            // = 20 gives 2 * 12.5 = 25, not min(25, 20).
            double result = TimesFactor * MathEx.Min(new double[] { (h_p - h_c) / 8, Y });
            if (IsLogginActive())
            {
                WriteCalcTrueToLog(TimesFactor, h_p, h_c, Y, result);
            }
            return result;
        }
        public static double CalcFalse(double h_p, double b_c, double Y)
        {
            // Example: h_p = 400, b_c = 200 and Y = 30 give min(25, 30) = 25.
            double result = MathEx.Min(new double[] { (h_p - b_c) / 8, Y });
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(1, h_p, b_c, Y, result);
            }
            return result;
        }
        public static double CalcFalse(double TimesFactor, double h_p, double b_c, double Y)
        {
            // As in the factored CalcTrue, the minimum is taken first and then scaled. Factor 2
            // with the numbers above gives 50 even though Y is 30.
            double result = TimesFactor * MathEx.Min(new double[] { (h_p - b_c) / 8, Y });
            if (IsLogginActive())
            {
                WriteCalcFalseToLog(TimesFactor, h_p, b_c, Y, result);
            }
            return result;
        }
    }
}
