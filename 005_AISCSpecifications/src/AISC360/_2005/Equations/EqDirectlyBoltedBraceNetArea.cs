/*
 * Computes a net area as gross area minus hole area, A_g - A_h, optionally multiplied by
 * TimesFactor, and logs the substituted equation under "Sec. D3.2" when logging is active. Each
 * Calc overload computes the value and then hands inputs and result to WriteToLog, which chooses a
 * scaled or unscaled template. All three values are formatted as areas. The two-argument overload
 * logs with TimesFactor 1.0.
 */
using System;
using General.Core;
using ConnectionDesignFramework.Design;
using AISCSpecifications.AISC360._2005;

namespace AISCSpecifications.AISC360._2005.Equations
{
    /// <summary>
    /// <p>Let A_n = 74 - 12 = 62. See &lt;&lt;Rslt&gt;&gt;.</p>
    /// </summary>
    public class EqDirectlyBoltedBraceNetArea : EqEquation
    {

        /// <summary>
        /// Placeholder indices in each array must line up with its template; the scaled template
        /// inserts the factor at index 7, moving the symbols and values up by one.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double A_g, double A_h, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor))
                AddEquationToLog("{6} = {7} * ({8} - {9}) = {7} * ({10} - {11}) = {5}{12}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(25), //6// A_nv
                  // (C) - Variable
                  // (D) - Constant
                  DoubleExtension.ToSmartString(TimesFactor,DataType.Integer), //7
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(17), //8
                  EquationNomenclatureAISC360.DisplayName(20), //9
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(A_g,DataType.Area, "{2}[", "]{2}"), //10
                  DoubleExtension.ToSmartString(A_h,DataType.Area, "{2}[", "]{2}"), //11
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Area, "{2}[", "]{2}") //12
                    },
                    "Sec. D3.2", EQuationPriority.Low);
            else
                AddEquationToLog("{6} = {7} - {8} = {9} - {10} = {5}{11}{5}",
                    new string[]{
                // (A) - Parameter Replacement
                "~*s~", //0
                "~*S~", //1
                "~Unit1~", //2
                "~symbol~", //3
                "~*I~", //4
                "~*B~", //5
                // (B) - Nomenclature Parameter
                EquationNomenclatureAISC360.DisplayName(25), //6// A_nv
                  // (C) - Variable
                  // (D) - Constant
                  // (E) - Nomenclature Exceptional
                  EquationNomenclatureAISC360.DisplayName(17), //7
                  EquationNomenclatureAISC360.DisplayName(20), //8
                  // (F) - Variable (Value Validation)
                  DoubleExtension.ToSmartString(A_g,DataType.Area, "{2}[", "]{2}"), //9
                  DoubleExtension.ToSmartString(A_h,DataType.Area, "{2}[", "]{2}"), //10
                  // (G) - Variable (Result Validation)
                  DoubleExtension.ToSmartString(Result,DataType.Area, "{2}[", "]{2}") //11
                    },
                    "Sec. D3.2", EQuationPriority.Low);
        }

        /// <summary>
        /// Scaled form, e.g. TimesFactor 2, A_g 74, A_h 12 gives 2 * (74 - 12) = 124.
        /// </summary>
        public static double Calc(double TimesFactor, double A_g, double A_h)
        {
            // The subtraction is not clamped, so A_h larger than A_g produces a negative area that
            // is returned and logged as is.
            double Returned = TimesFactor * (A_g - A_h);

            if (IsLogginActive())
                WriteToLog(TimesFactor, A_g, A_h, Returned);

            return Returned;
        }

        /// <summary>
        /// Unscaled form, e.g. A_g 74 and A_h 12 give 62.
        /// </summary>
        public static double Calc(double A_g, double A_h)
        {
            double Returned = A_g - A_h;

            if (IsLogginActive())
                WriteToLog(1.0, A_g , A_h , Returned);

            return Returned;
        }
    }
}
