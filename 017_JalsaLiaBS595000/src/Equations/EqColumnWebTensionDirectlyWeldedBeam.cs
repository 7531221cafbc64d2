/*
 * Computes a column web tension capacity as the plain product p_yc * t_c * L_wt, optionally
 * scaled, and records the working when logging is enabled. Calc does the arithmetic first and only
 * then calls WriteToLog with the inputs and result. Logging therefore sees the final value and
 * cannot alter it. WriteToLog selects a factored or unfactored template via MustApplyTimesFactor;
 * the reference text and high priority are the same in both.
 */
using ConnectionDesignFramework.Design;
using General.Core;

// BCSA-JSCMC p63

namespace JalsaLia.BS5950_00.Equations
{
    public class EqColumnWebTensionDirectlyWeldedBeam : EqEquation
    {
        /// <summary>
        /// Logs a variable
        /// </summary>
        private static void WriteToLog(double TimesFactor, double p_yc, double t_c, double L_wt, double Result)
        {
            // In the factored template, {7} is used both before the symbolic and before the
            // numeric expression, so one factor entry serves two places. Values start at {11} here
            // but at {10} in the other branch.
            if (MustApplyTimesFactor(TimesFactor) == true)
            {
                EqEquation.AddEquationToLog("{6} = {7} * ({8}*{9}*({10})) = {7} * ({11}*{12}*({13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_wt),
                    TimesFactor.ToSmartString(),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.A_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.D_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_bcw),
                    p_yc.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    L_wt.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },                
                    "BCSA-JSCMC p63",
                    EQuationPriority.High);
            }
            else
            {
                EqEquation.AddEquationToLog("{6} = {7}*{8}*({9}) = {10}*{11}*({12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.F_wt),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.A_v),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.D_c),
                    Nomenclature.DisplayName(Nomenclature.PropertyNames.t_bcw),
                    p_yc.ToSmartString(DataType.typeStress, "{2}[", "]{2}"),
                    t_c.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    L_wt.ToSmartString(DataType.typeExtLength, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.typeForce, "{2}[", "]{2}") },
                    "BCSA-JSCMC p63",
                    EQuationPriority.High);
            }
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        /// <param name="TimesFactor">all factors will be "times" that factor.</param>
        public static double Calc(double TimesFactor, double p_yc, double t_c, double L_wt)
        {
            // Example: p_yc = 275, t_c = 10 and L_wt = 200 give 550000; TimesFactor 0.9 gives
            // 495000. There is no 0.6 coefficient here, unlike the panel shear equation.
            double F_wt = TimesFactor * (p_yc * t_c * L_wt);
            if (EqEquation.IsLogginActive() == true) WriteToLog(TimesFactor, p_yc, t_c, L_wt, F_wt);
            return F_wt;
        }

        /// <summary>
        /// Calculous function
        /// </summary>
        public static double Calc(double p_yc, double t_c, double L_wt)
        {
            // Calls WriteToLog with 1.0, the neutral multiplier, so the result equals the factored
            // overload called with 1.
            double F_wt = p_yc * t_c * L_wt;
            if (EqEquation.IsLogginActive() == true) WriteToLog(1.0, p_yc, t_c, L_wt, F_wt);
            return F_wt;
        }
    }
}
