/*
 * Returns depth_c, optionally scaled by a TimesFactor, as a base plate long dimension and logs it
 * when logging is active. Apart from logging, the unfactored Calc returns depth_c unchanged.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    public class EqBasePlateEffLongDimColDepth : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double depth_c, double Result)
        {
            // The factored template shows the factor times the depth symbol and value. The plain
            // template fills only slots {6}, {7} and {9}, so it shows the symbols and the result
            // but not the depth value in slot {8}.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ({8}) = {7} * ({9}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(79), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(35), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = {7} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(79), NomenclatureBasePlate.DisplayName(35), depth_c.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double depth_c)
        {
            // Example: TimesFactor 1.1 and depth_c 300 give 330.
            double calcState = TimesFactor * depth_c;
            if (IsLogginActive()) WriteToLog(TimesFactor, depth_c, calcState);
            return calcState;
        }

        public static double Calc(double depth_c)
        {
            // With no factor the value passes through unchanged, so the log entry is the only
            // effect beyond returning depth_c.
            double calcState = depth_c;
            if (IsLogginActive()) WriteToLog(1, depth_c, calcState);
            return calcState;
        }

        #endregion
    }
}
