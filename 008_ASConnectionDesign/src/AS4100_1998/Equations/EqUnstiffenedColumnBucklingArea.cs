/*
 * Multiplies b_bc by t_wc to get the column-web buckling area, optionally scaled by a TimesFactor.
 * Each Calc overload computes first and calls the shared WriteToLog only when IsLogginActive is
 * true. The unscaled overload passes 1, so MustApplyTimesFactor chooses the template without the
 * factor. The log entry fills slots 0–5 with literal marker strings rather than EquationStyles
 * constants, and it is filed at Low priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Buckling area as the product of b_bc and t_wc.
    /// EqUnstiffenedColumnWebCompressionBucklingCapacity displays its area under this same A_bc
    /// symbol.
    /// </summary>
    public class EqUnstiffenedColumnBucklingArea : EqEquation
    {
        #region Logging

        /// <summary>
        /// Both inputs are printed as plain numbers with no unit, yet the result is printed as an
        /// area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_bc, double t_wc, double Result)
        {
            // When the factor applies, the template places {7}, the formatted TimesFactor, in
            // front of the bracketed b_bc·t_wc product. Both the symbolic and numeric forms show
            // the multiplier.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "A_bc", //6
                        TimesFactor.ToSmartString(), //7
                        "b_bc", //8
                        "t_wc", //9
                        b_bc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //10
                        t_wc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //11
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") //12
                    }, "ZALDETIA DG11 p. 28", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
            else
            {
                // Here the indices shift down by one because the factor slot is dropped. Slots
                // {7}–{8} hold the symbols and {9}–{11} the values.
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", //0
                        "~*S~", //1
                        "~Unit1~", //2
                        "~symbol~", //3
                        "~*I~", //4
                        "~*B~", //5
                        "A_bc", //6
                        "b_bc", //7
                        "t_wc", //8
                        b_bc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //9
                        t_wc.ToSmartString(DataType.Double, "{2}[", "]{2}"), //10
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}") //11
                    }, "ZALDETIA DG11 p. 28", ConnectionDesignFramework.Design.EQuationPriority.Low);
            }
        }

        #endregion

        /// <summary>
        /// Example: b_bc = 200 mm and t_wc = 10 mm give 2000 mm².
        /// </summary>
        public static double Calc(double TimesFactor, double b_bc, double t_wc)
        {
            // TimesFactor = 2 with 200 mm and 10 mm gives 4000 mm². The factor scales the product,
            // not either input.
            var Result = TimesFactor * (b_bc * t_wc);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, b_bc, t_wc, Result);
            }

            return Result;
        }

        public static double Calc(double b_bc, double t_wc)
        {
            // Returns the plain product, so a zero in either input gives zero area.
            var Result = b_bc * t_wc;

            if (IsLogginActive())
            {
                WriteToLog(1, b_bc, t_wc, Result);
            }

            return Result;
        }
    }
}
