/*
 * Computes a plate's shear yielding strength as a factor times 0.6 times yield stress times plate
 * width times plate thickness, optionally scaled, and logs the arithmetic when logging is active.
 * Calc evaluates the product first, then passes every input and the result to WriteToLog only when
 * IsLogginActive is true. MustApplyTimesFactor picks the template inside WriteToLog.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPlateShearYieldingSeismic : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names fill {8} to {11}, and values fill {12} to {16} in the order
                // PhiOmega_d, F_yp, b_p, t_p, result. Adding an input requires renumbering every
                // later placeholder.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}*{11}) = {7} * ({12}*0.6*{13}*{14}*{15}) = {5}{16}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(264), 
                      EquationNomenclatureAISC360.DisplayName(83), EquationNomenclatureAISC360.DisplayName(726), 
                      PhiOmega_d.ToSmartString(0), 
                      F_yp.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      b_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Force_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-7", EQuationPriority.High);
            }
            else
            {
                // Without the factor slot, names are {7} to {10} and values are {11} to {15}.
                AddEquationToLog("{6} = {7}*0.6*{8}*{9}*{10} = {11}*0.6*{12}*{13}*{14} = {5}{15}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(571), 
                      EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(83), 
                      EquationNomenclatureAISC360.DisplayName(726), 
                      PhiOmega_d.ToSmartString(0), 
                      F_yp.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      b_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Force_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-7", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Plate shear Yielding strength, Rpsy
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="PhiOmega_d">0.9 for LRFD &amp; 1.67 for ASD</param>
        /// <param name="F_yp">ksi, MPa </param>
        /// <param name="b_p">in, cm </param>
        /// <param name="t_p">in, cm </param>
        public static double Calc(double TimesFactor, double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            // Example: PhiOmega_d 0.9, F_yp 50, b_p 12 and t_p 1 give 0.9 * 0.6 * 50 * 12 * 1 =
            // 324. The result is linear in each input, so a zero in any input returns 0.
            double Result1 = TimesFactor * (PhiOmega_d * 0.6 * F_yp * b_p * t_p);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_d, F_yp, b_p, t_p, Result1);
            return Result1;
        }        
        /// <summary>
        /// Plate shear Yielding strength, Rpsy
        /// </summary>
        /// <param name="PhiOmega_d">0.9 for LRFD &amp; 1.67 for ASD</param>
        /// <param name="F_yp">ksi, MPa </param>
        /// <param name="b_p">in, cm </param>
        /// <param name="t_p">in, cm </param>
        public static double Calc(double PhiOmega_d, double F_yp, double b_p, double t_p)
        {
            // This is the unscaled form; it logs with a factor of 1.
            double Result1 = PhiOmega_d * 0.6 * F_yp * b_p * t_p;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_d, F_yp, b_p, t_p, Result1);
            return Result1;
        }        
    }
}
