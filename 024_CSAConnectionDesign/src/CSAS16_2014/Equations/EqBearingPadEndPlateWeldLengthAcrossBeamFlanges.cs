/*
 * Computes the weld length across the beam flanges as 2·d_ew + b_ibp − t_wb, optionally scaled,
 * and logs the substituted formula with the reference text "DG6 Part D Sec. D7". Both Calc
 * overloads compute the value before logging so the result can be printed, and call WriteToLog
 * only when logging is active. The entry uses the same result symbol as the end plate weld length
 * equation, with the b_ibp and t_wb terms added.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateWeldLengthAcrossBeamFlanges : EqEquation
    {
        /// <summary>
        /// The d_ew, b_ibp and t_wb names fill slots {8} to {10} in the factored template, or {7}
        /// to {9} without it. Their formatted lengths and the result follow. The template text
        /// fixes the order 2*d_ew + b_ibp − t_wb, which must match Calc.
        /// </summary>
        static void WriteToLog(double TimesFactor, double d_ew, double b_ibp, double t_wb, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8} + {9} - {10}) = {7} * (2*{11} + {12} - {13}) = {5}{14}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(25),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          NomenclatureBearingPad.DisplayName(9),
                                          NomenclatureBearingPad.DisplayName(4),
                                          NomenclatureBearingPad.DisplayName(19),
                                          d_ew.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), b_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = 2*{7} + {8} - {9} = 2*{10} + {11} - {12} = {5}{13}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(25),
                                          NomenclatureBearingPad.DisplayName(9),
                                          NomenclatureBearingPad.DisplayName(4),
                                          NomenclatureBearingPad.DisplayName(19),
                                          d_ew.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), b_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_wb.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"),Result.ToSmartString(DataType.Data_Length, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D7", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double d_ew, double b_ibp, double t_wb)
        {
            // Example: d_ew = 60, b_ibp = 200, t_wb = 8 give 120 + 200 − 8 = 312, and the factor
            // multiplies the whole expression. Inputs are used as given, so a t_wb larger than
            // 2·d_ew + b_ibp yields a negative length.
            double lResult = TimesFactor * ( 2.0 * d_ew + b_ibp - t_wb );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, d_ew, b_ibp, t_wb, lResult);
            return lResult;
        }

        public static double Calc(double d_ew, double b_ibp, double t_wb)
        {
            // Unscaled form; WriteToLog receives 1.0 as the factor.
            double lResult = ( 2.0 * d_ew + b_ibp - t_wb );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, d_ew, b_ibp, t_wb, lResult);
            return lResult;
        }
    }
}
