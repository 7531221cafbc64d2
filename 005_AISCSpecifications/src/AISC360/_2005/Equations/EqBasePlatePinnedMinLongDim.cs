/*
 * Computes the pinned-plate length N as the column depth plus twice w_size, optionally multiplied
 * by a factor, and writes the formula with its symbols and values to the equation log when logging
 * is active. Each Calc overload evaluates first and logs afterwards, so the log shows exactly what
 * is returned. Entries are written with an empty reference string and high priority.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public  class EqBasePlatePinnedMinLongDim : EqEquation
    {
        
        /// <summary>
        /// The factored template uses placeholders {6} to {12} and the plain one {6} to {11};
        /// MustApplyTimesFactor decides which one is used. In both, the symbol names come before
        /// the formatted values in the array, matching the order in which the template prints them.
        /// Lengths are formatted as NORM_LENGTH1 with their unit wrapped in {2}[ and ]{2}, and the
        /// result is enclosed between {5} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double depth_c, double w_size,
            double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} + 2*{9}) = {7} * ({10} + 2*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_anchor),
                        depth_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        w_size.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7} + 2*{8} = {9} + 2*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.N),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.depth),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_anchor),
                        depth_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        w_size.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double depth_c, double w_size)
        {
            // Example: depth_c = 12 and w_size = 0.5 give 12 + 2*0.5 = 13, and a factor of 1.05
            // turns that into 13.65. The factor multiplies the whole sum, not just the depth.
            double N = TimesFactor * (depth_c + 2 * w_size);
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, depth_c, w_size, N);
            }

            return N;
        }

        public static double Calc(double depth_c, double w_size)
        {
            // This overload has no factor and passes 1.0 to the log, so the logged values match
            // what the factored overload would produce with a factor of 1.
            double N = depth_c + 2 * w_size;
            if (IsLogginActive())
            {
                WriteToLog(1.0d, depth_c, w_size, N);
            }

            return N;

        }
    }
}
