using System;
using General.Core;
using ConnectionDesignFramework.Design;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Equation: Flexural Yielding Bending Axial
    /// </summary>
    /// <remarks>
    /// Code: AISC 360-2005
    /// Page: -
    /// Equation: -
    /// </remarks>
    public class EqFlexuralYieldingBendingAxial : EqEquation
    {
        /// <summary>
        /// Writes to log.
        /// </summary>
        /// <param name="TimesFactor">The TimesFactor.</param>
        /// <param name="f_p">The f_p.</param>
        /// <param name="l_cantilever">The l_cantilever.</param>
        /// <param name="Result">The result.</param>
        private static void WriteToLog(double TimesFactor, double f_p, double l_cantilever, double Result)
        {
            // This serves both Calc overloads; the factorless one always arrives with 1.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The parentheses nest the half-square inside the factor, so the printed form
                // follows the calculation order.
                AddEquationToLog("{6} = {7} * ({8}*({9}{1}2{1}/2)) = {7} * ({10}*({11}{1}2{1}/2)) = {5}{12}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(451),
                    TimesFactor.ToSmartString(DataType.Numeric),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (370),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    l_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Sec 3.1.2");
            }
            else
            {
                // Without the factor the substituted values begin at {9}.
                AddEquationToLog("{6} = {7}*({8}{1}2{1}/2) = {9}*({10}{1}2{1}/2) = {5}{11}{5}", new string[]
                {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(451),
                    EquationNomenclatureAISC360.DisplayName (230),
                    EquationNomenclatureAISC360.DisplayName (370),
                    f_p.ToSmartString(DataType.Numeric2Digits,"{2}[", "]{2}"),
                    l_cantilever.ToSmartString(DataType.Numeric4Digits,"{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Numeric3Digits,"{2}[", "]{2}")
                }, "DG1 Sec 3.1.2");
            }
        }

        /// <summary>
        /// Calculates the equation with the specified Times factor.
        /// </summary>
        /// <param name="TimesFactor">The Times factor.</param>
        /// <param name="f_p">The bearing pressure.</param>
        /// <param name="l_cantilever">The cantilever length.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc( double TimesFactor, double f_p, double l_cantilever)
        {
            // Uniform pressure on a cantilever of length l gives f_p*l²/2. For f_p = 3 and l = 4
            // this is 3*16/2 = 24, or 48 with factor 2. The sign of l has no effect because it is
            // squared.
            double result = TimesFactor * (f_p * (Math.Pow(l_cantilever,2) / 2) );
            if (IsLogginActive()) WriteToLog(TimesFactor, f_p, l_cantilever, result);
            return result;
        }
        /// <summary>
        /// Calculates the equation.
        /// </summary>
        /// <param name="f_p">The bearing pressure.</param>
        /// <param name="l_cantilever">The cantilever length.</param>
        /// <returns>
        /// The result of the calc selected
        /// </returns>
        public static double Calc( double f_p, double l_cantilever)
        {
            // This passes 1, so the overload logs through the same writer as the factored one.
            double result = f_p * (Math.Pow(l_cantilever, 2) / 2);
            if (IsLogginActive()) WriteToLog(1, f_p, l_cantilever, result);
            return result;
        }
    }
}
