/*
 * Adds two shear terms and can log the working. Each term is 0.58 times an f_u value times a
 * length sum times a thickness, divided by MathEx.SinDeg of an angle. The first term scales 2*d_1
 * by (100 - Ov)/100 before adding b_e1; the second adds 2*d_2 to c_s*b_e2. Both Calc overloads
 * compute the sum and call WriteToLog only when IsLogginActive() is true; the overload without
 * TimesFactor logs with a factor of 1. WriteToLog emits one of two templates, chosen by
 * MustApplyTimesFactor.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqKovRHS_RHSShearCapacityOvl100 : EqEquation
    {
        // DG27 Sec 3.11.5
        private static void WriteToLog(double TimesFactor, double f_u1, double Ov, double d_1, double b_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double b_e2, double t_2, double theta_2, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.58*{8}*(((100 - {9})/100)*2*{10} + {11})*{12}/SinDeg({13}) + 0.58*{14}*(2*{15} + {16}*{17})*{18}/SinDeg({19})) = {7} * (0.58*{20}*(((100 - {21})/100)*2*{22} + {23})*{24}/SinDeg({25}) + 0.58*{26}*(2*{27} + {28}*{29})*{30}/SinDeg({31})) = {5}{32}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(198), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName(84), Nomenclature.DisplayName(155), Nomenclature.DisplayName(44), Nomenclature.DisplayName(12), Nomenclature.DisplayName(179), Nomenclature.DisplayName(185), Nomenclature.DisplayName(85), Nomenclature.DisplayName(45), Nomenclature.DisplayName(197), Nomenclature.DisplayName(13), Nomenclature.DisplayName(180), Nomenclature.DisplayName(186), f_u1.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Ov.ToSmartString(DataType.Unitless), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_1.ToSmartString(DataType.Unitless), f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_s.ToSmartString(DataType.Unitless), b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.5", EQuationPriority.High);
                // Returning here stops the unscaled template below from also being logged.
                return;
            }
            AddEquationToLog("{6} = 0.58*{7}*(((100 - {8})/100)*2*{9} + {10})*{11}/SinDeg({12}) + 0.58*{13}*(2*{14} + {15}*{16})*{17}/SinDeg({18}) = 0.58*{19}*(((100 - {20})/100)*2*{21} + {22})*{23}/SinDeg({24}) + 0.58*{25}*(2*{26} + {27}*{28})*{29}/SinDeg({30}) = {5}{31}{5}", new string[]{"~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(198), Nomenclature.DisplayName(84), Nomenclature.DisplayName(155), Nomenclature.DisplayName(44), Nomenclature.DisplayName(12), Nomenclature.DisplayName(179), Nomenclature.DisplayName(185), Nomenclature.DisplayName(85), Nomenclature.DisplayName(45), Nomenclature.DisplayName(197), Nomenclature.DisplayName(13), Nomenclature.DisplayName(180), Nomenclature.DisplayName(186), f_u1.ToSmartString(DataType.Stress, "{2}[", "]{2}"), Ov.ToSmartString(DataType.Unitless), d_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_e1.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_1.ToSmartString(DataType.Unitless), f_u2.ToSmartString(DataType.Stress, "{2}[", "]{2}"), d_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), c_s.ToSmartString(DataType.Unitless), b_e2.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_2.ToSmartString(DataType.Length, "{2}[", "]{2}"), theta_2.ToSmartString(DataType.Unitless), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")}, "DG27 Sec. 3.11.5", EQuationPriority.High);
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double TimesFactor, double f_u1, double Ov, double d_1, double b_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double b_e2, double t_2, double theta_2)
        {
            // Example: Ov 25 gives (100 - 25)/100 = 0.75, so with d_1 100 the first length sum is
            // 0.75*2*100 + b_e1 = 150 + b_e1. Ov 100 removes the 2*d_1 part, and values above 100
            // make it negative; nothing here clamps Ov. If either SinDeg term returns 0, the
            // double result becomes Infinity or NaN.
            double result = TimesFactor * (0.58 * f_u1 * ((100 - Ov) / 100 * 2 * d_1 + b_e1) * t_1 / MathEx.SinDeg(theta_1) + 0.58 * f_u2 * (2 * d_2 + c_s * b_e2) * t_2 / MathEx.SinDeg(theta_2));

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, f_u1, Ov, d_1, b_e1, t_1, theta_1, f_u2, d_2, c_s, b_e2, t_2, theta_2, result);
            }

            return result;
        }
        ///-----------------------------------------------------------------------
        public static double Calc(double f_u1, double Ov, double d_1, double b_e1, double t_1, double theta_1, double f_u2, double d_2, double c_s, double b_e2, double t_2, double theta_2)
        {
            // Same expression without the outer factor; it is logged with TimesFactor 1.
            double result = 0.58 * f_u1 * ((100 - Ov) / 100 * 2 * d_1 + b_e1) * t_1 / MathEx.SinDeg(theta_1) + 0.58 * f_u2 * (2 * d_2 + c_s * b_e2) * t_2 / MathEx.SinDeg(theta_2);

            if (IsLogginActive())
            {
                WriteToLog(1, f_u1, Ov, d_1, b_e1, t_1, theta_1, f_u2, d_2, c_s, b_e2, t_2, theta_2, result);
            }

            return result;
        } // End of function Calc
    }
}
