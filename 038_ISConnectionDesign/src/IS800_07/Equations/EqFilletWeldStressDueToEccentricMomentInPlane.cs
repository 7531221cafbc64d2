/*
 * Gives the weld stress at the point farthest from the centroid under an in-plane eccentric load.
 * It multiplies load, eccentricity and farthest distance, then divides by the polar second moment,
 * with an optional multiplier. When logging is on, each call records the formula, the values with
 * their units and the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Weld stress at the furthest point from an in-plane eccentric load, P*e*r_max/I_zz. Example:
    /// 1000*50*100/500000 gives 10.
    /// </summary>
    public class EqFilletWeldStressDueToEccentricMomentInPlane : EqEquation
    {
        /// <summary>
        /// Each value is formatted with its own DataType: Force for P, Length for e and r_max,
        /// SecondMomentArea for I_zz and Stress for the result. Changing an argument's kind means
        /// changing its DataType here as well.
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double P, double e, double r_max, double I_zz, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}/{11}) = {7} * ({12}*{13}*{14}/{15}) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("q_m"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("r_max"), Nomenclature.DisplayName("I_zz"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_zz.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*{8}*{9}/{10} = {11}*{12}*{13}/{14} = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("q_m"), Nomenclature.DisplayName("P"), Nomenclature.DisplayName("e"), Nomenclature.DisplayName("r_max"), Nomenclature.DisplayName("I_zz"), P.ToSmartString(DataType.Force, "{2}[", "]{2}"), e.ToSmartString(DataType.Length, "{2}[", "]{2}"), r_max.ToSmartString(DataType.Length, "{2}[", "]{2}"), I_zz.ToSmartString(DataType.SecondMomentArea, "{2}[", "]{2}"), Result.ToSmartString(DataType.Stress, "{2}[", "]{2}") }, "Cl. 10.5.10", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double P, double e, double r_max, double I_zz)
        {
            // The expression evaluates left to right as (P*e*r_max)/I_zz. For example, a factor of
            // 2 with P = 1000, e = 50, r_max = 100 and I_zz = 500000 gives 2*10 = 20. An I_zz of 0
            // yields infinity or NaN rather than an exception.
            double Result = TimesFactor * (P * e * r_max / I_zz);
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, P, e, r_max, I_zz, Result);
            return Result;
        }

        public static double Calc(double P, double e, double r_max, double I_zz)
        {
            // A zero eccentricity or a zero r_max gives 0, and a negative P or e gives a negative
            // stress, because no absolute value is taken.
            double Result = P * e * r_max / I_zz;
            if (IsLogginActive())
                WriteCalcToLog(1.0, P, e, r_max, I_zz, Result);
            return Result;
        }
    }
}
