/*
 * Computes a nominal flexural strength as yield stress times a length times the square of a
 * thickness, optionally scaled, and logs the arithmetic when logging is active. Calc computes the
 * value first. Only when IsLogginActive is true does it pass the inputs and result to WriteToLog,
 * where MustApplyTimesFactor selects which template is written.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPColumnFlexuralYieldingSeismicNominal : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yc, double Y_c, double t_cf, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The squared thickness appears as "2" between copies of the second marker entry.
                // Symbol names fill {8} to {10}, and values fill {11} to {14} in the order F_yc,
                // Y_c, t_cf, result.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(448), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802), 
                      EquationNomenclatureAISC360.DisplayName(706), 
                      F_yc.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_c.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_cf.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13, DG4 Sec. 2.2.3", EQuationPriority.High);
            }
            else
            {
                // Without the factor, the indexes shift down by one: names are {7} to {9} and
                // values are {10} to {13}.
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(448), EquationNomenclatureAISC360.DisplayName(261), 
                      EquationNomenclatureAISC360.DisplayName(802), EquationNomenclatureAISC360.DisplayName(706), 
                      F_yc.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_c.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_cf.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13, DG4 Sec. 2.2.3", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Nominal Flexural Strength
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="F_yc">ksi, MPa </param>
        /// <param name="Y_c">in, cm </param>
        /// <param name="t_cf">in, cm </param>
        public static double Calc(double TimesFactor, double F_yc, double Y_c, double t_cf)
        {
            // Example: F_yc 50, Y_c 100 and t_cf 0.75 give 50 * 100 * 0.5625 = 2812.5. Because the
            // thickness is squared, its sign does not change the result, and halving it quarters
            // the strength.
            double Result1 = TimesFactor * (F_yc * Y_c * Math.Pow(t_cf, 2.0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yc, Y_c, t_cf, Result1);
            return Result1;
        }        
        /// <summary>
        /// Nominal Flexural Strength
        /// </summary>
        /// <param name="F_yc">ksi, MPa </param>
        /// <param name="Y_c">in, cm </param>
        /// <param name="t_cf">in, cm </param>
        public static double Calc(double F_yc, double Y_c, double t_cf)
        {
            // This is the unscaled form; it logs with a factor of 1.
            double Result1 = F_yc * Y_c * Math.Pow(t_cf, 2.0);
            if (IsLogginActive())
                WriteToLog(1, F_yc, Y_c, t_cf, Result1);
            return Result1;
        }        
    }
}
