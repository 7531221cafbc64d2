/*
 * Computes the area of the bearing pad end plate as b_ibp times t_ibp, optionally multiplied by a
 * factor, and logs the substituted formula. Each Calc overload computes first and calls WriteToLog
 * only when logging is active, so the string formatting is skipped otherwise. The unscaled
 * overload passes 1.0 as the factor. Log entries carry the reference text "DG6 Part D Sec. D6" and
 * low priority.
 */
using ConnectionDesignFramework.Design;
using Bentley.Structural.Units;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBearingPadEndPlateArea : EqEquation
    {
        /// <summary>
        /// In the factored template, the area name is in slot {6}, TimesFactor in {7}, and the
        /// b_ibp and t_ibp names in {8} and {9}. The plain template drops the factor and shifts
        /// those names down one slot. The two lengths are formatted as Data_Length and the result
        /// as Data_Area.
        /// </summary>
        static void WriteToLog(double TimesFactor, double b_ibp, double t_ibp, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor))
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(24),
                                          TimesFactor.ToSmartString(DataType.Data_Dimensionless),
                                          NomenclatureBearingPad.DisplayName(4),
                                          NomenclatureBearingPad.DisplayName(1),
                                          b_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Area, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D6", EQuationPriority.Low);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                                            new string[] { "~*s~", "~*S~",
                                           "~Unit1~",
                                           "~symbol~",
                                          "~*I~", "~*B~",
                                          NomenclatureBearingPad.DisplayName(24),
                                          NomenclatureBearingPad.DisplayName(4),
                                          NomenclatureBearingPad.DisplayName(1),
                                          b_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), t_ibp.ToSmartString(DataType.Data_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Data_Area, "{2}[", "]{2}")
                                                                }, "DG6 Part D Sec. D6", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double b_ibp, double t_ibp)
        {
            // Example: b_ibp = 200 and t_ibp = 20 give 4000 in area units; either length at zero
            // gives zero.
            double lResult = TimesFactor * ( b_ibp * t_ibp );
            if (EqEquation.IsLogginActive())
                WriteToLog(TimesFactor, b_ibp, t_ibp, lResult);
            return lResult;
        }

        public static double Calc(double b_ibp, double t_ibp)
        {
            double lResult = ( b_ibp * t_ibp );
            if (EqEquation.IsLogginActive())
                WriteToLog(1.0, b_ibp, t_ibp, lResult);
            return lResult;
        }
    }
}
