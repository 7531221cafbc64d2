/*
 * Computes a dimensionless weld length factor as 1 divided by (2π times the sine of the branch
 * angle), optionally scaled by a times factor. When logging is active, it records the formula with
 * symbol names and substituted values. Both public Calc overloads evaluate the same expression,
 * then hand the inputs and result to the private WriteToLog, which picks between a factored and an
 * unfactored template.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// ASI DG26 Sec. 3.11.6, Eq. 16
    /// </summary>
    public class EqKGapCHSWeldLengthFactorL1 : EqEquation
    {
        /// <summary>
        /// Placeholders {0} to {5} take the six fixed markup tokens listed first in each array, so
        /// symbol names and values start at {6}. The template text and the array order must be
        /// changed together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double theta_i, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (1/(2*π*SinDeg({8}))) = {7} * (1/(2*π*SinDeg({9}))) = {5}{10}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i1),
                        TimesFactor.ToSmartString(),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.theta_i),
                        theta_i.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
            else
            {
                AddEquationToLog("{6} = 1/(2*π*SinDeg({7})) = 1/(2*π*SinDeg({8})) = {5}{9}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~",
                        "~Unit1~", "~symbol~",
                        "~*I~", "~*B~",
                        NomenclatureTubular.DisplayName(NomenclatureTubular.L_i1),
                        NomenclatureTubular.DisplayName(NomenclatureTubular.theta_i),
                        theta_i.ToSmartString(),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    },
                    "ASI DG26 Sec. 3.11.6", EQuationPriority.Medium);

            }
        }

        /// <summary>
        /// Calc with times factor.
        /// </summary>
        public static double Calc(double TimesFactor, double theta_i)
        {
            // Where SinDeg returns 1 (a 90 degree angle), the factor is 1/(2π) ≈ 0.159. Where it
            // returns 0.5, the factor doubles to 1/π ≈ 0.318. If SinDeg returns zero, double
            // division yields infinity rather than an exception.
            double _result = TimesFactor * ( 1 / ( 2 * Math.PI * MathEx.SinDeg(  theta_i  )));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, theta_i, _result); 
            }

            return _result;
        }

        /// <summary>
        /// Calc without times factor.
        /// </summary>
        public static double Calc( double theta_i)
        {
            double _result = 1 / (2 * Math.PI * MathEx.SinDeg(theta_i));

            if (IsLogginActive())
            {
                WriteToLog(1, theta_i, _result);
            }

            return _result;
        }
    }
}
