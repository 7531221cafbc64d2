/*
 * Computes the distance 0.5 * sqrt(b_fc * s_g), optionally multiplied by a factor, and logs the
 * working with the reference "DG. 12 p. 63" at high priority. Both Calc overloads evaluate the
 * expression directly. They pass inputs and result to WriteToLog when IsLogginActive is true, and
 * the unfactored overload passes a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// a_h = 0.5 * sqrt(b_fc * s_g). The log writes the square root as the exponent 1/2.
    /// </summary>
    public class EqBoltedEndPlateAhDistance : EqEquation
    {
        /// <summary>
        /// b_fc, s_g and the result are all formatted as lengths. In the factored branch the factor
        /// value takes slot {7} in both halves, so the symbol and value indices after it are one
        /// higher than in the else branch.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_fc, double s_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog(
                    "{6} = {7} * (0.5*({8}*{9}){1}1/2{1})" +
                    " = {7} * (0.5*({10}*{11}){1}1/2{1})" +
                    " = {5}{12}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(32),
                        TimesFactor.ToSmartString(DataType.Unitless),
                        Nomenclature.DisplayName(74),
                        Nomenclature.DisplayName(539),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.High);
            else
                AddEquationToLog(
                    "{6} = 0.5*({7}*{8}){1}1/2{1}" +
                    " = 0.5*({9}*{10}){1}1/2{1}" +
                    " = {5}{11}{5}",
                    new string[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(32),
                        Nomenclature.DisplayName(74),
                        Nomenclature.DisplayName(539),
                        b_fc.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        s_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "DG. 12 p. 63",
                    EQuationPriority.High);
        }
        /// <summary>
        /// Example: b_fc 200, s_g 100 gives 0.5 * sqrt(20000) = 70.7.
        /// </summary>
        public static double Calc(double TimesFactor, double b_fc, double s_g)
        {
            // Math.Sqrt returns NaN for a negative product, so one negative input gives a NaN
            // result, which is then logged and returned unchanged. A zero input gives 0.
            double Result = TimesFactor * (0.5 * Math.Sqrt(b_fc * s_g));
            
            if (IsLogginActive())
                WriteToLog(TimesFactor, b_fc, s_g, Result);
            return Result;
        }
        /// <summary>
        /// Same expression without the factor. Example: b_fc 150, s_g 60 gives 0.5 * sqrt(9000) ≈
        /// 47.4. It does not delegate to the factored overload, so both must be edited together.
        /// </summary>
        public static double Calc(double b_fc, double s_g)
        {
            double Result = 0.5 * Math.Sqrt(b_fc * s_g);

            if (IsLogginActive())
                WriteToLog(1, b_fc, s_g, Result);
            return Result;
        }
    }

}
