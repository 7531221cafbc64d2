/*
 * Computes the reference projected area for edge failure of one fastener as 4.5 times c_1 squared,
 * optionally scaled by a factor. Both Calc overloads compute first and then, if IsLogginActive is
 * true, hand inputs and result to WriteToLog. WriteToLog writes the factored or unfactored form of
 * the equation text.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Reference projected area for concrete edge failure of one fastener, A0_c,V = 4.5 c_1^2.
    /// </summary>
    public class EqFastenerShearConcreteEdgeReferenceProjectedArea : EqEquation
    {
        /// <summary>
        /// The exponent 2.0 appears in the text between two {1} tokens. Symbol names fill {6} to
        /// {8} in the factored template and values follow from {9}, so adding an argument means
        /// renumbering everything after it.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double c_1, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (4.5*{8}{1}2.0{1}) = {7} * (4.5*{9}{1}2.0{1}) = {5}{10}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(204), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(16), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.41", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = 4.5*{7}{1}2.0{1} = 4.5*{8}{1}2.0{1} = {5}{9}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(204), 
                        NomenclatureFasteners.DisplayName(16), c_1.ToSmartString(DataType.LENGTH, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Eq. 7.41", EQuationPriority.Low);
            }
        }

        /// <summary>
        /// The factor multiplies the whole area. For example, 0.5 with c_1 = 100 mm gives 0.5 *
        /// 45000 = 22500 mm2.
        /// </summary>
        public static double Calc(double TimesFactor, double c_1)
        {
            // For example, c_1 = 100 mm gives 45000 mm2.
            double result = TimesFactor * (4.5 * Math.Pow(c_1, 2.0));
            if (IsLogginActive()) WriteToLog(TimesFactor, c_1, result);
            return result;
        }

        public static double Calc(double c_1)
        {
            // Squaring makes the sign of c_1 irrelevant. For example, c_1 = 200 mm gives 4.5 *
            // 40000 = 180000 mm2, and c_1 = 0 gives 0.
            double result = 4.5 * Math.Pow(c_1, 2.0);
            if (IsLogginActive()) WriteToLog(1, c_1, result);
            return result;
        }
    }
}
