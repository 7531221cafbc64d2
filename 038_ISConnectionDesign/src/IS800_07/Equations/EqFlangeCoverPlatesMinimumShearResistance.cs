/*
 * Computes a minimum shear resistance force as 0.9·t_fp·b_fp·f_yp divided by √3·gamma_m0,
 * optionally scaled by a factor. When logging is active, it logs the substituted equation. Both
 * Calc overloads evaluate the expression themselves, then pass inputs and result to the private
 * WriteToLog, which chooses between a factored and a plain template. t_fp and b_fp are printed as
 * lengths, f_yp as a stress, gamma_m0 without units, and the result as a force.
 */
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using System;

namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqFlangeCoverPlatesMinimumShearResistance : EqEquation
    {
        /// <summary>
        /// Only produces log text. Both branches pass the same reference label and Medium priority,
        /// so the factor changes only the equation string.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double t_fp, double b_fp, double f_yp, double gamma_m0, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (0.9*({8}*{9}*{10})/(3.0{1}0.5{1}*{11})) = {7} * (0.9*({12}*{13}*{14})/(3.0{1}0.5{1}*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~",
                    "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Minimum_Shear_Resistance),
                    TimesFactor.ToSmartString(DataType.NoType),
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Thickness),
                    Nomenclature.DisplayName(Nomenclature.eName.Minor_Axis_Gage_Spacing_h2),
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Yield_Strength),
                    Nomenclature.DisplayName(Nomenclature.eName.Partial_Safety_Factor_For_Overall_Safety_Of_Material_At_Ultimate_Strength),
                    t_fp.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    b_fp.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    f_yp.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(DataType.NoType),
                    Result.ToSmartString(DataType.UnitForce, "{2}[", "]{2}") },
                    "SCI P358 p.195", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = 0.9*({7}*{8}*{9})/(3.0{1}0.5{1}*{10}) = 0.9*({11}*{12}*{13})/(3.0{1}0.5{1}*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Minimum_Shear_Resistance),
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Thickness),
                    Nomenclature.DisplayName(Nomenclature.eName.Minor_Axis_Gage_Spacing_h2),
                    Nomenclature.DisplayName(Nomenclature.eName.Flange_Cover_Plate_Yield_Strength),
                    Nomenclature.DisplayName(Nomenclature.eName.Partial_Safety_Factor_For_Overall_Safety_Of_Material_At_Ultimate_Strength),
                    t_fp.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    b_fp.ToSmartString(DataType.UnitMomentOrLength, "{2}[", "]{2}"),
                    f_yp.ToSmartString(DataType.UnitStress, "{2}[", "]{2}"),
                    gamma_m0.ToSmartString(DataType.NoType), Result.ToSmartString(DataType.UnitForce, "{2}[", "]{2}") },
                    "SCI P358 p.195", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double t_fp, double b_fp, double f_yp, double gamma_m0)
        {
            // Math.Pow(3, 0.5) is √3, about 1.732. Example: t_fp = 10, b_fp = 200, f_yp = 250 and
            // gamma_m0 = 1.1 give 0.9·500,000 = 450,000 over 1.732·1.1 ≈ 1.905, about 236,190. A
            // gamma_m0 of 0 makes the divisor zero, which yields infinity or NaN rather than an
            // exception.
            double Result = TimesFactor * (0.9 * (t_fp * b_fp * f_yp) / (Math.Pow(3, 0.5) * gamma_m0));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, t_fp, b_fp, f_yp, gamma_m0, Result);
            }
            return Result;
        }
        public static double Calc(double t_fp, double b_fp, double f_yp, double gamma_m0)
        {
            // Same expression without a factor. It logs with a factor of 1, and
            // MustApplyTimesFactor decides the template.
            double Result = 0.9 * (t_fp * b_fp * f_yp) / (Math.Pow(3, 0.5) * gamma_m0);
            if (IsLogginActive())
            {
                WriteToLog(1, t_fp, b_fp, f_yp, gamma_m0, Result);
            }
            return Result;
        }
    }
}
