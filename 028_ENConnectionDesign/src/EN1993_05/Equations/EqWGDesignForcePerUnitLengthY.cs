/*
 * Computes the weld force per unit length along y as the direct force over the weld length plus
 * the in-plane torsion term M_z * x / I_wp. The weld group is modelled as lines of unit throat.
 * The value feeds EqWGInPlaneResultantDesignForce and EqWGResultantDesignForce as v_y. Each Calc
 * overload calculates first and, only if logging is active, passes its inputs and result to
 * WriteToLog, with the overload that has no factor supplying 1.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Weld force per unit length along y from the direct force and the in-plane torsion, F_y/L_y + M_z x/I_wp.
    /// </summary>
    public class EqWGDesignForcePerUnitLengthY : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_y, double L_y, double M_z, double x, double I_wp, double Result)
        {
            // Both formats share the same argument layout apart from the factor at {7}. The
            // torsion term here multiplies by x, not y, so the name and value for x take the slot
            // that y holds in the x-direction equation.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9} + {10}*{11}/{12}) = {7} * ({13}/{14} + {15}*{16}/{17}) = {5}{18}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1041), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(1063), Nomenclature.DisplayName(1064), Nomenclature.DisplayName(1059), Nomenclature.DisplayName(906), Nomenclature.DisplayName(1061), F_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"), x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = {7}/{8} + {9}*{10}/{11} = {12}/{13} + {14}*{15}/{16} = {5}{17}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(1041), 
                        Nomenclature.DisplayName(1063), Nomenclature.DisplayName(1064), Nomenclature.DisplayName(1059), Nomenclature.DisplayName(906), Nomenclature.DisplayName(1061), F_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), L_y.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), M_z.ToSmartString(DataType.Moment, "{2}[", "]{2}"), x.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), I_wp.ToSmartString(DataType.LengthCubed, "{2}[", "]{2}"), Result.ToSmartString(DataType.ForcePerLength, "{2}[", "]{2}")
                    }, "Weld group as lines of unit throat", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double F_y, double L_y, double M_z, double x, double I_wp)
        {
            // For example, 20 kN over 200 mm plus 1 kNm * 100 mm / 1.0e6 mm3 gives 100 + 100 = 200 N/mm.
            double result = TimesFactor * (F_y / L_y + M_z * x / I_wp);
            // The log records the value already computed, so turning logging on or off never
            // changes the result. A zero L_y or I_wp gives infinity or NaN.
            if (IsLogginActive()) WriteToLog(TimesFactor, F_y, L_y, M_z, x, I_wp, result);
            return result;
        }

        public static double Calc(double F_y, double L_y, double M_z, double x, double I_wp)
        {
            // With x = -100, the example above gives 100 - 100 = 0, so for negative x the torsion
            // term can cancel the direct one.
            double result = F_y / L_y + M_z * x / I_wp;
            if (IsLogginActive()) WriteToLog(1, F_y, L_y, M_z, x, I_wp, result);
            return result;
        }
    }
}
