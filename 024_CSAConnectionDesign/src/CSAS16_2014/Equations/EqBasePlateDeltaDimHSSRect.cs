/*
 * Computes half the difference of 0.95*depth_c and 0.95*b, optionally scaled by a TimesFactor,
 * citing AISC DG1 Sec. 3.1.4, and records the working when logging is active. It differs from
 * EqBasePlateDeltaDimI only in applying 0.95 rather than 0.8 to b. Both the factored and
 * unfactored overloads go through WriteToLog.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //AISC DG1 Sec. 3.1.4
    public class EqBasePlateDeltaDimHSSRect : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double depth_c, double b, double Result)
        {
            // The 0.95 coefficients are written literally into both templates, so a change to them
            // in Calc needs the same change here for the log to match the result.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.95*{9})/2) = {7} * ((0.95*{10} - 0.95*{11})/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = (0.95*{7} - 0.95*{8})/2 = (0.95*{9} - 0.95*{10})/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double depth_c, double b)
        {
            // Example: depth_c 300 and b 200 give (285 - 190)/2 = 47.5. If b exceeds depth_c the
            // result is negative and is returned as is.
            double calcState = TimesFactor * ((0.95 * depth_c - 0.95 * b) / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, depth_c, b, calcState);
            return calcState;
        }

        public static double Calc(double depth_c, double b)
        {
            double calcState = ((0.95 * depth_c - 0.95 * b) / 2);
            if (IsLogginActive()) WriteToLog(1, depth_c, b, calcState);
            return calcState;
        }

        #endregion
    }
}
