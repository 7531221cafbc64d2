/*
 * Computes a resistance as phiP_ubrg plus 1.2 times the difference N_y minus P_a, optionally
 * multiplied by a times factor. When logging is active, the working is written to the calculation
 * log. Each Calc overload evaluates the expression, then hands inputs and result to WriteToLog, so
 * the logged figure is the returned one. The factor-free overload passes 1, and
 * MustApplyTimesFactor selects the wrapped or plain template.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Lateral Resistance equation</summary>
    public class EqShearLugLateralResistance : EqEquation
    {
        /// <summary>
        /// Both templates take the same three force values plus the result. Their array positions
        /// must match the placeholder numbers starting at {6}.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phiP_ubrg, double N_y, double P_a, double Result)
        {          
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 1.2 in the text only echoes the 1.2 in Calc, so the two must be
                // edited together.
                AddEquationToLog("{6} = {7} * ({8} + 1.2*({9} - {10})) = {7} * ({11} + 1.2*({12} - {13})) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(84),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(85),
                        NomenclatureBasePlate.DisplayName(80),
                        NomenclatureBasePlate.DisplayName(81),
                        phiP_ubrg.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_a.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7} + 1.2*({8} - {9}) = {10} + 1.2*({11} - {12}) = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(84),
                        NomenclatureBasePlate.DisplayName(85),
                        NomenclatureBasePlate.DisplayName(80),
                        NomenclatureBasePlate.DisplayName(81),
                        phiP_ubrg.ToSmartString(DataType.Force, "{2}[", "]{2}"), N_y.ToSmartString(DataType.Force, "{2}[", "]{2}"), P_a.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "AISC DG1 Sec 3.5.2", EQuationPriority.Medium);
            }
        }  

        /// <summary>
        /// Calculates the EqShearLugLateralResistance
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phiP_ubrg, double N_y, double P_a)
        {                      
            // Example: phiP_ubrg 100, N_y 50 and P_a 20 give 100 + 1.2*30 = 136. If P_a exceeds
            // N_y, the second term is negative and lowers the result, since no clamp is applied.
            double result = TimesFactor * (phiP_ubrg + 1.2 * (N_y - P_a));
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phiP_ubrg, N_y, P_a, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugLateralResistance</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double phiP_ubrg, double N_y, double P_a)
        {                      
            // Repeats the factored expression without the factor instead of delegating to the
            // overload above.
            double result = phiP_ubrg + 1.2 * (N_y - P_a);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(1, phiP_ubrg, N_y, P_a, result);
            
            return result;
        }
    }
}
