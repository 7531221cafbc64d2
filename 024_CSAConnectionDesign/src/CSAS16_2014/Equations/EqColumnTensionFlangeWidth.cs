using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>
    /// Calculates the effective width of the tension flange of the column.
    /// </summary>
    public class EqColumnTensionFlangeWidth : EqEquation
    {
        /// <summary>
        /// Logs under Cl. 21.3 with high priority. The result is shown under the b_c symbol, while
        /// the inputs are g and w_c.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double g, double w_c, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // {7} is TimesFactor, {8} and {9} are the symbols of g and w_c, and {10} and {11}
                // are their values. The plain branch uses the same order shifted down by one. The
                // constants 0.25, 9 and 5 also appear in the template text and must match Calc.
                AddEquationToLog(
                    "{6} = {7} * (0.25*(9*{8} - 5*{9})) = {7} * (0.25*(9*{10} - 5*{11})) = {5}{12}{5}",
                    new[]
                    {
                        "~*s~", "~*S~", "~Unit1~",
                        "~symbol~", "~*I~", "~*B~",
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c),
                        TimesFactor.ToSmartString(DataType.DblNumber0),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
                        NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.w_c),
                        g.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        w_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                        Result.ToSmartString(DataType.DblLength, "{2}[", "]{2}")
                    },
                    "Cl. 21.3", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = 0.25*(9*{7} - 5*{8}) = 0.25*(9*{9} - 5*{10}) = {5}{11}{5}",
                                 new[]
                                 {
                                     "~*s~", "~*S~", "~Unit1~",
                                     "~symbol~", "~*I~", "~*B~",
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.b_c),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.g),
                                     NomenclatureStiffeners.DisplayName(NomenclatureStiffeners.Symbol.w_c),
                                     g.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     w_c.ToSmartString(DataType.DblLength, "{2}[", "]{2}"),
                                     Result.ToSmartString(DataType.DblLength, "{2}[", "]{2}")
                                 },
                                 "Cl. 21.3", EQuationPriority.High);
            }
        }
        /// <summary>
        /// Evaluates the equation used to calculate effective width of the tension flange of the column.
        /// </summary>
        /// <param name="TimesFactor">Multiplier applied to the equation to deal with cases where multiple
        /// resistances are summed up. Typically, 1 or 2.</param>
        /// <param name="g">Gauge between columns of flange fasteners.</param>
        /// <param name="w_c">Column flange width.</param>
        /// <returns>The effective width of the tension flange of the column.</returns>
        public static double Calc(double TimesFactor, double g, double w_c)
        {
            // Worked number: g = 100 and w_c = 10 give 0.25 × (900 − 50) = 212.5, and TimesFactor
            // = 2 gives 425. The result turns negative once 5 × w_c exceeds 9 × g (g = 10, w_c =
            // 20 gives −2.5). It is returned as is, with no lower bound.
            double Result = TimesFactor * (0.25 * (9 * g - 5 * w_c));
            if (IsLogginActive()) WriteToLog(TimesFactor, g, w_c, Result);
            return Result;
        }
        /// <summary>
        /// Evaluates the equation used to calculate effective width of the tension flange of the column.
        /// </summary>
        /// <param name="g">Gauge between columns of flange fasteners.</param>
        /// <param name="w_c">Column flange width.</param>
        /// <returns>The effective width of the tension flange of the column.</returns>
        public static double Calc(double g, double w_c)
        {
            // Same expression as above without the multiplier, logged with a factor of 1.
            double Result = 0.25 * (9 * g - 5 * w_c);
            if (IsLogginActive()) WriteToLog(1, g, w_c, Result);
            return Result;
        }
    }
}
