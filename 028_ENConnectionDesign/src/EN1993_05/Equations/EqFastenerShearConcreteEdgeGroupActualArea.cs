/*
 * Computes the projected area for concrete edge failure of a group: the smaller of the given area
 * A_cV and n times the single-fastener area A0_cV, optionally scaled by a factor. Each Calc
 * overload computes the value first. Only when IsLogginActive is true does it pass the inputs and
 * the finished result to WriteToLog, so the text shown in the log is always the returned value.
 */
namespace ENConnectionDesign.EN1993_05.Equations
{
    using System;

    using ConnectionDesignFramework.Design;
    using General.Core;

    /// <summary>
    /// Projected area of the concrete edge failure of a group, A_c,V, limited to n times the area of one fastener.
    /// </summary>
    public class EqFastenerShearConcreteEdgeGroupActualArea : EqEquation
    {
        /// <summary>
        /// Both templates begin with six fixed tokens for placeholders {0} to {5}. Symbol names
        /// follow, then the formatted values in the order the template reads them. The result is
        /// wrapped in {5}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_cV, int n, double A0_cV, double Result)
        {
            // When MustApplyTimesFactor is false the factor is left out of the text. The second
            // template then has one fewer placeholder, and every later index shifts down by one.
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog(
                    "{6} = {7} * (min({8}, {9}*{10})) = {7} * (min({11}, {12}*{13})) = {5}{14}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(206), TimesFactor.ToSmartString(DataType.LENGTH_ANGLE_AND_IF_RATIO),
                        NomenclatureFasteners.DisplayName(206), NomenclatureFasteners.DisplayName(132), NomenclatureFasteners.DisplayName(204), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog(
                    "{6} = min({7}, {8}*{9}) = min({10}, {11}*{12}) = {5}{13}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureFasteners.DisplayName(206), 
                        NomenclatureFasteners.DisplayName(206), NomenclatureFasteners.DisplayName(132), NomenclatureFasteners.DisplayName(204), A_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Convert.ToString(n), A0_cV.ToSmartString(DataType.Area, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    }, "EN 1992-4 Cl. 7.2.2.5", EQuationPriority.Low);
            }
        }

        public static double Calc(double TimesFactor, double A_cV, int n, double A0_cV)
        {
            // For example, 100000 mm2 for 2 fasteners of 45000 mm2 gives 90000 mm2.
            double result = TimesFactor * (Math.Min(A_cV, n * A0_cV));
            if (IsLogginActive()) WriteToLog(TimesFactor, A_cV, n, A0_cV, result);
            return result;
        }

        /// <summary>
        /// Unfactored form. It passes 1 as the factor to WriteToLog, so that the log branch is
        /// chosen by the same test as in the factored form.
        /// </summary>
        public static double Calc(double A_cV, int n, double A0_cV)
        {
            // The cap applies only when n*A0_cV is smaller. For example, 80000 with n = 2 and
            // 45000 gives min(80000, 90000) = 80000. With n = 0 the result is 0.
            double result = Math.Min(A_cV, n * A0_cV);
            if (IsLogginActive()) WriteToLog(1, A_cV, n, A0_cV, result);
            return result;
        }
    }
}
