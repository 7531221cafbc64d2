/*
 * Computes a second moment of area as twice the rectangle value b_s·t_s³/12, optionally scaled.
 * When logging is active, it logs the substituted formula against ASI DG12 p. 68. Its result is
 * logged under the same symbol that EqDiagonalStiffenerRootRadius uses for its I_st input.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerSecondMomentInertia : EqEquation
    {
        #region Logging

        /// <summary>
        /// The logged 2.0 and /12 are literal text mirroring the constants in Calc, and the cube
        /// appears as an exponent inside {1} markers. b_s and t_s share one length data type, and
        /// the result prints as a second moment of area.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_s, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0*({8}*{9}{1}3{1})/12) = {7} * (2.0*({10}*{11}{1}3{1})/12) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(68),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(23),
                    NomenclatureStiffeners.DisplayName(152),
                    b_s.ToSmartString(DataType.AnalDesFrcInternal),
                    t_s.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString(DataType.AnalDes2ndMomentArea) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 2.0*({7}*{8}{1}3{1})/12 = 2.0*({9}*{10}{1}3{1})/12 = {5}{11}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(68),
                    NomenclatureStiffeners.DisplayName(23),
                    NomenclatureStiffeners.DisplayName(152),
                    b_s.ToSmartString(DataType.AnalDesFrcInternal),
                    t_s.ToSmartString(DataType.AnalDesFrcInternal),
                    Result.ToSmartString(DataType.AnalDes2ndMomentArea) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 68
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="b_s">Width of allthread stiffener (mm)</param>
        /// <param name="t_s">Thickness of allthread stiffener (mm)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double b_s, double t_s)
        {
            // Only t_s is cubed, so thickness dominates. Example: b_s = 100 and t_s = 10 give
            // 2·100·1000/12 ≈ 16 667 mm⁴. Doubling t_s to 20 raises this eightfold to about 133
            // 333 mm⁴, while doubling b_s only doubles it.
            double Result = TimesFactor * (2.0 * (b_s * Math.Pow(t_s, 3)) / 12);

            if (IsLogginActive())
                WriteToLog(TimesFactor, b_s, t_s, Result);

            return Result;
        }

        public static double Calc(double b_s, double t_s)
        {
            // Unscaled; passes 1 as the logged factor.
            double Result = 2.0 * (b_s * Math.Pow(t_s, 3)) / 12;

            if (IsLogginActive())
                WriteToLog(1, b_s, t_s, Result);

            return Result;
        }

    }
}
