/*
 * Computes (0.95*depth_c - 0.8*b)/2, optionally scaled by a TimesFactor, and logs the working when
 * logging is active. Each Calc computes the value before the log call, and the unfactored one
 * passes 1 as the factor.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //p. 4-153
    public class EqBasePlateDeltaDimI : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double depth_c, double b, double Result)
        {
            // The literal 0.95 and 0.8 in these templates mirror Calc, but the log text does not
            // read them from the calculation, so both places must change together.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ((0.95*{8} - 0.8*{9})/2) = {7} * ((0.95*{10} - 0.8*{11})/2) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "p. 4-153", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = (0.95*{7} - 0.8*{8})/2 = (0.95*{9} - 0.8*{10})/2 = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), NomenclatureBasePlate.DisplayName(35), NomenclatureBasePlate.DisplayName(9), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), b.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "p. 4-153", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double depth_c, double b)
        {
            // Example: depth_c 300 and b 200 give (285 - 160)/2 = 62.5. A negative result appears
            // when 0.8*b exceeds 0.95*depth_c; for example, depth_c 100 and b 200 give (95 -
            // 160)/2 = -32.5.
            double calcState = TimesFactor * ((0.95 * depth_c - 0.8 * b) / 2);
            if (IsLogginActive()) WriteToLog(TimesFactor, depth_c, b, calcState);
            return calcState;
        }

        public static double Calc(double depth_c, double b)
        {
            double calcState = ((0.95 * depth_c - 0.8 * b) / 2);
            if (IsLogginActive()) WriteToLog(1, depth_c, b, calcState);
            return calcState;
        }

        #endregion
    }
}
