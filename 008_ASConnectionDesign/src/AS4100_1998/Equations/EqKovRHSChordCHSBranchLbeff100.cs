/*
 * Computes π/4·(2·d_1 + 2·d_eov − 4·t_1), optionally times a factor. When logging is active, it
 * records the formula with symbol names and formatted values through the inherited EqEquation
 * helpers. Both Calc overloads compute first and then log the finished result; the overload
 * without a factor logs it as 1.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordCHSBranchLbeff100.
    /// </summary>
    public class EqKovRHSChordCHSBranchLbeff100 : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// Symbol names here are literal strings rather than Nomenclature lookups, and values use
        /// default ToSmartString formatting. The factor is formatted with argument 0.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double d_eov, double t_1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (π/4*(2*{8} + 2*{9} - 4*{10})) = {7} * (π/4*(2*{11} + 2*{12} - 4*{13})) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", TimesFactor.ToSmartString(0), "d_1", "d_eov", "t_1", d_1.ToSmartString(), d_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = π/4*(2*{7} + 2*{8} - 4*{9}) = π/4*(2*{10} + 2*{11} - 4*{12}) = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", "d_1", "d_eov", "t_1", d_1.ToSmartString(), d_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }



        /// <summary>
        /// Calculation method of equation EqKovRHSChordCHSBranchLbeff100. 
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double d_eov, double t_1)
        {

            // Example d_1=100, d_eov=80, t_1=5: 200+160−20=340, times π/4≈0.7854 gives about
            // 267.0. Nothing clamps the bracket, so if 4·t_1 exceeds 2·d_1+2·d_eov the result goes
            // negative.
            double Result = TimesFactor * ((Math.PI / 4.0) * (2.0 * d_1 + 2.0 * d_eov - 4.0 * t_1));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordCHSBranchLbeff100.WriteToLog(TimesFactor, d_1, d_eov, t_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordCHSBranchLbeff100. 
        /// </summary>
        public static double Calc(double d_1, double d_eov, double t_1)
        {

            // Unscaled form with the same bracket, logged with factor 1 so the shorter template
            // can be chosen.
            double Result = ((Math.PI / 4.0) * (2.0 * d_1 + 2.0 * d_eov - 4.0 * t_1));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordCHSBranchLbeff100.WriteToLog(1, d_1, d_eov, t_1, Result);
            }

            return Result;
        }
    }
}
