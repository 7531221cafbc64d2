/*
 * Evaluates the shear group-effect factor k8 = min(1/(1 + 2·e_V/(3·c_1)), 1.0), optionally
 * multiplied by a times factor. When logging is active, it records the equation with the numbers
 * filled in. Both Calc overloads compute the value first and then pass inputs and result to
 * WriteToLog, which picks one of two display formats through MustApplyTimesFactor. Every member is
 * static and no state is kept between calls.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace ENConnectionDesign.EN1993_05.Equations
{
    public class EqFastenerShearGroupEffectFactor : EqEquation
    {

        /// <summary>
        /// Writes equation to log.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double e_V, double c_1, double Result)
        {
            //EQUATION: Result = k_8i_y = k_8 * (min[1.0/(1.0 + 2.0*e_V / 3*c_1)], 1.0)

            if (MustApplyTimesFactor(TimesFactor))
            {//equation with times factor
                // Placeholder indices match positions in Values: {0}–{5} are the fixed markup
                // tokens and {6} is the k8 label. {7} is the times factor, {8}/{9} are the symbol
                // names, {10}/{11} are the numbers wrapped in {2}[ ]{2}, and {12} is the result
                // between {5} tokens.
                AddEquationToLog(EquationFormat:  "{6} = {7} * (min(1.0/(1.0 + 2.0*{8}/(3*{9})), 1.0)) = {7} * (min(1.0/(1.0 + 2.0*{10}/(3*{11})), 1.0))" +
                    " = {5}{12}{5}",

                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k8),
                        TimesFactor.ToSmartString(dataType: DataType.F0),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Ev),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        e_V.ToSmartString(dataType: DataType.F8, lead: "{2}[", trail: "]{2}"),
                        c_1.ToSmartString(dataType: DataType.F8, lead: "{2}[", trail: "]{2}"),
                        Result.ToSmartString(dataType: DataType.F0) },
                    Reference: "EN 1992-4: 2013, Eq. 7.46", EQuationPriority.Medium);
            }
            else
            {//equation without times factor
                // Same layout without the times factor, so every index from {7} onward is one
                // lower than in the branch above.
                AddEquationToLog(EquationFormat: "{6} = min(1.0/(1.0 + 2.0*{7}/(3*{8})), 1.0) = min(1.0/(1.0 + 2.0*{9}/(3*{10})), 1.0) = {5}{11}{5}",
                    Values: new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.k8),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.Ev),
                        NomenclatureFasteners.DisplayName(NomenclatureFasteners.VariableNames.c_1),
                        e_V.ToSmartString(dataType: DataType.F8, lead: "{2}[", trail: "]{2}"),
                        c_1.ToSmartString(dataType: DataType.F8, lead: "{2}[", trail: "]{2}"),
                        Result.ToSmartString(dataType: DataType.F0) },
                    Reference: "EN 1992-4: 2013, Eq. 7.46", EQuationPriority.Medium);
            };
        }

        /// <summary>
        /// Calculates Result = TimesFactor * k8 = TimesFactor * (min[1.0/(1.0 + 2.0*e_V/(3*c_1)), 1.0]).
        /// </summary>
        public static double Calc(double TimesFactor, double e_V, double c_1)
        {
            // Example: e_V = 30 and c_1 = 100 give 2·30/300 = 0.2 and 1/1.2 ≈ 0.833, and
            // TimesFactor 2 makes that ≈ 1.667. The 1.0 cap can only take effect when
            // 2·e_V/(3·c_1) is negative, and e_V = 0 gives exactly 1.0.
            double calcResult = TimesFactor * MathEx.Min(1.0 / (1.0 + 2.0 * e_V / (3.0 * c_1)), 1.0);//EQUATION
            // Logging runs after the value is fixed, so turning logging off never changes what is
            // returned.
            if (IsLogginActive()) WriteToLog(TimesFactor, e_V, c_1, calcResult);
            return calcResult;
        }

        /// <summary>
        /// Calculates Result = k8 = min[1.0/(1.0 + 2.0*e_V/(3*c_1)), 1.0].
        /// </summary>
        public static double Calc(double e_V, double c_1)
        {
            double calcResult = MathEx.Min(1.0 / (1.0 + 2.0 * e_V / (3.0 * c_1)), 1.0);//EQUATION
            // 1.0 is passed as the neutral factor so the unscaled form reuses the same log writer.
            if (IsLogginActive()) WriteToLog(TimesFactor: 1.0, e_V, c_1, Result: calcResult);
            return calcResult;
        }

    }
}
