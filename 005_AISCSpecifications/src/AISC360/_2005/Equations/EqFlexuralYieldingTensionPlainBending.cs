/*
 * Computes M_strip divided by B_bp, optionally scaled by a factor, and writes the worked equation
 * to the calculation log. Each Calc overload finishes the arithmetic first. Then, only when
 * IsLogginActive returns true, it passes every input and the result to WriteToLog. WriteToLog
 * picks one of two templates by asking MustApplyTimesFactor about the factor. The two-argument
 * overload shares that logging path by passing a factor of 1, and logging never alters the value
 * returned.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// Holds no state: both overloads are static and depend only on their arguments and on the
    /// logging helpers they call.
    /// </summary>
    public class EqFlexuralYieldingTensionPlainBending : EqEquation
    {
        /// <summary>
        /// Builds one log entry that shows the formula twice, first with symbol names and then with
        /// the numbers substituted. Result arrives already computed and is only displayed here,
        /// never recomputed.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_strip, double B_bp, double Result)
        {
            // When the factor is shown, its value fills slot {7} in both the symbolic and the
            // numeric half, so one array entry serves both halves.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Slots 0 to 5 of the argument array hold the same fixed markers in every template
                // of this file. The equation's own symbols and values start at slot 6, so
                // inserting an entry shifts every later placeholder index.
                AddEquationToLog(
                    "{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        TimesFactor.ToSmartString(DataType.UnitLength),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_strip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_B_bp),
                        M_strip.ToSmartString(DataType.ForceMoment),
                        B_bp.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "DG1 Sec 3.4.3");
            }
            else
            {
                // Without the factor the template has no factor slot, so every index from 7 on is
                // one lower than in the branch above. The two arrays must be edited in step with
                // their template strings.
                AddEquationToLog(
                    "{6} = {7}/{8} = {9}/{10} = {5}{11}{5}",
                    new[]
                    {
                        "~*s~",
                        "~*S~",
                        "~Unit1~",
                        "~symbol~",
                        "~*I~",
                        "~*B~",
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_unsymPlainStrip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_M_strip),
                        EquationNomenclatureAISC360.DisplayName(EquationNomenclatureAISC360.Symbol.EquationNomenclature_B_bp),
                        M_strip.ToSmartString(DataType.ForceMoment),
                        B_bp.ToSmartString(DataType.ForceLength),
                        Result.ToSmartString(DataType.UnitDimensionless)
                    },
                    "DG1 Sec 3.4.3");
            }
        }
        /// <summary>
        /// DG1 Sec 3.4.3 | 
        /// Calculates the result.
        /// </summary>
        /// <param name="TimesFactor">The times factor.</param>
        /// <param name="M_strip">The m strip.</param>
        /// <param name="B_bp">The b bp.</param>
        /// <returns>
        /// System.Double.
        /// </returns>
        public static double Calc(double TimesFactor, double M_strip, double B_bp)
        {
            // The parentheses make the division happen before the scaling. Example: TimesFactor
            // 0.9, M_strip 120 and B_bp 8 give 0.9 * 15 = 13.5. A B_bp of zero yields infinity or
            // NaN rather than an exception.
            double Result = TimesFactor * (M_strip / B_bp);

            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, M_strip, B_bp, Result);
            }

            return Result;
        }

        /// <summary>
        /// DG1 Sec 3.4.3 | 
        /// Calculates the result.
        /// </summary>
        /// <param name="M_strip">The m strip.</param>
        /// <param name="B_bp">The b bp.</param>
        /// <returns>
        /// System.Double.
        /// </returns>
        public static double Calc(double M_strip, double B_bp)
        {
            // Example: M_strip 120 and B_bp 8 give 15.
            double Result = M_strip / B_bp;

            if (IsLogginActive())
            {
                // Passes 1 as the factor so this overload reuses the same formatter; which
                // template appears then depends on what MustApplyTimesFactor says about 1.
                WriteToLog(1, M_strip, B_bp, Result);
            }

            return Result;
        }
    }
}
