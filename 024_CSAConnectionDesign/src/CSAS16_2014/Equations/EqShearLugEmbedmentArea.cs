/*
 * Computes an area as d_lug times b_lug, optionally multiplied by a times factor. The result and
 * its derivation are written to the calculation log when logging is active. Each Calc overload
 * computes first and then logs, so the logged result equals the returned one. The overload without
 * a factor passes 1, and MustApplyTimesFactor chooses the template.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Embedment Area equation</summary>
    public class EqShearLugEmbedmentArea : EqEquation
    {
        /// <summary>
        /// The array after the six leading tokens holds the area name, two dimension names, two
        /// values and the result, in template index order.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double d_lug, double b_lug, double Result)
        {            
            if (MustApplyTimesFactor(TimesFactor))
            {
                // In the factored template, {7} is the factor, shown twice. {10} and {11} are the
                // dimensions and {12} is the area.
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(4),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(32),
                        NomenclatureBasePlate.DisplayName(21),
                        d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(4),
                        NomenclatureBasePlate.DisplayName(32),
                        NomenclatureBasePlate.DisplayName(21),
                        d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Area, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the EqShearLugEmbedmentArea
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double d_lug, double b_lug)
        {                      
            // Example: d_lug 4 and b_lug 10 give 40, and a factor of 1.5 gives 60. A zero
            // dimension gives zero, and one negative dimension gives a negative area, since
            // nothing checks signs.
            double result = TimesFactor * (d_lug * b_lug);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, d_lug, b_lug, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugEmbedmentArea without a times factor</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double d_lug, double b_lug)
        {
            // Plain product without the factor. It duplicates the factored formula.
            double result = d_lug * b_lug;

            // Write to log
            if (IsLogginActive())
                WriteToLog(1, d_lug, b_lug, result);

            return result;
        }
    }
}
