/*
 * Computes the ratio A_2/A_1, optionally scaled by a TimesFactor, citing CSA A23.3 Cl. 10.8.1, and
 * logs the working at high priority when logging is active. In both overloads the calculation
 * happens before the log call.
 */
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //CSA A23.3 Cl. 10.8.1
    public class EqBasePlateAreaRatio : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double A_2, double A_1, double Result)
        {
            // Both areas are formatted with the area type, while the ratio is written as a plain
            // number.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * ({8}/{9}) = {7} * ({10}/{11}) = {5}{12}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(7), TimesFactor.ToSmartString(), NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(0), A_2.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), A_1.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), Result.ToSmartString() }, "CSA A23.3 Cl. 10.8.1", ConnectionDesignFramework.Design.EQuationPriority.High);
            
            else AddEquationToLog("{6} = {7}/{8} = {9}/{10} = {5}{11}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(7), NomenclatureBasePlate.DisplayName(2), NomenclatureBasePlate.DisplayName(0), A_2.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), A_1.ToSmartString(DataType.ComplexNumber_Area, "{2}[", "]{2}"), Result.ToSmartString() }, "CSA A23.3 Cl. 10.8.1", ConnectionDesignFramework.Design.EQuationPriority.High);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double A_2, double A_1)
        {
            // Example: A_2 800000 and A_1 200000 give 4. Because these are doubles, an A_1 of 0
            // does not throw: a positive A_2 yields positive infinity and a zero A_2 yields NaN,
            // and that value is both logged and returned.
            double calcState = TimesFactor * (A_2 / A_1);
            if (IsLogginActive()) WriteToLog(TimesFactor, A_2, A_1, calcState);
            return calcState;
        }

        public static double Calc(double A_2, double A_1)
        {
            double calcState = (A_2 / A_1);
            if (IsLogginActive()) WriteToLog(1, A_2, A_1, calcState);
            return calcState;
        }

        #endregion
    }
}
