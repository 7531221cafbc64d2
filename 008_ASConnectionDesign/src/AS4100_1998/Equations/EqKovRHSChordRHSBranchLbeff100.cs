/*
 * Computes 2·d_1 + b_1 + b_eov − 4·t_1, optionally times a factor. It has no π/4 term, unlike the
 * round-member variants. Each Calc evaluates first and then, if inherited logging is active,
 * passes inputs and result to WriteToLog, which prints the formula with literal symbol names and
 * default-formatted values. No state is kept in the class.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// Class to carry out calculation based on Equation EqKovRHSChordRHSBranchLbeff100.
    /// </summary>
    public class EqKovRHSChordRHSBranchLbeff100 : ConnectionDesignFramework.Design.EqEquation
    {

        /// <summary>
        /// The b_eov parameter is printed under the name "B_eov", matching the label written by the
        /// B_eov width equation. The factor occupies slot 7 only in the scaled template.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_1, double b_1, double b_eov, double t_1, double Result)
        {
            if (ConnectionDesignFramework.Design.EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = {7} * (2*{8} + {9} + {10} - 4*{11}) = {7} * (2*{12} + {13} + {14} - 4*{15}) = {5}{16}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", TimesFactor.ToSmartString(0), "d_1", "b_1", "B_eov", "t_1", d_1.ToSmartString(), b_1.ToSmartString(), b_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
            else
            {
                ConnectionDesignFramework.Design.EqEquation.AddEquationToLog(
                    "{6} = 2*{7} + {8} + {9} - 4*{10} = 2*{11} + {12} + {13} - 4*{14} = {5}{15}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", "Lbeff_100", "d_1", "b_1", "B_eov", "t_1", d_1.ToSmartString(), b_1.ToSmartString(), b_eov.ToSmartString(), t_1.ToSmartString(), Result.ToSmartString() }, "DG27 Sec. 3.11.3", EQuationPriority.Medium);
            }
        }



        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchLbeff100. 
        /// </summary>
        public static double Calc(double TimesFactor, double d_1, double b_1, double b_eov, double t_1)
        {

            // Example d_1=150, b_1=100, b_eov=80, t_1=6: 300+100+80−24=456, and factor 0.9 would
            // give 410.4. Nothing clamps the sum, so very thick walls relative to the widths yield
            // a negative length.
            double Result = TimesFactor * (2.0 * d_1 + b_1 + b_eov - 4.0 * t_1);

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchLbeff100.WriteToLog(TimesFactor, d_1, b_1, b_eov, t_1, Result);
            }

            return Result;
        }

        /// <summary>
        /// Calculation method of equation EqKovRHSChordRHSBranchLbeff100. 
        /// </summary>
        public static double Calc(double d_1, double b_1, double b_eov, double t_1)
        {

            // Unscaled form, logged with factor 1.
            double Result = 2.0 * d_1 + b_1 + b_eov - 4.0 * t_1;

            if (ConnectionDesignFramework.Design.EqEquation.IsLogginActive())
            {
                EqKovRHSChordRHSBranchLbeff100.WriteToLog(1, d_1, b_1, b_eov, t_1, Result);
            }

            return Result;
        }
    }
}
