/*
 * Computes half the difference of 0.95*d_c and 0.95*b_fc, optionally scaled by a factor, and logs
 * the step at medium priority with a fixed section reference string. Each Calc overload evaluates
 * the expression and then calls WriteToLog with the finished value only while logging is active.
 * The result is a length, and no state is shared between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateDeltaDimHSSRect : EqEquation
    {
        /// <summary>
        /// d_c, b_fc and Result are all printed as lengths. Result is shown exactly as passed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_c, double b_fc, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows {7} in front of the bracketed half-difference,
                // matching a factor applied to the whole value.
                AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.95*{9})/2.0) = {7} * ((0.95*{10} - 0.95*{11})/2.0) = {5}{12}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(50),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(40),
                                         NomenclatureBasePlate.DisplayName(28),
                                         d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = (0.95*{7} - 0.95*{8})/2.0 = (0.95*{9} - 0.95*{10})/2.0 = {5}{11}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(50),
                                         NomenclatureBasePlate.DisplayName(40),
                                         NomenclatureBasePlate.DisplayName(28),
                                         d_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.Length, "{2}[", "]{2}") },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Example: d_c 300 and b_fc 200 give (285 - 190)/2 = 47.5, the same as 0.475*(d_c - b_fc).
        /// TimesFactor 2 gives 95.
        /// </summary>
        public static double Calc(double TimesFactor, double d_c, double b_fc)
        {
            // Nothing clamps the value, so b_fc larger than d_c gives a negative result. For
            // example, 200 and 300 give -47.5.
            double Result = TimesFactor * ((0.95 * d_c - 0.95 * b_fc) / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, d_c, b_fc, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored half-difference. It logs with 1.0 as the factor.
        /// </summary>
        public static double Calc(double d_c, double b_fc)
        {
            double Result = ((0.95 * d_c - 0.95 * b_fc) / 2.0);

            if (IsLogginActive())
            {
                WriteToLog(1.0, d_c,b_fc, Result);
            }

            return Result;
        }

    }
}
