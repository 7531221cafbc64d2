using System;
using General.Core;

namespace CSAConnectionDesign.CSAS16_2014.Equations
{
    //Cl. 13.4.1.1
    public class EqAspectCoefficient : ConnectionDesignFramework.Design.EqEquation
    {
        #region Private Methods

        private static void WriteToLog(double TimesFactor, double aspect_ratio, double Result)
        {
            // The factored template wraps the whole expression in the factor, and the result is
            // written as a plain number without a unit type.
            if (MustApplyTimesFactor(TimesFactor)) AddEquationToLog("{6} = {7} * (1/(1 + ({8}){1}2{1}){1}(1/2){1}) = {7} * (1/(1 + ({9}){1}2{1}){1}(1/2){1}) = {5}{10}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(16), TimesFactor.ToSmartString(), NomenclatureColumnPanel.DisplayName(2), aspect_ratio.ToSmartString(), Result.ToSmartString() }, "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
            else AddEquationToLog("{6} = 1/(1 + ({7}){1}2{1}){1}(1/2){1} = 1/(1 + ({8}){1}2{1}){1}(1/2){1} = {5}{9}{5}", new string[] { "~*s~", "~*S~", "~Unit1~", "~symbol~", "~*I~", "~*B~", NomenclatureColumnPanel.DisplayName(16), NomenclatureColumnPanel.DisplayName(2), aspect_ratio.ToSmartString(), Result.ToSmartString() }, "Cl. 13.4.1.1", ConnectionDesignFramework.Design.EQuationPriority.Medium);
        }

        #endregion

        #region Methods

        public static double Calc(double TimesFactor, double aspect_ratio)
        {
            // Example: aspect_ratio 0.75 gives 1/sqrt(1 + 0.5625) = 1/1.25 = 0.8. The unscaled
            // value is at most 1, reached at a ratio of 0, and falls toward 0 as the ratio grows.
            // The sign of the ratio does not matter because it is squared.
            double calcState = TimesFactor * (1.0 / Math.Pow(1.0 + Math.Pow(aspect_ratio, 2.0), 0.5));
            if (IsLogginActive()) WriteToLog(TimesFactor, aspect_ratio, calcState);
            return calcState;
        }

        public static double Calc(double aspect_ratio)
        {
            double calcState = (1.0 / Math.Pow(1.0 + Math.Pow(aspect_ratio, 2.0), 0.5));
            if (IsLogginActive()) WriteToLog(1, aspect_ratio, calcState);
            return calcState;
        }

        #endregion
    }
}
