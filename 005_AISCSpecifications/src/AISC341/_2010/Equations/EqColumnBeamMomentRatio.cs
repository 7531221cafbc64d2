/*
 * Computes a joint's column moment sum by adding two moments, optionally scaling the sum by a
 * factor, and records the arithmetic in the equation log when logging is on. Each public Calc
 * overload computes its value first. Only when IsLogginActive reports true does it pass the inputs
 * and result to the private WriteToLog, which picks one of two log templates. No state is kept
 * between calls, so the overloads can be called in any order.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqColumnBeamMomentRatio : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double SIGMAM_pr, double SIGMAM_v, double Result)
        {
            // MustApplyTimesFactor decides only whether the logged text shows the factor as an
            // explicit multiplier; the value Calc returns is computed the same way either way.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Placeholders {0} to {5} index the six marker strings at the start of the array,
                // {6} to {9} index the symbol names and the factor, and {10} to {12} index the
                // formatted values. Inserting an array entry before them shifts every later index
                // in the template.
                AddEquationToLog("{6} = {7} * ({8} + {9}) = {7} * ({10} + {11}) = {5}{12}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(677), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(679), EquationNomenclatureAISC360.DisplayName(680), 
                      SIGMAM_pr.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      SIGMAM_v.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 341 Sec. E3.4a.", EQuationPriority.Low);
            }
            else
            {
                // This template has no factor slot, so the indexes move down by one: {7} and {8}
                // are the two symbol names and {9} to {11} are the values.
                AddEquationToLog("{6} = {7} + {8} = {9} + {10} = {5}{11}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(677), 
                      EquationNomenclatureAISC360.DisplayName(679), EquationNomenclatureAISC360.DisplayName(680), 
                      SIGMAM_pr.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      SIGMAM_v.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 341 Sec. E3.4a.", EQuationPriority.Low);
            }

        }
        /// <summary>
        /// Calculates required flexural strength of the column at a joint
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="SIGMAM_pr">kip-in, tonne-cm </param>
        /// <param name="SIGMAM_v">kip-in, tonne-cm </param>
        public static double Calc(double TimesFactor, double SIGMAM_pr, double SIGMAM_v)
        {
            // Example: a factor of 2 with moments 300 and 200 gives 2 * (300 + 200) = 1000. The
            // sum is taken before scaling, so a zero factor returns 0 whatever the moments are.
            double Result1 = TimesFactor * (SIGMAM_pr + SIGMAM_v);
            if (IsLogginActive())
                WriteToLog(TimesFactor, SIGMAM_pr, SIGMAM_v, Result1);
            return Result1;
        }        
        /// <summary>
        /// Calculates required flexural strength of the column at a joint
        /// </summary>
        /// <param name="SIGMAM_pr">kip-in, tonne-cm </param>
        /// <param name="SIGMAM_v">kip-in, tonne-cm </param>
        public static double Calc(double SIGMAM_pr, double SIGMAM_v)
        {
            // This is the same sum with no scaling. It logs with a factor of 1, so
            // MustApplyTimesFactor chooses the template for that value; moments of 300 and 200
            // give 500.
            double Result1 = SIGMAM_pr + SIGMAM_v;
            if (IsLogginActive())
                WriteToLog(1, SIGMAM_pr, SIGMAM_v, Result1);
            return Result1;
        }        
    }
}
