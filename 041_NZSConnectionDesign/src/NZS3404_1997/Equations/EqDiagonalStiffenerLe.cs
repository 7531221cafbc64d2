/*
 * Gives the effective length of a diagonal stiffener as 0.7 of its full diagonal length,
 * optionally scaled by TimesFactor. When logging is active, it logs the step against ASI DG12 p.
 * 68. The symbol it logs for its result is the one EqDiagonalStiffenerSlendernessRatio and
 * EqDiagonalStiffenerLambdaN log for their l_e input.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerLe : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double l_ds, double Result)
        {
            // Both templates print 0.70 as literal text, so it must be kept equal to the 0.7 used
            // in Calc. Input and result are formatted with the same length data type.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.70*({8})) = {7} * (0.70*({9})) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(80),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(79),
                    l_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString(DataType.AnalDesFrcInternal) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.70*({7}) = 0.70*({8}) = {5}{9}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(80),
                    NomenclatureStiffeners.DisplayName(79),
                    l_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString(DataType.AnalDesFrcInternal) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 68
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="l_ds">Full diagonal length of the diagonal stiffener(mm)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double l_ds)
        {
            // Example: l_ds = 1000 mm gives 700 mm, and with TimesFactor = 2 the result is 1400
            // mm. A negative or zero length passes straight through the product.
            double Result = TimesFactor * (0.7 * l_ds);

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_ds, Result);

            return Result;
        }

        public static double Calc(double l_ds)
        {
            // Unscaled; logs a factor of 1.
            double Result = 0.7 * l_ds;

            if (IsLogginActive())
                WriteToLog(1, l_ds, Result);

            return Result;
        }
    }
}
