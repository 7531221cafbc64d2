/*
 * Computes a moment strength as phi times f_y times b_lug times t_lug squared, divided by 4,
 * optionally scaled by a times factor. When logging is active, the symbolic and numeric forms go
 * to the calculation log. Each Calc overload computes its result before calling WriteToLog with
 * the same inputs and result. The factor-free overload passes 1, and MustApplyTimesFactor decides
 * which template is written. Symbol names come from NomenclatureBasePlate.
 */
using Bentley.Structural.Units;
using System;
using ConnectionDesignFramework.Design;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    /// <summary>Shear Lug Flexural Strength equation</summary>
    public class EqShearLugFlexuralStrength : EqEquation
    {
        /// <summary>
        /// After the six leading tokens, the array holds five names, four values and the result.
        /// Their order must match {6} onward in whichever template is used.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double phi, double f_y, double b_lug, double t_lug, double Result)
        {           
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The exponent 2 on t_lug is enclosed by placeholder {1}. The /4 is a literal that
                // must mirror the divisor in Calc.
                AddEquationToLog("{6} = {7} * (({8}*{9}*{10}*{11}{1}2{1})/4) = {7} * (({12}*{13}*{14}*{15}{1}2{1})/4) = {5}{16}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(61),
                        TimesFactor.ToSmartString(),
                        NomenclatureBasePlate.DisplayName(82),
                        NomenclatureBasePlate.DisplayName(48),
                        NomenclatureBasePlate.DisplayName(21),
                        NomenclatureBasePlate.DisplayName(90),
                        phi.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "AISC DG1 p. 43", EQuationPriority.High);
            }
            else
            {
                AddEquationToLog("{6} = ({7}*{8}*{9}*{10}{1}2{1})/4 = ({11}*{12}*{13}*{14}{1}2{1})/4 = {5}{15}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                        NomenclatureBasePlate.DisplayName(61),
                        NomenclatureBasePlate.DisplayName(82),
                        NomenclatureBasePlate.DisplayName(48),
                        NomenclatureBasePlate.DisplayName(21),
                        NomenclatureBasePlate.DisplayName(90),
                        phi.ToSmartString(), f_y.ToSmartString(DataType.Stress, "{2}[", "]{2}"), b_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), t_lug.ToSmartString(DataType.Length, "{2}[", "]{2}"), 
                        Result.ToSmartString(DataType.Moment, "{2}[", "]{2}")
                    },
                    "AISC DG1 p. 43", EQuationPriority.High);
            }
        }  

        /// <summary>
        /// Calculates the EqShearLugFlexuralStrength
        /// </summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double TimesFactor, double phi, double f_y, double b_lug, double t_lug)
        {                      
            // Squaring uses Math.Pow, so a negative t_lug still gives a positive term. Example:
            // phi 0.9, f_y 36, b_lug 10 and t_lug 1 give 0.9*36*10*1/4 = 81, and a factor of 1.1
            // gives 89.1.
            double result = TimesFactor * (phi * f_y * b_lug * (Math.Pow(t_lug, 2)) / 4);
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(TimesFactor, phi, f_y, b_lug, t_lug, result);
            
            return result;
        }

        /// <summary>Calculates the EqShearLugFlexuralStrength</summary>
        /// <returns>Calculated value</returns>
        public static double Calc(double phi, double f_y, double b_lug, double t_lug)
        {                      
            // Same formula without the factor. Both copies and both templates must change
            // together.
            double result = phi * f_y * b_lug * (Math.Pow(t_lug, 2)) / 4;
            
            // Write to log
            if (IsLogginActive())
                WriteToLog(1, phi, f_y, b_lug, t_lug, result);
            
            return result;
        }
    }
}
