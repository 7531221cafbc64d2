/*
 * Computes a plate's shear rupture strength as a factor times 0.6 times a tensile stress times a
 * net area, optionally scaled, and logs the arithmetic when logging is active. Calc evaluates the
 * product first. Only when IsLogginActive is true does it call WriteToLog, which uses
 * MustApplyTimesFactor to choose between showing the factor and omitting it.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPlateShearRuptureSeismic : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double PhiOmega_n, double F_up, double A_n, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Symbol names fill {8} to {10}, and values fill {11} to {14} in the order
                // PhiOmega_n, F_up, A_n, result. The 0.6 is literal text that must match the
                // constant in Calc.
                AddEquationToLog("{6} = {7} * ({8}*0.6*{9}*{10}) = {7} * ({11}*0.6*{12}*{13}) = {5}{14}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(582), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(572), EquationNomenclatureAISC360.DisplayName(247), 
                      EquationNomenclatureAISC360.DisplayName(25), 
                      PhiOmega_n.ToSmartString(0), 
                      F_up.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      A_n.ToSmartString(dataType:DataType.Area, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Force_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-8", EQuationPriority.High);
            }
            else
            {
                // In the unscaled text, names are {7} to {9} and values are {10} to {13}.
                AddEquationToLog("{6} = {7}*0.6*{8}*{9} = {10}*0.6*{11}*{12} = {5}{13}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(582), EquationNomenclatureAISC360.DisplayName(572), 
                      EquationNomenclatureAISC360.DisplayName(247), EquationNomenclatureAISC360.DisplayName(25), 
                      PhiOmega_n.ToSmartString(0), 
                      F_up.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      A_n.ToSmartString(dataType:DataType.Area, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Force_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-8", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Plate shear Rupture strength, Rpsr
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="PhiOmega_n">0.9 for LRFD &amp; 2 for ASD</param>
        /// <param name="F_up">ksi, MPa </param>
        /// <param name="A_n">in^2, cm^2 </param>
        public static double Calc(double TimesFactor, double PhiOmega_n, double F_up, double A_n)
        {
            // Example: PhiOmega_n 0.9, F_up 65 and A_n 10 give 0.9 * 0.6 * 65 * 10 = 351.
            // PhiOmega_n multiplies the product directly, so the result scales linearly with
            // whatever value is passed.
            double Result1 = TimesFactor * (PhiOmega_n * 0.6 * F_up * A_n);
            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmega_n, F_up, A_n, Result1);
            return Result1;
        }        
        /// <summary>
        /// Plate shear Rupture strength, Rpsr
        /// </summary>
        /// <param name="PhiOmega_n">0.9 for LRFD &amp; 2 for ASD</param>
        /// <param name="F_up">ksi, MPa </param>
        /// <param name="A_n">in^2, cm^2 </param>
        public static double Calc(double PhiOmega_n, double F_up, double A_n)
        {
            // This is the unscaled form, logged with a factor of 1.
            double Result1 = PhiOmega_n * 0.6 * F_up * A_n;
            if (IsLogginActive())
                WriteToLog(1, PhiOmega_n, F_up, A_n, Result1);
            return Result1;
        }        
    }
}
