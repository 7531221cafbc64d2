/*
 * Computes a rectangular plate area as b_i times d_i, optionally scaled by a factor, and logs it
 * at low priority with a fixed section reference string. Each Calc overload multiplies the
 * dimensions and returns the product. It calls WriteToLog with the finished value only while
 * logging is active. No checks are made, so zero or negative dimensions pass straight through to
 * the result.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateArea : EqEquation
    {
        /// <summary>
        /// Result is printed as an area, b_i and d_i as lengths. Note that the symbolic form lists
        /// d_i's symbol before b_i's value order is reversed. The symbol {7} goes with the value
        /// {10}, and {8} goes with {11}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_i, double d_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored template keeps the product in brackets behind {7}, the factor,
                // which is written once in the array and used twice.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(11),
                                     TimesFactor.ToSmartString(),
                                     NomenclatureBasePlate.DisplayName(33),
                                     NomenclatureBasePlate.DisplayName(45),
                                     b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);

            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                new string[] { "~*s~",
                                     "~*S~",
                                     "~Unit1~",
                                     "~symbol~",
                                     "~*I~",
                                     "~*B~",
                                     NomenclatureBasePlate.DisplayName(11),
                                     NomenclatureBasePlate.DisplayName(33),
                                     NomenclatureBasePlate.DisplayName(45),
                                     b_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     d_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.Area, "{2}[", "]{2}") },
                               "DG7 Sec. 9.1",
                                ConnectionDesignFramework.Design.EQuationPriority.Low);
               
            }
        }

        /// <summary>
        /// Example: b_i 300 and d_i 400 give 120000. A TimesFactor of 0.5 gives 60000.
        /// </summary>
        public static double Calc(double TimesFactor, double b_i, double d_i)
        {
            double Result = TimesFactor * (b_i * d_i);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_i, d_i, Result);
            }

            return Result;
        }

        /// <summary>
        /// Unfactored area. It passes 1.0 as the factor so that WriteToLog can select its template.
        /// </summary>
        public static double Calc(double b_i, double d_i)
        {
            double Result = b_i * d_i;

            if (IsLogginActive())
            {
                WriteToLog(1.0, b_i, d_i, Result);
            }

            return Result;
        }

    }
}
