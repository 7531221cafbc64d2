/*
 * Computes a length as the root of x_3² + y_3², minus half of d_0, optionally scaled by a factor.
 * When logging is active, it writes the formula and substituted values. Like the
 * corner-to-bolt-centre equation in this document, it starts from the Euclidean length of an
 * offset pair, but it subtracts 0.5·d_0 instead of adding a radius term. Its result uses the same
 * display label. Each Calc overload computes first and then hands the inputs and result to
 * WriteToLog, and the unscaled overload passes 1 as the factor.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// The EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS.
    /// </summary>
    public class EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS : EqEquation
    {
        #region Public Methods

        #region Calc

        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="x_3">The x_3.</param>
        /// <param name="y_3">The y_3.</param>
        /// <param name="d_0">The d_0.</param>
        /// <returns>The double.</returns>
        public static double Calc(double TimesFactor, double x_3, double y_3,
            double d_0
        )
        {
            // Example: x_3 30 and y_3 40 give a root of 50, and d_0 20 removes 10, for 40; a
            // TimesFactor of 2 gives 80. Nothing clamps the value, so x_3 3, y_3 4 and d_0 12 give
            // 5 − 6 = −1.
            double Result = TimesFactor * (Math.Sqrt((Math.Pow(x_3, 2) + Math.Pow(y_3, 2))) - 0.5 * d_0); 

            // The raw inputs are logged with the factor kept separate, so the printed numbers
            // match the caller's arguments.
            if (IsLogginActive()) WriteToLog(TimesFactor, x_3, y_3,
            d_0,

                Result);

            return Result;
        }
        /// <summary>
        /// Calcs the EqBasePlateYieldingAtTensionDistanceFromCornerToBoltCentreCHS.
        /// </summary>
        /// <param name="x_3">The x_3.</param>
        /// <param name="y_3">The y_3.</param>
        /// <param name="d_0">The d_0.</param>
        /// <returns>The double.</returns>
        public static double Calc(double x_3, double y_3,
            double d_0
        )
        {
            // Unscaled form of the scaled overload's expression; keep the minus sign and the 0.5
            // identical in both bodies and both templates.
            double Result = (Math.Sqrt((Math.Pow(x_3, 2) + Math.Pow(y_3, 2))) - 0.5*d_0); 
            // Passes 1 as the factor so that the single WriteToLog handles both overloads.
            if (IsLogginActive()) WriteToLog(1, x_3, y_3,
            d_0,
                Result);

            return Result;
        }
        #endregion Calc

        #region WriteToLog

        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="x_3">The x_3.</param>
        /// <param name="y_3">The y_3.</param>
        /// <param name="d_0">The d_0.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(
            double TimesFactor,
            double x_3, double y_3,
            double d_0, double Result
            )
        {
            // {1}1/2{1} renders the square root as an exponent of one half. In the factor branch,
            // TimesFactor fills slot {7} in both halves and the values follow at {11} to {13}. The
            // else branch has no factor, so the values sit at {10} to {12}. The result is
            // formatted as a length.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8}{1}2{1} + {9}{1}2{1}){1}1/2{1} - 0.5*{10}) = " +
                        "{7} * (({11}{1}2{1} + {12}{1}2{1}){1}1/2{1} - 0.5*{13}) = {5}{14}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                                    TimesFactor.ToSmartString(DataType.None),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomx3),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomy3),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomd0),

                                 x_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
            else
                AddEquationToLog("{6} = ({7}{1}2{1} + {8}{1}2{1}){1}1/2{1} - 0.5*{9} = " +
                        "({10}{1}2{1} + {11}{1}2{1}){1}1/2{1} - 0.5*{12} = {5}{13}{5}",
                                 new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.NomCenterOfBoltsToFace),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomx3),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomy3),
                    NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Variables.Nomd0),

                                 x_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 y_3.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 d_0.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                                 }, "DG7 Sec 10.1");
        }


        #endregion WriteToLog

        #endregion Public Methods
    }
}
