using System;
using ConnectionDesignFramework.Design;
using General.Core;

using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// This Class is used to calculate k_x using Eq 27. <br></br>
    /// Restricted to 2x the flange width because of ASI DG7 pg 47 Case 1. <br></br>
    /// I-sections: <br></br>
    ///       k_x = 2 * Sqrt(d_i * Bi/(d_c * b_fc))<br></br>
    /// </summary>
    public class EqBasePlateYieldingkxForI : EqEquation
    {
        /// <summary>
        /// This method writes the calculation to the log.
        /// </summary>
        /// <param name="TimesFactor">The factor to consider.</param>
        /// <param name="d_i">The bearing length <c>d_i</c>.</param>
        /// <param name="b_i">The bearingAreaWidth <c>b_i</c> not to exceed 2x the flange width.</param>
        /// <param name="d_c">The outer plate dimension in the direction of <c>d_i</c>.</param>
        /// <param name="b_fc">The width to be considered or bfc.</param>
        /// <param name="Result">The result of the calculation.</param>
        static void WriteToLog(double TimesFactor, double d_i, double b_i, double d_c, double b_fc, double Result)
        {
            // Args fills the template by position: entries 0–5 are markup tokens ({1} wraps the
            // 1/2 exponent, {5} wraps the result), and symbols, then values, follow from 6.
            string[] Args;

            // Two templates exist so that an unused factor is left out of the log. Each array must
            // match its own template's index layout.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits at {7}, which shifts every symbol and value one index higher
                // than in the unscaled template below.
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      TimesFactor.ToSmartString(),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.bfc),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_fc.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                // Holes {12}–{15} must keep the same order as {8}–{11} (d_i, b_i, d_c, b_fc), so
                // that each symbol lines up with its value.
                AddEquationToLog("{6} = {7} * (2*({8}*{9}/({10}*{11})){1}1/2{1})" +
                               " = {7} * (2*({12}*{13}/({14}*{15})){1}1/2{1}) = {5}{16}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
            else
            {
                Args = new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.kx),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.dxi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bi),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.Bxc),
                                      NomenclatureBasePlate.DisplayName(NomenclatureBasePlate.bfc),
                                      d_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_i.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      d_c.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      b_fc.ToSmartString(DataType.BasePlate, "{2}[", "]{2}"),
                                      Result.ToSmartString()
                };

                AddEquationToLog("{6} = 2*({7}*{8}/({9}*{10})){1}1/2{1}" +
                               " = 2*({11}*{12}/({13}*{14})){1}1/2{1} = {5}{15}{5}",
                    Args, "ASI DG7 Table 7", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// Scaled k_x for I-sections: 2·sqrt(d_i·b_i/(d_c·b_fc)), then multiplied by TimesFactor.
        /// The area ratio is dimensionless, so the inputs only need consistent units.
        /// </summary>
        public static double Calc(double TimesFactor, double d_i, double b_i, double d_c, double b_fc)
        {
            double result;
            // Example: d_i=200, b_i=300, d_c=400, b_fc=150 gives 60000/60000 = 1, so k_x =
            // 2·TimesFactor. A zero d_c or b_fc gives infinity or NaN rather than an exception.
            result = TimesFactor * 2 * (Math.Sqrt((d_i * b_i) / (d_c * b_fc)));

            // Logging runs after the value is computed and never changes it, so the result is the
            // same whether or not logging is active.
            if(IsLogginActive()) WriteToLog(TimesFactor, d_i, b_i, d_c, b_fc, result);

            return result;
        }

        /// <summary>
        /// Unscaled form. It logs with a factor of 1, which is meant to let MustApplyTimesFactor
        /// drop the factor from the printed equation.
        /// </summary>
        public static double Calc(double d_i, double b_i, double d_c, double b_fc)
        {
            double result;
            result = 2 * (Math.Sqrt((d_i * b_i) / (d_c * b_fc)));

            if (IsLogginActive()) WriteToLog(1, d_i, b_i, d_c, b_fc, result);

            return result;
        }

    }
}
