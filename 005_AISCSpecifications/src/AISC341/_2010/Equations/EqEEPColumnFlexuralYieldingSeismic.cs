/*
 * Computes an effective flexural strength by multiplying a nominal moment by a factor and dividing
 * by 1.11, and the result can then be scaled. The arithmetic is logged when logging is active.
 * Each Calc overload evaluates first and only then calls WriteToLog, which uses
 * MustApplyTimesFactor to choose between a template with the factor and one without.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPColumnFlexuralYieldingSeismic : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double M_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Display names fill {6}, {8} and {9}, the factor fills {7}, and the formatted
                // values fill {10} to {12}. The divisor 1.11 is literal text, so changing it in
                // Calc also needs a matching change here and in the other template.
                AddEquationToLog("{6} = {7} * (({8}*{9})/1.11) = {7} * (({10}*{11})/1.11) = {5}{12}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(576), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(448), 
                      PhiOmega_d.ToSmartString(0),
                      M_n.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13, DG4 Sec. 2.2.3", EQuationPriority.High);
            }
            else
            {
                // Without the factor slot, {7} and {8} are the two symbol names and {9} to {11}
                // are PhiOmega_d, M_n and the result.
                AddEquationToLog("{6} = ({7}*{8})/1.11 = ({9}*{10})/1.11 = {5}{11}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(576), EquationNomenclatureAISC360.DisplayName(571), 
                      EquationNomenclatureAISC360.DisplayName(448), PhiOmega_d.ToSmartString(0),
                      M_n.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13, DG4 Sec. 2.2.3", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Effective Flexural Strength
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="PhiOmega_d">UNITLESS</param>
        /// <param name="M_n">kip-in, tonne-cm </param>
        public static double Calc(double TimesFactor, double PhiOmega_d, double M_n)
        {
            // Example: factor 1, PhiOmega_d 0.9 and M_n 1000 give 0.9 * 1000 / 1.11 ≈ 810.8. The
            // result is linear in every input, so doubling M_n doubles it, and a zero M_n gives 0.
            double Result1 = TimesFactor * (PhiOmega_d * M_n / 1.11);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_d, M_n, Result1);
            return Result1;
        }        
        /// <summary>
        /// Effective Flexural Strength
        /// </summary>
        /// <param name="PhiOmega_d">UNITLESS</param>
        /// <param name="M_n">kip-in, tonne-cm </param>
        public static double Calc(double PhiOmega_d, double M_n)
        {
            // This is the unscaled form, logged with a factor of 1.
            double Result1 = PhiOmega_d * M_n / 1.11;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_d, M_n, Result1);
            return Result1;
        }        
    }
}
