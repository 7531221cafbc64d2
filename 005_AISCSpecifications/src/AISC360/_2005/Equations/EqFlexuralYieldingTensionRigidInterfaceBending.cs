/*
 * Computes T_anchor times L_anchor divided by b_eff, optionally scaled by a factor, and records
 * the worked equation in the calculation log. The result is displayed under the M_pC symbol, the
 * same label the maximum-bending equations show for their M_pC input. Each Calc overload computes
 * first and calls WriteToLog only when IsLogginActive returns true. WriteToLog picks the template
 * with or without the factor through MustApplyTimesFactor, and the three-argument overload reuses
 * it with a factor of 1.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Stateless: both Calc overloads are static and work only from their arguments.
    /// </summary>
    public class EqFlexuralYieldingTensionRigidInterfaceBending : EqEquation
    {
        /// <summary>
        /// Receives the finished Result and writes one entry showing the symbolic
        /// product-over-divisor form followed by the substituted numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double T_anchor, double L_anchor, double b_eff, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factor sits in slot 7 of both halves. Symbols occupy slots 8 to 10 and their
                // values 11 to 13, in the same order as T_anchor * L_anchor / b_eff. Slots 0 to 5
                // are the fixed markers shared by every template here.
                AddEquationToLog(
                    "{6} = {7} * ({8}*{9}/{10}) = {7} * ({11}*{12}/{13}) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_T_anchor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_L_anchor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_eff),
                        T_anchor.ToSmartString(DataType.Force),
                        L_anchor.ToSmartString(DataType.ForceLength),
                        b_eff.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
            else
            {
                // Dropping the factor removes slot 7, so the symbol slots become 7 to 9 and the
                // value slots 10 to 12. Editing one branch means re-indexing the other.
                AddEquationToLog(
                    "{6} = {7}*{8}/{9} = {10}*{11}/{12} = {5}{13}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_pC),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_T_anchor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_L_anchor),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_b_eff),
                        T_anchor.ToSmartString(DataType.Force),
                        L_anchor.ToSmartString(DataType.ForceLength),
                        b_eff.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "");
            }
        }
        /// <summary>
        /// Calculates the result.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="T_anchor">The t anchor.</param>
        /// <param name="L_anchor">The l anchor.</param>
        /// <param name="b_eff">The b eff.</param>
        /// <returns>
        /// System.Double.
        /// </returns>
        public static double Calc(double TimesFactor, double T_anchor, double L_anchor, double b_eff)
        {
            // The multiplication runs before the division, then the factor is applied. Example:
            // TimesFactor 0.75, T_anchor 10, L_anchor 3 and b_eff 5 give 0.75 * (30 / 5) = 4.5. A
            // b_eff of zero yields infinity or NaN.
            double Result = TimesFactor * (T_anchor * L_anchor / b_eff);

            // Logging is skipped entirely when inactive, so formatting costs nothing in that case.
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, T_anchor, L_anchor, b_eff, Result);
            }

            return Result;
        }
        /// <summary>
        /// Calculates the result.
        /// </summary>
        /// <param name="T_anchor">The t anchor.</param>
        /// <param name="L_anchor">The l anchor.</param>
        /// <param name="b_eff">The b eff.</param>
        /// <returns>
        /// System.Double.
        /// </returns>
        public static double Calc(double T_anchor, double L_anchor, double b_eff)
        {
            // Example: T_anchor 10, L_anchor 3 and b_eff 5 give 30 / 5 = 6.
            double Result = (T_anchor * L_anchor) / b_eff;

            if (IsLogginActive())
            {
                // Passing 1 routes this overload through the same formatter as the scaled one.
                WriteToLog(1, T_anchor, L_anchor, b_eff, Result);
            }

            return Result;
        }
    }
}
