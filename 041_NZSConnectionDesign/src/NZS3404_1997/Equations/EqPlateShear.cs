/*
 * Picks the governing cleat shear capacity as the least of three capacities passed in, optionally
 * scaled by a factor. Both Calc overloads compute the result and then, with logging on, call
 * WriteToLog. WriteToLog writes the factored or the plain layout at Medium priority.
 */
using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace NZSConnectionDesign.NZS3404_1997.Equations
{
    /// <summary>
    /// Cleat design shear capacity: the least of bolt bearing, transverse tear-out and gross shear yielding.
    /// </summary>
    public class EqPlateShear : EqEquation
    {
        /// <summary>
        /// The log names the inputs phiV_bri, phiV_tti and phiV_yi, although the parameters are
        /// V_bri, V_tti and V_yi. The values are formatted as forces, with their units wrapped by
        /// the EQ_UNITS marker at index 2 of the same array.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_bri, double V_tti, double V_yi, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * (Min({8}, {9}, {10})) = {7} * (Min({11}, {12}, {13})) = {5}{14}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_ci"),
                    TimesFactor.ToSmartString(DataType.MultiplicationFactor),
                    NomenclatureMembers.DisplayName("phiV_bri"),
                    NomenclatureMembers.DisplayName("phiV_tti"),
                    NomenclatureMembers.DisplayName("phiV_yi"),
                    V_bri.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_tti.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_yi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
            else
                AddEquationToLog("{6} = Min({7}, {8}, {9}) = Min({10}, {11}, {12}) = {5}{13}{5}",
                    new string[]
                    {
                    EquationStyles.SUBSCRIPT, EquationStyles.SUPERSCRIPT, EquationStyles.EQ_UNITS, EquationStyles.SYMBOL, EquationStyles.ITALIC, EquationStyles.BOLD,
                    NomenclatureMembers.DisplayName("phiV_ci"),
                    NomenclatureMembers.DisplayName("phiV_bri"),
                    NomenclatureMembers.DisplayName("phiV_tti"),
                    NomenclatureMembers.DisplayName("phiV_yi"),
                    V_bri.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_tti.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    V_yi.ToSmartString(DataType.Force, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Force, "{2}[", "]{2}") }, "", EQuationPriority.Medium);
        }

        public static double Calc(double TimesFactor, double V_bri, double V_tti, double V_yi)
        {
            // The factor is applied after the minimum, so it scales whichever capacity governs.
            // For example, 150, 120 and 180 kN give 120 kN, or 132 kN with a factor of 1.1.
            var Result = TimesFactor * (MathEx.Min(V_bri, V_tti, V_yi));
            if (IsLogginActive())
            {
                WriteToLog(TimesFactor, V_bri, V_tti, V_yi, Result);
            }
            return Result;
        }

        /// <summary>
        /// A plain minimum, logged with a factor of 1 so that MustApplyTimesFactor decides the
        /// layout; the same inputs give 120 kN.
        /// </summary>
        public static double Calc(double V_bri, double V_tti, double V_yi)
        {
            var Result = MathEx.Min(V_bri, V_tti, V_yi);
            if (IsLogginActive())
            {
                WriteToLog(1, V_bri, V_tti, V_yi, Result);
            }
            return Result;
        }
    }
}
