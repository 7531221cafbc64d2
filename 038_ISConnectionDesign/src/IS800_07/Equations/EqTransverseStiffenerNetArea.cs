/*
 * Computes the area of a pair of transverse stiffeners as twice the stiffener width times its
 * thickness, optionally scaled by TimesFactor, and logs the working when logging is active. Both
 * overloads log the same value they return.
 */
using General.Core;
using ConnectionDesignFramework.Design;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// ID = P857
    /// </summary>
    public class EqTransverseStiffenerNetArea : EqEquation
    {
        /// <summary>
        /// The result is labelled A_g and formatted as an area, while b_sn and t_s are formatted as
        /// dimensions.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double b_sn, double t_s, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (2.0*{8}*{9}) = {7} * (2.0*{10}*{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.A_g),
                        TimesFactor.ToSmartString(),
                        Nomenclature.DisplayName(Nomenclature.ID.b_sn),
                        Nomenclature.DisplayName(Nomenclature.ID.t_s),
                        b_sn.ToSmartString(DataType.Dimension),
                        t_s.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Area)
                    }, "SCI P398 p.30", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = 2.0*{7}*{8} = 2.0*{9}*{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.ID.A_g),
                        Nomenclature.DisplayName(Nomenclature.ID.b_sn),
                        Nomenclature.DisplayName(Nomenclature.ID.t_s),
                        b_sn.ToSmartString(DataType.Dimension),
                        t_s.ToSmartString(DataType.Dimension),
                        Result.ToSmartString(DataType.Area)
                    }, "SCI P398 p.30", EQuationPriority.Low);
        }

        /// <summary>
        /// The net area of transverse stiffeners in the web column. Stiffeners must be in pairs.
        /// </summary>
        public static double Calc(double TimesFactor, double b_sn, double t_s)
        {
            // The 2.0 counts both stiffeners of the pair. Example: b_sn 100 and t_s 10 give 2 *
            // 100 * 10 = 2000, and TimesFactor 0.9 reduces that to 1800. No check rejects zero or
            // negative inputs.
            var Var_Result = TimesFactor * (2.0 * b_sn * t_s);
            if (IsLogginActive()) WriteToLog(TimesFactor, b_sn, t_s, Var_Result);
            return Var_Result;
        }

        public static double Calc(double b_sn, double t_s)
        {
            // Unscaled form, which logs with a factor of 1.
            var Var_Result = 2.0 * b_sn * t_s;
            if (IsLogginActive()) WriteToLog(1, b_sn, t_s, Var_Result);
            return Var_Result;
        }
    }
}
