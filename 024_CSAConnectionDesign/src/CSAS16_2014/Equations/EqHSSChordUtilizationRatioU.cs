/*
 * Computes a combined utilization ratio for a chord. The axial ratio |P_r|/(A_g·F_c) and the
 * bending ratio |M_r|/(S·F_c) are added, and one Calc overload also multiplies the sum by a
 * factor. When logging is active, WriteToLog records the equation, first with symbols and then
 * with numbers. The overload without a factor passes 1 to WriteToLog, so MustApplyTimesFactor
 * decides which of the two templates is used. Calc computes the value before logging, so the
 * logged result is always the returned one.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqHSSChordUtilizationRatioU : EqEquation
    {
        /// <summary>
        /// AISC360-10 Eq. K2-4
        /// </summary>
        /// <param name="TimesFactor">Times Factor</param>
        /// <param name="P_r">[F] Required force</param>
        /// <param name="A_g">[L^2] Gross area of member</param>
        /// <param name="F_c">[F/L^2] Available stress</param>
        /// <param name="M_r">[FL] Required moment</param>
        /// <param name="S">[L^3] Elastic section modulus</param>
        /// <returns>Utilization ratio</returns>
        public static double Calc(double TimesFactor, double P_r, double A_g, double F_c, double M_r, double S)
        {
            // Taking absolute values makes tension and compression, and either bending direction,
            // give the same ratio. Both terms share F_c. Example: P_r=-200, A_g=10, F_c=25 gives
            // 0.8; M_r=300, S=40 gives 0.3; the sum is 1.1, times a factor of 1 is 1.1. A zero
            // A_g, S or F_c does not throw: double division yields infinity, or NaN when the
            // numerator is also zero.
            double Result = TimesFactor * (System.Math.Abs(P_r) / (A_g * F_c) + System.Math.Abs(M_r) / (S * F_c));
            if (IsLogginActive())
                WriteToLog(TimesFactor, P_r, A_g, F_c, M_r, S, Result);

            return Result;
        }

        public static double Calc(double P_r, double A_g, double F_c, double M_r, double S)
        {
            // Same sum as the factored overload, without the multiplication.
            double Result = System.Math.Abs(P_r) / (A_g * F_c) + System.Math.Abs(M_r) / (S * F_c);
            if (IsLogginActive())
                WriteToLog(1, P_r, A_g, F_c, M_r, S, Result);
            return Result;
        }
        
        private static void WriteToLog(
            double TimesFactor,
            double P_r,
            double A_g,
            double F_c,
            double M_r,
            double S,
            double Result)
        {
            // The first six array entries fill {0}–{5}. {6} onward hold symbol names and then
            // formatted values, and the F_c symbol and value are each reused in both terms
            // ({10}/{15} here, {9}/{14} in the other branch). The factored template shifts every
            // later index up by one because {7} carries the factor. Both branches tag the entry
            // "Eq. K2-4" with high priority.
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (abs({8})/({9}*{10}) + abs({11})/({12}*{10})) = {7} * (abs({13})/({14}*{15}) + abs({16})/({17}*{15})) = {5}" + "{18}" + "{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(44),
                        DoubleExtension.ToSmartString(TimesFactor, DataType.Double),
                        EquationNomenclatureAISC360.DisplayName(28),
                        EquationNomenclatureAISC360.DisplayName(0),
                        EquationNomenclatureAISC360.DisplayName(9),
                        EquationNomenclatureAISC360.DisplayName(22),
                        EquationNomenclatureAISC360.DisplayName(36),
                        DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(F_c, DataType.Force_Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_r, DataType.FromUnitSystem, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(S, DataType.ModulusOfElasticity, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Double),
                    }, "Eq. K2-4", EQuationPriority.High);
            else
                AddEquationToLog("{6} = abs({7})/({8}*{9}) + abs({10})/({11}*{9}) = abs({12})/({13}*{14}) + abs({15})/({16}*{14}) = {5}" + "{17}" + "{5}",
                    new string[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(44),
                        EquationNomenclatureAISC360.DisplayName(28),
                        EquationNomenclatureAISC360.DisplayName(0),
                        EquationNomenclatureAISC360.DisplayName(9),
                        EquationNomenclatureAISC360.DisplayName(22),
                        EquationNomenclatureAISC360.DisplayName(36),
                        DoubleExtension.ToSmartString(P_r, DataType.Force, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(A_g, DataType.Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(F_c, DataType.Force_Area, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(M_r, DataType.FromUnitSystem, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(S, DataType.ModulusOfElasticity, "{2}[", "]{2}"),
                        DoubleExtension.ToSmartString(Result, DataType.Double),
                    }, "Eq. K2-4", EQuationPriority.High);
        }
    }
}
