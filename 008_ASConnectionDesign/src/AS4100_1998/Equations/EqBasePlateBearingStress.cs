/*
 * Computes an average bearing stress as the compressive force N_c divided by the plate area d_i
 * times b_i, optionally scaled by a factor. Each Calc overload evaluates the division and then
 * calls WriteToLog with the finished value only while logging is active. The log prints N_c as a
 * force, the dimensions as lengths and the result as UnitStress, at low priority with an empty
 * reference string.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateBearingStress : EqEquation
    {
        /// <summary>
        /// Result is printed as given. The symbols are listed in the order N_c, d_i, b_i to match
        /// the parameters, so the symbolic and numeric halves of each template line up term by
        /// term.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double N_c, double d_i, double b_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template shows the factor as {7} in front of the bracketed
                // quotient, matching a factor applied to the whole stress.
                AddEquationToLog("{6} = {7} * ({8}/({9}*{10})) = {7} * ({11}/({12}*{13})) = {5}{14}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(52),
                                         TimesFactor.ToSmartString(),
                                         NomenclatureBasePlate.DisplayName(80),
                                         NomenclatureBasePlate.DisplayName(45),
                                         NomenclatureBasePlate.DisplayName(33),

                                         N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                         d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                               "",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog("{6} = {7}/({8}*{9}) = {10}/({11}*{12}) = {5}{13}{5}",
                          new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                         NomenclatureBasePlate.DisplayName(52),
                                         NomenclatureBasePlate.DisplayName(80),
                                         NomenclatureBasePlate.DisplayName(45),
                                         NomenclatureBasePlate.DisplayName(33),

                                         N_c.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                                         d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                         Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                               "",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
                                    
            }

        }

        /// <summary>
        /// Example: N_c 600000, d_i 400 and b_i 300 give 600000 / 120000 = 5. TimesFactor 1.1 gives
        /// 5.5.
        /// </summary>
        public static double Calc(double TimesFactor, double N_c, double d_i, double b_i)
        {
            // Because this is double arithmetic, a zero dimension does not throw. It yields
            // Infinity when N_c is non-zero, and NaN when N_c is also zero.
            double Result = TimesFactor * (N_c / (d_i * b_i));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, N_c, d_i, b_i, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored stress. It passes 1.0 as the factor for template selection.
        /// </summary>
        public static double Calc(double N_c, double d_i, double b_i)
        {
            double Result = N_c / (d_i * b_i);

            if (IsLogginActive())
            {
                WriteToLog(1.0, N_c, d_i, b_i, Result);
            }

            return Result;
        }

    }
}
