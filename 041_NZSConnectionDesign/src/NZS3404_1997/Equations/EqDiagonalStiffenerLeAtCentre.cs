/*
 * Gives the effective length for the centre of a diagonal stiffener as 0.7 times half the full
 * diagonal length, optionally scaled. When logging is active, it logs the step against ASI DG12 p.
 * 68. It logs under the same result symbol as EqDiagonalStiffenerLe, and for the same l_ds its
 * result is exactly half of that class's.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerLeAtCentre : EqEquation
    {
        #region Logging

        private static void WriteToLog(double TimesFactor, double l_ds, double Result)
        {
            // The log spells the factor as 0.70*0.5, while Calc uses the product 0.35. The printed
            // and computed factors must stay equal.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (0.70*0.5*({8})) = {7} * (0.70*0.5*({9})) = {5}{10}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(80),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(79),
                    l_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString(DataType.AnalDesFrcInternal) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 0.70*0.5*({7}) = 0.70*0.5*({8}) = {5}{9}{5}",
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
            // Example: l_ds = 1000 mm gives 350 mm, half the 700 mm that EqDiagonalStiffenerLe
            // returns. TimesFactor = 2 brings it back to 700 mm.
            double Result = TimesFactor * (0.35 * l_ds);

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_ds, Result);

            return Result;
        }

        public static double Calc(double l_ds)
        {
            // Unscaled; logs a factor of 1.
            double Result = 0.35 * l_ds;

            if (IsLogginActive())
                WriteToLog(1, l_ds, Result);

            return Result;
        }
    }
}
