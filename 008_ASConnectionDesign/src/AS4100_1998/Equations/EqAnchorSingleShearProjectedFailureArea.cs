using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class for the equation of the projected concrete failure area of a single concrete anchor
    /// subjected to shear for a concrete breakout failure mode.
    /// </summary>
    public class EqAnchorSingleShearProjectedFailureArea:EqEquation
    {
        #region Logging

        /// <summary>
        /// Writes 4.5 times c_a1 squared. The {1} markup token wraps the exponent, c_a1 is
        /// formatted as a length and the result as an area.
        /// </summary>
        private static void WriteToLog(
            double TimesFactor,
            double c_a1,
            double Result)
        {
            // The scaled template shows the factor outside the bracket, matching where Calc
            // applies it.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (4.5*{8}{1}2{1}) = {7} * (4.5*{9}{1}2{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "A_Vco",
                        TimesFactor.ToSmartString(),
                        "c_a1",
                        c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "Eq. D-32");
            }
            else
            {
                AddEquationToLog(
                    "{6} = 4.5*{7}{1}2{1} = 4.5*{8}{1}2{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        "A_Vco",
                        "c_a1",
                        c_a1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "Eq. D-32");
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="TimesFactor">Factor that applies to this calculation.</param>
        /// <param name="c_a1">Distance from the center of an anchor shaft to the edge of concrete in one direction.</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double TimesFactor,
            double c_a1)
        {
            //Equation
            double Result = TimesFactor * (4.5 * Math.Pow(c_a1,2));

            //Logging
            if (IsLogginActive())
            {
                // c_a1 4 gives 4.5*16 = 72. Squaring means that doubling c_a1 quadruples the area,
                // and a negative c_a1 gives the same area as its magnitude.
                WriteToLog(TimesFactor, c_a1, Result);
            }

            //Return result
            return Result;
        }

        /// <summary>
        /// Method for the equation.
        /// </summary>
        /// <param name="c_a1">c_a1</param>
        /// <returns>Result of the equation.</returns>
        public static double Calc(
            double c_a1)
        {
            //Equation
            double Result = 4.5 * Math.Pow(c_a1, 2);

            //Logging
            if (IsLogginActive())
            {
                // A factor of 1 keeps the written equation consistent with the unscaled area.
                WriteToLog(1, c_a1, Result);
            }

            //Return result
            return Result;
        }

        #endregion
    }
}
