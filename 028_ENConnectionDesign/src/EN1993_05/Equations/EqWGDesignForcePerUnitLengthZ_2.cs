/*
 * Computes the weld force per unit length normal to the group from the direct force and bending
 * about x only: F_z / L_z + M_x * y / I_wx. The weld group is treated as lines of unit throat. It
 * matches EqWGDesignForcePerUnitLengthZ with the M_y term dropped and logs with the same symbol
 * names. Both overloads compute before logging, which happens only when logging is active, and the
 * unscaled overload passes a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length normal to the group from the direct force and bending about x, F_z/L_z + M_x y/I_wx.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ_2 : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double Result)
        {
            // The scaled format repeats the factor at {7} in front of both bracketed expressions.
            // The unscaled format omits it and shifts every later index down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}*{11}/{12}) = {7} * ({13}/{14} + {15}*{16}/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1065), Nomenclature.DisplayName(1066), Nomenclature.DisplayName(1067), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1068), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}*{10}/{11} = {12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), 
                        Nomenclature.DisplayName(1065), Nomenclature.DisplayName(1066), Nomenclature.DisplayName(1067), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1068), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx)
        {
            // For example, 100 + 50 N/mm gives 150 N/mm.
            double result = TimesFactor * (F_z / L_z + M_x * y / I_wx);
            // With a negative y the bending term subtracts, so 100 N/mm direct and -50 N/mm from
            // bending give 50 N/mm. A zero L_z or I_wx yields infinity or NaN.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_z, L_z, M_x, y, I_wx, result);
            return result;
        }

        public static double Calc(double F_z, double L_z, double M_x, double y, double I_wx)
        {
            double result = F_z / L_z + M_x * y / I_wx;
            if (IsLogginActive()) WriteToLog(1, F_z, L_z, M_x, y, I_wx, result);
            return result;
        }
    }
}
