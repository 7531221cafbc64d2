/*
 * Computes the upper limit on the distance from the bottom flange to the top of the bearing pad
 * end plate as d_bs plus t_w, optionally scaled, and logs it. Both Calc overloads evaluate the sum
 * and then, only when logging is active, call WriteToLog, which selects the template with or
 * without the factor. Entries are logged at medium priority with an empty reference text.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateMaximumDistanceFromBottomFlangeToTop : EqEquation
    {
        /// <summary>
        /// The result name goes in {6}. The d_bs and t_w names go in {8} and {9}, or in {7} and {8}
        /// without the factor. Their formatted lengths follow, ending with the result.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_bs, double t_w, double Result)
        {
            // The factor is printed only when this returns true; Calc applies it to the value
            // either way.
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(21),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          NomenclatureBearingPad.DisplayName(20),
                                          NomenclatureBearingPad.DisplayName(28),
                                          d_bs.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(21),
                                          NomenclatureBearingPad.DisplayName(20),
                                          NomenclatureBearingPad.DisplayName(28),
                                           d_bs.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_w.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_bs, double t_w)
        {
            // Example: d_bs = 400 and t_w = 10 give 410. With TimesFactor = 0.5 the result is 205,
            // since the factor scales the whole sum.
            double lResult = TimesFactor * ( d_bs + t_w );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_bs, t_w, lResult);
            return lResult;
        }

        public static double Calc(double d_bs, double t_w)
        {
            // Unscaled sum; the logger receives 1.0 as the factor.
            double lResult = ( d_bs + t_w );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_bs, t_w, lResult);
            return lResult;
        }
    }
}
