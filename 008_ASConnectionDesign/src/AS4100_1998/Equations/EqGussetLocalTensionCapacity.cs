/*
 * Computes a local tension capacity as the product phi*f_yg*l_ge*t_g, optionally scaled by a times
 * factor, and records the equation with symbol names and substituted values when logging is
 * active. Both Calc overloads calculate first. They then pass their inputs and the finished result
 * to WriteToLog, which uses MustApplyTimesFactor to pick one of two template layouts.
 */
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqGussetLocalTensionCapacity : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Replacement indices 0 to 5 are fixed formatting tokens that the templates refer to, such
        /// as {5} around the result. Symbol names follow from index 6, then values. Without the
        /// factor every later index shifts down by one, so the two templates must be edited
        /// together.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yg, double l_ge, double t_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}*{11}) = {7} * ({12}*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "enum_TnLocal_Gusset",
                                 TimesFactor.ToSmartString(),
                                 "enum_phi",
                                 "enum_f_yg",
                                 "enum_l_ge",
                                 "enum_t_g",
                                 phi.ToSmartString(),
                                 f_yg.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                 l_ge.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                 Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                 "SCNZ CON1303", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8}*{9}*{10} = {11}*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                "enum_TnLocal_Gusset",
                                "enum_phi",
                                "enum_f_yg",
                                "enum_l_ge",
                                "enum_t_g",
                                phi.ToSmartString(),
                                f_yg.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                                l_ge.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                t_g.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                                Result.ToSmartString(DataType.Force, "{2}[", "]{2}") },
                                "SCNZ CON1303", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            }
        }
        public static double Calc(double TimesFactor, double phi, double f_yg, double l_ge, double t_g)
        {
            // Example: phi 0.9, f_yg 250, l_ge 200 and t_g 10 give 0.9*250*200*10 = 450000, and a
            // TimesFactor of 2 doubles it to 900000.
            double Result = TimesFactor * (phi * f_yg * l_ge * t_g);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yg, l_ge, t_g, Result);
            return Result;
        }

        public static double Calc(double phi, double f_yg, double l_ge, double t_g)
        {
            // The result is never scaled here. The 1.0 passed below reaches only WriteToLog, where
            // MustApplyTimesFactor decides which template to write.
            double Result = phi * f_yg * l_ge * t_g;
            if (IsLogginActive())
                WriteToLog(1.0, phi, f_yg, l_ge, t_g, Result);
            return Result;
        }
    }
}
