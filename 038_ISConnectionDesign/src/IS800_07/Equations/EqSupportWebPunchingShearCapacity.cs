/*
 * Gives the punching shear limit of the supporting web as a closed formula. When logging is
 * active, it records the formula with each input formatted in its own unit type. The factored
 * overload multiplies the entire quotient by TimesFactor; the plain one does the same arithmetic
 * and logs a factor of 1.0. All inputs are plain doubles and nothing is validated.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Punching shear limit on the supporting web, W_pl*f_u2*t_2/t_p/(z*gamma). Example: W_pl = 1e5,
    /// f_u2 = 400, t_2 = 8, t_p = 10, z = 100, gamma = 1.25 give 256000.
    /// </summary>
    public class EqSupportWebPunchingShearCapacity : EqEquation
    {
        /// <summary>
        /// The logged result carries the M_Rd display name and is formatted as a force. W_pl is
        /// formatted as a section modulus and f_u2 as a stress.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double W_pl, double f_u2, double t_2, double t_p, double z, double gamma, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}/({12}*{13})) = {7} * ({14}*{15}*{16}/{17}/({18}*{19})) = {5}{20}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Rd"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("W_pl"), Nomenclature.DisplayName("f_u2"), Nomenclature.DisplayName("t_2"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("gamma"), W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), gamma.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10}/({11}*{12}) = {13}*{14}*{15}/{16}/({17}*{18}) = {5}{19}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("M_Rd"), Nomenclature.DisplayName("W_pl"), Nomenclature.DisplayName("f_u2"), Nomenclature.DisplayName("t_2"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("z"), Nomenclature.DisplayName("gamma"), W_pl.ToSmartString(DataType.SectionModulus, "{2}[", "]{2}"), f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), z.ToSmartString(DataType.Length, "{2}[", "]{2}"), gamma.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "SCI P358", EQuationPriority.High);
        }

        /// <summary>
        /// Evaluated left to right: W_pl*f_u2*t_2 first, then divided by t_p, then by the product
        /// z*gamma. The class example with TimesFactor = 0.5 gives 128000.
        /// </summary>
        public static double Calc(double TimesFactor, double W_pl, double f_u2, double t_2, double t_p, double z, double gamma)
        {
            double Result = TimesFactor * (W_pl * f_u2 * t_2 / t_p / (z * gamma));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, W_pl, f_u2, t_2, t_p, z, gamma, Result);
            return Result;
        }

        public static double Calc(double W_pl, double f_u2, double t_2, double t_p, double z, double gamma)
        {
            // These are double divisions, so a zero t_p, z or gamma gives an infinite result for a
            // positive numerator rather than an exception.
            double Result = W_pl * f_u2 * t_2 / t_p / (z * gamma);
            if (IsLogginActive())
                WriteCalcToLog(1.0, W_pl, f_u2, t_2, t_p, z, gamma, Result);
            return Result;
        }
    }
}
