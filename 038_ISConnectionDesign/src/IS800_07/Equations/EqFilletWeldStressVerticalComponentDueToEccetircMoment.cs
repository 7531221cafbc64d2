/*
 * Computes a weld stress component as q_1y plus q_2 times MathEx.CosDeg(theta), optionally scaled
 * by a factor. When logging is active, it logs the substituted equation. The two Calc overloads
 * compute the value and then pass inputs and result to the private WriteToLog, which selects a
 * template with or without the factor. Stresses are printed with units, and theta is printed
 * without.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFilletWeldStressVerticalComponentDueToEccetircMoment : EqEquation
    {
        /// <summary>
        /// Produces log text only. The factored template uses slots {6} to {14}, and the plain one
        /// uses {6} to {13}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double q_1y, double q_2, double theta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8} + {9}*CosDeg({10})) = {7} * ({11} + {12}*CosDeg({13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Vertical_Component_Due_To_Eccetirc_Moment), TimesFactor.ToSmartString(DataType.NoType), Nomenclature.DisplayName(Nomenclature.eName.Tangential_Fillet_Weld_Stress), Nomenclature.DisplayName(Nomenclature.eName.Radial_Fillet_Weld_Stress), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Angle), q_1y.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), q_2.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), theta.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + {8}*CosDeg({9}) = {10} + {11}*CosDeg({12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Vertical_Component_Due_To_Eccetirc_Moment), Nomenclature.DisplayName(Nomenclature.eName.Tangential_Fillet_Weld_Stress), Nomenclature.DisplayName(Nomenclature.eName.Radial_Fillet_Weld_Stress), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Angle), q_1y.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), q_2.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"), theta.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double q_1y, double q_2, double theta)
        {
            // Example: q_1y = 80, q_2 = 50 and CosDeg(theta) = 0.5 give 105, and TimesFactor 2
            // gives 210.
            double Result = TimesFactor * (q_1y + q_2 * MathEx.CosDeg(theta));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, q_1y, q_2, theta, Result);
            }
            return Result;
        }

        public static double Calc(double q_1y, double q_2, double theta)
        {
            // Same formula without a factor. It logs with a factor of 1, and MustApplyTimesFactor
            // then decides which template is written.
            double Result = q_1y + q_2 * MathEx.CosDeg(theta);
            if (IsLogginActive())
            {
                WriteToLog(1, q_1y, q_2, theta, Result);
            }
            return Result;
        }
    }
}
