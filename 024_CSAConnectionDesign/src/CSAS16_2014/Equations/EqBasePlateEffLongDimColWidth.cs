/*
 * Computes sqrt(depth_c*b) + Delta_dim, optionally scaled by a TimesFactor, and logs the working
 * when logging is active. It has the same form as EqBasePlateEffLongDim, with the product
 * depth_c*b in place of a required area. Both Calc overloads compute the value before logging, and
 * the unfactored one supplies a factor of 1.
 */
using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateEffLongDimColWidth : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double depth_c, double b, double Delta_dim, double Result)
        {
            // Three symbol names follow slot {6}, then the three inputs are formatted as lengths
            // and the result is also formatted as a length.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * (({8}*{9}){1}1/2{1} + {10}) = {7} * (({11}*{12}){1}1/2{1} + {13}) = {5}{14}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(78), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(34), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = ({7}*{8}){1}1/2{1} + {9} = ({10}*{11}){1}1/2{1} + {12} = {5}{13}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(78), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), NomenclatureBasePlate.DisplayName(34), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Delta_dim.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double depth_c, double b, double Delta_dim)
        {
            // Example: depth_c 300, b 200 and Delta_dim 47.5 give sqrt(60000) ≈ 244.95, plus 47.5
            // ≈ 292.45. A negative product, such as when one dimension is negative, makes
            // Math.Sqrt return NaN.
            double calcState = TimesFactor * (Math.Sqrt(depth_c * b) + Delta_dim);
            if (IsLogginActive()) WriteToLog(TimesFactor, depth_c, b, Delta_dim, calcState);
            return calcState;
        }

        public static double Calc(double depth_c, double b, double Delta_dim)
        {
            double calcState = (Math.Sqrt(depth_c * b) + Delta_dim);
            if (IsLogginActive()) WriteToLog(1, depth_c, b, Delta_dim, calcState);
            return calcState;
        }

        #endregion
    }
}
