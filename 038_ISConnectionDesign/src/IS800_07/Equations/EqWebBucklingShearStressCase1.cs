using System;
using ConnectionDesignFramework.Design;
using General.Core;
namespace ISConnectionDesign.IS800_07.Equations
{
    public class EqWebBucklingShearStressCase1 : EqEquation
    {
        #region Calculate
        private static void WriteToLog(double TimesFactor, double f_yw, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
            {
                // The format writes √3 as 3.0 with the exponent 1/2 wrapped in slot {1} markers;
                // stresses are formatted as StressSectionPropertiesLarge in square brackets.
                AddEquationToLog("{6} = {7} * ({8}/(3.0){1}1/2{1}) = {7} * ({9}/(3.0){1}1/2{1}) = {5}{10}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    TimesFactor.ToSmartString(DataType.IntSIInt),
                                    Nomenclature.DisplayName(139),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET) }, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
            else
            {
                AddEquationToLog("{6} = {7}/(3.0){1}1/2{1} = {8}/(3.0){1}1/2{1} = {5}{9}{5}",
                    new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~",
                                    Nomenclature.DisplayName(326),
                                    Nomenclature.DisplayName(139),
                                    f_yw.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET),
                                    Result.ToSmartString(DataType.StressSectionPropertiesLarge, ENTERS.SQUARE_BRACKET)}, "Cl. 8.4.2.2(a)", EQuationPriority.Medium);
            }
        }

        public static double Calc(double TimesFactor, double f_yw)
        {
            // Example: f_yw = 250 gives 250 / 1.732 ≈ 144.34, then multiplied by TimesFactor.
            double retvalue = (TimesFactor * (f_yw / Math.Sqrt(3)));
            if (IsLogginActive())
                WriteToLog(TimesFactor, f_yw,retvalue);
            return retvalue;
        }

        /// <summary>
        /// Factor-free overload; it passes 1 to WriteToLog so both overloads share one writer.
        /// </summary>
        public static double Calc(double f_yw)
        {
            double retvalue = (f_yw / Math.Sqrt(3));
            if (IsLogginActive())
                WriteToLog(1, f_yw,retvalue);
            return retvalue;
        }
        #endregion
    }
}
