/*
 * Computes the slenderness ratio l_e/r_ds for a diagonal stiffener, optionally scaled, and logs it
 * against ASI DG12 p. 68 when logging is active. Its inputs carry the same logged symbols as the
 * results of EqDiagonalStiffenerLe (and LeAtCentre) and EqDiagonalStiffenerRootRadius. The same
 * ratio is the first factor inside EqDiagonalStiffenerLambdaN.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerSlendernessRatio : EqEquation
    {
        #region Logging

        /// <summary>
        /// The result is formatted with no data type, as a plain number, because a length divided
        /// by a length is dimensionless. Both inputs use the same length data type.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double l_e, double r_ds, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(137),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(80),
                    NomenclatureStiffeners.DisplayName(124),
                    l_e.ToSmartString(DataType.AnalDesFrcInternal),
                    r_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString() },
                    "ASI DG12 p. 68", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(137),
                    NomenclatureStiffeners.DisplayName(80),
                    NomenclatureStiffeners.DisplayName(124),
                    l_e.ToSmartString(DataType.AnalDesFrcInternal),
                    r_ds.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString() },
                    "ASI DG12 p. 68", EQuationPriority.Low);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 68
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="l_e">Effective length of the diagonal stiffener(mm)</param>
        /// <param name="r_ds">Radius of gyration of diagonal stiffener about its minor axis (r_ds = t_ds/(12^(1/2)). t_ds = thickness of stiffener (mm)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double l_e, double r_ds)
        {
            // Example: l_e = 700 mm and r_ds = 2.89 mm give about 242. With TimesFactor = 0.5 the
            // result is about 121. r_ds = 0 gives an infinite or NaN double instead of an
            // exception.
            double Result = TimesFactor * (l_e / r_ds);

            if (IsLogginActive())
                WriteToLog(TimesFactor, l_e, r_ds, Result);

            return Result;
        }

        public static double Calc(double l_e, double r_ds)
        {
            // Unscaled; logs a factor of 1.
            double Result = l_e / r_ds;

            if (IsLogginActive())
                WriteToLog(1, l_e, r_ds, Result);

            return Result;
        }
    }
}
