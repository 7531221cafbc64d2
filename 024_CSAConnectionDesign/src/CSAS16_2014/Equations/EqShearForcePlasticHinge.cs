/*
 * Computes a shear as twice M_pr divided by L_h plus V_g, optionally scaled by a times factor, and
 * logs the working when logging is active. Each Calc overload evaluates the expression, then hands
 * its inputs and the result to WriteToLog. The unfactored overload passes 1, and the log template
 * then depends on MustApplyTimesFactor. Symbol names come from NomenclatureBEP.
 */
using Bentley.Structural.Units;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Force at Plastic Hinge equation</summary>
    public class EqShearForcePlasticHinge : EqEquation
    {
        /// <summary>
        /// Selects the factored or plain template. Entries after the sixth fill {6} onward, so
        /// their order must match the indices used in the format strings.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double M_pr, double L_h, double V_g, double Result)
        {            
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The literal 2 in the template only mirrors the 2 in the Calc formulas, so a
                // change to the formula must be copied here by hand.
                AddEquationToLog("{6} = {7} * (2*{8}/{9} + {10}) = {7} * (2*{11}/{12} + {13}) = {5}{14}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(77),
                        TimesFactor.ToSmartString(),
                        NomenclatureBEP.DisplayName(35),
                        NomenclatureBEP.DisplayName(32),
                        NomenclatureBEP.DisplayName(76),                        
                        M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "MCSA Eq. 6.3", EQuationPriority.Low);
            }
            else
            {
                AddEquationToLog("{6} = 2*{7}/{8} + {9} = 2*{10}/{11} + {12} = {5}{13}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBEP.DisplayName(77),
                        NomenclatureBEP.DisplayName(35),
                        NomenclatureBEP.DisplayName(32),
                        NomenclatureBEP.DisplayName(76),                        
                        M_pr.ToSmartString(DataType.Moment, "{2}[", "]{2}"), L_h.ToSmartString(DataType.Length, "{2}[", "]{2}"), V_g.ToSmartString(DataType.Force, "{2}[", "]{2}"), Result.ToSmartString(DataType.Force, "{2}[", "]{2}")
                    },
                    "MCSA Eq. 6.3", EQuationPriority.Low);
            }
        }          

        /// <summary>
        /// Calculates the EqShearForcePlasticHinge
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double M_pr, double L_h, double V_g)
        {                      
            // Division binds before addition, so only M_pr is doubled and divided. Example: M_pr
            // 500, L_h 200, V_g 10 give 2*500/200 + 10 = 15, and a factor of 1.1 gives 16.5. An
            // L_h of zero gives infinity or NaN.
            double result = TimesFactor * (2 * M_pr / L_h + V_g);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_pr, L_h, V_g, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearForcePlasticHinge without a times factor</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double M_pr, double L_h, double V_g)
        {
            // Identical to the factored expression with the factor dropped. It is duplicated, not
            // shared.
            double result = 2 * M_pr / L_h + V_g;

            // Write to log
            if (IsLogginActive())
                WriteToLog(1, M_pr, L_h, V_g, result);

            return result;
        }
    }
}
