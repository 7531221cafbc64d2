/*
 * Computes a length as D_lug minus G, optionally scaled by a times factor, and logs the working
 * when logging is active. Both Calc overloads compute the difference, then pass inputs and result
 * to WriteToLog, so the log matches the return value. The unfactored overload passes 1, and
 * MustApplyTimesFactor selects the template.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Embedment Depth equation</summary>
    public class EqShearLugEmbedmentDepth : EqEquation
    {
        /// <summary>
        /// The two templates differ only in wrapping the subtraction with the factor at {7}. The
        /// array order must keep matching the placeholder numbers.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double D_lug, double G, double Result)
        {           
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The result is formatted as a length, matching the units of D_lug and G.
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(32),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(31),
                        NomenclatureBasePlate.DisplayName(49),
                        D_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), G.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(32),
                        NomenclatureBasePlate.DisplayName(31),
                        NomenclatureBasePlate.DisplayName(49),
                        D_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), G.ToSmartString(DataType.Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.Length, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Low);
            }
        }         

        /// <summary>
        /// Calculates the EqShearLugEmbedmentDepth
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double D_lug, double G)
        {                      
            // Example: D_lug 6 and G 2 give 4, and a factor of 0.9 gives 3.6. When G exceeds
            // D_lug, the result is negative, because nothing clamps it to zero.
            double result = TimesFactor * (D_lug - G);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, D_lug, G, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugEmbedmentDepth without a times factor</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double D_lug, double G)
        {
            // Same subtraction without the factor. It is duplicated rather than shared with the
            // overload above.
            double result = D_lug - G;

            // Write to log
            if (IsLogginActive())
                WriteToLog(1, D_lug, G, result);

            return result;
        }
    }
}
