/*
 * Computes the resultant of a pair of in-line stresses and a third at right angles. The pair is
 * summed before squaring, combined with the square of f_uv and square-rooted, with an optional
 * TimesFactor. Each Calc overload logs through WriteToLog only while IsLogginActive is true.
 */
namespace ISConnectionDesign.IS800_07.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;
    using System;

    public class EqGussetPlatePeakStressOnWeld : EqEquation
    {
        /// <summary>
        /// Builds a symbolic and a substituted line. {1} pairs surround the exponent text, and the
        /// three inputs and the result are all formatted as LengthSquaredStress. The reference
        /// argument passed to AddEquationToLog is the integer 5, not a string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_ua, double f_ub, double f_uv, double Result)
        {
            string equation;
            if (MustApplyTimesFactor(TimesFactor))
            {
                string[] values = new string[15];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x27);
                values[7] = TimesFactor.ToSmartString();
                values[8] = NomenclatureBracing.DisplayName(0x22);
                values[9] = NomenclatureBracing.DisplayName(0x25);
                values[10] = NomenclatureBracing.DisplayName(40);
                values[11] = f_ua.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[12] = f_ub.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[13] = f_uv.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[14] = Result.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                equation = "{6} = {7} * ((({8} + {9}){1}2{1} + {10}{1}2{1}){1}1/2{1}) = {7} * ((({11} + {12}){1}2{1} + {13}{1}2{1}){1}1/2{1}) = {5}{14}{5}";
                AddEquationToLog(equation, values, 5, EQuationPriority.High);
            }
            else
            {
                string[] values = new string[14];
                values[0] = "~*s~";
                values[1] = "~*S~";
                values[2] = "~Unit1~";
                values[3] = "~symbol~";
                values[4] = "~*I~";
                values[5] = "~*B~";
                values[6] = NomenclatureBracing.DisplayName(0x27);
                values[7] = NomenclatureBracing.DisplayName(0x22);
                values[8] = NomenclatureBracing.DisplayName(0x25);
                values[9] = NomenclatureBracing.DisplayName(40);
                values[10] = f_ua.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[11] = f_ub.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[12] = f_uv.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                values[13] = Result.ToSmartString(DataType.LengthSquaredStress, "{2}[", "]{2}");
                equation = "{6} = (({7} + {8}){1}2{1} + {9}{1}2{1}){1}1/2{1} = (({10} + {11}){1}2{1} + {12}{1}2{1}){1}1/2{1} = {5}{13}{5}";
                AddEquationToLog(equation, values, 5, EQuationPriority.High);
            }
        }

        public static double Calc(double TimesFactor, double f_ua, double f_ub, double f_uv)
        {
            // Summing f_ua and f_ub before squaring lets opposite signs cancel. For example,
            // f_ua=3, f_ub=1, f_uv=3 gives sqrt(16 + 9) = 5, while f_ua=3, f_ub=-1 gives sqrt(4 +
            // 9) ≈ 3.61. The root is never negative, so the sign of the result follows
            // TimesFactor.
            double result = TimesFactor * Math.Sqrt(Math.Pow(f_ua + f_ub, 2.0) + Math.Pow(f_uv, 2.0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_ua, f_ub, f_uv, result);
            }
            return result;
        }

        public static double Calc(double f_ua, double f_ub, double f_uv)
        {
            // Factor-free form, logged with a factor of 1.0.
            double result = Math.Sqrt(Math.Pow(f_ua + f_ub, 2.0) + Math.Pow(f_uv, 2.0));
            if (IsLogginActive())
            {
                WriteToLog(1.0, f_ua, f_ub, f_uv, result);
            }
            return result;
        }
    }
}
