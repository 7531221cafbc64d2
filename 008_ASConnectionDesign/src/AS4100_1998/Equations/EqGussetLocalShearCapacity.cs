/*
 * Computes a local shear capacity of a gusset as phi × 0.6 × f_yg × l_ge × t_g, with an optional
 * multiplier, and logs the working under "SCNZ CON1303". Both Calc overloads produce the value and
 * call WriteToLog only when logging is active. WriteToLog chooses between the factored and plain
 * templates through MustApplyTimesFactor.
 */
using General.Core;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// EqEquation is written with its full namespace because this file imports only General.Core.
    /// </summary>
    public class EqGussetLocalShearCapacity : ConnectionDesignFramework.Design.EqEquation
    {
        /// <summary>
        /// Symbols are passed as literal "enum_…" strings rather than Nomenclature lookups.
        /// TimesFactor and phi are formatted without a data type because they are plain factors.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_yg, double l_ge, double t_g, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The 0.6 coefficient is typed into the template text as well as into the formula,
                // so changing it in one place leaves the log showing a different value.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                 "enum_VnLocal_Gusset",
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
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                "enum_VnLocal_Gusset",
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
        /// <summary>
        /// Example: phi = 0.9, f_yg = 250 MPa, l_ge = 200 mm and t_g = 10 mm give
        /// 0.9*0.6*250*200*10 = 270000 N, or 270 kN. TimesFactor scales that linearly.
        /// </summary>
        public static double Calc(double TimesFactor, double phi, double f_yg, double l_ge, double t_g)
        {
            double Result = TimesFactor * (phi * 0.6 * f_yg * l_ge * t_g);
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_yg, l_ge, t_g, Result);
            return Result;
        }

        /// <summary>
        /// Unfactored form. It passes 1.0 to WriteToLog so the logged capacity equals the returned
        /// one.
        /// </summary>
        public static double Calc(double phi, double f_yg, double l_ge, double t_g)
        {
            double Result = phi * 0.6 * f_yg * l_ge * t_g;
            if (IsLogginActive())
                WriteToLog(1.0, phi, f_yg, l_ge, t_g, Result);
            return Result;
        }
    }
}
