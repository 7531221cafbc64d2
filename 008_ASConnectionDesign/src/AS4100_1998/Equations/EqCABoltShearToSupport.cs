/*
 * Computes a bolt shear capacity as 2*n_p times the smallest of two 0.9*a*t*f terms and phi_V_df.
 * A plain Calc and a second Calc that multiplies the whole result by TimesFactor are provided.
 * Both compute first and only then, when IsLogginActive is on, pass the inputs and result to
 * WriteToLog, which builds the displayed equation for the shared EqEquation log. The plain
 * overload passes 1.0 and leaves MustApplyTimesFactor to decide whether the factor is shown.
 */
using System.Linq;
using ConnectionDesignFramework;
using MathExtensions;
using Bentley.Structural.Units;
using General.Core;
using ConnectionDesignFramework.Design;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// AS4100-1998, Sec. 10.2)
    /// </summary>
    public class EqCABoltShearToSupport : EqEquation
    {
        #region Log writters
        /// <summary>
        /// The format string repeats the 2 and 0.9 literals from Calc, so they must be changed
        /// together. In the factored branch TimesFactor is at {7}, the eight symbols at {8} to
        /// {15}, values at {16} to {23} and the result at {24}; the unfactored branch shifts each
        /// index down by one. Lengths, stresses and forces are each formatted with their own
        /// DataType.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double n_p, double a_eyi, double t_i, double f_ui, double a_ec, double t_c, double f_uc, double phi_V_df, double Result)
        {
            if (EqEquation.MustApplyTimesFactor(TimesFactor) == true)
                EqEquation.AddEquationToLog("{6} = {7} * (2*{8}*min(0.9*{9}*{10}*{11}, 0.9*{12}*{13}*{14}, {15})) = {7} * (2*{16}*min(0.9*{17}*{18}*{19}, 0.9*{20}*{21}*{22}, {23})) = {5}{24}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(613), TimesFactor.ToSmartString(), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205),
                                                           Nomenclature.DisplayName(19), Nomenclature.DisplayName(571), Nomenclature.DisplayName(203), Nomenclature.DisplayName(469),
                                                           n_p.ToSmartString(), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           f_ui.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"), a_ec.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           f_uc.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.2", EQuationPriority.Low);
            else
                EqEquation.AddEquationToLog("{6} = 2*{7}*min(0.9*{8}*{9}*{10}, 0.9*{11}*{12}*{13}, {14}) = 2*{15}*min(0.9*{16}*{17}*{18}, 0.9*{19}*{20}*{21}, {22}) = {5}{23}{5}",
                                            new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                                           Nomenclature.DisplayName(613), Nomenclature.DisplayName(393),
                                                           Nomenclature.DisplayName(28), Nomenclature.DisplayName(584), Nomenclature.DisplayName(205),
                                                           Nomenclature.DisplayName(19), Nomenclature.DisplayName(571), Nomenclature.DisplayName(203), Nomenclature.DisplayName(469),
                                                           n_p.ToSmartString(), a_eyi.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_i.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           f_ui.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"), a_ec.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                                           f_uc.ToSmartString(DataType.PressureStress, "{2}[", "]{2}"), phi_V_df.ToSmartString(DataType.ForceVector, "{2}[", "]{2}"),
                                                           Result.ToSmartString(DataType.ForceVector, "{2}[", "]{2}") },
                                            "DG5 Sec. 10.2", EQuationPriority.Low);
        }
        #endregion Log writters

        #region Calc
        /// <summary>
        /// With n_p 3, a_eyi 35, t_i 8, f_ui 430, a_ec 40, t_c 10, f_uc 430 and phi_V_df 92000 (N
        /// and mm), the candidates are 108360, 154800 and 92000. The minimum, 92000, times 2*3
        /// gives 552000 before TimesFactor; the 2*n_p multiplier applies to whichever candidate
        /// governs.
        /// </summary>
        public static double Calc(double TimesFactor, double n_p, double a_eyi, double t_i, double f_ui, double a_ec, double t_c, double f_uc, double phi_V_df)
        {            
            double Result = TimesFactor * (2.0 * n_p * MathEx.Min(new double[] { 0.9 * a_eyi * t_i * f_ui, 0.9 * a_ec * t_c * f_uc, phi_V_df }));
            if (IsLogginActive() == true)
                WriteToLog(TimesFactor, n_p, a_eyi, t_i, f_ui, a_ec, t_c, f_uc, phi_V_df, Result);
            return Result;
        }

        /// <summary>
        /// Same as the factored overload without the TimesFactor multiplication. The two overloads
        /// differ only by one leading double, so a call with nine arguments reaches the factored
        /// one and a call with eight reaches the plain one.
        /// </summary>
        public static double Calc(double n_p, double a_eyi, double t_i, double f_ui, double a_ec, double t_c, double f_uc, double phi_V_df)
        {
            double Result = 2.0 * n_p * MathEx.Min(new double[] { 0.9 * a_eyi * t_i * f_ui, 0.9 * a_ec * t_c * f_uc, phi_V_df });
            if (IsLogginActive() == true)
                WriteToLog(1.0, n_p, a_eyi, t_i, f_ui, a_ec, t_c, f_uc, phi_V_df, Result);
            return Result;
        }
        #endregion Calc
    }
}
