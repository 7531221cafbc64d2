/*
 * Computes the lower limit on the distance from the bottom flange to the top of the bearing pad
 * end plate as one quarter of d_bs, with an optional factor, and writes the step to the equation
 * log. Each Calc overload computes the value and then calls WriteToLog only when logging is
 * active. The unscaled overload passes 1.0, and WriteToLog chooses the template by asking whether
 * that factor must be shown.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateMinimumDistanceFromBottomFlangeToTop : EqEquation
    {
        /// <summary>
        /// Slot {6} is the result name and the d_bs name follows it. The 0.25 coefficient is
        /// literal text in both templates, so changing it in Calc also means changing the
        /// templates.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_bs, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (0.25*{8}) = {7} * (0.25*{9}) = {5}{10}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(22),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          NomenclatureBearingPad.DisplayName(20),
                                          d_bs.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                  }, "", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 0.25*{7} = 0.25*{8} = {5}{9}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(22),
                                          NomenclatureBearingPad.DisplayName(20),
                                          d_bs.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_bs)
        {
            // Example: d_bs = 400 gives 100; with TimesFactor = 1.2 it gives 120.
            double lResult = TimesFactor * ( 0.25 * d_bs );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_bs, lResult);
            return lResult;
        }

        public static double Calc(double d_bs)
        {
            // Unscaled form, using the same 0.25 coefficient as the factored overload.
            double lResult = 0.25 * d_bs ;
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_bs, lResult);
            return lResult;
        }
    }
}
