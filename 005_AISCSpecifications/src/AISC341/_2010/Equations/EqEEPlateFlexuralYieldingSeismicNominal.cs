/*
 * Computes a plate's nominal flexural strength as yield stress times a length times the square of
 * the plate thickness, optionally scaled. The arithmetic goes to the equation log when logging is
 * active. Calc evaluates first and calls WriteToLog only when IsLogginActive is true, and
 * MustApplyTimesFactor chooses the template inside WriteToLog.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPlateFlexuralYieldingSeismicNominal : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double F_yp, double Y_p, double t_p, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The square is written as "2" between copies of the second marker entry. Symbol
                // names occupy {8} to {10}, and values occupy {11} to {14} as F_yp, Y_p, t_p,
                // result.
                AddEquationToLog("{6} = {7} * ({8}*{9}*{10}{1}2{1}) = {7} * ({11}*{12}*{13}{1}2{1}) = {5}{14}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(448), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(264), EquationNomenclatureAISC360.DisplayName(806), 
                      EquationNomenclatureAISC360.DisplayName(726), 
                      F_yp.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-5, DG4 Sec. 2.2.3", EQuationPriority.High);
            }
            else
            {
                // Without the factor slot, names move to {7} to {9} and values to {10} to {13}.
                AddEquationToLog("{6} = {7}*{8}*{9}{1}2{1} = {10}*{11}*{12}{1}2{1} = {5}{13}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(448), EquationNomenclatureAISC360.DisplayName(264), 
                      EquationNomenclatureAISC360.DisplayName(806), EquationNomenclatureAISC360.DisplayName(726), 
                      F_yp.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      t_p.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-5, DG4 Sec. 2.2.3", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Nominal Flexural Strength of Plate, Mnp
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="F_yp">ksi, MPa </param>
        /// <param name="Y_p">in, cm </param>
        /// <param name="t_p">in, cm </param>
        public static double Calc(double TimesFactor, double F_yp, double Y_p, double t_p)
        {
            // Example: F_yp 36, Y_p 80 and t_p 1 give 36 * 80 * 1 = 2880; with t_p 0.5 the result
            // drops to 720. The sign of t_p has no effect because it is squared.
            double Result1 = TimesFactor * (F_yp * Y_p * Math.Pow(t_p, 2.0));
            if (IsLogginActive())
                WriteToLog(TimesFactor, F_yp, Y_p, t_p, Result1);
            return Result1;
        }        
        /// <summary>
        /// Nominal Flexural Strength of Plate, Mnp
        /// </summary>
        /// <param name="F_yp">ksi, MPa </param>
        /// <param name="Y_p">in, cm </param>
        /// <param name="t_p">in, cm </param>
        public static double Calc(double F_yp, double Y_p, double t_p)
        {
            // This is the unscaled form; it logs with a factor of 1.
            double Result1 = F_yp * Y_p * Math.Pow(t_p, 2.0);
            if (IsLogginActive())
                WriteToLog(1, F_yp, Y_p, t_p, Result1);
            return Result1;
        }        
    }
}
