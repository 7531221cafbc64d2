/*
 * Computes a radius of gyration as √(I_st/A_st), optionally scaled, and writes the formula with
 * substituted values to the equation log when logging is active. The result is logged under the
 * same symbol that EqDiagonalStiffenerSlendernessRatio and EqDiagonalStiffenerLambdaN use for
 * their r_ds input. Its I_st input carries the symbol that EqDiagonalStiffenerSecondMomentInertia
 * logs for its result.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;
using System;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    public class EqDiagonalStiffenerRootRadius : EqEquation
    {
        #region Logging

        /// <summary>
        /// I_st is formatted as a second moment of area, A_st as an area, and the result as a
        /// length. Each value therefore prints in its own unit. The square root in the template is
        /// written as an exponent of 1/2 inside {1} markers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double I_st, double A_st, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}/{9}){1}1/2{1}) = {7} * (({10}/{11}){1}1/2{1}) = {5}{12}{5}",
                    new string[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(124),
                    TimesFactor.ToSmartString(),
                    NomenclatureStiffeners.DisplayName(68),
                    NomenclatureStiffeners.DisplayName(7),
                    I_st.ToSmartString(DataType.AnalDes2ndMomentArea),
                    A_st.ToSmartString(DataType.AnalDesEffectiveArea),
                    Result.ToSmartString(DataType.AnalDesFrcInternal) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7}/{8}){1}1/2{1} = ({9}/{10}){1}1/2{1} = {5}{11}{5}",
                    new string[] {
                     "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureStiffeners.DisplayName(124),
                    NomenclatureStiffeners.DisplayName(68),
                    NomenclatureStiffeners.DisplayName(7),
                    I_st.ToSmartString(DataType.AnalDes2ndMomentArea),
                    A_st.ToSmartString(DataType.AnalDesEffectiveArea),
                    Result.ToSmartString(DataType.AnalDesFrcInternal) },
                    "ASI DG12 p. 68", EQuationPriority.Low);
        }

        #endregion

        /// <summary>
        /// ASI DG12 p. 68
        /// </summary>
        /// <param name="TimesFactor">Turns the result into this number of times the original result.</param>
        /// <param name="I_st">Second moment of 2 angle sections either side of the gusset about the gusset centre (mm^4)</param>
        /// <param name="A_st">Area of 2 angles (mm^2)</param>
        /// <returns></returns>
        public static double Calc(double TimesFactor, double I_st, double A_st)
        {
            // Example: I_st = 16 667 mm⁴ and A_st = 2000 mm² give √8.33 ≈ 2.89 mm. The factor
            // multiplies after the root, so TimesFactor = 2 doubles the radius rather than the
            // ratio. A_st = 0 gives an infinite or NaN value, and a negative ratio gives NaN from
            // Math.Sqrt; neither throws.
            double Result = TimesFactor * Math.Sqrt(I_st / A_st);

            if (IsLogginActive())
                WriteToLog(TimesFactor, I_st, A_st, Result);

            return Result;
        }

        public static double Calc(double I_st, double A_st)
        {
            // Unscaled; the log gets a factor of 1.
            double Result = Math.Sqrt(I_st / A_st);

            if (IsLogginActive())
                WriteToLog(1, I_st, A_st, Result);

            return Result;
        }

    }
}
