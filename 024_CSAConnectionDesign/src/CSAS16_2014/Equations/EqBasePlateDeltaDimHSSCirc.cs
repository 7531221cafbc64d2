using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //AISC DG1 Sec. 3.1.4
    public class EqBasePlateDeltaDimHSSCirc : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        /// <summary>
        /// Only the factored template prints the result. The unscaled one just shows the symbol
        /// equal to 0.
        /// </summary>
        private static void WriteToLog(double TimesFactor, double Result)
        {
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * (0) = {7} * (0) = {5}{8}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34), TimesFactor.ToSmartString(), Result.ToSmartString(DataType.ComplexNumber_Length, "{2}[", "]{2}") }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            
            else AddEquationToLog("{6} = 0", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureBasePlate.DisplayName(34) }, "AISC DG1 Sec. 3.1.4", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor)
        {
            // The offset is always zero, so any finite factor returns 0, while an infinite or NaN
            // factor gives NaN.
            double calcState = TimesFactor * (0);
            if (IsLogginActive()) WriteToLog(TimesFactor, calcState);
            return calcState;
        }

        public static double Calc()
        {
            double calcState = (0);
            if (IsLogginActive()) WriteToLog(1, calcState);
            return calcState;
        }

        #endregion
    }
}
