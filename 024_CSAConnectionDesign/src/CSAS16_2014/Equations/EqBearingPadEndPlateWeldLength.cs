/*
 * Computes the end plate weld length as twice d_ew, optionally scaled, and logs the step with the
 * reference text "DG6 Part D Sec. D7". Calc evaluates the product first and calls WriteToLog only
 * if logging is active, where the template with or without the factor is chosen. The result
 * symbol, DisplayName(25), is also used by the weld length across beam flanges equation, so the
 * log shows both results under one name.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateWeldLength : EqEquation
    {
        /// <summary>
        /// The 2 is literal text in both templates and must match the doubling in Calc. d_ew and
        /// the result are formatted as lengths.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_ew, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}) = {7} * (2*{9}) = {5}{10}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(25),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          NomenclatureBearingPad.DisplayName(9),
                                          d_ew.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2*{7} = 2*{8} = {5}{9}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(25),
                                          NomenclatureBearingPad.DisplayName(9),
                                          d_ew.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_ew)
        {
            // Example: d_ew = 60 gives 120; TimesFactor = 1.1 makes it 132.
            double lResult = TimesFactor * ( 2.0 * d_ew );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_ew, lResult);
            return lResult;
        }

        public static double Calc(double d_ew)
        {
            // Unscaled product; the logger receives 1.0 as the factor.
            double lResult = ( 2.0 * d_ew );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_ew, lResult);
            return lResult;
        }
    }
}
