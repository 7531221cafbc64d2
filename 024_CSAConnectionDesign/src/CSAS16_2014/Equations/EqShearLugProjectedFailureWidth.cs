using ConnectionDesignFramework.Design;
using General.Core;
using MathExtensions;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// <c>EqShearLugProjectedFailureWidth</c> provides static methods to calculate the width of the failure plane of a lug plate loaded by shear. 
    /// </summary>
    public class EqShearLugProjectedFailureWidth : EqEquation
    {

        /// <summary>
        /// Logs the width formula, listing B_vLug as the result symbol.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double B_cs, double b_lug, double c_lug, double Result)
        {
            // Chooses the template based on whether the factor must be displayed. Both templates
            // must stay in step with the arithmetic in Calc.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The "2*" in the template mirrors the doubled c_lug in Calc, so changing one
                // requires changing the other.
                AddEquationToLog("{6} = {7} * (min({8}, {9} + 2*{10})) = {7} * (min({11}, {12} + 2*{13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_vLug_BasePlate),
                    TimesFactor.ToSmartString(),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_cs_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.c_lug_BasePlate),
                    B_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Low);
            }
            else
            {
                // Same as the factored template but without the {7} slot, so all later indices
                // drop by one.
                AddEquationToLog("{6} = min({7}, {8} + 2*{9}) = min({10}, {11} + 2*{12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_vLug_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.B_cs_BasePlate),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.b_lug_BasePlate_1),
                    NomenclatureBasePlate.DisplayName((int)NomenclatureBasePlate.Symbol.c_lug_BasePlate),
                    B_cs.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    c_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"),
                    Result.ToSmartString(DataType.Length, "{2}[", "]{2}") }, "AISC DG1 p. 42", EQuationPriority.Low);
            }
        }


        /// <summary>
        /// Calculates the width of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="TimesFactor">The factor the result is supposed to be multiplied by.</param>
        /// <param name="B_cs">The ultimate breadth of the concrete support.</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <returns>The width of the failure plane of a lug plate loaded by shear (B_vLug).</returns>
        public static double Calc(double TimesFactor, double B_cs, double b_lug, double c_lug)
        {
            // The lug width plus c_lug on each side, limited by the support breadth B_cs. For
            // example, B_cs 400, b_lug 100 and c_lug 50 give min(400, 200) = 200.
            var Result = TimesFactor * MathEx.Min(B_cs, b_lug + 2 * c_lug);

            if (IsLogginActive()) { WriteToLog(TimesFactor, B_cs, b_lug, c_lug, Result); }
            
            return Result;
        }


        /// <summary>
        /// Calculates the width of the failure plane of a lug plate loaded by shear. 
        /// </summary>
        /// <param name="B_cs">The ultimate breadth of the concrete support.</param>
        /// <param name="b_lug">The breadth of the lug-plate.</param>
        /// <param name="c_lug">The distance between the base-plate and the end of the lug.</param>
        /// <returns>The width of the failure plane of a lug plate loaded by shear (B_vLug).</returns>
        public static double Calc(double B_cs, double b_lug, double c_lug)
        {
            // Unfactored form of the same min.
            var Result = MathEx.Min(B_cs, b_lug + 2 * c_lug);

            if (IsLogginActive()) { WriteToLog(1, B_cs, b_lug, c_lug, Result); }

            return Result;
        }


    }
}
