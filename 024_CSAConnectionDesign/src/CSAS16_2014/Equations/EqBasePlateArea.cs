/*
 * Computes a base plate area as the product B*C, optionally scaled by a TimesFactor, and writes
 * the working to the equation log when logging is active. The factored and unfactored Calc
 * overloads share WriteToLog, and the unfactored one supplies a factor of 1.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //p. 4-153
    public class EqBasePlateArea : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double B, double C, double Result)
        {
            // Both templates format B and C as lengths and the result as an area; only the
            // factored template shows TimesFactor.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ({8}*{9}) = {7} * ({10}*{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(0), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(8), NomenclatureBasePlate.DisplayName(24), B.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), C.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}") }, "p. 4-153", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = {7}*{8} = {9}*{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(0), NomenclatureBasePlate.DisplayName(8), NomenclatureBasePlate.DisplayName(24), B.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), C.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}"), Result.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}") }, "p. 4-153", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double B, double C)
        {
            // Example: B 400 and C 500 give 200000 in the squared unit of the inputs. A zero or
            // negative side gives a zero or negative area, which is returned as is.
            double calcState = TimesFactor * (B * C);
            if (IsLogginActive()) WriteToLog(TimesFactor, B, C, calcState);
            return calcState;
        }

        public static double Calc(double B, double C)
        {
            double calcState = (B * C);
            if (IsLogginActive()) WriteToLog(1, B, C, calcState);
            return calcState;
        }

        #endregion
    }
}
