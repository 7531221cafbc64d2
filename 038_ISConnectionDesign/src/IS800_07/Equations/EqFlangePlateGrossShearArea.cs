/*
 * Computes the gross shear area of a flange plate along one line of bolts: the plate thickness
 * times the end distance plus the pitches between the bolts. The value can be scaled by a
 * multiplier. When logging is on, it records the symbolic and numeric forms of the formula
 * together with the result.
 */
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace ISConnectionDesign.IS800_07.Equations
{
    /// <summary>
    /// Gross shear area of a flange plate along one bolt line, t_p*(e_1 + (n_1 - 1)*p_1). Example:
    /// 10*(40 + 2*70) gives 1800.
    /// </summary>
    public class EqFlangePlateGrossShearArea : EqEquation
    {
        /// <summary>
        /// n_1 is formatted as Unitless and gets no bracket wrapping, unlike the length arguments.
        /// The logged formula writes the literal 1 in (n_1 - 1).
        /// </summary>
        private static void WriteCalcToLog(double TimesFactor, double t_p, double e_1, double n_1, double p_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*({9} + ({10} - 1)*{11})) = {7} * ({12}*({13} + ({14} - 1)*{15})) = {5}{16}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vg"), TimesFactor.ToSmartString(DataType.Unitless), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_1"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("p_1"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = {7}*({8} + ({9} - 1)*{10}) = {11}*({12} + ({13} - 1)*{14}) = {5}{15}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName("A_vg"), Nomenclature.DisplayName("t_p"), Nomenclature.DisplayName("e_1"), Nomenclature.DisplayName("n_1"), Nomenclature.DisplayName("p_1"), t_p.ToSmartString(DataType.Length, "{2}[", "]{2}"), e_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), n_1.ToSmartString(DataType.Unitless), p_1.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "Cl. 6.4.1", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double t_p, double e_1, double n_1, double p_1)
        {
            // n_1 counts bolts, so there are n_1 - 1 pitches. One bolt gives t_p*e_1, for example
            // 10*40 = 400. Zero bolts gives t_p*(e_1 - p_1), which is 10*(40 - 70) = -300, because
            // n_1 is not checked.
            double Result = TimesFactor * (t_p * (e_1 + (n_1 - 1.0) * p_1));
            if (IsLogginActive())
                WriteCalcToLog(TimesFactor, t_p, e_1, n_1, p_1, Result);
            return Result;
        }

        public static double Calc(double t_p, double e_1, double n_1, double p_1)
        {
            // A factor of 0.5 in the scaled overload would halve the 1800 of the unscaled example
            // to 900. This overload always uses 1.0.
            double Result = t_p * (e_1 + (n_1 - 1.0) * p_1);
            if (IsLogginActive())
                WriteCalcToLog(1.0, t_p, e_1, n_1, p_1, Result);
            return Result;
        }
    }
}
