/*
 * Computes a length as 0.25 * (9 * g - 5 * w_c), optionally scaled by a multiplier, and logs the
 * working at low priority. Each Calc overload computes first and calls WriteToLog only when
 * IsLogginActive is true. WriteToLog picks the factored template through MustApplyTimesFactor. The
 * result is not clamped, so it is negative whenever 5 * w_c exceeds 9 * g.
 */
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqTensionFlangeColumnFlangeWidth : EqEquation
    {

        private static void WriteToLog(double TimesFactor, double g, double w_c, double Result)
        {

            // times factor

            if (MustApplyTimesFactor(TimesFactor))
            {
                // g, w_c and the result are all formatted as lengths.
                AddEquationToLog("{6} = {7} * (0.25*(9*{8} - 5*{9})) = {7} * (0.25*(9*{10} - 5*{11})) = {5}{12}{5}",
                new string[13] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(12),
                    TimesFactor.ToSmartString(DataType.Double1),
                    NomenclatureStiffeners.DisplayName(13),
                    NomenclatureStiffeners.DisplayName(14),
                    g.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    w_c.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length3,"{2}[","]{2}")}
                        , "Cl. 21.3", EQuationPriority.Low);
                return;
            }

            AddEquationToLog("{6} = 0.25*(9*{7} - 5*{8}) = 0.25*(9*{9} - 5*{10}) = {5}{11}{5}",
                new string[12] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureStiffeners.DisplayName(12),
                    NomenclatureStiffeners.DisplayName(13),
                    NomenclatureStiffeners.DisplayName(14),
                    g.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    w_c.ToSmartString(DataType.Length3,"{2}[","]{2}"),
                    Result.ToSmartString(DataType.Length3,"{2}[","]{2}")}
                    , "Cl. 21.3", EQuationPriority.Low);
        }

        /* Calc()

         */

        public static double Calc(double TimesFactor,
                                  double g, 
                                  double w_c)
        {
            // Example: g = 100, w_c = 150 gives 0.25 * (900 - 750) = 37.5. With w_c = 200 it gives
            // 0.25 * (900 - 1000) = -25.
            double Result = TimesFactor * (0.25 * (9.0 * g - 5.0 * w_c));

            // write to log

            if (IsLogginActive())
                WriteToLog(TimesFactor, g, w_c, Result);

            return Result;
        }
        /// <summary>
        /// Argument order is g then w_c. Swapping them changes the result because their
        /// coefficients differ.
        /// </summary>
        public static double Calc(
            double g,
                                  double w_c)
        {
            double Result = 0.25 * (9.0 * g - 5.0 * w_c);

            // write to log

            if (IsLogginActive())
                WriteToLog(1, g, w_c, Result);

            return Result;
        }
    }
}
