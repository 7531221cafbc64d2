/*
 * Computes the weld force per unit length along x as the direct force spread over the weld length
 * plus the in-plane torsion term M_z * y / I_wp. The weld group is treated as lines of unit
 * throat. The result is the v_x that EqWGInPlaneResultantDesignForce and EqWGResultantDesignForce
 * combine with the other components. Both Calc overloads compute first and, only when logging is
 * active, send inputs and result to WriteToLog, with the unscaled overload passing a factor of 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length along x from the direct force and the in-plane torsion, F_x/L_x + M_z y/I_wp.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthX : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_x, double L_x, double M_z, double y, double I_wp, double Result)
        {
            // The two branches differ only in the format string and in whether the factor symbol
            // at {7} appears. In both, the first six entries are tokens {0} to {5}, the names come
            // before the values, each value is wrapped in {2}[ ]{2}, and {5} brackets the result.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}*{11}/{12}) = {7} * ({13}/{14} + {15}*{16}/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1062), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1057), Nomenclature.DisplayName(1058), Nomenclature.DisplayName(1059), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1061), F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}*{10}/{11} = {12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1062), 
                        Nomenclature.DisplayName(1057), Nomenclature.DisplayName(1058), Nomenclature.DisplayName(1059), Nomenclature.DisplayName(1060), Nomenclature.DisplayName(1061), F_x.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"), y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_x, double L_x, double M_z, double y, double I_wp)
        {
            // For example, 10 kN over 200 mm plus 1 kNm * 50 mm / 1.0e6 mm3 gives 50 + 50 = 100 N/mm.
            double result = TimesFactor * (F_x / L_x + M_z * y / I_wp);
            // The arithmetic does no unit conversion, so the inputs must use consistent units. A
            // zero L_x or I_wp yields infinity or NaN instead of an exception.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_x, L_x, M_z, y, I_wp, result);
            return result;
        }

        public static double Calc(double F_x, double L_x, double M_z, double y, double I_wp)
        {
            // The sign of y decides whether the torsion term adds to or subtracts from the direct
            // term. With y = -50, the example above gives 50 - 50 = 0.
            double result = F_x / L_x + M_z * y / I_wp;
            if (IsLogginActive()) WriteToLog(1, F_x, L_x, M_z, y, I_wp, result);
            return result;
        }
    }
}
