using System;
using General.Core;
using ConnectionDesignFramework.Design;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let &#981;_&#969;∙R_n = 0.90∙174.13∙1.00 = 156.72. See &lt;&lt;Rslt&gt;&gt;.</p>
    /// <list type="bullet">
    ///     <item>
    ///     <p>&#981;_&#969;∙R_n =is defines the strength of the stiffener</p>
    /// </item>
    ///     <item>
    ///     <p>cos&#952; =diagonal stiffener angle (in radians)</p>
    /// </item>
    /// </list>
    /// </summary>
    public class EqDiagonalStiffenerContributionToWebPanelShearStrength : EqEquation
    {

        /// <summary>
        /// In the factored branch the result symbol is at 6, the factor at 7 and the input symbols
        /// at 8 and 9. The plain branch moves the input symbols down to 7 and 8 because it has no
        /// factor slot.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double PhiOmegaR_n, double costheta, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(585), //6// "phiVc"
                  // (C) - Variable
                  // (D) - Constant
                  DoubleExtension.ToSmartString(TimesFactor, DataType.Integer), //7
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(582), //8
                  EquationNomenclatureAISC360.DisplayName(133), //9
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(PhiOmegaR_n,DataType.Double, "{2}[", "]{2}"), //10
                  DoubleExtension.ToSmartString(costheta,DataType.Integer), //11
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Double, "{2}[", "]{2}") //12
                    },
                    "DG13 Sec. 5.6", EQuationPriority.High);
            else
                AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(585), //6// phiVc
                // (C) - Variable
                // (D) - Constant
                // (E) - Nomenclature Exceptional
                EquationNomenclatureAISC360.DisplayName(582), //7
                EquationNomenclatureAISC360.DisplayName(133), //8
                // (F) - Variable (Value Validation)
                DoubleExtension.ToSmartString(PhiOmegaR_n,DataType.Double, "{2}[", "]{2}"), //9
                DoubleExtension.ToSmartString(costheta,DataType.Integer), //10
                // (G) - Variable (Result Validation)
                DoubleExtension.ToSmartString(Result,DataType.Double, "{2}[", "]{2}") //11
                    },
                    "DG13 Sec. 5.6", EQuationPriority.High);
        }

        /// <summary>
        /// No range check is made. A costheta outside 0 to 1 scales the strength up or flips its
        /// sign exactly as given.
        /// </summary>
        public static double Calc(double TimesFactor, double PhiOmegaR_n, double costheta)
        {
            // costheta must be the cosine itself, not an angle. Example: 156.72 with costheta 1.00
            // stays 156.72, and with 0.7071 it gives 110.82.
            double Returned = TimesFactor * (PhiOmegaR_n * costheta);

            if (IsLogginActive())
                WriteToLog(TimesFactor, PhiOmegaR_n, costheta, Returned);

            return Returned;
        }

        /// <summary>
        /// Unfactored form, logged with factor 1.0 so both overloads produce the same report
        /// layout.
        /// </summary>
        public static double Calc(double PhiOmegaR_n, double costheta)
        {
            double Returned = PhiOmegaR_n * costheta;

            if (IsLogginActive())
                WriteToLog(1.0, PhiOmegaR_n, costheta, Returned);

            return Returned;
        }
    }
}
