/*
 * Computes a moment as V_f times the sum of G and half of d_lug, optionally scaled by a times
 * factor. When logging is active, the symbolic and numeric forms go to the calculation log. Each
 * Calc overload computes the result, then passes it with its inputs to WriteToLog, so the log
 * reproduces the returned number. The factor-free overload supplies 1, and MustApplyTimesFactor
 * picks the template. Names come from NomenclatureBasePlate.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Cantilever End Moment equation</summary>
    public class EqShearLugCantileverEndMoment : EqEquation
    {
        /// <summary>
        /// Both branches build a format string plus a value array. The entries from {6} on must
        /// line up with the array order after the six leading tokens.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double V_f, double G, double d_lug, double Result)
        {            
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The factored form shows {7} twice. {11} to {13} are the values and {14} is the
                // result.
                AddEquationToLog("{6} = {7} * ({8}*({9} + {10}/2)) = {7} * ({11}*({12} + {13}/2)) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(60),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(93),
                        NomenclatureBasePlate.DisplayName(49),
                        NomenclatureBasePlate.DisplayName(32),
                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), G.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "AISC DG1 p. 43", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}*({8} + {9}/2) = {10}*({11} + {12}/2) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(60),
                        NomenclatureBasePlate.DisplayName(93),
                        NomenclatureBasePlate.DisplayName(49),
                        NomenclatureBasePlate.DisplayName(32),
                        V_f.ToSmartString(DataType.Force, "{2}[", "]{2}"), G.ToSmartString(DataType.Length, "{2}[", "]{2}"), d_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "AISC DG1 p. 43", EQuationPriority.Medium);
            }
        }

        /// <summary>
        /// Calculates the EqShearLugCantileverEndMoment
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double V_f, double G, double d_lug)
        {                      
            // Only d_lug is halved before G is added. Example: V_f 20, G 1 and d_lug 4 give 20*(1
            // + 4/2) = 60, and a factor of 1.2 gives 72. Negative inputs are passed through
            // unchanged.
            double result = TimesFactor * (V_f * (G + d_lug / 2));
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, V_f, G, d_lug, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugCantileverEndMoment without a times factor</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double V_f, double G, double d_lug)
        {
            // Duplicates the factored formula without the factor. Edits to either formula must be
            // repeated here and in both log templates.
            double result = V_f * (G + d_lug / 2);

            // Write to log
            if (IsLogginActive())
                WriteToLog(1, V_f, G, d_lug, result);

            return result;
        }
    }
}
