/*
 * Computes the minimum supplementary web plate thickness as the sum of two plate dimensions
 * divided by 90, optionally multiplied by a factor. When logging is active it writes the
 * substituted equation to the log. Each Calc overload computes first and then logs the same result
 * it returns.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// ID = P860
    /// </summary>
    public class EqSupplementaryWebPlateMinimumThickness : EqEquation
    {
        /// <summary>
        /// The two templates differ only in whether TimesFactor appears as a multiplier.
        /// Placeholders from {6} on follow the order of the array entries that come after the six
        /// fixed tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_p, double b_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (({8} + {9})/90) = {7} * (({10} + {11})/90) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.t_sp),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.ID.d_p),
                        Nomenclature.DisplayName(Nomenclature.ID.b_p),
                        d_p.ToSmartString(DataType.Dimension),
                        b_p.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Dimension)
                    },
                    "Cl. 12.11.2.4", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = ({7} + {8})/90 = ({9} + {10})/90 = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.t_sp),
                        Nomenclature.DisplayName(Nomenclature.ID.d_p),
                        Nomenclature.DisplayName(Nomenclature.ID.b_p),
                        d_p.ToSmartString(DataType.Dimension),
                        b_p.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Dimension)
                    },
                    "Cl. 12.11.2.4", EQuationPriority.Low);
        }

        /// <summary>
        /// Minimum thickness for supplementary web plates. Originally #t_psp.
        /// </summary>
        /// <param name="d_p">The flange depth.</param>
        /// <param name="b_p">The flange width (smallest dimension).</param>
        public static double Calc(double TimesFactor, double d_p, double b_p)
        {
            // Example: d_p 300 and b_p 150 give 450 / 90 = 5, so with TimesFactor 1.0 the minimum
            // thickness is 5 in the same length unit as the inputs. The divisor is a constant, so
            // no input can cause a division by zero.
            var Var_Result = TimesFactor * ((d_p + b_p) / 90);
            if (IsLogginActive()) WriteToLog(TimesFactor, d_p, b_p, Var_Result);
            return Var_Result;
        }

        public static double Calc(double d_p, double b_p)
        {
            var Var_Result = (d_p + b_p)/90;
            // Logs with a factor of 1, so the unscaled overload shares the same template choice.
            if (IsLogginActive()) WriteToLog(1, d_p, b_p, Var_Result);
            return Var_Result;
        }
    }
}
