using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebBucklingShearStressCase3 : EqEquation
    {
        #region Calculate
        /// <summary>
        /// Unlike EqWebBucklingShearStressCase2, the parameters here take f_yw before lambda_w, so
        /// the two classes' arguments are not interchangeable by position.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double f_yw, double lambda_w, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // Both √3 and the square of lambda_w are written with their exponents wrapped in
                // slot {1} markers.
                AddEquationToLog("{6} = {7} * ({8}/((3.0){1}1/2{1}*{9}{1}2.0{1})) = {7} * ({10}/((3.0){1}1/2{1}*{11}{1}2.0{1})) = {5}{12}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(139),
                                    Nomenclature.DisplayName(212),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    lambda_w.ToSmartString(),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/((3.0){1}1/2{1}*{8}{1}2.0{1}) = {9}/((3.0){1}1/2{1}*{10}{1}2.0{1}) = {5}{11}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    Nomenclature.DisplayName(139),
                                    Nomenclature.DisplayName(212),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    lambda_w.ToSmartString(),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yw, double lambda_w)
        {
            // Example: f_yw = 250 and lambda_w = 1.5 give 250 / (1.732 × 2.25) ≈ 64.15. With
            // lambda_w zero and f_yw positive, double division yields infinity rather than an
            // exception.
            double retvalue = (TimesFactor * (f_yw / (Math.Sqrt(3) * Math.Pow(lambda_w,2))));
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yw, lambda_w,retvalue);
            return retvalue;
        }

       
        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so both overloads share one writer.
        /// </summary>
        public static double Calc( double f_yw, double lambda_w)
        {
            double retvalue = (f_yw / (Math.Sqrt(3) * Math.Pow(lambda_w,2)));
            if (IsLogginActive())
                WriteToLog(1, f_yw, lambda_w,retvalue);
            return retvalue;
        }        
        #endregion
        
    }
}
