/*
 * Computes the capacity φV_bc as 0.9 times the product a_ec·t_c·f_uc, optionally scaled by a
 * multiplier. When logging is active, it also records the formula with symbol names and
 * substituted values. Both public Calc overloads compute first and log second, and the overload
 * without a multiplier logs with a factor of 1.
 */
using System;
using General.Core;
using MathExtensions;
using ConnectionDesignFramework.Design;


namespace ASConnectionDesign.AS4100_1998.Equations
{
    /// <summary>
    /// DG5 Sec. 11.2
    /// </summary>
    public class EqCABolts_phiVbc : EqEquation
    {
        /// <summary>
        /// CALC: φV_bc = φ_w*a_ec*t_c*f_uc
        ///  = 0.9*a_ec*t_c*f_uc
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_ec, double t_c, double f_uc, double Result)
        {
            #region write to log
            // MustApplyTimesFactor decides whether the multiplier appears in the logged formula.
            // The two branches differ only in that, so array positions from {7} on shift by one
            // between them.
            if (MustApplyTimesFactor(TimesFactor))
            {
                
                // Placeholders 0 to 5 point at the fixed marker strings that open every array
                // here. {5} surrounds the result, and each value is wrapped by ToSmartString in
                // '{2}[' and ']{2}'.
                AddEquationToLog("{6} = {7} * (0.9*{8}*{9}*{10}) = {7} * (0.9*{11}*{12}*{13}) = {5}{14}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_bc), 
                        TimesFactor.ToSmartString(DataType.NumberNormal),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_ec),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_c),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uc),
                        a_ec.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 11.2", EQuationPriority.Medium);
            }
            else
            {
                
                AddEquationToLog("{6} = 0.9*{7}*{8}*{9} = 0.9*{10}*{11}*{12} = {5}{13}{5}",
                    new String[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        Nomenclature.DisplayName(Nomenclature.Tag.φV_bc),
                        Nomenclature.DisplayName(Nomenclature.Tag.a_ec),
                        Nomenclature.DisplayName(Nomenclature.Tag.t_c),
                        Nomenclature.DisplayName(Nomenclature.Tag.f_uc),
                        a_ec.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        t_c.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                        f_uc.ToSmartString(DataType.Stress, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.Force, "{2}[", "]{2}")},
                    "DG5 Sec. 11.2", EQuationPriority.Medium);
            }
            #endregion
        }

        /// <summary>
        /// CALC: φV_bc = φ_w*a_ec*t_c*f_uc
        ///  = 0.9*a_ec*t_c*f_uc
        /// </summary>
        public static double Calc(double TimesFactor, double a_ec, double t_c, double f_uc)
        {
            // The multiplier scales the whole product. For example, a_ec = 10, t_c = 8, f_uc = 400
            // gives 0.9·10·8·400 = 28800, and TimesFactor = 2 gives 57600. A zero in any input
            // gives zero.
            double Result = TimesFactor * (0.9 * a_ec * t_c * f_uc);
            // Logging runs after the value is fixed and is skipped when inactive, so no display
            // strings are built then.
            if (IsLogginActive()) WriteToLog(TimesFactor, a_ec, t_c, f_uc, Result);
            return Result;
        }

        /// <summary>
        /// CALC: φV_bc = φ_w*a_ec*t_c*f_uc
        ///  = 0.9*a_ec*t_c*f_uc
        /// </summary>
        public static double Calc(double a_ec, double t_c, double f_uc)
        {
            // Same product without scaling, equal to the other overload called with TimesFactor =
            // 1.
            double Result = 0.9 * a_ec * t_c * f_uc;
            // Passes 1 as the multiplier. Whether a factor is printed is left to
            // MustApplyTimesFactor.
            if (IsLogginActive()) WriteToLog(1, a_ec, t_c, f_uc, Result);
            return Result;
        }
    }
}
