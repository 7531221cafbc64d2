/*
 * Computes a weld stress component as q_1x plus q_2 times MathEx.SinDeg(theta), optionally
 * multiplied by a factor. When logging is active, it also writes the substituted equation to the
 * calculation log. Both public Calc overloads do the arithmetic themselves, then hand their inputs
 * and result to the private WriteToLog. WriteToLog picks one of two templates depending on the
 * factor. q_1x, q_2 and the result are printed as stresses, and theta is printed without units.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFilletWeldStressHorizontalComponentDueToEccetircMoment : EqEquation
    {
        /// <summary>
        /// Only formats text and never recomputes, so the Result it prints is whatever the calling
        /// overload computed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double q_1x, double q_2, double theta, double Result)
        {
            // When the inherited MustApplyTimesFactor accepts the factor, the template wraps the
            // bracket in a multiplication by it. Otherwise the factor-free template below is used,
            // and its slot numbers run one lower.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*SinDeg({10})) = {7} * ({11} + {12}*SinDeg({13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Horizontal_Component_Due_To_Eccetirc_Moment),
                    TimesFactor.ToSmartString(DataType.NoType),
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Normal), Nomenclature.DisplayName(Nomenclature.eName.Radial_Fillet_Weld_Stress),
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Angle), q_1x.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), q_2.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    theta.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*SinDeg({9}) = {10} + {11}*SinDeg({12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Horizontal_Component_Due_To_Eccetirc_Moment),
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Normal), Nomenclature.DisplayName(Nomenclature.eName.Radial_Fillet_Weld_Stress),
                    Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Angle), q_1x.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    q_2.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), theta.ToSmartString(DataType.NoType),
                    Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") },
                    "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double q_1x, double q_2, double theta)
        {
            // Example: q_1x = 100, q_2 = 50 and SinDeg(theta) = 0.5 give 125, and a TimesFactor of
            // 1.2 makes it 150.
            double Result = TimesFactor * (q_1x + q_2 * MathEx.SinDeg(theta));
            // The log check comes after the calculation, so the returned value is the same whether
            // or not logging is active.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, q_1x, q_2, theta, Result);
            }
            return Result;
        }
        public static double Calc(double q_1x, double q_2, double theta)
        {
            // Same formula without the factor. It passes 1 to WriteToLog, so which template
            // appears is left to MustApplyTimesFactor.
            double Result = q_1x + q_2 * MathEx.SinDeg(theta);
            if (IsLogginActive())
            {
                WriteToLog(1, q_1x, q_2, theta, Result);
            }
            return Result;
        }
    }
}
