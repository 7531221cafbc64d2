/*
 * Computes a normal stress as 6·P_w·e_w divided by L_w squared times t_t, optionally scaled by a
 * factor. When logging is active, it records the substituted equation in the calculation log. Each
 * Calc overload evaluates the expression, then passes its inputs and result to the private
 * WriteToLog, which chooses the factored or plain template. P_w is printed as a force, e_w, L_w
 * and t_t as lengths, and the result as a stress.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFilletWeldStressNormalDueToOutOfPlaneBending : EqEquation
    {
        /// <summary>
        /// Only builds log text. The value shown for Result is the one computed by the caller, and
        /// both branches pass the same empty label and Medium priority.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double P_w, double e_w, double L_w, double t_t, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((6*{8}*{9})/({10}{1}2{1}*{11})) = {7} * ((6*{12}*{13})/({14}{1}2{1}*{15})) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Normal_Due_to_OOP_Bending), TimesFactor.ToSmartString(DataType.NoType), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Eccentricity_Out_Of_Plane), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Out_Of_Plane), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Size_L), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Thickness_T), P_w.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"), e_w.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), L_w.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), t_t.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (6*{7}*{8})/({9}{1}2{1}*{10}) = (6*{11}*{12})/({13}{1}2{1}*{14}) = {5}{15}{5}",
               new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Stress_Normal_Due_to_OOP_Bending), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Eccentricity_Out_Of_Plane), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Load_Out_Of_Plane), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Size_L), Nomenclature.DisplayName(Nomenclature.eName.Fillet_Weld_Thickness_T), P_w.ToSmartString(DataType.UnitForce, "{2}[", "]{2}"), e_w.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), L_w.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), t_t.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"), Result.ToSmartString(DataType.UnitStress, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double P_w, double e_w, double L_w, double t_t)
        {
            // Example: P_w = 10000, e_w = 50, L_w = 200 and t_t = 10 give 6·10000·50 = 3,000,000
            // over 200²·10 = 400,000, which is 7.5. If L_w or t_t is 0 the divisor is zero, and
            // double arithmetic then yields infinity or NaN instead of throwing. The sign of L_w
            // has no effect because it is squared.
            double Result = TimesFactor * ((6 * P_w * e_w) / (System.Math.Pow(L_w, 2.0) * t_t));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, P_w, e_w, L_w, t_t, Result);
            }
            return Result;
        }
        public static double Calc(double P_w, double e_w, double L_w, double t_t)
        {
            // Unscaled form of the same expression, which logs with a factor of 1.
            double Result = (6 * P_w * e_w) / (System.Math.Pow(L_w, 2.0) * t_t);
            if (IsLogginActive())
            {
                WriteToLog(1, P_w, e_w, L_w, t_t, Result);
            }
            return Result;
        }
    }
}
