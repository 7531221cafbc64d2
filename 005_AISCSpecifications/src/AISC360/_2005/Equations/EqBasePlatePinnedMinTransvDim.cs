/*
 * Computes the pinned-plate transverse dimension s_p as b_c plus twice w_size, with an optional
 * multiplying factor, and logs the symbolic and numeric form of the formula when logging is
 * active. Calculation always comes first, so logging never changes the result, and the log
 * receives the already computed value. Apart from the symbol used for the first dimension and the
 * logged result name, the arithmetic mirrors the pinned longitudinal equation.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC360._2005.Equations
{
    public  class EqBasePlatePinnedMinTransvDim : EqEquation
    {
        
        /// <summary>
        /// The two templates differ only by the "{7} * (...)" factor wrapper, which shifts the
        /// remaining placeholders up by one. The array must keep the order: result symbol, factor
        /// if present, the two input symbols, then the formatted b_c, w_size and result.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_c, double w_size, double Result)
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_p),
                        TimesFactor.ToSmartString(DataType.NONE),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_anchor),
                        b_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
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
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.s_p),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.b_c),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.w_size_anchor),
                        b_c.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        w_size.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.NORM_LENGTH1, "{2}[", "]{2}")
                    }
                    ,
                    "", EQuationPriority.High);
        }
        public static double Calc(double TimesFactor, double b_c, double w_size)
        {
            // Example: b_c = 10 and w_size = 1 give 10 + 2*1 = 12, and a factor of 1.1 gives 13.2.
            // Negative inputs are not checked and pass straight into the sum.
            double s_p = TimesFactor * (b_c + 2 * w_size);
          
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_c, w_size, s_p);
            }

            return s_p;
        }
        public static double Calc(double b_c, double w_size)
        {
            // This is the unfactored form; 1.0 is handed to WriteToLog so the factor-free template
            // can be chosen.
            double s_p = b_c + 2 * w_size;

            if (IsLogginActive())
            {
                WriteToLog(1.0d, b_c, w_size, s_p);
            }

            return s_p;
        }
    }
}
