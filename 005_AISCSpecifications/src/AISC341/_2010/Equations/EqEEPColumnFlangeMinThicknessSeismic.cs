/*
 * Returns a required column flange thickness. The thickness is the square root of 1.11 times a
 * moment, divided by the product of a factor, a yield stress and a length, and the root can be
 * scaled afterward. Calc does the math, then hands every input and the result to WriteToLog when
 * logging is active, and MustApplyTimesFactor picks the log branch. No state persists between
 * calls.
 */
namespace AISCSpecifications.AISC341._2010.Equations
{
    using System;
    using ConnectionDesignFramework.Design;
    using General.Core;

    public class EqEEPColumnFlangeMinThicknessSeismic : EqEquation
    {
        private static void WriteToLog(double TimesFactor, double M_f, double PhiOmega_d, double F_yc, double Y_c, double Result)
        {
            // Both branches log the same inputs and result; they differ only in whether the factor
            // term appears in the text.
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The square root is written as the text "1/2" between copies of the second marker
                // entry. Indexes {8} to {11} are the symbol names, and {12} to {16} are the
                // formatted values in the order M_f, PhiOmega_d, F_yc, Y_c, result. PhiOmega_d is
                // formatted with ToSmartString(0) rather than a unit data type.
                AddEquationToLog("{6} = {7} * (((1.11*{8})/({9}*{10}*{11})){1}1/2{1}) = {7} * (((1.11*{12})/({13}*{14}*{15})){1}1/2{1}) = {5}{16}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(712), TimesFactor.ToSmartString(0), 
                      EquationNomenclatureAISC360.DisplayName(441), EquationNomenclatureAISC360.DisplayName(571), 
                      EquationNomenclatureAISC360.DisplayName(261), EquationNomenclatureAISC360.DisplayName(802),
                      M_f.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      PhiOmega_d.ToSmartString(0), 
                      F_yc.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_c.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13", EQuationPriority.High);
            }
            else
            {
                // This is the unscaled text, with symbol names at {7} to {10} and values at {11}
                // to {15}. The literal 1.11 appears here and in the other template as well as in
                // Calc, so a change to it must be made in all three places.
                AddEquationToLog("{6} = ((1.11*{7})/({8}*{9}*{10})){1}1/2{1} = ((1.11*{11})/({12}*{13}*{14})){1}1/2{1} = {5}{15}{5}", 
                new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", 
                      EquationNomenclatureAISC360.DisplayName(712), EquationNomenclatureAISC360.DisplayName(441), 
                      EquationNomenclatureAISC360.DisplayName(571), EquationNomenclatureAISC360.DisplayName(261), 
                      EquationNomenclatureAISC360.DisplayName(802),
                      M_f.ToSmartString(dataType:DataType.Length_Long, lead:"{2}[", trail:"]{2}"), 
                      PhiOmega_d.ToSmartString(0), 
                      F_yc.ToSmartString(dataType:DataType.Stress, lead:"{2}[", trail:"]{2}"), 
                      Y_c.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}"), 
                      Result.ToSmartString(dataType:DataType.Length_Short, lead:"{2}[", trail:"]{2}")
                }, "AISC 358-10 Eq. 6.10-13", EQuationPriority.High);
            }

        }
        /// <summary>
        /// Required Thickness of Column Flanges
        /// </summary>
        /// <param name="TimesFactor">Multiplyer to use</param>
        /// <param name="M_f">kip-in, tonne-cm </param>
        /// <param name="PhiOmega_d">UNITLESS</param>
        /// <param name="F_yc">ksi, MPa </param>
        /// <param name="Y_c">in, cm </param>
        public static double Calc(double TimesFactor, double M_f, double PhiOmega_d, double F_yc, double Y_c)
        {
            // Example: M_f 1000, PhiOmega_d 1, F_yc 50 and Y_c 100 give sqrt(1110 / 5000) =
            // sqrt(0.222) ≈ 0.471. A zero in any denominator term gives infinity, or NaN when M_f
            // is also zero. A negative ratio makes Math.Sqrt return NaN. None of these cases
            // throws.
            double Result1 = TimesFactor * Math.Sqrt(1.11 * M_f / (PhiOmega_d * F_yc * Y_c));
            if (IsLogginActive())
                WriteToLog(TimesFactor, M_f, PhiOmega_d, F_yc, Y_c, Result1);
            return Result1;
        }        
        /// <summary>
        /// Required Thickness of Column Flanges
        /// </summary>
        /// <param name="M_f">kip-in, tonne-cm </param>
        /// <param name="PhiOmega_d">UNITLESS</param>
        /// <param name="F_yc">ksi, MPa </param>
        /// <param name="Y_c">in, cm </param>
        public static double Calc(double M_f, double PhiOmega_d, double F_yc, double Y_c)
        {
            // This is the same formula with no scaling; the factor is passed as 1 only so the log
            // can be written.
            double Result1 = Math.Sqrt(1.11 * M_f / (PhiOmega_d * F_yc * Y_c));
            if (IsLogginActive())
                WriteToLog(1, M_f, PhiOmega_d, F_yc, Y_c, Result1);
            return Result1;
        }        
    }
}
