/*
 * Computes a moment as a stress times a reduced modulus times a ratio, with an optional extra
 * multiplier, and logs the working when equation logging is active. The reduction is twice the
 * product of (d + 0.0625 in), t_fb and (depth_b − t_fb). Both Calc overloads repeat the same
 * formula inline and then call WriteToLog with the computed result. WriteToLog formats each input
 * with its unit type so the log shows units next to the numbers.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;
namespace AISCSpecifications.AISC341._2005.Equations
{
    public class EqMomentFailBeamFlange : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its DataType and wrapped in "{2}[" … "]{2}", so the third
        /// marker token brackets the unit text. t_fb fills two placeholders because it appears
        /// twice in the formula.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double F_ub, double Z_b, double d, double t_fb, double depth_b, double L_TF3, double Result)
        {
            if (EqMomentFailBeamFlange.MustApplyTimesFactor(TimesFactor))
            {
                EqMomentFailBeamFlange.AddEquationToLog("{6} = {7} * ({8}*({9} - 2*({10} + 0.0625 {2}[in]{2})*{11}*({12} - {11}))*{13}) = {7} * ({14}*({15} - 2*({16} + 0.0625 {2}[in]{2})*{17}*({18} - {17}))*{19}) = {5}{20}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(442),
                TimesFactor.ToSmartString(),
                EquationNomenclatureAISC360.DisplayName(243),
                EquationNomenclatureAISC360.DisplayName(813),
                EquationNomenclatureAISC360.DisplayName(138),
                EquationNomenclatureAISC360.DisplayName(711),
                EquationNomenclatureAISC360.DisplayName(181),
                EquationNomenclatureAISC360.DisplayName(407),
                F_ub.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.length3, "{2}[", "]{2}"),
                d.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                t_fb.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                depth_b.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                L_TF3.ToSmartString(),
                Result.ToSmartString(DataType.moment1, "{2}[", "]{2}")
                }, "FEMA-350 Eq. 3-47", EQuationPriority.Low);
            }
            else
            {
                // This template has no multiplier, so every placeholder index is one lower than in
                // the branch above, and the value list omits TimesFactor.
                EqMomentFailBeamFlange.AddEquationToLog("{6} = {7}*({8} - 2*({9} + 0.0625 {2}[in]{2})*{10}*({11} - {10}))*{12} = {13}*({14} - 2*({15} + 0.0625 {2}[in]{2})*{16}*({17} - {16}))*{18} = {5}{19}{5}", new string[]
                {
                "~*s~",
                "~*S~",
                "~Unit1~",
                "~symbol~",
                "~*I~",
                "~*B~",
                EquationNomenclatureAISC360.DisplayName(442),
                EquationNomenclatureAISC360.DisplayName(243),
                EquationNomenclatureAISC360.DisplayName(813),
                EquationNomenclatureAISC360.DisplayName(138),
                EquationNomenclatureAISC360.DisplayName(711),
                EquationNomenclatureAISC360.DisplayName(181),
                EquationNomenclatureAISC360.DisplayName(407),
                F_ub.ToSmartString(DataType.stress, "{2}[", "]{2}"),
                Z_b.ToSmartString(DataType.length3, "{2}[", "]{2}"),
                d.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                t_fb.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                depth_b.ToSmartString(DataType.length1, "{2}[", "]{2}"),
                L_TF3.ToSmartString(),
                Result.ToSmartString(DataType.moment1, "{2}[", "]{2}")
                }, "FEMA-350 Eq. 3-47", EQuationPriority.Low);
            }
        }
        public static double Calc(double TimesFactor, double F_ub, double Z_b, double d, double t_fb, double depth_b, double L_TF3)
        {
            // The 0.0625 offset is scaled by GlobalUnitSystem.Length.In so that it shows as 0.0625
            // [in] in the log. Example with In = 1: F_ub 65, Z_b 100, d 0.875, t_fb 0.5, depth_b
            // 20.5, L_TF3 1 gives 2 × 0.9375 × 0.5 × 20 = 18.75, then 65 × 81.25 = 5281.25. That
            // value is then multiplied by TimesFactor. A reduction larger than Z_b is not clamped
            // and makes the result negative.
            double result = TimesFactor * (F_ub * (Z_b - 2.0 * (d + 0.0625 * GlobalUnitSystem.Length.In) * t_fb * (depth_b - t_fb)) * L_TF3);
            bool flag = EqEquation.IsLogginActive();
            if (flag)
            {
                EqMomentFailBeamFlange.WriteToLog(TimesFactor, F_ub, Z_b, d, t_fb, depth_b, L_TF3, result);
            }
            return result;
        }
        public static double Calc(double F_ub, double Z_b, double d, double t_fb, double depth_b, double L_TF3)
        {
            // This line repeats the formula from the overload above, so any change to the equation
            // must be made in both places.
            double result = F_ub * (Z_b - 2.0 * (d + 0.0625 * GlobalUnitSystem.Length.In) * t_fb * (depth_b - t_fb)) * L_TF3;
            bool flag = EqEquation.IsLogginActive();
            if (flag)
            {
                // A multiplier of 1.0 is passed so that WriteToLog can choose the template without
                // a multiplier.
                EqMomentFailBeamFlange.WriteToLog(1.0, F_ub, Z_b, d, t_fb, depth_b, L_TF3, result);
            }
            return result;
        }
    }
}
