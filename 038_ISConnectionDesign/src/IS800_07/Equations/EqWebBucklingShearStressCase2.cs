using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebBucklingShearStressCase2 : EqEquation
    {
        #region Calculate
        /// <summary>
        /// lambda_w is printed with default ToSmartString formatting, while f_yw and the result use
        /// StressSectionPropertiesLarge in square brackets.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double lambda_w, double f_yw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                AddEquationToLog("{6} = {7} * ((1.0 - 0.8*({8} - 0.8))*({9}/(3.0){1}1/2{1})) = {7} * ((1.0 - 0.8*({10} - 0.8))*({11}/(3.0){1}1/2{1})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(212),
                                    Nomenclature.DisplayName(139),
                                    lambda_w.ToSmartString(),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = (1.0 - 0.8*({7} - 0.8))*({8}/(3.0){1}1/2{1}) = (1.0 - 0.8*({9} - 0.8))*({10}/(3.0){1}1/2{1}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    Nomenclature.DisplayName(212),
                                    Nomenclature.DisplayName(139),
                                    lambda_w.ToSmartString(),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double lambda_w, double f_yw)
        {
            // Example: lambda_w = 1.0 and f_yw = 250 give (1 − 0.16) × 144.34 ≈ 121.24. At
            // lambda_w = 0.8 the factor is 1, matching EqWebBucklingShearStressCase1. lambda_w is
            // not limited here; the factor reaches zero at lambda_w = 2.05.
            double retvalue = (TimesFactor * ((1.0 - 0.8 * (lambda_w - 0.8)) * (f_yw / Math.Sqrt(3))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, lambda_w, f_yw,retvalue);
            return retvalue;
        }

       
        /// <summary>
        /// Factor-free overload; it takes lambda_w before f_yw, as the factored one does, and
        /// passes 1 to WriteToLog.
        /// </summary>
        public static double Calc( double lambda_w, double f_yw)
        {
            double retvalue = ((1.0 - 0.8 * (lambda_w - 0.8)) * (f_yw / Math.Sqrt(3)));
            if (IsLogginActive())
                WriteToLog(1, lambda_w, f_yw,retvalue);
            return retvalue;
        }        
        #endregion
        
    }
}
