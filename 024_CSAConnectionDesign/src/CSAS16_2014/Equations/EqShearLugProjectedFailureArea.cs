using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureArea</c> provides static methods to calculate the projected failure area of a lug-plate caused by shear.
    /// </summary>
    public class EqShearLugProjectedFailureArea : EqEquation
    {

        /// <summary>
        /// Writes the area equation to the calculation log, first symbolically and then with the
        /// values substituted. The first six array entries fill placeholders {0} to {5}, so the
        /// symbols start at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_vLug, double D_v, double d_lug, double b_lug, double Result)
        {
            // With a factor in play the logged formula wraps the bracketed difference in it, so
            // the log matches the arithmetic in the factored Calc overload.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} appears twice because the factor is shown in both the symbolic and the
                // substituted form. Adding or removing an array entry shifts every later
                // placeholder index.
                AddEquationToLog("{6} = {7} * ({8}*{9} - {10}*{11}) = {7} * ({12}*{13} - {14}*{15}) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_vLug_BasePlate_1),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_vLug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.D_v_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.d_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    B_vLug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Medium);
            }
            else
            {
                // Without the factor there is no {7} slot for it, so each index from here on is
                // one lower than in the factored branch.
                AddEquationToLog("{6} = {7}*{8} - {9}*{10} = {11}*{12} - {13}*{14} = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.A_vLug_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_vLug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.D_v_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.d_lug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    B_vLug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    D_v.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Area, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Medium);
            }
        }


        /// <summary>
        /// Calculates the projected failure area of a lug-plate caused by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="B_vLug">Breadth of failure area in the direction of the shear force.</param>
        /// <param name="D_v">The effective width of the concrete in the direction perpendicular to the shear force.</param>
        /// <param name="d_lug">Depth of the failure area in the direction of the shear force.</param>
        /// <param name="b_lug">Breadth of the failure area perpendicular to the direction of the shear force.</param>
        /// <returns><c>double</c>: The projected failure area of a lug-plate caused by shear (A_vLug).</returns>
        public static double Calc(double TimesFactor, double B_vLug, double D_v, double d_lug, double b_lug)
        {
            // The lug's own footprint is subtracted from the full rectangle. For example, B_vLug
            // 300, D_v 200, d_lug 150 and b_lug 100 give 60000 - 15000 = 45000. The result is
            // negative when the lug footprint exceeds the rectangle, and no clamp is applied.
            var Result = TimesFactor * (B_vLug * D_v - d_lug * b_lug);

            // Logging runs after the value is computed, so it never changes the returned result.
            if (IsLogginActive()) { WriteToLog(TimesFactor, B_vLug, D_v, d_lug, b_lug, Result); }

            return Result;
        }


        /// <summary>
        /// Calculates the projected failure area of a lug-plate caused by shear. 
        /// </summary>
        /// <param name="B_vLug">Breadth of failure area in the direction of the shear force.</param>
        /// <param name="D_v">The effective width of the concrete in the direction perpendicular to the shear force.</param>
        /// <param name="d_lug">Depth of the failure area in the direction of the shear force.</param>
        /// <param name="b_lug">Breadth of the failure area perpendicular to the direction of the shear force.</param>
        /// <returns><c>double</c>: The projected failure area of a lug-plate caused by shear (A_vLug).</returns>
        public static double Calc(double B_vLug, double D_v, double d_lug, double b_lug)
        {
            // Same formula with an implied factor of 1. Passing 1 to the logger makes it pick the
            // unfactored template.
            var Result = B_vLug * D_v - d_lug * b_lug;

            if (IsLogginActive()) { WriteToLog(1, B_vLug, D_v, d_lug, b_lug, Result); }

            return Result;
        }


    }
}
