/*
 * Computes a shear resistance as 0.66 times a resistance factor, a yield stress and an area,
 * halved, with an optional outer multiplier. When logging is active, the worked equation is added
 * to the log at high priority. Each Calc overload evaluates the formula and then passes its inputs
 * and result to WriteToLog. WriteToLog chooses the template with or without the multiplier. The
 * overload without a multiplier passes 1 in its place.
 */
using General.Core;
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using MathExtensions;


namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqMemberShearStrengthCHS : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double Phi, double F_y, double A, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {8} to {10} hold the symbol names, and {11} to {13} hold the
                // formatted Phi, F_y and A in the same order as the formula. Reordering the array
                // therefore changes the printed equation. Unlike the other values, Phi is
                // formatted as a plain factor with no unit wrapper.
                AddEquationToLog("{6} = {7} * (0.66*{8}*{9}*{10}/2) = {7} * (0.66*{11}*{12}*{13}/2) = {5}{14}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_r_i), TimesFactor.ToSmartString(DataType.MultiplyFactor),
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.tau_p_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_shear_fbw),
                    Phi.ToSmartString(DataType.MultiplyFactor), F_y.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.4.1.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.66*{7}*{8}*{9}/2 = 0.66*{10}*{11}*{12}/2 = {5}{13}{5}", new[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.V_r_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.tau_p_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.F_y_i), EquationNomenclatureHSSMitredKnee.DisplayName(EquationNomenclatureHSSMitredKnee.Symbol.A_shear_fbw),
                    Phi.ToSmartString(DataType.MultiplyFactor), F_y.ToSmartString(DataType.Force_Pressure, "{2}[", "]{2}"), A.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "Cl. 13.4.1.3", EQuationPriority.High);
            }
        }
        

        /// <summary>
        /// Evaluates the equation: V = TimesFactor*(0.66*phi*F_y*A/2)
        /// </summary>
        public static double Calc(double TimesFactor, double Phi, double F_y, double A)
        {
            // Example: Phi = 0.9, F_y = 350 and A = 4000 give 0.66*0.9*350*4000/2 = 415800. The
            // division by 2 applies to the whole product, and the multiplier is applied last.
            double result = TimesFactor * (0.66 * Phi * F_y * A / 2);
            if (IsLogginActive())
                WriteToLog(TimesFactor, Phi, F_y, A, result);
            return result;
        }

        /// <summary>
        /// Evaluates the equation: V = (0.66*phi*F_y*A/2)
        /// </summary>
        public static double Calc(double Phi, double F_y, double A)
        {
            // Same formula without the outer multiplier, so this returns what Calc(1, Phi, F_y, A)
            // returns.
            double result = 0.66 * Phi * F_y * A / 2;
            if (IsLogginActive())
                WriteToLog(1, Phi, F_y, A, result);
            return result;
        }
    }
}
