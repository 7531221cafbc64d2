/*
 * Computes the weld force per unit length normal to the weld group. It adds the direct force over
 * the weld length to the bending terms about x (M_x * y / I_wx) and about y (M_y * x / I_wy),
 * treating the group as lines of unit throat. The result is the v_z that EqWGResultantDesignForce
 * combines with v_x and v_y. Calc computes first and, only when logging is active, calls
 * WriteToLog, with the unscaled overload passing a factor of 1. EqWGDesignForcePerUnitLengthZ_2
 * uses the same formula without the bending term about y.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length normal to the group from the direct force and bending about both axes, F_z/L_z + M_x y/I_wx + M_y x/I_wy.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthZ : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy, double Result)
        {
            // Each branch lays out three fraction terms. The scaled branch wraps them in
            // parentheses after the factor at {7}, and the unscaled one starts its names one index
            // lower, so adding a term means shifting every later placeholder.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}*{11}/{12} + {13}*{14}/{15}) = {7} * ({16}/{17} + {18}*{19}/{20} + {21}*{22}/{23}) = {5}{24}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1065), Nomenclature.DisplayName(1066), Nomenclature.DisplayName(1067), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1068), Nomenclature.DisplayName(1069), Nomenclature.DisplayName(906), Nomenclature.DisplayName(1070), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}*{10}/{11} + {12}*{13}/{14} = {15}/{16} + {17}*{18}/{19} + {20}*{21}/{22} = {5}{23}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(744), 
                        Nomenclature.DisplayName(1065), Nomenclature.DisplayName(1066), Nomenclature.DisplayName(1067), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1068), Nomenclature.DisplayName(1069), Nomenclature.DisplayName(906), Nomenclature.DisplayName(1070), F_z.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_z.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_x.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wx.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), M_y.ToSmartString(DataType.Moment, "{2}[", "]{2}"), x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wy.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy)
        {
            // For example, 100 + 50 + 25 N/mm from the three terms gives 175 N/mm.
            double result = TimesFactor * (F_z / L_z + M_x * y / I_wx + M_y * x / I_wy);
            // The signs of x and y decide whether each bending term adds or subtracts. For
            // example, 100 N/mm direct with +50 and -25 N/mm from bending gives 125 N/mm rather
            // than 175.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_z, L_z, M_x, y, I_wx, M_y, x, I_wy, result);
            return result;
        }

        public static double Calc(double F_z, double L_z, double M_x, double y, double I_wx, double M_y, double x, double I_wy)
        {
            // If L_z, I_wx or I_wy is zero, the division yields infinity or NaN instead of an
            // exception.
            double result = F_z / L_z + M_x * y / I_wx + M_y * x / I_wy;
            if (IsLogginActive()) WriteToLog(1, F_z, L_z, M_x, y, I_wx, M_y, x, I_wy, result);
            return result;
        }
    }
}
