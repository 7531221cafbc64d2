/*
 * Computes π/4·(2·d_1 + d_e1 + d_eov − 4·t_1), optionally times a factor. It differs from the
 * 2·d_eov form only by splitting that term between d_e1 and d_eov. When logging is active, each
 * Calc passes its inputs and finished result to WriteToLog, which uses inherited EqEquation
 * helpers to print the formula symbolically and with values.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordCHSBranchLbeff25100.
    /// </summary>
    public class EqKovRHSChordCHSBranchLbeff25100 : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// In the scaled template the factor is slot 7, names fill 8–11 and values fill 12–15 in
        /// the order d_1, d_e1, d_eov, t_1. The unscaled template shifts each slot down by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double d_e1, double d_eov, double t_1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (π/4*(2*{8} + {9} + {10} - 4*{11})) = {7} * (π/4*(2*{12} + {13} + {14} - 4*{15})) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", TimesFactor.ToSmartString(0), "d_1", "d_e1", "d_eov", "t_1", d_1.ToSmartString(), d_e1.ToSmartString(), d_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = π/4*(2*{7} + {8} + {9} - 4*{10}) = π/4*(2*{11} + {12} + {13} - 4*{14}) = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", "d_1", "d_e1", "d_eov", "t_1", d_1.ToSmartString(), d_e1.ToSmartString(), d_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// Calculation method of equation EqKovRHSChordCHSBranchLbeff25100. 
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double d_e1, double d_eov, double t_1)
        {

            // Example d_1=100, d_e1=60, d_eov=80, t_1=5: 200+60+80−20=320, times π/4 gives about
            // 251.3. When d_e1 equals d_eov, the value matches π/4·(2·d_1+2·d_eov−4·t_1). No clamp
            // is applied, so a large t_1 can make it negative.
            double Result = TimesFactor * ((Math.PI / 4.0) * (2.0 * d_1 + d_e1 + d_eov - 4.0 * t_1));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordCHSBranchLbeff25100.WriteToLog(TimesFactor, d_1, d_e1, d_eov, t_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordCHSBranchLbeff25100. 
        /// </summary>
        public static double Calc(double d_1, double d_e1, double d_eov, double t_1)
        {

            // Unscaled form; factor 1 is passed only for the log.
            double Result = ((Math.PI / 4.0) * (2.0 * d_1 + d_e1 + d_eov - 4.0 * t_1));

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordCHSBranchLbeff25100.WriteToLog(1, d_1, d_e1, d_eov, t_1, Result);
            }

            return Result;
        }
    }
}
