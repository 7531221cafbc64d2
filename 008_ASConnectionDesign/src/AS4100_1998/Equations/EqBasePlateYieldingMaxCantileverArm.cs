/*
 * Takes the largest of three lengths, a_1, a_2 and lambdaa_4, as the cantilever arm for base plate
 * yielding, optionally multiplied by a times factor. When logging is active, it writes the formula
 * and substituted values to the equation log. Each Calc overload evaluates the result before
 * logging, so the logged value is exactly the one returned. Lengths are formatted with the Length
 * data type wrapped in the unit token, while the factor is shown as a plain number.
 */
using System.Windows;
using ConnectionDesignFramework;
using ConnectionDesignFramework.Design;
using General.Core;
using General.Data;
using MathExtensions;

namespace ASConnectionDesign.AS4100_1998.Equations
{
    public class EqBasePlateYieldingMaxCantileverArm : EqEquation
    {
        /// <summary>
        /// Uses the factored template and returns early when MustApplyTimesFactor accepts the
        /// factor; otherwise it logs the plain max expression. The two argument arrays differ only
        /// by the factor entry, so placeholder indices shift by one between the templates.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double a_1, double a_2, double lambdaa_4, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * (max({8}, {9}, {10})) = {7} * (max({11}, {12}, {13})) = {5}{14}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(0),
                    TimesFactor.ToSmartString(DataType.Double),
                    NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(70),
                    a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    lambdaa_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                    "DG7 Table 6", EQuationPriority.High);
                return;
            }

            AddEquationToLog("{6} = max({7}, {8}, {9}) = max({10}, {11}, {12}) = {5}{13}{5}",
                    new[] {
                    "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName(0),NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(5), NomenclatureBasePlate.DisplayName(70),
                    a_1.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    a_2.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    lambdaa_4.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, 
                    "DG7 Table 6", EQuationPriority.High);
        }


        public static double Calc(double TimesFactor, double a_1, double a_2, double lambdaa_4)
        {
            // Example: a_1 = 40, a_2 = 55 and lambdaa_4 = 30 with a factor of 1.1 give 55 × 1.1 =
            // 60.5. The factor scales the maximum, not each argument, and the returned value does
            // not say which arm governed.
            var dReturn = TimesFactor * MathEx.Max(a_1, a_2, lambdaa_4);
            if (IsLogginActive())
                WriteToLog(TimesFactor, a_1, a_2, lambdaa_4, dReturn);
            return dReturn;
        }

        /// <summary>
        /// Unscaled variant. It forwards 1.0 as the factor so WriteToLog can decide through
        /// MustApplyTimesFactor whether to show it.
        /// </summary>
        public static double Calc(double a_1, double a_2, double lambdaa_4)
        {
            var dReturn = MathEx.Max(a_1, a_2, lambdaa_4);
            if (IsLogginActive())
                WriteToLog(1.0, a_1, a_2, lambdaa_4, dReturn);
            return dReturn;
        }
    }
}
