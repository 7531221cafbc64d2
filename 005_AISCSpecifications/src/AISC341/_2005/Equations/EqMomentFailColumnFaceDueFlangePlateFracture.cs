/*
 * Computes a moment from flange plate fracture. The formula is 0.85·F_up times the plate width b
 * less two hole widths (each d_h plus 0.0625 in), times t_p, times (depth_b + t_p), times L_TF2,
 * with an optional outer factor. Calc returns the value and, when IsLogginActive() is true,
 * WriteToLog records the expression symbolically and with values, citing FEMA-350 Eq. 3-45. The
 * 0.0625 allowance is multiplied by GlobalUnitSystem.Length.In, which is why
 * Bentley.Structural.Units is imported.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMomentFailColumnFaceDueFlangePlateFracture : EqEquation
    {
        /// <summary>
        /// F_up is formatted as a stress, the lengths as lengths and the result as a moment. L_TF2
        /// gets no DataType and prints as a plain number.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_up, double b, double d_h, double t_p, double depth_b,
                                double L_TF2, double Result)
        {
            //Needs to be multiplied by a factor??
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.0625 in allowance appears in the template as literal text rather than as a
                // passed value, so changing it in Calc needs a matching edit in both templates.
                // t_p appears twice, at {11} and {17}.
                AddEquationToLog("{6} = {7} * (0.85*{8}*({9} - 2*({10} + 0.0625 {2}[in]{2}))*{11}*({12} + {11})*{13}) = " +
                          "{7} * (0.85*{14}*({15} - 2*({16} + 0.0625 {2}[in]{2}))*{17}*({18} + {17})*{19}) = {5}{20}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(442), //Mpecf
                    TimesFactor.ToSmartString(),
                    EquationNomenclatureAISC360.DisplayName(247), //'F'upinFEMA-350'
                    EquationNomenclatureAISC360.DisplayName(57),  //'b'
                    EquationNomenclatureAISC360.DisplayName(160),  //'d_h'
                    EquationNomenclatureAISC360.DisplayName(726),  //'t_p'
                    EquationNomenclatureAISC360.DisplayName(181),  //'d_b'
                    EquationNomenclatureAISC360.DisplayName(406),  //'Ltf2'
                    F_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_TF2.ToSmartString(),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                "FEMA-350 Eq. 3-45",
                Priority: EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 0.85*{7}*({8} - 2*({9} + 0.0625 {2}[in]{2}))*{10}*({11} + {10})*{12} = 0.85*{13}*({14} - 2*({15} + 0.0625 {2}[in]{2}))*{16}*({17} + {16})*{18} = {5}{19}{5}",
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureAISC360.DisplayName(442), //Mpecf
                    EquationNomenclatureAISC360.DisplayName(247), //'F'upinFEMA-350'
                    EquationNomenclatureAISC360.DisplayName(57),  //'b'
                    EquationNomenclatureAISC360.DisplayName(160),  //'d_h'
                    EquationNomenclatureAISC360.DisplayName(726),  //'t_p'
                    EquationNomenclatureAISC360.DisplayName(181),  //'d_b'
                    EquationNomenclatureAISC360.DisplayName(406),  //'Ltf2'
                    F_up.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                    b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_h.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    depth_b.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    L_TF2.ToSmartString(),
                    Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                "FEMA-350 Eq. 3-45",
                Priority: EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double F_up, double b, double d_h, double t_p, double depth_b, double L_TF2)
        {
            // A worked example in inches: b = 8 and d_h = 0.9375 make each hole 1, so the net
            // width is 6. With F_up = 65, t_p = 1, depth_b = 24 and L_TF2 = 1, the result is
            // 0.85·65·6·1·25 = 8287.5, and TimesFactor = 2 doubles it. If b is not more than
            // 2·(d_h + 0.0625 in), the result is zero or negative.
            double EqResult = TimesFactor * (0.85 * F_up * (b - 2 * (d_h + 0.0625 * GlobalUnitSystem.Length.In))
                              * t_p * (depth_b + t_p) * L_TF2);

            if (IsLogginActive()) WriteToLog(TimesFactor, F_up, b, d_h, t_p, depth_b, L_TF2, EqResult);
            return EqResult;
        }
        public static double Calc(double F_up, double b, double d_h, double t_p, double depth_b, double L_TF2)
        {
            // This is the same expression without the factor. The log receives 1, so
            // MustApplyTimesFactor(1) picks the template.
            double EqResult = 0.85 * F_up * (b - 2 * (d_h + 0.0625 * GlobalUnitSystem.Length.In))
                              * t_p * (depth_b + t_p) * L_TF2;

            if (IsLogginActive()) WriteToLog(1, F_up, b, d_h, t_p, depth_b, L_TF2, EqResult);
            return EqResult;
        }
    }
}
