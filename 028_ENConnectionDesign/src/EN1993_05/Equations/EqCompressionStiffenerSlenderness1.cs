/*
 * Computes lambda_1 as 93.9 times epsilon, the reference slenderness that the slenderness equation
 * divides by. Calc returns the product and records the substituted formula only when logging is
 * active.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Slenderness lambda_1 = 93.9 epsilon.
    /// </summary>
    public class EqCompressionStiffenerSlenderness1 : EqEquation
    {
        /// <summary>
        /// With only one input the templates are short, but slot numbering still starts at {6}
        /// because the six format tokens always fill {0} to {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double epsilon, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (93.9*{8}) = {7} * (93.9*{9}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(973), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        Nomenclature.DisplayName(136), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 93.9*{7} = 93.9*{8} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", Nomenclature.DisplayName(973), 
                        Nomenclature.DisplayName(136), epsilon.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO), Result.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO)
                    }, "pt.1-1 Cl. 6.3.1.3", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor applies after the constant, so a factor of 2 with epsilon = 0.81 gives 2 *
        /// 76.06 = 152.1.
        /// </summary>
        public static double Calc(double TimesFactor, double epsilon)
        {
            // For example, epsilon = 1 gives 93.9.
            double result = TimesFactor * (93.9 * epsilon);
            if (IsLogginActive()) WriteToLog(TimesFactor, epsilon, result);
            return result;
        }

        /// <summary>
        /// The result is linear in epsilon, so an epsilon of zero gives zero, and the later
        /// slenderness division then yields infinity.
        /// </summary>
        public static double Calc(double epsilon)
        {
            double result = 93.9 * epsilon;
            if (IsLogginActive()) WriteToLog(1, epsilon, result);
            return result;
        }
    }
}
